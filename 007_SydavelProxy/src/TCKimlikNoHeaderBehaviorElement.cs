/*
 * Lets a WCF configuration file attach an endpoint behavior: it reads a required Token attribute
 * and passes its value to TCKimlikNoHeaderEndpointBehavior when WCF creates the behavior.
 */
using System;
using System.ServiceModel.Configuration;
using System.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace Sydavel.Proxy
{
    public class TCKimlikNoHeaderBehaviorElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get
            {
                return typeof(TCKimlikNoHeaderEndpointBehavior);
            }
        }

        /// <summary>
        /// The property is stored under the key "Token", so the C# property name and the
        /// configuration attribute differ; IsRequired makes loading fail when the attribute is
        /// absent.
        /// </summary>
        [ConfigurationProperty("Token", 
           IsRequired = true)]
        public string TCKimlikNo
        {
            get
            {
                return this["Token"] as string;
            }
            set
            {
                this["Token"] = value;
            }
        }

        protected override object CreateBehavior()
        {
            return new TCKimlikNoHeaderEndpointBehavior(this.TCKimlikNo);
        }
    }
}
