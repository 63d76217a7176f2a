/*
 * LogSorguArg extended with AnaZeminId and ZeminId, the person fields also found in
 * GercekKisiSorguArg, and VergiNo, SicilNo and TuzelKisiTip; nothing here copies values between
 * these types.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class LogKisiSorguArg : LogSorguArg
    {
        public Int64 AnaZeminId { get; set; }
        public Int64 ZeminId { get; set; }
        public String Ad { get; set; }
        public String Soyad { get; set; }
        public Int64 TcNo { get; set; }
        public String DogumYer { get; set; }
        public DateTime DogumTarihi { get; set; }
        public String AnaAd { get; set; }
        public String BabaAd { get; set; }
       
        public String VergiNo { get; set; }
        public String SicilNo { get; set; }
        public Int32 TuzelKisiTip { get; set; }

    }
}
