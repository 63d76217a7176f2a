/*
 * Converts fixture (Teferruat) records from three proxies into TeferruatBE items, singly or
 * wrapped in a TeferruatBilgi. The srvClient path copies Miktar as is, stamps a fixed Aktif status
 * of code 2 and sets no operations. The srvClient2 and srvTakpas paths are identical: Miktar
 * becomes the text of Adet, status comes from the source enum, and establishment and cancellation
 * operations are passed to IslemDetayTranslator. In every path the caller's Id becomes ZeminId and
 * MDate is the local time of translation.
 */
using System;
using System.Collections.Generic;
using melsalia.nvi;


namespace Sydavel.Proxy
{
    public static class TeferruatTranslator
    {
        /// <summary>
        /// from must not be null; its fields are read without a check.
        /// </summary>
        public static TeferruatBE Translate(srvClient.Teferruat from, long Id)
        {
            var deger = new TeferruatBE()
            {
                ZeminId = Id,
                Aciklama = from.Aciklama,
                Deger = from.Deger,
                Miktar = from.Miktar
            };
            deger.MDate = DateTime.Now;
            deger.TapuBolumDurum = new ParametreBE() { Aciklama = "Aktif", Kod = 2 };
            return deger;
        }
        public static TeferruatBilgi Translate(srvClient.Teferruat[] from, long Id)
        {
            var deger = new TeferruatBilgi();
            // Null or empty input leaves Teferruat unassigned rather than setting an empty list.
            if (from != null && from.Length > 0)
            {
                List<TeferruatBE> items = new List<TeferruatBE>(from.Length);
                foreach (var f in from)
                {
                    items.Add(Translate(f, Id));
                }
                deger.Teferruat = items;
            }
            return deger;
        }
        internal static TeferruatBilgi Translate(srvClient2.Teferruat[] from, long ZeminId)
        {
            var deger = new TeferruatBilgi();
            if (from != null && from.Length > 0)
            {
                List<TeferruatBE> items = new List<TeferruatBE>(from.Length);
                foreach (var f in from)
                {
                    items.Add(Translate(f, ZeminId));
                }
                deger.Teferruat = items;
            }
            return deger;
        }

        private static TeferruatBE Translate(srvClient2.Teferruat from, long ZeminId)
        {
            // Adet is turned into text for Miktar, so an Adet of 5 gives "5".
            var deger = new TeferruatBE()
            {
                ZeminId = ZeminId,
                Aciklama = from.Aciklama,
                Deger = from.Deger,
                Miktar = from.Adet.ToString()
            };
            deger.TapuBolumDurum = new ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
            deger.MDate = DateTime.Now; ;
            // Unlike AlanTranslator and CinsTranslator, the operations are passed on without a
            // null check, so a missing TesisIslem or TerkinIslem reaches IslemDetayTranslator as
            // null.
            deger.TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem);
            deger.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem);
            return deger;
        }

        /// <summary>
        /// Same as the srvClient2 overload, for srvTakpas records.
        /// </summary>
        internal static TeferruatBilgi Translate(srvTakpas.Teferruat[] from, long ZeminId)
        {
            var deger = new TeferruatBilgi();
            if (from != null && from.Length > 0)
            {
                List<TeferruatBE> items = new List<TeferruatBE>(from.Length);
                foreach (var f in from)
                {
                    items.Add(Translate(f, ZeminId));
                }
                deger.Teferruat = items;
            }
            return deger;
        }
     
        private static TeferruatBE Translate(srvTakpas.Teferruat from, long ZeminId)
        {
            var deger = new TeferruatBE()
            {
                ZeminId = ZeminId,
                Aciklama = from.Aciklama,
                Deger = from.Deger,
                Miktar = from.Adet.ToString()
            };
            deger.TapuBolumDurum = new ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
            deger.MDate = DateTime.Now; 
            deger.TesisIslem = IslemDetayTranslator.TranslateTesis(from.TesisIslem);
            deger.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem);
            return deger;
        }
    }
}
