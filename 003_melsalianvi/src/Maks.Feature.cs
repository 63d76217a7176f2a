using System;

namespace melsalia.nvi
{
    /// <summary>
    /// Base of the MAKS feature records (parcels, buildings, roads, door numbers, units of
    /// administration).
    /// </summary>
    [Serializable]
    public class cFeature
    {
        /// <summary>
        /// The record's geometry as GML, as the service sends it.
        /// </summary>
        public string NetcadGml { get; set; }
    }

    [Serializable]
    public class cMaksIl : cFeature
    {
        public string AD { get; set; }
        public long? KIMLIKNO { get; set; }
    }

    [Serializable]
    public class cMaksIlce : cFeature
    {
        public string AD { get; set; }
        public long? KIMLIKNO { get; set; }
        public long? ILKIMLIKNO { get; set; }
        public long NCID { get; set; }
    }

    [Serializable]
    public class EditResultRecordArray
    {
    }

    [Serializable]
    public class TalepSorgu
    {
    }

    [Serializable]
    public class TalepBE
    {
    }

    [Serializable]
    public class TalepBilgi
    {
    }
}
