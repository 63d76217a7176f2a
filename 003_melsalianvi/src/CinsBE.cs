/*
 * Serializable item of CinsBilgi.CinsDegisim with a Decimal ID, an Int64 ZeminId, a TapuBolumDurum
 * code, Aciklama text and TesisIslem and TerkinIslem detail objects.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class CinsBE
    {
        public Decimal ID { get; set; }
        public Int64 ZeminId { get; set; }
        public Int32 TapuBolumDurum { get; set; }
        public String Aciklama { get; set; }       
        public TesisIslemDetay TesisIslem { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }
    }
}
