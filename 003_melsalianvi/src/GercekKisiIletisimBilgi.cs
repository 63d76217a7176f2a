using System;

namespace melsalia.nvi
{
    /// <summary>
    /// Contact info together with the service result.
    /// </summary>
    [Serializable]
    public class GercekKisiIletisimBilgi
    {        
        public ServiceInfo ServiceInfo { get; set; }

        public GercekKisiIletisim Iletisim { get; set; }
    }

    /// <summary>
    /// gercek kisi iletisim bilgisi
    /// </summary>
    [Serializable]
    public class GercekKisiIletisim
    {
        /// <summary>
        /// basvuru ID numarasi
        /// </summary>
        public Decimal BasvuruId { get; set; }

        /// <summary>
        /// iletisim tipi
        /// </summary>
        public Int32 IletisimTip { get; set; }

        /// <summary>
        /// iletisim bilgisi
        /// </summary>
        public String Bilgi { get; set; }

        /// <summary>
        /// durumu
        /// </summary>
        public Durum Durum { get; set; }

        /// <summary>
        /// iletisim bilgilerinin guncellenme tarihi
        /// </summary>
        public DateTime Tarih { get; set; }
    }
}
