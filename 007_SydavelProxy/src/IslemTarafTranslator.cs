/*
 * Converts service-side IslemTaraf records into local IslemTaraf objects, gathering the flat
 * Malik-prefixed fields into a nested KisiBE owner. The public array method hands each element, in
 * order, to the private single-record method.
 */
using System;
using System.Linq;
using srv = Sydavel.Proxy.srvClient;

using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class IslemTarafTranslator
    {

        public static IslemTaraf[] Translate(srv.IslemTaraf[] from)
        {
            // A null or empty input yields null rather than an empty array, so callers must check
            // for null.
            if (from == null || from.Length <= 0) return null;

            IslemTaraf[] ret = new IslemTaraf[from.Length];

            int i = 0;
            foreach (srv.IslemTaraf f in from)
            {
                ret[i++] = Translate(f);
            }

            return ret;
        }

        private static IslemTaraf Translate(srv.IslemTaraf cevir)
        {
            IslemTaraf it = new IslemTaraf();

            it.IslemAd = cevir.IslemAd;
            it.KurumAd = cevir.KurumAd;

            KisiBE k = new KisiBE();

            // The service's KisiTip is cast to int? and set as the Kod of a new ParametreBE.
            k.KisiTip = new ParametreBE() { Kod = (int?)cevir.KisiTip };

            k.Ad = cevir.MalikAd;
            k.AnaAdi = cevir.MalikAnaAd;
            k.BabaAdi = cevir.MalikBabaAd;
            k.DogumTarih = TarihTranslator.Translate(cevir.MalikDogumTarih);
            k.DogumYeri = cevir.MalikDogumYer;
            k.SicilNo = cevir.MalikSicilNo;
            k.Soyadi = cevir.MalikSoyad;

            // The TC number is parsed only when non-empty. Non-numeric or out-of-range text makes
            // Convert.ToInt64 throw.
            if (!string.IsNullOrEmpty(cevir.MalikTCKimlikNo))
                k.TCKimlikNo = Convert.ToInt64(cevir.MalikTCKimlikNo);

            k.VergiNo = cevir.MalikVergiNo;

            it.Malik = k;

            it.TarafTip = cevir.TarafTip;
            it.YevmiyeNo = cevir.YevmiyeNo;
            it.YevmiyeTarih = TarihTranslator.Translate(cevir.YevmiyeTarih);

            return it;
        }
    }
}
