using System;

namespace melsalia.nvi
{
    /// <summary>
    /// Server and proxy settings of the user, saved in NcTapuOptions.xml. ServisTip chooses the
    /// land-registry provider; TaklitVeriKaynakServisTip chooses the provider whose recordings the
    /// replay providers read.
    /// </summary>
    [Serializable]
    public class ServerProxyProperty : SourceInformation
    {
        public bool Forwarder { get; set; }
        public int IlId { get; set; }
        public int IlceId { get; set; }
        public string DestinationSema { get; set; }
        public bool KurumAsmxIstemcidenKullan { get; set; }
        public bool SaveServiceResult2Db { get; set; }
        public SydavelProxyTip ServisTip { get; set; }
        public int TaklitVeriKaynakServisTip { get; set; }
        public string WfsWkt { get; set; }
        public string WfsAdres { get; set; }
        public string WfsUser { get; set; }
        public string WfsPwd { get; set; }
        public string KurumGuid { get; set; }
        public string KurumAsmxAdres { get; set; }
        public string KurumAsmxAdresYeni { get; set; }
    }

    /// <summary>
    /// Which ribbon commands the user may run, filled from the authorisation server.
    /// </summary>
    [Serializable]
    public class NcTapuRibbonYetki
    {
        public bool AdaParsel { get; set; }
        public bool Alan { get; set; }
        public bool GercekKisi { get; set; }
        public bool Log { get; set; }
        public bool MulkiyetAnaliz { get; set; }
        public bool Nokta { get; set; }
        public bool T6183 { get; set; }
        public bool TuzelKisi { get; set; }
        public bool VeriIndir { get; set; }
        public bool WfsCombo { get; set; }
    }

    /// <summary>
    /// Shortens a Guid text to 22 characters that are safe in file and folder names.
    /// </summary>
    public static class GuidEncoder
    {
        public static string Encode(string guidText)
        {
            Guid guid = new Guid(guidText);
            string enc = Convert.ToBase64String(guid.ToByteArray());
            return enc.Replace("/", "_").Replace("+", "-").Substring(0, 22);
        }
    }

    public enum enKisiTip
    {
        Gercek = 0
    }

    /// <summary>
    /// DURUM of a MEGSIS parcel row. Konumsuz is the row a parcel normally takes (the other
    /// providers take DURUM 3 first); GenelKonumsuz pairs with TapuDurum.GenelKonumsuz.
    /// </summary>
    public enum MegsisDurum
    {
        Konumsuz = 3,
        GenelKonumsuz = 4
    }

    /// <summary>
    /// Result bits of the proxy that a local read must not see. MegsisSonuc is the MEGSIS parcel
    /// bit, taken out before the local copy is read.
    /// </summary>
    [Flags]
    public enum SydavelProxyResultDahil
    {
        MegsisSonuc = SorgudaDahilEt.parseller
    }
}
