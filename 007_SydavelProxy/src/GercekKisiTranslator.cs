/*
 * Maps person records from three service client models onto GercekKisiBE entities, one at a time
 * or as arrays. The srvClient GercekKisi mapping converts dates through TarihTranslator, copies
 * share and journal data from the optional HisseBilgi, and takes KisiTip from the source enum. The
 * srvClient2 and srvTakpas mappings copy dates and identity numbers as they come, fix KisiTip to
 * code 0 named "GercekKisi", and add Durum. Each array overload returns null for a null or empty
 * input, and otherwise an array of the same length in source order. Every entity gets MDate
 * stamped with the local time of its own translation.
 */
using System;
using System.Linq;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Sydavel.Proxy.ServiceV1;
using Sydavel.Proxy.ServiceV3;

namespace Sydavel.Proxy
{
    public static class GercekKisiTranslator
    {
        /// <summary>
        /// Only fields present on the source are filled. When HisseBilgi is null, all share and
        /// journal fields keep their defaults. When only Islem is null, just YevmiyeTarih and
        /// YevmiyeNo are skipped.
        /// </summary>
        public static GercekKisiBE Translate(GercekKisi from)
        {
            GercekKisiBE c = new GercekKisiBE();

            c.Ad = from.Ad;
            c.Aile = from.Aile;
            c.AnaAdi = from.AnaAdi;
            c.BabaAdi = from.BabaAdi;
            c.Cilt = from.Cilt;
            c.Cinsiyet = (int)from.Cinsiyet;
            c.DogumTarih = TarihTranslator.Translate(from.DogumTarih);
            c.DogumYeri = from.DogumYeri;
            c.EvlilikOncesiSoyadi = from.EvlilikOncesiSoyadi;

            if (from.HisseBilgi != null)
            {
                if (from.HisseBilgi.Islem != null)
                {
                    c.YevmiyeTarih = TarihTranslator.Translate(from.HisseBilgi.Islem.YevmiyeTarih);
                    c.YevmiyeNo = from.HisseBilgi.Islem.YevmiyeNo;
                }

                c.EdinmeSebep = from.HisseBilgi.EdinmeSebep;
                // Pay and payda are stored as their plain ToString text here, without the ".000"
                // stripping that KisiTranslator applies.
                c.HissePay = from.HisseBilgi.HissePay.ToString();
                c.HissePayda = from.HisseBilgi.HissePayda.ToString();
                c.ZeminHisseId = from.HisseBilgi.ZeminHisseId;
            }

            c.ID = from.ID;
            // KisiTip pairs the enum's integer value with its member name, so a value named
            // GercekKisi gives Aciklama "GercekKisi".
            c.KisiTip = new ParametreBE
            {
                Kod = (int)from.KisiTip,
                Aciklama = from.KisiTip.ToString()
            };

            c.Mahalle = from.Mahalle;
            c.NufusaKayitliOlduguIl = from.NufusaKayitliOlduguIl;
            c.NufusaKayitliOlduguIlce = from.NufusaKayitliOlduguIlce;
            c.Sira = from.Sira;
            c.Soyadi = from.Soyadi;

            // The length check runs on the trimmed text, and Convert.ToInt64 accepts surrounding
            // whitespace, so " 12345678901 " becomes 12345678901. Any other length leaves
            // TCKimlikNo unset. An 11-character value that is not numeric makes Convert.ToInt64
            // throw FormatException.
            if (!string.IsNullOrEmpty(from.TCKimlikNo) && (from.TCKimlikNo.Trim().Length == 11))
                c.TCKimlikNo = Convert.ToInt64(from.TCKimlikNo);

            c.MDate = DateTime.Now;

            return c;
        }

        public static GercekKisiBE[] Translate(GercekKisi[] from)
        {
            // Null and empty inputs both yield null rather than an empty array, so callers have to
            // test the result for null.
            if (from == null || from.Length == 0) return null;

            var result = new GercekKisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = Translate(item);
            }

            return result;
        }

        internal static GercekKisiBE[] Translate(Sydavel.Proxy.srvClient2.GercekKisi[] from)
        {
            if (from == null || from.Length == 0) return null;

            var result = new GercekKisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = Translate(item);
            }

            return result;
        }

        /// <summary>
        /// Unlike the srvClient mapping, DogumTarih and TCKimlikNo are copied without conversion,
        /// ID is converted with Convert.ToInt64, and Durum is carried over as its integer value.
        /// </summary>
        static GercekKisiBE Translate(Sydavel.Proxy.srvClient2.GercekKisi from)
        {
            GercekKisiBE c = new GercekKisiBE();

            c.Ad = from.Ad;
            c.AnaAdi = from.AnaAd;
            c.BabaAdi = from.BabaAd;
            c.Cilt = from.Cilt;
            c.Cinsiyet = (int)from.Cinsiyet;
            c.DogumTarih = from.DogumTarih;
            c.DogumYeri = from.DogumYer;
            c.ID = Convert.ToInt64(from.ID);
            // KisiTip is the constant code 0 named "GercekKisi" for every item, which matches the
            // Kod 0 that KisiTranslator.ParseOzetBilgi handles as a real person.
            c.KisiTip = new ParametreBE
            {
                Kod = 0,
                Aciklama = "GercekKisi"
            };

            c.Sira = from.Sira;
            c.Soyadi = from.Soyad;
            c.TCKimlikNo = from.TCKimlikNo;
            c.Durum = (int)from.Durum;
            c.MDate = DateTime.Now;

            return c;
        }

        internal static GercekKisiBE[] Translate(Sydavel.Proxy.srvTakpas.GercekKisi[] from)
        {
            if (from == null || from.Length == 0) return null;

            var result = new GercekKisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = Translate(item);
            }

            return result;
        }

        /// <summary>
        /// Uses the same field mapping as the srvClient2 overload, applied to the srvTakpas model.
        /// </summary>
        private static GercekKisiBE Translate(Sydavel.Proxy.srvTakpas.GercekKisi from)
        {
            GercekKisiBE c = new GercekKisiBE();

            c.Ad = from.Ad;
            c.AnaAdi = from.AnaAd;
            c.BabaAdi = from.BabaAd;
            c.Cilt = from.Cilt;
            c.Cinsiyet = (int)from.Cinsiyet;
            c.DogumTarih = from.DogumTarih;
            c.DogumYeri = from.DogumYer;
            c.ID = Convert.ToInt64(from.ID);
            c.KisiTip = new ParametreBE
            {
                Kod = 0,
                Aciklama = "GercekKisi"
            };

            c.Sira = from.Sira;
            c.Soyadi = from.Soyad;
            c.TCKimlikNo = from.TCKimlikNo;
            c.Durum = (int)from.Durum;
            c.MDate = DateTime.Now;

            return c;
        }
    }
}
