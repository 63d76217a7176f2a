using System;

namespace melsalia.nvi
{
    /// <summary>
    /// The last choice of a UAVT download (province, district ... unit codes and which levels to
    /// walk), kept so that a failed run can resume: Hata holds where the last run stopped.
    /// </summary>
    [Serializable]
    public class XmlSonSecim
    {
        public int? IlKod { get; set; }
        public int? IlceKod { get; set; }
        public int? BucakKod { get; set; }
        public long? KoyKod { get; set; }
        public long? MahalleKod { get; set; }
        public int? CSBMKod { get; set; }
        public long? BinaKod { get; set; }
        public long? HaneKod { get; set; }
        public bool chkIlce { get; set; }
        public bool chkBucak { get; set; }
        public bool chkKoy { get; set; }
        public bool chkMahalle { get; set; }
        public bool chkCSBM { get; set; }
        public bool chkBina { get; set; }
        public bool chkHane { get; set; }
        public UavtErrorRecord Hata { get; set; }
    }

    /// <summary>
    /// Where a UAVT download stands: the names and codes of the levels entered, and on failure the
    /// failing level (ErrBilesen) and the error text (ErrMsg, null while all went well).
    /// </summary>
    [Serializable]
    public class UavtErrorRecord
    {
        public int IlKod { get; set; }
        public string IlAd { get; set; }
        public int IlceKod { get; set; }
        public string IlceAd { get; set; }
        public int BucakKod { get; set; }
        public string BucakAd { get; set; }
        public long KoyKod { get; set; }
        public string KoyAd { get; set; }
        public long MahalleKod { get; set; }
        public string MahalleAd { get; set; }
        public int CSBMKod { get; set; }
        public string YolAd { get; set; }
        public long BinaKod { get; set; }
        public string DisKapiNo { get; set; }
        public UavtBilesen ErrBilesen { get; set; }
        public string ErrMsg { get; set; }
    }
}
