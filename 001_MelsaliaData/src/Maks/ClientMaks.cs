/*
 * Calls five queries of a SOAP web service through the SoapHttpClientProtocol base. The
 * constructor picks the endpoint once from the user's settings. Every query method then packs its
 * arguments into an object array, passes it to Invoke under its own method name, and casts the
 * single returned value to its melsalia.nvi type. The Url set at construction is the only state
 * the methods share, so build the client first and then call the queries.
 */
#pragma warning disable 1591
namespace Maks.Proxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using melsalia.nvi;

    /// <summary>
    /// SOAP client of the MAKS local-component service (SrvMahalliBilesen), in the shape of the
    /// generated proxy code. The endpoint is the user's MaksEndPointUrl, else MaksWsUrl; with neither,
    /// Url stays unset. It holds the queries the savers make.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SrvMahalliBilesenSoap", Namespace="http://maks.example/MahalliBilesen")]
    public class ClientMaks : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// user is dereferenced at once, so a null argument throws NullReferenceException before
        /// any call is made.
        /// </summary>
        public ClientMaks(SourceInformation user) {
            // IsNullOrEmpty treats an empty MaksEndPointUrl like a null one, so either case falls
            // back to MaksWsUrl.
            string url = string.IsNullOrEmpty(user.MaksEndPointUrl) ? user.MaksWsUrl : user.MaksEndPointUrl;
            // Only a non-empty url is assigned, so when both settings are empty Url keeps whatever
            // the base class holds rather than an empty address.
            if (!string.IsNullOrEmpty(url))
                this.Url = url;
        }

        /// <summary>
        /// Invoke finds the call by the name passed as its first argument, which must match this C#
        /// method's name. The attribute's action and namespaces then shape the wrapped literal
        /// request, so renaming the method or editing these strings changes what the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/NumaratajSorgula", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.cMaksNumarataj NumaratajSorgula(long kimlikNo) {
            object[] results = this.Invoke("NumaratajSorgula", new object[] {
                        kimlikNo});
            // Index 0 of Invoke's result is the deserialized return value. The cast throws
            // InvalidCastException if it has another type, and a null return value stays null.
            return ((melsalia.nvi.cMaksNumarataj)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/NumaratajSorgulaByYolKimlikNo", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MaksNumaratajArray NumaratajSorgulaByYolKimlikNo(long kimlikNo) {
            object[] results = this.Invoke("NumaratajSorgulaByYolKimlikNo", new object[] {
                        kimlikNo});
            return ((melsalia.nvi.MaksNumaratajArray)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/BagimsizBolumSorgulaByNumaratajKimlikNo", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MaksBBolumArray BagimsizBolumSorgulaByNumaratajKimlikNo(long numaratajKimlikNo) {
            object[] results = this.Invoke("BagimsizBolumSorgulaByNumaratajKimlikNo", new object[] {
                        numaratajKimlikNo});
            return ((melsalia.nvi.MaksBBolumArray)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/YapiSorgula", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.cMaksYapiBase YapiSorgula(long kimlikNo, bool digerYapi) {
            // Invoke passes arguments by position, so this array must keep the method's parameter
            // order, with kimlikNo before digerYapi.
            object[] results = this.Invoke("YapiSorgula", new object[] {
                        kimlikNo,
                        digerYapi});
            return ((melsalia.nvi.cMaksYapiBase)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/YolSorgula", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.cMaksYol YolSorgula(long kimlikNo) {
            object[] results = this.Invoke("YolSorgula", new object[] {
                        kimlikNo});
            return ((melsalia.nvi.cMaksYol)(results[0]));
        }
    }
}
