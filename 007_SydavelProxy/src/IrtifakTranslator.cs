/*
 * Converts srvClient.Irtifak records into IrtifakBE. The Kurum, YevmiyeTarih and TesisIslem fields
 * are delegated to KurumTranslator, TarihTranslator and IslemDetayTranslator. One overload packs
 * the results as IslemBE items inside an IslemBilgi, and the other returns a plain array.
 */
using System;
using System.Collections.Generic;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;

namespace Sydavel.Proxy
{
    public static class IrtifakTranslator
    {
        /// <summary>
        /// The id and IslemTip are supplied by the caller and written into every record built from
        /// the same call.
        /// </summary>
        public static IrtifakBE Translate(srvClient.Irtifak from, long? Id, IslemTip isl)
        {
            return new IrtifakBE()
            {
                ID = Id,
                IslemSahip = isl,
                Cumle = from.Cumle,
                IstirakNo = from.IstirakNo,
                Kurum = KurumTranslator.Translate(from.Kurum),
                YevmiyeNo = from.YevmiyeNo,
                YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih),
                TesisIslem = IslemDetayTranslator.Translate(from),
                SablonAd = from.SablonAd,
                MDate = DateTime.Now
            };
        }

        /// <summary>
        /// Returns null for null or empty input. The list is typed as IslemBE, so each IrtifakBE is
        /// stored through that base type.
        /// </summary>
        public static IslemBilgi Translate(srvClient.Irtifak[] from, long? Id, IslemTip isl)
        {
            if (from != null && from.Length > 0)
            {
                List<melsalia.nvi.IslemBE> Islemler = new List<IslemBE>(from.Length);
                foreach (var c in from)
                {
                    Islemler.Add(Translate(c, Id, isl));
                }
                return new melsalia.nvi.IslemBilgi { Islem = Islemler };
            }
            return null;
        }

        /// <summary>
        /// Never returns null: null or empty input yields an empty array. Every item gets ID 0.
        /// </summary>
        public static IrtifakBE[] Translate(srvClient.Irtifak[] from, IslemTip isl)
        {
            List<melsalia.nvi.IrtifakBE> Irtifaklar = new List<IrtifakBE>();
            if (from != null && from.Length > 0)
            {
                foreach (var c in from)
                {
                    Irtifaklar.Add(Translate(c, 0, isl));
                }
            }
            return Irtifaklar.ToArray();
        }
    }
}
