/*
 * Serializable record with Int64 ID and IstirakNo, a MalikOzet summary, Int64 Pay and Payda, and
 * Int32 TapuBolumDurum and Tip codes.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class HisseBE
    {        
        public Int64 ID { get; set; }
        public Int64 IstirakNo { get; set; }
        public MalikOzet MalikOzetBilgi { get; set; }       
        public Int64 Pay { get; set; }       
        public Int64 Payda { get; set; }
        public Int32 TapuBolumDurum { get; set; }
        public Int32 Tip { get; set; }
    }
}
