/*
 * Converts service-side ZeminIslem records into local ZeminIslem objects, nesting the
 * Malik-prefixed owner fields into a KisiBE and copying the remaining fields one to one. Date
 * fields pass through TarihTranslator, and the array overload reuses the single-record overload
 * for each element.
 */
using System;
using System.Linq;
using srv = Sydavel.Proxy.srvClient;

using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class ZeminIslemTranslator
    {
        /// <summary>
        /// There is no null check on from, so a null record, whether passed directly or as an array
        /// element, throws NullReferenceException.
        /// </summary>
        public static ZeminIslem Translate(srv.ZeminIslem from) {

            ZeminIslem ret = new ZeminIslem();
            KisiBE malik = new KisiBE();

            malik.Ad = from.MalikAd;
            malik.Soyadi = from.MalikSoyad;
            malik.AnaAdi = from.MalikAnaAd;
            malik.BabaAdi = from.MalikBabaAd;
            malik.DogumTarih = TarihTranslator.Translate(from.MalikDogumTarih);
            malik.DogumYeri = from.MalikDogumYer;
            malik.SicilNo = from.MalikSicilNo;
            malik.VergiNo = from.MalikVergiNo;
            // The TC number is the only owner field converted from string to long, and only when
            // non-empty. Unlike IslemTarafTranslator, no KisiTip is set on this owner.
            if (!string.IsNullOrEmpty(from.MalikTCKimlikNo)) malik.TCKimlikNo = Convert.ToInt64(from.MalikTCKimlikNo);

            ret.Malik = malik;

            ret.AdaNo = from.AdaNo;
            ret.ArsaPay = from.ArsaPay;
            ret.ArsaPayda = from.ArsaPayda;
            ret.ATAlan = from.ATAlan;
            ret.ATNitelik = from.ATNitelik;
            ret.BagimsizBolumNitelik = from.BagimsizBolumNitelik;
            ret.BagimsizBolumNo = from.BagimsizBolumNo;
            ret.Blok = from.Blok;
            ret.Giris = from.Giris;
            ret.HissePay = from.HissePay;
            ret.HissePayda = from.HissePayda;
            ret.Kat = from.Kat;
            ret.KurumAd = from.KurumAd;
            ret.MahalleAd = from.MahalleAd;
            ret.ParselNo = from.ParselNo;
            ret.TerkinIslemAd = from.TerkinIslemAd;
            ret.TerkinYevmiyeNo = from.TerkinYevmiyeNo;
            // The Terkin and Tesis groups each carry their own yevmiye number and date.
            ret.TerkinYevmiyeTarih = TarihTranslator.Translate(from.TerkinYevmiyeTarih);
            ret.TesisIslemAd = from.TesisIslemAd;
            ret.TesisYevmiyeNo = from.TesisYevmiyeNo;
            ret.TesisYevmiyeTarih = TarihTranslator.Translate(from.TesisYevmiyeTarih);

            return ret;
        }

        public static ZeminIslem[] Translate(srv.ZeminIslem[] from)
        {
            // A null or empty input gives null, not an empty array.
            if (from == null || from.Length <= 0) return null;

            ZeminIslem[] ret = new ZeminIslem[from.Length];

            int i = 0;
            foreach (srv.ZeminIslem f in from)
            {
                ret[i++] = Translate(f);
            }

            return ret;
        }
    }
}
