/*
 * Serializable summary holding an Int64 ID, OzetBilgi text and a MalikTip code.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class MalikOzet
    {
        public Int64 ID { get; set; }
        public String OzetBilgi { get; set; }
        public Int32 MalikTip { get; set; }
    }
}
