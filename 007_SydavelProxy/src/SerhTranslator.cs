/*
 * Converts old-service srvClient.Serh records into SerhBE, either singly, collected into an
 * IslemBilgi, or as an array. Every result gets a fixed status of code 2 labelled Aktif and a
 * fresh local MDate, and only the establishment operation is translated, leaving TerkinIslem
 * unset.
 */
using System;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class SerhTranslator
    {

        public static melsalia.nvi.SerhBE Translate(srvClient.Serh from, long? Id, melsalia.nvi.IslemTip isl)
        {
            melsalia.nvi.SerhBE sonuc = new melsalia.nvi.SerhBE();
            // The ID is set only for a positive Id, so the array overload that passes 0 produces
            // items without an ID; from itself must not be null, as its fields are read unchecked.
            if (Id.HasValue && Id.Value> 0)
            {
                sonuc.ID = Id;
            }
            sonuc.IslemSahip = isl;
            sonuc.Cumle = from.Cumle;
            sonuc.IstirakNo = from.IstirakNo;
            sonuc.Kurum = KurumTranslator.Translate(from.Kurum);
            sonuc.YevmiyeNo= from.YevmiyeNo;
            sonuc.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            sonuc.SablonAd = from.SablonAd;
            sonuc.TesisIslem = IslemDetayTranslator.Translate(from);
            sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = "Aktif", Kod = 2 };
            sonuc.MDate = DateTime.Now;
            return sonuc;

        }
        public static melsalia.nvi.IslemBilgi Translate(srvClient.Serh[] from, long? Id, IslemTip isl)
        {
            melsalia.nvi.IslemBilgi sonuc = new melsalia.nvi.IslemBilgi();

            if (from != null && from.Length > 0)
            {
                foreach (var s in from)
                {
                    // Every record receives the same Id; this relies on a new IslemBilgi already
                    // holding a non-null Islem list.
                    sonuc.Islem.Add(Translate(s, Id, isl));
                }
            }
            return sonuc;
            
        }

        public static SerhBE[] Translate(srvClient.Serh[] from, IslemTip isl)
        {
            System.Collections.Generic.List<SerhBE> items = new System.Collections.Generic.List<SerhBE>();
            if (from != null && from.Length > 0)
            {
                foreach (var s in from)
                {
                    items.Add(Translate(s, 0, isl));
                }
            }
            return items.ToArray();
        }
        
     
   
    }
}
