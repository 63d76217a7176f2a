/*
 * Holds one serializable record: a single KullanimBilgisi and YapiAdresBilgisi plus arrays of
 * detail items, marked Obsolete in favour of YapiKullanmaIzinModelBilgi.
 */
using melsalia.nvi;

namespace melsalia.nvi
{
    /// <summary>
    /// Its XML type name equals its own class name, so it stays distinct from the wrapper in the
    /// serialised form.
    /// </summary>
    [System.Obsolete("use class YapiKullanmaIzinModelBilgi")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "YapiKullanimBilgisiBE")]
    public class YapiKullanimBilgisiBE
    {
        /// <summary>
        /// No property has an initializer, so each array and object stays null until it is assigned
        /// or deserialized. Readers must check for null before iterating.
        /// </summary>
        public AtikSuBilgi[] AtikSuBilgisi { get; set; }
        public YapiDetayBagimsizBolumBilgisiBE[] BagimsizBolumBilgisi { get; set; }
        public DosemeBilgi[] DosemeBilgisi { get; set; }
        public IcmeSuBilgi[] IcmeSuBilgisi { get; set; }
        public IsitmaSistemBilgi[] IsitmaBilgisi { get; set; }
        public YapiDetayKullanilanMalzemeBilgisiBE[] KullanilanMalzemeBilgisi { get; set; }
        public YapiKullanimBE KullanimBilgisi { get; set; }
        public OrtakAlanBilgi[] OrtakBilgisi { get; set; }
        public SuTeminBilgi[] SuTeminBilgisi { get; set; }
        public SuYakitBilgi[] SuYakitBilgisi { get; set; }
        public TesisatBilgi[] TesisatBilgisi { get; set; }
        public IsitmaYakitBilgi[] YakitBilgisi { get; set; }
        public YapiDetayAdresBilgisiBE YapiAdresBilgisi { get; set; }
    }
}
