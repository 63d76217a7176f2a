using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.Diagnostics;

namespace Sydavel.Proxy.srvClient2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://services.registry.example/tsuy/service")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "https://services.registry.example/tsuy/service", IsNullable = false)]
    public partial class SYDAVELSoapHeader : System.Web.Services.Protocols.SoapHeader
    {

        private string userHostAddressField;

        private string tokenField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public string UserHostAddress
        {
            get
            {
                return this.userHostAddressField;
            }
            set
            {
                this.userHostAddressField = value;
            }
        }

        public string Token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                this.tokenField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }



}
