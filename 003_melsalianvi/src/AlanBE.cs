/*
 * Serializable item of AlanBilgi.AlanDegisim holding a TapuBolumDurum code, a Decimal Yuzolcum and
 * TesisIslem and TerkinIslem detail objects.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class AlanBE
    {
        public Int32 TapuBolumDurum { get; set; }
        public Decimal Yuzolcum { get; set; }
        public TesisIslemDetay TesisIslem { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }

        public AlanBE()
        {            
        }
    }

}
