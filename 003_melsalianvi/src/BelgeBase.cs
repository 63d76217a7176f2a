namespace melsalia.nvi
{
    using System;

    [Serializable]
    public class MaksBBolumArray
    {
        public ServiceInfo ServiceInfo { get; set; }
        public cMaksBBolum[] ServiceData { get; set; }
    }
    /// <summary>
    /// Independent unit record; it does not derive from cFeature, unlike buildings and parcels.
    /// </summary>
    [Serializable]
    public class cMaksBBolum : IMaksMahalliBilesen
    {
        public ServiceInfo ServiceInfo { get; set; }

        public string AD { get; set; }

        public string BAGIMSIZBOLUMNO { get; set; }

        public long? DIGERYAPIKIMLIKNO { get; set; }

        public int? DURUM { get; set; }

        public string KATNO { get; set; }

        public long? KIMLIKNO { get; set; }

        public int? KULLANIMALTTUR { get; set; }

        public int? KULLANIMTURU { get; set; }

        public long? NUMARATAJKIMLIKNO { get; set; }

        /// <summary>
        /// Kept as a string even though the other identifiers are long?.
        /// </summary>
        public string TAPUBAGIMSIZKIMLIKNO { get; set; }

        public int? TIP { get; set; }

        public long? YAPIKIMLIKNO { get; set; }

        public long? NCID { get; set; }

        public string ACIKLAMA { get; set; }

        public string ISLEMGEREKCESI { get; set; }
        /// <summary>
        /// decimal? keeps the area exact; null means no area was supplied.
        /// </summary>
        public decimal? KULLANIM_ALANI { get; set; }

    }

    [Serializable]
    public class MaksYolArray
    {
        public ServiceInfo ServiceInfo { get; set; }
        public cMaksYol[] ServiceData { get; set; }
    }

    /// <summary>
    /// Road record; its centre lines are nested in YolOrtaHat, which may be null when none came
    /// back.
    /// </summary>
    [Serializable]
    public class cMaksYol : IMaksMahalliBilesen
    {
        public ServiceInfo ServiceInfo { get; set; }

        public string AD { get; set; }

        public long? KIMLIKNO { get; set; }

        public int TIP { get; set; }

        public cMaksYolOrtaHat[] YolOrtaHat { get; set; }

        public long? NCID { get; set; }

        public string ISLEMGEREKCESI { get; set; }

    }

    [Serializable]
    public class cMaksYolOrtaHat : cFeature, IMaksMahalliBilesen
    {
        public ServiceInfo ServiceInfo { get; set; }

        public long? KIMLIKNO { get; set; }

        public int? OLCEK { get; set; }

        public int? OLUSUMYONTEMI { get; set; }

        public long? YOLKIMLIKNO { get; set; }

        public cMaksYolOrtaHatYon[] YolOrtaHatYon { get; set; }

        public long? NCID { get; set; }

        public string ISLEMGEREKCESI { get; set; }

    }

    [Serializable]
    public class MaksYolOrtaHatYonArray
    {
        public ServiceInfo ServiceInfo { get; set; }

        public cMaksYolOrtaHatYon[] ServiceData { get; set; }
    }
    /// <summary>
    /// One direction of a road centre line; it links to a neighbourhood or to a village dependency
    /// through separate identifiers.
    /// </summary>
    [Serializable]
    public class cMaksYolOrtaHatYon : IMaksMahalliBilesen
    {

        public ServiceInfo ServiceInfo { get; set; }

        public long? KIMLIKNO { get; set; }

        public long? KOYBAGLISIKIMLIKNO { get; set; }

        public long? MAHALLEKIMLIKNO { get; set; }

        public string TANITIMKODU { get; set; }

        public int? TUR { get; set; }

        public long? UAVTKODU { get; set; }

        /// <summary>
        /// Non-nullable, so a missing link reads as 0, not null.
        /// </summary>
        public long YOLORTAHATKIMLIKNO { get; set; }

        public long? NCID { get; set; }

        public string ISLEMGEREKCESI { get; set; }

    }

    [Serializable]
    public class MaksNumaratajArray
    {
        public ServiceInfo ServiceInfo { get; set; }

        public cMaksNumarataj[] ServiceData { get; set; }
    }
    [Serializable]
    public class MaksMahalleArray
    {
        public ServiceInfo ServiceInfo { get; set; }

        public cMaksMahalle[] ServiceData { get; set; }
    }

    /// <summary>
    /// Door number record; it can point to a building, other structure or parcel through separate
    /// nullable identifiers.
    /// </summary>
    [Serializable]
    public class cMaksNumarataj : cFeature, IMaksMahalliBilesen
    {

        public ServiceInfo ServiceInfo { get; set; }

        public long? BAGLIOLDUGUNUMARATAJKIMLIKNO { get; set; }

        public long? DIGERYAPIKIMLIKNO { get; set; }

        public string KAPINO { get; set; }

        public long? KIMLIKNO { get; set; }

        public long? NCID { get; set; }

        public long? PARSELKIMLIKNO { get; set; }

        /// <summary>
        /// Non-nullable; absent type becomes 0.
        /// </summary>
        public int TIP { get; set; }

        public long? YAPIKIMLIKNO { get; set; }

        public long? YOLORTAHATYONKIMLIKNO { get; set; }

        public NumaratajSekil Bel_YapiDigerYapiParsel { get; set; }

        public int? Bel_YapiObjectId { get; set; }


        public string ACIKLAMA { get; set; }

        public string ISLEMGEREKCESI { get; set; }

    }
}
