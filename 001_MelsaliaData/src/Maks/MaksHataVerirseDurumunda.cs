namespace Maks.Data
{
    /// <summary>
    /// The road being downloaded, kept up to date so that a caller can tell after an error which
    /// road failed.
    /// </summary>
    public class MaksHataVerirseDurumunda
    {
        public long YolKimlikNo { get; set; }
        public string YolAd { get; set; }
    }
}
