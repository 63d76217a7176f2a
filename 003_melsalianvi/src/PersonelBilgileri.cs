namespace melsalia.nvi
{
    using System;

    /// <summary>
    /// Response wrapper pairing an array of village records with the service status; either part
    /// may come back null, so check both.
    /// </summary>
    [Serializable]
    public class MaksKoyArray
    {
        public cMaksKoy[] ServiceData { get; set; }
        public ServiceInfo ServiceInfo { get; set; }
    }
    /// <summary>
    /// Village record; shares the IMaksMahalliBilesen contract with towns, neighbourhoods,
    /// buildings, roads and door numbers so they can be handled together.
    /// </summary>
    [Serializable]
    public class cMaksKoy : cFeature, IMaksMahalliBilesen
    {
        public string AD { get; set; }

        public long? BUCAKKIMLIKNO { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so a missing value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime GECERLILIKTARIHI { get; set; }

        public int? IHTILAFDURUMU { get; set; }

        public string IHTILAFNEDENI { get; set; }

        public long? ILCEKIMLIKNO { get; set; }

        public long? KIMLIKNO { get; set; }

        public string KURULUSKARARSAYISI { get; set; }

        /// <summary>
        /// Non-nullable like GECERLILIKTARIHI; an absent decision date becomes DateTime.MinValue.
        /// </summary>
        public DateTime KURULUSKARARTARIHI { get; set; }

        public long? NCID { get; set; }

        public ServiceInfo ServiceInfo { get; set; }
    }

    /// <summary>
    /// Municipality record; unlike village and town it does not implement IMaksMahalliBilesen and
    /// carries no NCID.
    /// </summary>
    [Serializable]
    public class cMaksBelediye : cFeature
    {
        public string AD { get; set; }

        public long? BAGLIBELEDIYEKIMLIKNO { get; set; }

        public long? BUCAKKIMLIKNO { get; set; }

        public int? BelediyeTipi { get; set; }

        public DateTime GECERLILIKTARIHI { get; set; }

        public int? IHTILAFDURUMU { get; set; }

        public string IHTILAFNEDENI { get; set; }

        public long? ILCEKIMLIKNO { get; set; }

        public long? KIMLIKNO { get; set; }

        public string KURULUSKARARSAYISI { get; set; }

        public DateTime KURULUSKARARTARIHI { get; set; }

        public string YETKILIIDAREKOD { get; set; }

        public ServiceInfo ServiceInfo { get; set; }
    }

    /// <summary>
    /// Town list wrapper; the array property is named Beldeler rather than ServiceData, so code
    /// that reads ServiceData generically will not find it here.
    /// </summary>
    [Serializable]
    public class MaksBeldeArray
    {
        public cMaksBelde[] Beldeler { get; set; }

        public ServiceInfo ServiceInfo { get; set; }
    }

    [Serializable]
    public class cMaksBelde : cFeature, IMaksMahalliBilesen
    {
        public string AD { get; set; }

        public long? BUCAKKIMLIKNO { get; set; }

        public DateTime GECERLILIKTARIHI { get; set; }

        public int? IHTILAFDURUMU { get; set; }

        public string IHTILAFNEDENI { get; set; }

        public long? ILCEKIMLIKNO { get; set; }

        public long? KIMLIKNO { get; set; }

        public string KURULUSKARARSAYISI { get; set; }

        public DateTime KURULUSKARARTARIHI { get; set; }

        public long? NCID { get; set; }

        public ServiceInfo ServiceInfo { get; set; }

    }

    /// <summary>
    /// Neighbourhood record, the only one in this set that links to a town or municipality by
    /// KIMLIKNO.
    /// </summary>
    [Serializable]
    public class cMaksMahalle : cFeature, IMaksMahalliBilesen
    {
        /// <summary>
        /// Returns the name so list controls show it directly; gives null when AD is unset.
        /// </summary>
        public override string ToString()
        {
            return AD;
        }

        public string AD { get; set; }

        public long? BELDEKIMLIKNO { get; set; }

        public long? BELEDIYEKIMLIKNO { get; set; }

        public long? BUCAKKIMLIKNO { get; set; }

        public DateTime GECERLILIKTARIHI { get; set; }

        public int? IHTILAFDURUMU { get; set; }

        public string IHTILAFNEDENI { get; set; }

        public long? ILCEKIMLIKNO { get; set; }

        public long? KIMLIKNO { get; set; }

        public string KURULUSKARARSAYISI { get; set; }

        public DateTime KURULUSKARARTARIHI { get; set; }

        public string TANITIMKODU { get; set; }

        public long? NCID { get; set; }


        public ServiceInfo ServiceInfo { get; set; }

    }

    /// <summary>
    /// Parcel record; NCID is int? here while the other records use long?, so values do not always
    /// convert without a cast.
    /// </summary>
    [Serializable]
    public class cMaksParsel : cFeature
    {
        public string ADANO { get; set; }

        public long? KIMLIKNO { get; set; }

        public string PAFTANO { get; set; }

        public string PARSELNO { get; set; }

        /// <summary>
        /// Non-nullable, so an absent type reads as 0.
        /// </summary>
        public int TIP { get; set; }

        public int? NCID { get; set; }

    }

    /// <summary>
    /// XmlInclude lets XmlSerializer write and read the two subclasses through a base-typed
    /// reference; any new subclass must be added here or serialisation fails.
    /// </summary>
    [Serializable, System.Xml.Serialization.XmlInclude(typeof(cMaksYapi)), System.Xml.Serialization.XmlInclude(typeof(cMaksDigerYapi))]
    public class cMaksYapiBase : cFeature, IMaksMahalliBilesen
    {
        public string AD { get; set; }

        public long? KIMLIKNO { get; set; }

        public string POSTAKODU { get; set; }

        public int TIP { get; set; }

        public long? NCID { get; set; }

        public ServiceInfo ServiceInfo { get; set; }

        public string ISLEMGEREKCESI { get; set; }

        public string ADANO { get; set; }

        public string PARSELNO { get; set; }

        public string PAFTANO { get; set; }

        public int? ZEMINALTIKATSAYISI { get; set; }

        public int? ZEMINUSTUKATSAYISI { get; set; }

    }

    [Serializable]
    public class cMaksYapi : cMaksYapiBase
    {
        public int? DURUM { get; set; }

        public short? OLCEK { get; set; }

        public int? OLUSUMYONTEMI { get; set; }

        public long? PARSELKIMLIKNO { get; set; }

        public string SITEVEYAKOOPERATIFADI { get; set; }

        public string ACIKLAMA { get; set; }

    }
    /// <summary>
    /// Adds no members; exists so the subtype survives XML round trips as a distinct type.
    /// </summary>
    [System.Serializable]
    public class cMaksDigerYapi : cMaksYapiBase
    {

    }
}
