/*
 * Wraps a list of YapiKullanimBilgisiBE that starts empty. XmlElement serialises each item as a
 * repeated SorguSonucu element with no wrapping list element.
 */
namespace melsalia.nvi
{
    public class YapiKullanimBilgisiSonucu
    {
        [System.Xml.Serialization.XmlElement]
        public System.Collections.Generic.List<YapiKullanimBilgisiBE> SorguSonucu
        {
            get
            {
                return _p1;
            }
            set
            {
                _p1 = value;
            }
        }

        private System.Collections.Generic.List<YapiKullanimBilgisiBE> _p1 = new System.Collections.Generic.List<YapiKullanimBilgisiBE>();
    }
}
