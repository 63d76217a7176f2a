/*
 * Converts Beyan records (srvClient) and SerhBeyan records (srvClient2) into BeyanBE objects, one
 * at a time, as an array, or wrapped in an IslemBilgi whose Islem list holds them. The array and
 * IslemBilgi overloads loop over the input and hand each element to a single-record Translate.
 * That method stamps MDate with the local time and builds TesisIslem through IslemDetayTranslator;
 * for SerhBeyan it also builds TerkinIslem.
 */
using System;
using System.Collections.Generic;
using Sydavel.Proxy.srvClient;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class BeyanTranslator
    {
        public static BeyanBE Translate(Beyan from, long? Id, IslemTip isl)
        {
            BeyanBE to = new BeyanBE()
            {
                Cumle = from.Cumle,
                IstirakNo = from.IstirakNo,
                Kurum = KurumTranslator.Translate(from.Kurum),
                YevmiyeNo = from.YevmiyeNo,
                YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih),
                SablonAd = from.SablonAd,
            };

            // ID is copied only for a positive value. Null, 0 or a negative value leave the
            // BeyanBE default, so Translate(Beyan[], IslemTip), which passes 0, produces records
            // with no ID set.
            if (Id.HasValue && Id.Value > 0)
                to.ID = Id.Value;

            to.IslemSahip = isl;
            to.MDate = DateTime.Now;
            // Every Beyan translated here gets the fixed status Kod 2, "Aktif", whatever the
            // source holds.
            to.TapuBolumDurum = new ParametreBE { Aciklama = "Aktif", Kod = 2 };
            to.TesisIslem = IslemDetayTranslator.Translate(from);
            return to;
        }

        public static IslemBilgi Translate(Beyan[] from, long? Id, IslemTip isl)
        {
            IslemBilgi to = new IslemBilgi();
            // A null or empty array returns a new IslemBilgi whose Islem was never assigned, not
            // null.
            if (from == null || from.Length < 1)
                return to;

            List<IslemBE> ibe = new List<IslemBE>(from.Length);
            foreach (var item in from)
            {
                // Each BeyanBE is stored in the IslemBE list, and every element receives the same
                // Id.
                ibe.Add(Translate(item, Id,  isl));
            }

            to.Islem = ibe;
            return to;
        }

        public static BeyanBE[] Translate(Beyan[] from, IslemTip isl)
        {
            List<BeyanBE> to = new List<BeyanBE>();
            if (from == null || from.Length < 1)
                return to.ToArray();

            foreach (var item in from)
            {
                to.Add(Translate(item, 0, isl));
            }

            return to.ToArray();
        }

        internal static IslemBilgi Translate(Sydavel.Proxy.srvClient2.SerhBeyan[] from, long ZeminHisseId, IslemTip islemTip)
        {
            IslemBilgi to = new IslemBilgi();
            if (from == null || from.Length < 1)
                return to;

            List<IslemBE> ibe = new List<IslemBE>(from.Length);
            foreach (var item in from)
            {
                ibe.Add(Translate(item, ZeminHisseId, islemTip));
            }
            to.Islem = ibe;
            return to;
        }

        private static BeyanBE  Translate(Sydavel.Proxy.srvClient2.SerhBeyan from, long ZeminHisseId, IslemTip islemTip)
        {
            // Unlike the Beyan overload, ID is always set from ZeminHisseId. The status comes from
            // the source: Aciklama is the text of TapuBolumDurum and Kod is its integer value.
            BeyanBE to = new BeyanBE()
            {
                ID = ZeminHisseId,
                IslemSahip = islemTip,
                Cumle = from.Cumle,
                SablonAd =from.Sablon,
                MDate = DateTime.Now,
                TapuBolumDurum = new ParametreBE { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum },
                TesisIslem = IslemDetayTranslator.TranslateTesis(from),
                TerkinIslem = IslemDetayTranslator.TranslateTerkin(from)
            };
            return to;
        }
    }
}
