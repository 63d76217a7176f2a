namespace Maks.Data
{
    /// <summary>
    /// Shared settings of the MAKS/UAVT savers: the names of the tables they write and whether a
    /// failing service call is logged and skipped. The savers fill in the names left empty here
    /// (GEOKAPI, BBOLUM, YAPI, GEOYOL, YOLORTAHAT, YOLORTAHATYON) themselves.
    /// </summary>
    public static class KonfigHelper
    {
        public static MaksKonfigurasyon Configuration { get; } = new MaksKonfigurasyon();
    }

    public class MaksKonfigurasyon
    {
        public string Il { get; set; } = "GEOILLER";
        public string Ilce { get; set; } = "GEOILCELER";
        public string Belde { get; set; } = "GEOBELDE";
        public string Koy { get; set; } = "GEOKOY";
        public string Mahalle { get; set; } = "GEOMAHALLE";
        public string Bina { get; set; }
        public string BBolum { get; set; }
        public string Yapi { get; set; }
        public string Yol { get; set; }
        public string YolOrtaHat { get; set; }
        public string YolOrtaHatYon { get; set; }
        public bool KPSHataAlincaDevamEtsin { get; set; }
    }
}
