namespace melsalia.nvi
{
    using System;

    /// <summary>
    /// Numbering request details; the two ParametreBE fields carry coded values for status and
    /// type.
    /// </summary>
    [Serializable]
    public class NumaratajTalepBilgi
    {
        public string AcikAdres { get; set; }

        public string Aciklama { get; set; }

        public string Ada { get; set; }

        public long? CsbmKimlikNo { get; set; }

        public ParametreBE Durum { get; set; }

        public string Koordinat { get; set; }

        /// <summary>
        /// Floor counts below and above road level; null when not given.
        /// </summary>
        public int? YapiYolKotAltKatSayi { get; set; }

        public int? YapiYolKotUstKatSayi { get; set; }

        public long? NumaratajKimlikNo { get; set; }

        public long? NumaratajTalepNo { get; set; }

        public string Parsel { get; set; }

        public string SonucAciklama { get; set; }

        public string TalepYapanKurum { get; set; }
        public string TapuMahalle { get; set; }

        public ParametreBE Tip { get; set; }

        public long? YapiKimlikNo { get; set; }
    }

    [Serializable]
    public class NumaratajTalepAramaKriteri
    {
        public long? NumaratajTalepNo { get; set; }

        public string TalepYapanKurum { get; set; }

        public string TalepYapilanKurum { get; set; }

    }

    /// <summary>
    /// Result wrappers with Turkish field names, separate from ServiceInfo though they carry the
    /// same code and description pair.
    /// </summary>
    [Serializable]
    public class ServisSonucBilgi
    {
        public string Aciklama { get; set; }
        public int Kod { get; set; }
    }

    [Serializable]
    public class ServisSonucStringBilgi
    {
        public ServisSonucBilgi Bilgi { get; set; }
        public string Sonuc { get; set; }
    }

    [Serializable]
    public class ServisSonucLongBilgi
    {
        public ServisSonucBilgi Bilgi { get; set; }
        /// <summary>
        /// Non-nullable, so a missing result reads as 0 and cannot be told apart from a real 0.
        /// </summary>
        public long Sonuc { get; set; }
    }
}
