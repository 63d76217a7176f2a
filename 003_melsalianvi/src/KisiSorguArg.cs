/*
 * A KisiSorguArg base with two subclasses whose ToString overrides build key strings from the
 * filled-in fields. The XmlInclude attributes let XmlSerializer handle either subclass wherever a
 * KisiSorguArg is declared, as in NcTapuOptions.KisiSorgusu.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    [Serializable]
    [XmlInclude(typeof(TuzelKisiSorguArg))]
    [XmlInclude(typeof(GercekKisiSorguArg))]
    public class KisiSorguArg
    {
        public String Ad { get; set; }
        public Decimal ID { get; set; }
        public Int32 KisiTip { get; set; }
        public String SorguNeden { get; set; }
        public Int32 Dahil { get; set; }
    }

    /// <summary>
    /// tuzel kisi sorgu parametreleri
    /// </summary>
    [Serializable]
    public class TuzelKisiSorguArg : KisiSorguArg
    {	
        public String VergiNo { get; set; }
        public String SicilNo { get; set; }
        public double ReferansTime { get; set; }
        [Obsolete("do not use")]
        public Int32 TuzelKisiTipId { get; set; }

        /// <summary>
        /// Appends Ad, VergiNo and ID in that fixed order as Name=value_ pairs, skipping blank
        /// strings and IDs of 0 or less, then passes the result to Helper.ReplaceInvalidChar. Ad
        /// "X" with VergiNo "123" and ID 0 gives "Ad=X_VergiNo=123_" before that call. SicilNo,
        /// ReferansTime and TuzelKisiTipId do not affect the key.
        /// </summary>
        public override string ToString()
        {
            var key = new StringBuilder();
            if (Ad != null && Ad.Trim().Length > 0) key.Append("Ad=" + Ad + "_");
            if (VergiNo != null && VergiNo.Trim().Length > 0) key.Append("VergiNo=" + VergiNo + "_");
            if (ID > 0) key.Append("KisiId=" + ID + "_");
            return Helper.ReplaceInvalidChar(key.ToString());
        }



    }

    [Serializable]
    public class GercekKisiSorguArg : KisiSorguArg
    {
        /// <summary>
        /// The strings start empty, not null, so the blank checks in ToString skip them until they
        /// are set.
        /// </summary>
        public GercekKisiSorguArg()
        {
            Ad = String.Empty;
            Soyad = String.Empty;
            BabaAd = String.Empty;
            AnaAd = String.Empty;
            DogumYer = String.Empty;
        }

        public Int64 TCKimlikNo { get; set; }

        public String Soyad { get; set; }

        public String BabaAd { get; set; }

        public String AnaAd { get; set; }

        public String DogumYer { get; set; }

        public DateTime DogumTarih { get; set; }

        /// <summary>
        /// TCKimlikNo comes first, then the name fields, then ID as "KISIID", in upper case unlike
        /// "KisiId" in TuzelKisiSorguArg; DogumTarih is left out of the key.
        /// </summary>
        public override string ToString()
        {
            var key = new StringBuilder();
            if (TCKimlikNo > 0) key.Append("TCKimlikNo=" + TCKimlikNo + "_");
            if (Ad != null && Ad.Trim().Length > 0) key.Append("Ad=" + Ad + "_");
            if (Soyad != null && Soyad.Trim().Length > 0) key.Append("Soyad=" + Soyad + "_");
            if (BabaAd != null && BabaAd.Trim().Length > 0) key.Append("BabaAd=" + BabaAd + "_");
            if (AnaAd != null && AnaAd.Trim().Length > 0) key.Append("AnaAd=" + AnaAd + "_");
            if (DogumYer != null && DogumYer.Trim().Length > 0) key.Append("DogumYer=" + DogumYer + "_");
            if (ID > 0) key.Append("KISIID=" + ID + "_");
            return Helper.ReplaceInvalidChar(key.ToString());
        }
    }
}
