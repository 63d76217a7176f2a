/*
 * Turns person query arguments into srvClient request objects. GercekKisiSorguArg fills a
 * GercekKisiArg, and TuzelKisiSorguArg fills a TuzelKisiArg.
 */
using melsalia.nvi;
using System;
using srv = Sydavel.Proxy.srvClient;

namespace Sydavel.Proxy
{
    public static class KisiSorgu
    {
        internal static srv.GercekKisiArg Translate(GercekKisiSorguArg from)
        {
             srv.GercekKisiArg sorgu = new srv.GercekKisiArg();
             sorgu.Ad = from.Ad;
             sorgu.AnaAd = from.AnaAd;
             sorgu.BabaAd = from.BabaAd;
             // The birth date is sent only when its year is after 1753. A default DateTime (year
             // 1) therefore leaves DogumTarih unset.
             if (from.DogumTarih.Year > 1753)
             {
                 srv.Tarih dt = new srv.Tarih();
                 dt.Yil = from.DogumTarih.Year;
                 dt.Ay = from.DogumTarih.Month;
                 dt.Gun = from.DogumTarih.Day;
                 sorgu.DogumTarih = dt;
             }
            sorgu.DogumYer = from.DogumYer;
            sorgu.Soyad = from.Soyad;
            // A non-positive number becomes an empty string. For example, 0 becomes "" and 12345
            // becomes "12345".
            sorgu.TCKimlikNo = from.TCKimlikNo > 0L ? from.TCKimlikNo.ToString() : "";
            return sorgu;

        }
        internal static srv.TuzelKisiArg Translate(TuzelKisiSorguArg from)
        {
            srv.TuzelKisiArg sorgu = new srv.TuzelKisiArg();
            sorgu.Ad = from.Ad;
            // Blank or whitespace-only values leave the field unset, but a non-blank value is
            // passed untrimmed.
            if (from.SicilNo != null && !string.IsNullOrEmpty(from.SicilNo.Trim()))
                sorgu.SicilNo = from.SicilNo;
            if (from.VergiNo != null && !string.IsNullOrEmpty(from.VergiNo.Trim()))
                sorgu.VergiNo = from.VergiNo;
            return sorgu;
        }
    }
}
