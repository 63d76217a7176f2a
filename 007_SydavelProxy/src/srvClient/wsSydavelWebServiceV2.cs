namespace Sydavel.Proxy.srvClient {
    using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using melsalia.nvi;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="wsSydavelWebServiceV2Soap", Namespace="www.sydavel.gov.tr")]
    public class wsSydavelWebServiceV2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ServerProxyProperty oturumBilgiField;
        
        private System.Threading.SendOrPostCallback TOperationCompleted;
        
        private OturumBilgisi oturumBilgisiValueField;
        
        private System.Threading.SendOrPostCallback IlGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IlceGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KurumGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalleGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParselIdGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiTipGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiZeminGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback HazineKisiZeminGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiZeminGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBul2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBul2v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ATGetir2BOperationCompleted;
        
        private System.Threading.SendOrPostCallback KMGetir2BOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulIDdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback OHALTasinmazGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback OHALTumTasinmazGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulCiltSayfadanOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulNiteliktenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnaTasinmazHissedarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnaTasinmazHissedarGetirv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback KatMulkiyetiHissedarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TasinmazHissedarGetirv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiSerhGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBeyanGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiIrtifakGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiSerhGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBeyanGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiIrtifakGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminSerhGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBeyanGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminIrtifakGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KisiSerhGetirLehdarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback KisiBeyanGetirLehdarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback KisiIrtifakGetirLehdarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminSerhGetirLehdarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBeyanGetirLehdarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminIrtifakGetirLehdarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminHisseRehinGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MuhdesatGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback EklentiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TeferruatGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback RehinGetirKisiLehineOperationCompleted;
        
        private System.Threading.SendOrPostCallback RehinGetirKisiAleyhineOperationCompleted;
        
        private System.Threading.SendOrPostCallback IslemGetirGercekKisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IslemGetirTuzelKisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IslemTarafGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IslemZeminGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback VeriGuncellemeTarihGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IslemTanimGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminHisseRehinGetirv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RehinGetirKisiLehinev2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RehinGetirKisiAleyhinev2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulDMHDahilOperationCompleted;
        
        private System.Threading.SendOrPostCallback MalikGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MalikGetirTumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UlkeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrganizasyonGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback UlkeGetirIDdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrganizasyonGetirIDdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalleGetirIDdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBulIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBulIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulIDDenv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalledekiAdaListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdadakiParselListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback BelgeTipGetirOperationCompleted;

        private System.Threading.SendOrPostCallback DuzenleyenTipGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuzenleyenGetirOperationCompleted;

        private System.Threading.SendOrPostCallback BelgeKarsilamaKayitOperationCompleted;

        private System.Threading.SendOrPostCallback BelgeKarsilamaSorgulaOperationCompleted;

        private System.Threading.SendOrPostCallback BelgeKarsilamaParcaDosyaKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BelgeKarsilamaTamDosyaKaydetOperationCompleted;

        private System.Threading.SendOrPostCallback BelgeKarsilamaTarihIleSorgulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaydasBilgisiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaydasIlGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaydasIlceGetirOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ServerProxyProperty OturumBilgi {
            get {
                return this.oturumBilgiField;
            }
            set {
                this.oturumBilgiField = value;
            }
        }

        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            System.Net.WebRequest webRequest = base.GetWebRequest(uri);
            
            webRequest.Headers.Add("x-app-host", ((SourceInformation)OturumBilgi).Ip);
            webRequest.Headers.Add("x-app-user", ((SourceInformation)OturumBilgi).UserName);
            webRequest.Headers.Add("x-app-name", ((SourceInformation)OturumBilgi).AppName);

            return webRequest;
        }
        
        public wsSydavelWebServiceV2() {
            this.Url = global::Sydavel.Proxy.Properties.Settings.Default.Sydavel_Proxy_srvClient_wsSydavelWebServiceV2;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public OturumBilgisi OturumBilgisiValue {
            get {
                return this.oturumBilgisiValueField;
            }
            set {
                this.oturumBilgisiValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event TCompletedEventHandler TCompleted;
        
        public event IlGetirCompletedEventHandler IlGetirCompleted;
        
        public event IlceGetirCompletedEventHandler IlceGetirCompleted;
        
        public event KurumGetirCompletedEventHandler KurumGetirCompleted;
        
        public event MahalleGetirCompletedEventHandler MahalleGetirCompleted;
        
        public event ParselIdGetirCompletedEventHandler ParselIdGetirCompleted;
        
        public event TuzelKisiTipGetirCompletedEventHandler TuzelKisiTipGetirCompleted;
        
        public event TuzelKisiBulCompletedEventHandler TuzelKisiBulCompleted;
        
        public event GercekKisiBulCompletedEventHandler GercekKisiBulCompleted;
        
        public event TuzelKisiZeminGetirCompletedEventHandler TuzelKisiZeminGetirCompleted;
        
        public event HazineKisiZeminGetirCompletedEventHandler HazineKisiZeminGetirCompleted;
        
        public event GercekKisiZeminGetirCompletedEventHandler GercekKisiZeminGetirCompleted;
        
        public event ZeminBulCompletedEventHandler ZeminBulCompleted;
        
        public event ZeminBul2CompletedEventHandler ZeminBul2Completed;
        
        public event ZeminBul2v2CompletedEventHandler ZeminBul2v2Completed;
        
        public event ATGetir2BCompletedEventHandler ATGetir2BCompleted;
        
        public event KMGetir2BCompletedEventHandler KMGetir2BCompleted;
        
        public event ZeminBulIDdenCompletedEventHandler ZeminBulIDdenCompleted;
        
        public event OHALTasinmazGetirCompletedEventHandler OHALTasinmazGetirCompleted;
        
        public event OHALTumTasinmazGetirCompletedEventHandler OHALTumTasinmazGetirCompleted;
        
        public event ZeminBulCiltSayfadanCompletedEventHandler ZeminBulCiltSayfadanCompleted;
        
        public event ZeminBulNiteliktenCompletedEventHandler ZeminBulNiteliktenCompleted;
        
        public event AnaTasinmazHissedarGetirCompletedEventHandler AnaTasinmazHissedarGetirCompleted;
        
        public event AnaTasinmazHissedarGetirv2CompletedEventHandler AnaTasinmazHissedarGetirv2Completed;
        
        public event KatMulkiyetiHissedarGetirCompletedEventHandler KatMulkiyetiHissedarGetirCompleted;
        
        public event TasinmazHissedarGetirv2CompletedEventHandler TasinmazHissedarGetirv2Completed;
        
        public event GercekKisiSerhGetirCompletedEventHandler GercekKisiSerhGetirCompleted;
        
        public event GercekKisiBeyanGetirCompletedEventHandler GercekKisiBeyanGetirCompleted;
        
        public event GercekKisiIrtifakGetirCompletedEventHandler GercekKisiIrtifakGetirCompleted;
        
        public event TuzelKisiSerhGetirCompletedEventHandler TuzelKisiSerhGetirCompleted;
        
        public event TuzelKisiBeyanGetirCompletedEventHandler TuzelKisiBeyanGetirCompleted;
        
        public event TuzelKisiIrtifakGetirCompletedEventHandler TuzelKisiIrtifakGetirCompleted;
        
        public event ZeminSerhGetirCompletedEventHandler ZeminSerhGetirCompleted;
        
        public event ZeminBeyanGetirCompletedEventHandler ZeminBeyanGetirCompleted;
        
        public event ZeminIrtifakGetirCompletedEventHandler ZeminIrtifakGetirCompleted;
        
        public event KisiSerhGetirLehdarliCompletedEventHandler KisiSerhGetirLehdarliCompleted;
        
        public event KisiBeyanGetirLehdarliCompletedEventHandler KisiBeyanGetirLehdarliCompleted;
        
        public event KisiIrtifakGetirLehdarliCompletedEventHandler KisiIrtifakGetirLehdarliCompleted;
        
        public event ZeminSerhGetirLehdarliCompletedEventHandler ZeminSerhGetirLehdarliCompleted;
        
        public event ZeminBeyanGetirLehdarliCompletedEventHandler ZeminBeyanGetirLehdarliCompleted;
        
        public event ZeminIrtifakGetirLehdarliCompletedEventHandler ZeminIrtifakGetirLehdarliCompleted;
        
        public event ZeminHisseRehinGetirCompletedEventHandler ZeminHisseRehinGetirCompleted;
        
        public event MuhdesatGetirCompletedEventHandler MuhdesatGetirCompleted;
        
        public event EklentiGetirCompletedEventHandler EklentiGetirCompleted;
        
        public event TeferruatGetirCompletedEventHandler TeferruatGetirCompleted;
        
        public event RehinGetirKisiLehineCompletedEventHandler RehinGetirKisiLehineCompleted;
        
        public event RehinGetirKisiAleyhineCompletedEventHandler RehinGetirKisiAleyhineCompleted;
        
        public event IslemGetirGercekKisiCompletedEventHandler IslemGetirGercekKisiCompleted;
        
        public event IslemGetirTuzelKisiCompletedEventHandler IslemGetirTuzelKisiCompleted;
        
        public event IslemTarafGetirCompletedEventHandler IslemTarafGetirCompleted;
        
        public event IslemZeminGetirCompletedEventHandler IslemZeminGetirCompleted;
        
        public event VeriGuncellemeTarihGetirCompletedEventHandler VeriGuncellemeTarihGetirCompleted;
        
        public event IslemTanimGetirCompletedEventHandler IslemTanimGetirCompleted;
        
        public event ZeminHisseRehinGetirv2CompletedEventHandler ZeminHisseRehinGetirv2Completed;
        
        public event RehinGetirKisiLehinev2CompletedEventHandler RehinGetirKisiLehinev2Completed;
        
        public event RehinGetirKisiAleyhinev2CompletedEventHandler RehinGetirKisiAleyhinev2Completed;
        
        public event ZeminBulDMHDahilCompletedEventHandler ZeminBulDMHDahilCompleted;
        
        public event MalikGetirCompletedEventHandler MalikGetirCompleted;
        
        public event MalikGetirTumCompletedEventHandler MalikGetirTumCompleted;
        
        public event UlkeGetirCompletedEventHandler UlkeGetirCompleted;
        
        public event OrganizasyonGetirCompletedEventHandler OrganizasyonGetirCompleted;
        
        public event UlkeGetirIDdenCompletedEventHandler UlkeGetirIDdenCompleted;
        
        public event OrganizasyonGetirIDdenCompletedEventHandler OrganizasyonGetirIDdenCompleted;
        
        public event MahalleGetirIDdenCompletedEventHandler MahalleGetirIDdenCompleted;
        
        public event GercekKisiBulIDDenCompletedEventHandler GercekKisiBulIDDenCompleted;
        
        public event TuzelKisiBulIDDenCompletedEventHandler TuzelKisiBulIDDenCompleted;
        
        public event ZeminBulIDDenv2CompletedEventHandler ZeminBulIDDenv2Completed;
        
        public event MahalledekiAdaListeGetirCompletedEventHandler MahalledekiAdaListeGetirCompleted;
        
        public event AdadakiParselListeGetirCompletedEventHandler AdadakiParselListeGetirCompleted;
        
        public event BelgeTipGetirCompletedEventHandler BelgeTipGetirCompleted;

        public event DuzenleyenTipGetirCompletedEventHandler DuzenleyenTipGetirCompleted;
        
        public event DuzenleyenGetirCompletedEventHandler DuzenleyenGetirCompleted;

        public event BelgeKarsilamaKayitCompletedEventHandler BelgeKarsilamaKayitCompleted;

        public event BelgeKarsilamaSorgulaCompletedEventHandler BelgeKarsilamaSorgulaCompleted;

        public event BelgeKarsilamaParcaDosyaKaydetCompletedEventHandler BelgeKarsilamaParcaDosyaKaydetCompleted;
        
        public event BelgeKarsilamaTamDosyaKaydetCompletedEventHandler BelgeKarsilamaTamDosyaKaydetCompleted;

        public event BelgeKarsilamaTarihIleSorgulaCompletedEventHandler BelgeKarsilamaTarihIleSorgulaCompleted;
        
        public event PaydasBilgisiGetirCompletedEventHandler PaydasBilgisiGetirCompleted;
        
        public event PaydasIlGetirCompletedEventHandler PaydasIlGetirCompleted;
        
        public event PaydasIlceGetirCompletedEventHandler PaydasIlceGetirCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/T", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void T(KatMulkiyeti km, [System.Xml.Serialization.XmlElementAttribute("t")] BagimsizBolumTip t1) {
            this.Invoke("T", new object[] {
                        km,
                        t1});
        }
        
        public System.IAsyncResult BeginT(KatMulkiyeti km, BagimsizBolumTip t1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("T", new object[] {
                        km,
                        t1}, callback, asyncState);
        }
        
        public void EndT(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void TAsync(KatMulkiyeti km, BagimsizBolumTip t1) {
            this.TAsync(km, t1, null);
        }
        
        public void TAsync(KatMulkiyeti km, BagimsizBolumTip t1, object userState) {
            if ((this.TOperationCompleted == null)) {
                this.TOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTOperationCompleted);
            }
            this.InvokeAsync("T", new object[] {
                        km,
                        t1}, this.TOperationCompleted, userState);
        }
        
        private void OnTOperationCompleted(object arg) {
            if ((this.TCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IlGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Il[] IlGetir() {
            object[] results = this.Invoke("IlGetir", new object[0]);
            return ((Il[])(results[0]));
        }
        
        public System.IAsyncResult BeginIlGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IlGetir", new object[0], callback, asyncState);
        }
        
        public Il[] EndIlGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Il[])(results[0]));
        }
        
        public void IlGetirAsync() {
            this.IlGetirAsync(null);
        }
        
        public void IlGetirAsync(object userState) {
            if ((this.IlGetirOperationCompleted == null)) {
                this.IlGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIlGetirOperationCompleted);
            }
            this.InvokeAsync("IlGetir", new object[0], this.IlGetirOperationCompleted, userState);
        }
        
        private void OnIlGetirOperationCompleted(object arg) {
            if ((this.IlGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IlGetirCompleted(this, new IlGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IlceGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ilce[] IlceGetir(int IlId) {
            object[] results = this.Invoke("IlceGetir", new object[] {
                        IlId});
            return ((Ilce[])(results[0]));
        }
        
        public System.IAsyncResult BeginIlceGetir(int IlId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IlceGetir", new object[] {
                        IlId}, callback, asyncState);
        }
        
        public Ilce[] EndIlceGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Ilce[])(results[0]));
        }
        
        public void IlceGetirAsync(int IlId) {
            this.IlceGetirAsync(IlId, null);
        }
        
        public void IlceGetirAsync(int IlId, object userState) {
            if ((this.IlceGetirOperationCompleted == null)) {
                this.IlceGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIlceGetirOperationCompleted);
            }
            this.InvokeAsync("IlceGetir", new object[] {
                        IlId}, this.IlceGetirOperationCompleted, userState);
        }
        
        private void OnIlceGetirOperationCompleted(object arg) {
            if ((this.IlceGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IlceGetirCompleted(this, new IlceGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/KurumGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kurum[] KurumGetir(int IlceId) {
            object[] results = this.Invoke("KurumGetir", new object[] {
                        IlceId});
            return ((Kurum[])(results[0]));
        }
        
        public System.IAsyncResult BeginKurumGetir(int IlceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KurumGetir", new object[] {
                        IlceId}, callback, asyncState);
        }
        
        public Kurum[] EndKurumGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Kurum[])(results[0]));
        }
        
        public void KurumGetirAsync(int IlceId) {
            this.KurumGetirAsync(IlceId, null);
        }
        
        public void KurumGetirAsync(int IlceId, object userState) {
            if ((this.KurumGetirOperationCompleted == null)) {
                this.KurumGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKurumGetirOperationCompleted);
            }
            this.InvokeAsync("KurumGetir", new object[] {
                        IlceId}, this.KurumGetirOperationCompleted, userState);
        }
        
        private void OnKurumGetirOperationCompleted(object arg) {
            if ((this.KurumGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KurumGetirCompleted(this, new KurumGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/MahalleGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Mahalle[] MahalleGetir(int KurumId) {
            object[] results = this.Invoke("MahalleGetir", new object[] {
                        KurumId});
            return ((Mahalle[])(results[0]));
        }
        
        public System.IAsyncResult BeginMahalleGetir(int KurumId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MahalleGetir", new object[] {
                        KurumId}, callback, asyncState);
        }
        
        public Mahalle[] EndMahalleGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Mahalle[])(results[0]));
        }
        
        public void MahalleGetirAsync(int KurumId) {
            this.MahalleGetirAsync(KurumId, null);
        }
        
        public void MahalleGetirAsync(int KurumId, object userState) {
            if ((this.MahalleGetirOperationCompleted == null)) {
                this.MahalleGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalleGetirOperationCompleted);
            }
            this.InvokeAsync("MahalleGetir", new object[] {
                        KurumId}, this.MahalleGetirOperationCompleted, userState);
        }
        
        private void OnMahalleGetirOperationCompleted(object arg) {
            if ((this.MahalleGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MahalleGetirCompleted(this, new MahalleGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ParselIdGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Parsel[] ParselIdGetir(long MahalleId) {
            object[] results = this.Invoke("ParselIdGetir", new object[] {
                        MahalleId});
            return ((Parsel[])(results[0]));
        }
        
        public System.IAsyncResult BeginParselIdGetir(long MahalleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ParselIdGetir", new object[] {
                        MahalleId}, callback, asyncState);
        }
        
        public Parsel[] EndParselIdGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Parsel[])(results[0]));
        }
        
        public void ParselIdGetirAsync(long MahalleId) {
            this.ParselIdGetirAsync(MahalleId, null);
        }
        
        public void ParselIdGetirAsync(long MahalleId, object userState) {
            if ((this.ParselIdGetirOperationCompleted == null)) {
                this.ParselIdGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParselIdGetirOperationCompleted);
            }
            this.InvokeAsync("ParselIdGetir", new object[] {
                        MahalleId}, this.ParselIdGetirOperationCompleted, userState);
        }
        
        private void OnParselIdGetirOperationCompleted(object arg) {
            if ((this.ParselIdGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParselIdGetirCompleted(this, new ParselIdGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiTipGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TuzelKisiTip[] TuzelKisiTipGetir() {
            object[] results = this.Invoke("TuzelKisiTipGetir", new object[0]);
            return ((TuzelKisiTip[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiTipGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiTipGetir", new object[0], callback, asyncState);
        }
        
        public TuzelKisiTip[] EndTuzelKisiTipGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TuzelKisiTip[])(results[0]));
        }
        
        public void TuzelKisiTipGetirAsync() {
            this.TuzelKisiTipGetirAsync(null);
        }
        
        public void TuzelKisiTipGetirAsync(object userState) {
            if ((this.TuzelKisiTipGetirOperationCompleted == null)) {
                this.TuzelKisiTipGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiTipGetirOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiTipGetir", new object[0], this.TuzelKisiTipGetirOperationCompleted, userState);
        }
        
        private void OnTuzelKisiTipGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiTipGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiTipGetirCompleted(this, new TuzelKisiTipGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiBul", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TuzelKisi[] TuzelKisiBul(TuzelKisiArg Arg) {
            object[] results = this.Invoke("TuzelKisiBul", new object[] {
                        Arg});
            return ((TuzelKisi[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiBul(TuzelKisiArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBul", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public TuzelKisi[] EndTuzelKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TuzelKisi[])(results[0]));
        }
        
        public void TuzelKisiBulAsync(TuzelKisiArg Arg) {
            this.TuzelKisiBulAsync(Arg, null);
        }
        
        public void TuzelKisiBulAsync(TuzelKisiArg Arg, object userState) {
            if ((this.TuzelKisiBulOperationCompleted == null)) {
                this.TuzelKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBulOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiBul", new object[] {
                        Arg}, this.TuzelKisiBulOperationCompleted, userState);
        }
        
        private void OnTuzelKisiBulOperationCompleted(object arg) {
            if ((this.TuzelKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiBulCompleted(this, new TuzelKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/GercekKisiBul", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GercekKisi[] GercekKisiBul(GercekKisiArg Arg) {
            object[] results = this.Invoke("GercekKisiBul", new object[] {
                        Arg});
            return ((GercekKisi[])(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiBul(GercekKisiArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBul", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public GercekKisi[] EndGercekKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GercekKisi[])(results[0]));
        }
        
        public void GercekKisiBulAsync(GercekKisiArg Arg) {
            this.GercekKisiBulAsync(Arg, null);
        }
        
        public void GercekKisiBulAsync(GercekKisiArg Arg, object userState) {
            if ((this.GercekKisiBulOperationCompleted == null)) {
                this.GercekKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBulOperationCompleted);
            }
            this.InvokeAsync("GercekKisiBul", new object[] {
                        Arg}, this.GercekKisiBulOperationCompleted, userState);
        }
        
        private void OnGercekKisiBulOperationCompleted(object arg) {
            if ((this.GercekKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiBulCompleted(this, new GercekKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiZeminGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] TuzelKisiZeminGetir(KisiZeminArg Arg) {
            object[] results = this.Invoke("TuzelKisiZeminGetir", new object[] {
                        Arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiZeminGetir(KisiZeminArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiZeminGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Zemin[] EndTuzelKisiZeminGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void TuzelKisiZeminGetirAsync(KisiZeminArg Arg) {
            this.TuzelKisiZeminGetirAsync(Arg, null);
        }
        
        public void TuzelKisiZeminGetirAsync(KisiZeminArg Arg, object userState) {
            if ((this.TuzelKisiZeminGetirOperationCompleted == null)) {
                this.TuzelKisiZeminGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiZeminGetirOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiZeminGetir", new object[] {
                        Arg}, this.TuzelKisiZeminGetirOperationCompleted, userState);
        }
        
        private void OnTuzelKisiZeminGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiZeminGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiZeminGetirCompleted(this, new TuzelKisiZeminGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/HazineKisiZeminGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] HazineKisiZeminGetir(KisiZeminArg3 Arg) {
            object[] results = this.Invoke("HazineKisiZeminGetir", new object[] {
                        Arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginHazineKisiZeminGetir(KisiZeminArg3 Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HazineKisiZeminGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Zemin[] EndHazineKisiZeminGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void HazineKisiZeminGetirAsync(KisiZeminArg3 Arg) {
            this.HazineKisiZeminGetirAsync(Arg, null);
        }
        
        public void HazineKisiZeminGetirAsync(KisiZeminArg3 Arg, object userState) {
            if ((this.HazineKisiZeminGetirOperationCompleted == null)) {
                this.HazineKisiZeminGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHazineKisiZeminGetirOperationCompleted);
            }
            this.InvokeAsync("HazineKisiZeminGetir", new object[] {
                        Arg}, this.HazineKisiZeminGetirOperationCompleted, userState);
        }
        
        private void OnHazineKisiZeminGetirOperationCompleted(object arg) {
            if ((this.HazineKisiZeminGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HazineKisiZeminGetirCompleted(this, new HazineKisiZeminGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/GercekKisiZeminGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] GercekKisiZeminGetir(KisiZeminArg Arg) {
            object[] results = this.Invoke("GercekKisiZeminGetir", new object[] {
                        Arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiZeminGetir(KisiZeminArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiZeminGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Zemin[] EndGercekKisiZeminGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void GercekKisiZeminGetirAsync(KisiZeminArg Arg) {
            this.GercekKisiZeminGetirAsync(Arg, null);
        }
        
        public void GercekKisiZeminGetirAsync(KisiZeminArg Arg, object userState) {
            if ((this.GercekKisiZeminGetirOperationCompleted == null)) {
                this.GercekKisiZeminGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiZeminGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiZeminGetir", new object[] {
                        Arg}, this.GercekKisiZeminGetirOperationCompleted, userState);
        }
        
        private void OnGercekKisiZeminGetirOperationCompleted(object arg) {
            if ((this.GercekKisiZeminGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiZeminGetirCompleted(this, new GercekKisiZeminGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBul", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBul(ZeminArg Arg) {
            object[] results = this.Invoke("ZeminBul", new object[] {
                        Arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBul(ZeminArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBul", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBulAsync(ZeminArg Arg) {
            this.ZeminBulAsync(Arg, null);
        }
        
        public void ZeminBulAsync(ZeminArg Arg, object userState) {
            if ((this.ZeminBulOperationCompleted == null)) {
                this.ZeminBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulOperationCompleted);
            }
            this.InvokeAsync("ZeminBul", new object[] {
                        Arg}, this.ZeminBulOperationCompleted, userState);
        }
        
        private void OnZeminBulOperationCompleted(object arg) {
            if ((this.ZeminBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulCompleted(this, new ZeminBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBul2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBul2(ZeminArg2 Arg) {
            object[] results = this.Invoke("ZeminBul2", new object[] {
                        Arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBul2(ZeminArg2 Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBul2", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBul2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBul2Async(ZeminArg2 Arg) {
            this.ZeminBul2Async(Arg, null);
        }
        
        public void ZeminBul2Async(ZeminArg2 Arg, object userState) {
            if ((this.ZeminBul2OperationCompleted == null)) {
                this.ZeminBul2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBul2OperationCompleted);
            }
            this.InvokeAsync("ZeminBul2", new object[] {
                        Arg}, this.ZeminBul2OperationCompleted, userState);
        }
        
        private void OnZeminBul2OperationCompleted(object arg) {
            if ((this.ZeminBul2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBul2Completed(this, new ZeminBul2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBul2v2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBul2v2(ZeminArg2 arg) {
            object[] results = this.Invoke("ZeminBul2v2", new object[] {
                        arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBul2v2(ZeminArg2 arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBul2v2", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBul2v2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBul2v2Async(ZeminArg2 arg) {
            this.ZeminBul2v2Async(arg, null);
        }
        
        public void ZeminBul2v2Async(ZeminArg2 arg, object userState) {
            if ((this.ZeminBul2v2OperationCompleted == null)) {
                this.ZeminBul2v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBul2v2OperationCompleted);
            }
            this.InvokeAsync("ZeminBul2v2", new object[] {
                        arg}, this.ZeminBul2v2OperationCompleted, userState);
        }
        
        private void OnZeminBul2v2OperationCompleted(object arg) {
            if ((this.ZeminBul2v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBul2v2Completed(this, new ZeminBul2v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ATGetir2B", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ATGetir2B(ZeminArg2 arg) {
            object[] results = this.Invoke("ATGetir2B", new object[] {
                        arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginATGetir2B(ZeminArg2 arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ATGetir2B", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Zemin[] EndATGetir2B(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ATGetir2BAsync(ZeminArg2 arg) {
            this.ATGetir2BAsync(arg, null);
        }
        
        public void ATGetir2BAsync(ZeminArg2 arg, object userState) {
            if ((this.ATGetir2BOperationCompleted == null)) {
                this.ATGetir2BOperationCompleted = new System.Threading.SendOrPostCallback(this.OnATGetir2BOperationCompleted);
            }
            this.InvokeAsync("ATGetir2B", new object[] {
                        arg}, this.ATGetir2BOperationCompleted, userState);
        }
        
        private void OnATGetir2BOperationCompleted(object arg) {
            if ((this.ATGetir2BCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ATGetir2BCompleted(this, new ATGetir2BCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/KMGetir2B", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] KMGetir2B(ZeminArg2 arg) {
            object[] results = this.Invoke("KMGetir2B", new object[] {
                        arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginKMGetir2B(ZeminArg2 arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KMGetir2B", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Zemin[] EndKMGetir2B(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void KMGetir2BAsync(ZeminArg2 arg) {
            this.KMGetir2BAsync(arg, null);
        }
        
        public void KMGetir2BAsync(ZeminArg2 arg, object userState) {
            if ((this.KMGetir2BOperationCompleted == null)) {
                this.KMGetir2BOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKMGetir2BOperationCompleted);
            }
            this.InvokeAsync("KMGetir2B", new object[] {
                        arg}, this.KMGetir2BOperationCompleted, userState);
        }
        
        private void OnKMGetir2BOperationCompleted(object arg) {
            if ((this.KMGetir2BCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KMGetir2BCompleted(this, new KMGetir2BCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBulIDden", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin2Bli[] ZeminBulIDden(long arg) {
            object[] results = this.Invoke("ZeminBulIDden", new object[] {
                        arg});
            return ((Zemin2Bli[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBulIDden(long arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulIDden", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Zemin2Bli[] EndZeminBulIDden(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin2Bli[])(results[0]));
        }
        
        public void ZeminBulIDdenAsync(long arg) {
            this.ZeminBulIDdenAsync(arg, null);
        }
        
        public void ZeminBulIDdenAsync(long arg, object userState) {
            if ((this.ZeminBulIDdenOperationCompleted == null)) {
                this.ZeminBulIDdenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulIDdenOperationCompleted);
            }
            this.InvokeAsync("ZeminBulIDden", new object[] {
                        arg}, this.ZeminBulIDdenOperationCompleted, userState);
        }
        
        private void OnZeminBulIDdenOperationCompleted(object arg) {
            if ((this.ZeminBulIDdenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulIDdenCompleted(this, new ZeminBulIDdenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/OHALTasinmazGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZeminOhal[] OHALTasinmazGetir(System.DateTime baslagicTarihi, System.DateTime bitisTarihi) {
            object[] results = this.Invoke("OHALTasinmazGetir", new object[] {
                        baslagicTarihi,
                        bitisTarihi});
            return ((ZeminOhal[])(results[0]));
        }
        
        public System.IAsyncResult BeginOHALTasinmazGetir(System.DateTime baslagicTarihi, System.DateTime bitisTarihi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OHALTasinmazGetir", new object[] {
                        baslagicTarihi,
                        bitisTarihi}, callback, asyncState);
        }
        
        public ZeminOhal[] EndOHALTasinmazGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZeminOhal[])(results[0]));
        }
        
        public void OHALTasinmazGetirAsync(System.DateTime baslagicTarihi, System.DateTime bitisTarihi) {
            this.OHALTasinmazGetirAsync(baslagicTarihi, bitisTarihi, null);
        }
        
        public void OHALTasinmazGetirAsync(System.DateTime baslagicTarihi, System.DateTime bitisTarihi, object userState) {
            if ((this.OHALTasinmazGetirOperationCompleted == null)) {
                this.OHALTasinmazGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOHALTasinmazGetirOperationCompleted);
            }
            this.InvokeAsync("OHALTasinmazGetir", new object[] {
                        baslagicTarihi,
                        bitisTarihi}, this.OHALTasinmazGetirOperationCompleted, userState);
        }
        
        private void OnOHALTasinmazGetirOperationCompleted(object arg) {
            if ((this.OHALTasinmazGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OHALTasinmazGetirCompleted(this, new OHALTasinmazGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/OHALTumTasinmazGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZeminOhal[] OHALTumTasinmazGetir(System.DateTime baslagicTarihi, System.DateTime bitisTarihi) {
            object[] results = this.Invoke("OHALTumTasinmazGetir", new object[] {
                        baslagicTarihi,
                        bitisTarihi});
            return ((ZeminOhal[])(results[0]));
        }
        
        public System.IAsyncResult BeginOHALTumTasinmazGetir(System.DateTime baslagicTarihi, System.DateTime bitisTarihi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OHALTumTasinmazGetir", new object[] {
                        baslagicTarihi,
                        bitisTarihi}, callback, asyncState);
        }
        
        public ZeminOhal[] EndOHALTumTasinmazGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZeminOhal[])(results[0]));
        }
        
        public void OHALTumTasinmazGetirAsync(System.DateTime baslagicTarihi, System.DateTime bitisTarihi) {
            this.OHALTumTasinmazGetirAsync(baslagicTarihi, bitisTarihi, null);
        }
        
        public void OHALTumTasinmazGetirAsync(System.DateTime baslagicTarihi, System.DateTime bitisTarihi, object userState) {
            if ((this.OHALTumTasinmazGetirOperationCompleted == null)) {
                this.OHALTumTasinmazGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOHALTumTasinmazGetirOperationCompleted);
            }
            this.InvokeAsync("OHALTumTasinmazGetir", new object[] {
                        baslagicTarihi,
                        bitisTarihi}, this.OHALTumTasinmazGetirOperationCompleted, userState);
        }
        
        private void OnOHALTumTasinmazGetirOperationCompleted(object arg) {
            if ((this.OHALTumTasinmazGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OHALTumTasinmazGetirCompleted(this, new OHALTumTasinmazGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBulCiltSayfadan", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBulCiltSayfadan(ZeminCiltSayfaArg arg) {
            object[] results = this.Invoke("ZeminBulCiltSayfadan", new object[] {
                        arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBulCiltSayfadan(ZeminCiltSayfaArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulCiltSayfadan", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBulCiltSayfadan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBulCiltSayfadanAsync(ZeminCiltSayfaArg arg) {
            this.ZeminBulCiltSayfadanAsync(arg, null);
        }
        
        public void ZeminBulCiltSayfadanAsync(ZeminCiltSayfaArg arg, object userState) {
            if ((this.ZeminBulCiltSayfadanOperationCompleted == null)) {
                this.ZeminBulCiltSayfadanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulCiltSayfadanOperationCompleted);
            }
            this.InvokeAsync("ZeminBulCiltSayfadan", new object[] {
                        arg}, this.ZeminBulCiltSayfadanOperationCompleted, userState);
        }
        
        private void OnZeminBulCiltSayfadanOperationCompleted(object arg) {
            if ((this.ZeminBulCiltSayfadanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulCiltSayfadanCompleted(this, new ZeminBulCiltSayfadanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBulNitelikten", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBulNitelikten(long MahalleID, NitelikTip NitelikTip) {
            object[] results = this.Invoke("ZeminBulNitelikten", new object[] {
                        MahalleID,
                        NitelikTip});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBulNitelikten(long MahalleID, NitelikTip NitelikTip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulNitelikten", new object[] {
                        MahalleID,
                        NitelikTip}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBulNitelikten(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBulNiteliktenAsync(long MahalleID, NitelikTip NitelikTip) {
            this.ZeminBulNiteliktenAsync(MahalleID, NitelikTip, null);
        }
        
        public void ZeminBulNiteliktenAsync(long MahalleID, NitelikTip NitelikTip, object userState) {
            if ((this.ZeminBulNiteliktenOperationCompleted == null)) {
                this.ZeminBulNiteliktenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulNiteliktenOperationCompleted);
            }
            this.InvokeAsync("ZeminBulNitelikten", new object[] {
                        MahalleID,
                        NitelikTip}, this.ZeminBulNiteliktenOperationCompleted, userState);
        }
        
        private void OnZeminBulNiteliktenOperationCompleted(object arg) {
            if ((this.ZeminBulNiteliktenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulNiteliktenCompleted(this, new ZeminBulNiteliktenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/AnaTasinmazHissedarGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kisi[] AnaTasinmazHissedarGetir(TasinmazHissedarArg Arg) {
            object[] results = this.Invoke("AnaTasinmazHissedarGetir", new object[] {
                        Arg});
            return ((Kisi[])(results[0]));
        }
        
        public System.IAsyncResult BeginAnaTasinmazHissedarGetir(TasinmazHissedarArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnaTasinmazHissedarGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Kisi[] EndAnaTasinmazHissedarGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Kisi[])(results[0]));
        }
        
        public void AnaTasinmazHissedarGetirAsync(TasinmazHissedarArg Arg) {
            this.AnaTasinmazHissedarGetirAsync(Arg, null);
        }
        
        public void AnaTasinmazHissedarGetirAsync(TasinmazHissedarArg Arg, object userState) {
            if ((this.AnaTasinmazHissedarGetirOperationCompleted == null)) {
                this.AnaTasinmazHissedarGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnaTasinmazHissedarGetirOperationCompleted);
            }
            this.InvokeAsync("AnaTasinmazHissedarGetir", new object[] {
                        Arg}, this.AnaTasinmazHissedarGetirOperationCompleted, userState);
        }
        
        private void OnAnaTasinmazHissedarGetirOperationCompleted(object arg) {
            if ((this.AnaTasinmazHissedarGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnaTasinmazHissedarGetirCompleted(this, new AnaTasinmazHissedarGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/AnaTasinmazHissedarGetirv2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kisiv3[] AnaTasinmazHissedarGetirv2(TasinmazHissedarArg arg) {
            object[] results = this.Invoke("AnaTasinmazHissedarGetirv2", new object[] {
                        arg});
            return ((Kisiv3[])(results[0]));
        }
        
        public System.IAsyncResult BeginAnaTasinmazHissedarGetirv2(TasinmazHissedarArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnaTasinmazHissedarGetirv2", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Kisiv3[] EndAnaTasinmazHissedarGetirv2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Kisiv3[])(results[0]));
        }
        
        public void AnaTasinmazHissedarGetirv2Async(TasinmazHissedarArg arg) {
            this.AnaTasinmazHissedarGetirv2Async(arg, null);
        }
        
        public void AnaTasinmazHissedarGetirv2Async(TasinmazHissedarArg arg, object userState) {
            if ((this.AnaTasinmazHissedarGetirv2OperationCompleted == null)) {
                this.AnaTasinmazHissedarGetirv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnaTasinmazHissedarGetirv2OperationCompleted);
            }
            this.InvokeAsync("AnaTasinmazHissedarGetirv2", new object[] {
                        arg}, this.AnaTasinmazHissedarGetirv2OperationCompleted, userState);
        }
        
        private void OnAnaTasinmazHissedarGetirv2OperationCompleted(object arg) {
            if ((this.AnaTasinmazHissedarGetirv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnaTasinmazHissedarGetirv2Completed(this, new AnaTasinmazHissedarGetirv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/KatMulkiyetiHissedarGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kisi[] KatMulkiyetiHissedarGetir(TasinmazHissedarArg Arg) {
            object[] results = this.Invoke("KatMulkiyetiHissedarGetir", new object[] {
                        Arg});
            return ((Kisi[])(results[0]));
        }
        
        public System.IAsyncResult BeginKatMulkiyetiHissedarGetir(TasinmazHissedarArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KatMulkiyetiHissedarGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Kisi[] EndKatMulkiyetiHissedarGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Kisi[])(results[0]));
        }
        
        public void KatMulkiyetiHissedarGetirAsync(TasinmazHissedarArg Arg) {
            this.KatMulkiyetiHissedarGetirAsync(Arg, null);
        }
        
        public void KatMulkiyetiHissedarGetirAsync(TasinmazHissedarArg Arg, object userState) {
            if ((this.KatMulkiyetiHissedarGetirOperationCompleted == null)) {
                this.KatMulkiyetiHissedarGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatMulkiyetiHissedarGetirOperationCompleted);
            }
            this.InvokeAsync("KatMulkiyetiHissedarGetir", new object[] {
                        Arg}, this.KatMulkiyetiHissedarGetirOperationCompleted, userState);
        }
        
        private void OnKatMulkiyetiHissedarGetirOperationCompleted(object arg) {
            if ((this.KatMulkiyetiHissedarGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KatMulkiyetiHissedarGetirCompleted(this, new KatMulkiyetiHissedarGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TasinmazHissedarGetirv2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kisiv2[] TasinmazHissedarGetirv2(TasinmazHissedarArg arg) {
            object[] results = this.Invoke("TasinmazHissedarGetirv2", new object[] {
                        arg});
            return ((Kisiv2[])(results[0]));
        }
        
        public System.IAsyncResult BeginTasinmazHissedarGetirv2(TasinmazHissedarArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasinmazHissedarGetirv2", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Kisiv2[] EndTasinmazHissedarGetirv2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Kisiv2[])(results[0]));
        }
        
        public void TasinmazHissedarGetirv2Async(TasinmazHissedarArg arg) {
            this.TasinmazHissedarGetirv2Async(arg, null);
        }
        
        public void TasinmazHissedarGetirv2Async(TasinmazHissedarArg arg, object userState) {
            if ((this.TasinmazHissedarGetirv2OperationCompleted == null)) {
                this.TasinmazHissedarGetirv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTasinmazHissedarGetirv2OperationCompleted);
            }
            this.InvokeAsync("TasinmazHissedarGetirv2", new object[] {
                        arg}, this.TasinmazHissedarGetirv2OperationCompleted, userState);
        }
        
        private void OnTasinmazHissedarGetirv2OperationCompleted(object arg) {
            if ((this.TasinmazHissedarGetirv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TasinmazHissedarGetirv2Completed(this, new TasinmazHissedarGetirv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/GercekKisiSerhGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Serh[] GercekKisiSerhGetir(KisiSBIArg Arg) {
            object[] results = this.Invoke("GercekKisiSerhGetir", new object[] {
                        Arg});
            return ((Serh[])(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiSerhGetir(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiSerhGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Serh[] EndGercekKisiSerhGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Serh[])(results[0]));
        }
        
        public void GercekKisiSerhGetirAsync(KisiSBIArg Arg) {
            this.GercekKisiSerhGetirAsync(Arg, null);
        }
        
        public void GercekKisiSerhGetirAsync(KisiSBIArg Arg, object userState) {
            if ((this.GercekKisiSerhGetirOperationCompleted == null)) {
                this.GercekKisiSerhGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiSerhGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiSerhGetir", new object[] {
                        Arg}, this.GercekKisiSerhGetirOperationCompleted, userState);
        }
        
        private void OnGercekKisiSerhGetirOperationCompleted(object arg) {
            if ((this.GercekKisiSerhGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiSerhGetirCompleted(this, new GercekKisiSerhGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/GercekKisiBeyanGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Beyan[] GercekKisiBeyanGetir(KisiSBIArg Arg) {
            object[] results = this.Invoke("GercekKisiBeyanGetir", new object[] {
                        Arg});
            return ((Beyan[])(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiBeyanGetir(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBeyanGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Beyan[] EndGercekKisiBeyanGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Beyan[])(results[0]));
        }
        
        public void GercekKisiBeyanGetirAsync(KisiSBIArg Arg) {
            this.GercekKisiBeyanGetirAsync(Arg, null);
        }
        
        public void GercekKisiBeyanGetirAsync(KisiSBIArg Arg, object userState) {
            if ((this.GercekKisiBeyanGetirOperationCompleted == null)) {
                this.GercekKisiBeyanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBeyanGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiBeyanGetir", new object[] {
                        Arg}, this.GercekKisiBeyanGetirOperationCompleted, userState);
        }
        
        private void OnGercekKisiBeyanGetirOperationCompleted(object arg) {
            if ((this.GercekKisiBeyanGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiBeyanGetirCompleted(this, new GercekKisiBeyanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/GercekKisiIrtifakGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Irtifak[] GercekKisiIrtifakGetir(KisiSBIArg Arg) {
            object[] results = this.Invoke("GercekKisiIrtifakGetir", new object[] {
                        Arg});
            return ((Irtifak[])(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiIrtifakGetir(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiIrtifakGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Irtifak[] EndGercekKisiIrtifakGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Irtifak[])(results[0]));
        }
        
        public void GercekKisiIrtifakGetirAsync(KisiSBIArg Arg) {
            this.GercekKisiIrtifakGetirAsync(Arg, null);
        }
        
        public void GercekKisiIrtifakGetirAsync(KisiSBIArg Arg, object userState) {
            if ((this.GercekKisiIrtifakGetirOperationCompleted == null)) {
                this.GercekKisiIrtifakGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiIrtifakGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiIrtifakGetir", new object[] {
                        Arg}, this.GercekKisiIrtifakGetirOperationCompleted, userState);
        }
        
        private void OnGercekKisiIrtifakGetirOperationCompleted(object arg) {
            if ((this.GercekKisiIrtifakGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiIrtifakGetirCompleted(this, new GercekKisiIrtifakGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiSerhGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Serh[] TuzelKisiSerhGetir(KisiSBIArg Arg) {
            object[] results = this.Invoke("TuzelKisiSerhGetir", new object[] {
                        Arg});
            return ((Serh[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiSerhGetir(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiSerhGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Serh[] EndTuzelKisiSerhGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Serh[])(results[0]));
        }
        
        public void TuzelKisiSerhGetirAsync(KisiSBIArg Arg) {
            this.TuzelKisiSerhGetirAsync(Arg, null);
        }
        
        public void TuzelKisiSerhGetirAsync(KisiSBIArg Arg, object userState) {
            if ((this.TuzelKisiSerhGetirOperationCompleted == null)) {
                this.TuzelKisiSerhGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiSerhGetirOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiSerhGetir", new object[] {
                        Arg}, this.TuzelKisiSerhGetirOperationCompleted, userState);
        }
        
        private void OnTuzelKisiSerhGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiSerhGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiSerhGetirCompleted(this, new TuzelKisiSerhGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiBeyanGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Beyan[] TuzelKisiBeyanGetir(KisiSBIArg Arg) {
            object[] results = this.Invoke("TuzelKisiBeyanGetir", new object[] {
                        Arg});
            return ((Beyan[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiBeyanGetir(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBeyanGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Beyan[] EndTuzelKisiBeyanGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Beyan[])(results[0]));
        }
        
        public void TuzelKisiBeyanGetirAsync(KisiSBIArg Arg) {
            this.TuzelKisiBeyanGetirAsync(Arg, null);
        }
        
        public void TuzelKisiBeyanGetirAsync(KisiSBIArg Arg, object userState) {
            if ((this.TuzelKisiBeyanGetirOperationCompleted == null)) {
                this.TuzelKisiBeyanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBeyanGetirOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiBeyanGetir", new object[] {
                        Arg}, this.TuzelKisiBeyanGetirOperationCompleted, userState);
        }
        
        private void OnTuzelKisiBeyanGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiBeyanGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiBeyanGetirCompleted(this, new TuzelKisiBeyanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiIrtifakGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Irtifak[] TuzelKisiIrtifakGetir(KisiSBIArg Arg) {
            object[] results = this.Invoke("TuzelKisiIrtifakGetir", new object[] {
                        Arg});
            return ((Irtifak[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiIrtifakGetir(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiIrtifakGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Irtifak[] EndTuzelKisiIrtifakGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Irtifak[])(results[0]));
        }
        
        public void TuzelKisiIrtifakGetirAsync(KisiSBIArg Arg) {
            this.TuzelKisiIrtifakGetirAsync(Arg, null);
        }
        
        public void TuzelKisiIrtifakGetirAsync(KisiSBIArg Arg, object userState) {
            if ((this.TuzelKisiIrtifakGetirOperationCompleted == null)) {
                this.TuzelKisiIrtifakGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiIrtifakGetirOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiIrtifakGetir", new object[] {
                        Arg}, this.TuzelKisiIrtifakGetirOperationCompleted, userState);
        }
        
        private void OnTuzelKisiIrtifakGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiIrtifakGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiIrtifakGetirCompleted(this, new TuzelKisiIrtifakGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminSerhGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Serh[] ZeminSerhGetir(ZeminSBIArg Arg) {
            object[] results = this.Invoke("ZeminSerhGetir", new object[] {
                        Arg});
            return ((Serh[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminSerhGetir(ZeminSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminSerhGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Serh[] EndZeminSerhGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Serh[])(results[0]));
        }
        
        public void ZeminSerhGetirAsync(ZeminSBIArg Arg) {
            this.ZeminSerhGetirAsync(Arg, null);
        }
        
        public void ZeminSerhGetirAsync(ZeminSBIArg Arg, object userState) {
            if ((this.ZeminSerhGetirOperationCompleted == null)) {
                this.ZeminSerhGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminSerhGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminSerhGetir", new object[] {
                        Arg}, this.ZeminSerhGetirOperationCompleted, userState);
        }
        
        private void OnZeminSerhGetirOperationCompleted(object arg) {
            if ((this.ZeminSerhGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminSerhGetirCompleted(this, new ZeminSerhGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBeyanGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Beyan[] ZeminBeyanGetir(ZeminSBIArg Arg) {
            object[] results = this.Invoke("ZeminBeyanGetir", new object[] {
                        Arg});
            return ((Beyan[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBeyanGetir(ZeminSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBeyanGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Beyan[] EndZeminBeyanGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Beyan[])(results[0]));
        }
        
        public void ZeminBeyanGetirAsync(ZeminSBIArg Arg) {
            this.ZeminBeyanGetirAsync(Arg, null);
        }
        
        public void ZeminBeyanGetirAsync(ZeminSBIArg Arg, object userState) {
            if ((this.ZeminBeyanGetirOperationCompleted == null)) {
                this.ZeminBeyanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBeyanGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminBeyanGetir", new object[] {
                        Arg}, this.ZeminBeyanGetirOperationCompleted, userState);
        }
        
        private void OnZeminBeyanGetirOperationCompleted(object arg) {
            if ((this.ZeminBeyanGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBeyanGetirCompleted(this, new ZeminBeyanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminIrtifakGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Irtifak[] ZeminIrtifakGetir(ZeminSBIArg Arg) {
            object[] results = this.Invoke("ZeminIrtifakGetir", new object[] {
                        Arg});
            return ((Irtifak[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminIrtifakGetir(ZeminSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminIrtifakGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Irtifak[] EndZeminIrtifakGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Irtifak[])(results[0]));
        }
        
        public void ZeminIrtifakGetirAsync(ZeminSBIArg Arg) {
            this.ZeminIrtifakGetirAsync(Arg, null);
        }
        
        public void ZeminIrtifakGetirAsync(ZeminSBIArg Arg, object userState) {
            if ((this.ZeminIrtifakGetirOperationCompleted == null)) {
                this.ZeminIrtifakGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminIrtifakGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminIrtifakGetir", new object[] {
                        Arg}, this.ZeminIrtifakGetirOperationCompleted, userState);
        }
        
        private void OnZeminIrtifakGetirOperationCompleted(object arg) {
            if ((this.ZeminIrtifakGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminIrtifakGetirCompleted(this, new ZeminIrtifakGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/KisiSerhGetirLehdarli", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KisiSBILehdarli[] KisiSerhGetirLehdarli(KisiSBIArg Arg) {
            object[] results = this.Invoke("KisiSerhGetirLehdarli", new object[] {
                        Arg});
            return ((KisiSBILehdarli[])(results[0]));
        }
        
        public System.IAsyncResult BeginKisiSerhGetirLehdarli(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KisiSerhGetirLehdarli", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public KisiSBILehdarli[] EndKisiSerhGetirLehdarli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((KisiSBILehdarli[])(results[0]));
        }
        
        public void KisiSerhGetirLehdarliAsync(KisiSBIArg Arg) {
            this.KisiSerhGetirLehdarliAsync(Arg, null);
        }
        
        public void KisiSerhGetirLehdarliAsync(KisiSBIArg Arg, object userState) {
            if ((this.KisiSerhGetirLehdarliOperationCompleted == null)) {
                this.KisiSerhGetirLehdarliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKisiSerhGetirLehdarliOperationCompleted);
            }
            this.InvokeAsync("KisiSerhGetirLehdarli", new object[] {
                        Arg}, this.KisiSerhGetirLehdarliOperationCompleted, userState);
        }
        
        private void OnKisiSerhGetirLehdarliOperationCompleted(object arg) {
            if ((this.KisiSerhGetirLehdarliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KisiSerhGetirLehdarliCompleted(this, new KisiSerhGetirLehdarliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/KisiBeyanGetirLehdarli", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KisiSBILehdarli[] KisiBeyanGetirLehdarli(KisiSBIArg Arg) {
            object[] results = this.Invoke("KisiBeyanGetirLehdarli", new object[] {
                        Arg});
            return ((KisiSBILehdarli[])(results[0]));
        }
        
        public System.IAsyncResult BeginKisiBeyanGetirLehdarli(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KisiBeyanGetirLehdarli", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public KisiSBILehdarli[] EndKisiBeyanGetirLehdarli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((KisiSBILehdarli[])(results[0]));
        }
        
        public void KisiBeyanGetirLehdarliAsync(KisiSBIArg Arg) {
            this.KisiBeyanGetirLehdarliAsync(Arg, null);
        }
        
        public void KisiBeyanGetirLehdarliAsync(KisiSBIArg Arg, object userState) {
            if ((this.KisiBeyanGetirLehdarliOperationCompleted == null)) {
                this.KisiBeyanGetirLehdarliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKisiBeyanGetirLehdarliOperationCompleted);
            }
            this.InvokeAsync("KisiBeyanGetirLehdarli", new object[] {
                        Arg}, this.KisiBeyanGetirLehdarliOperationCompleted, userState);
        }
        
        private void OnKisiBeyanGetirLehdarliOperationCompleted(object arg) {
            if ((this.KisiBeyanGetirLehdarliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KisiBeyanGetirLehdarliCompleted(this, new KisiBeyanGetirLehdarliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/KisiIrtifakGetirLehdarli", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KisiSBILehdarli[] KisiIrtifakGetirLehdarli(KisiSBIArg Arg) {
            object[] results = this.Invoke("KisiIrtifakGetirLehdarli", new object[] {
                        Arg});
            return ((KisiSBILehdarli[])(results[0]));
        }
        
        public System.IAsyncResult BeginKisiIrtifakGetirLehdarli(KisiSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KisiIrtifakGetirLehdarli", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public KisiSBILehdarli[] EndKisiIrtifakGetirLehdarli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((KisiSBILehdarli[])(results[0]));
        }
        
        public void KisiIrtifakGetirLehdarliAsync(KisiSBIArg Arg) {
            this.KisiIrtifakGetirLehdarliAsync(Arg, null);
        }
        
        public void KisiIrtifakGetirLehdarliAsync(KisiSBIArg Arg, object userState) {
            if ((this.KisiIrtifakGetirLehdarliOperationCompleted == null)) {
                this.KisiIrtifakGetirLehdarliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKisiIrtifakGetirLehdarliOperationCompleted);
            }
            this.InvokeAsync("KisiIrtifakGetirLehdarli", new object[] {
                        Arg}, this.KisiIrtifakGetirLehdarliOperationCompleted, userState);
        }
        
        private void OnKisiIrtifakGetirLehdarliOperationCompleted(object arg) {
            if ((this.KisiIrtifakGetirLehdarliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KisiIrtifakGetirLehdarliCompleted(this, new KisiIrtifakGetirLehdarliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminSerhGetirLehdarli", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZeminSBILehdarli[] ZeminSerhGetirLehdarli(ZeminSBIArg Arg) {
            object[] results = this.Invoke("ZeminSerhGetirLehdarli", new object[] {
                        Arg});
            return ((ZeminSBILehdarli[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminSerhGetirLehdarli(ZeminSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminSerhGetirLehdarli", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public ZeminSBILehdarli[] EndZeminSerhGetirLehdarli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZeminSBILehdarli[])(results[0]));
        }
        
        public void ZeminSerhGetirLehdarliAsync(ZeminSBIArg Arg) {
            this.ZeminSerhGetirLehdarliAsync(Arg, null);
        }
        
        public void ZeminSerhGetirLehdarliAsync(ZeminSBIArg Arg, object userState) {
            if ((this.ZeminSerhGetirLehdarliOperationCompleted == null)) {
                this.ZeminSerhGetirLehdarliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminSerhGetirLehdarliOperationCompleted);
            }
            this.InvokeAsync("ZeminSerhGetirLehdarli", new object[] {
                        Arg}, this.ZeminSerhGetirLehdarliOperationCompleted, userState);
        }
        
        private void OnZeminSerhGetirLehdarliOperationCompleted(object arg) {
            if ((this.ZeminSerhGetirLehdarliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminSerhGetirLehdarliCompleted(this, new ZeminSerhGetirLehdarliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBeyanGetirLehdarli", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZeminSBILehdarli[] ZeminBeyanGetirLehdarli(ZeminSBIArg Arg) {
            object[] results = this.Invoke("ZeminBeyanGetirLehdarli", new object[] {
                        Arg});
            return ((ZeminSBILehdarli[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBeyanGetirLehdarli(ZeminSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBeyanGetirLehdarli", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public ZeminSBILehdarli[] EndZeminBeyanGetirLehdarli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZeminSBILehdarli[])(results[0]));
        }
        
        public void ZeminBeyanGetirLehdarliAsync(ZeminSBIArg Arg) {
            this.ZeminBeyanGetirLehdarliAsync(Arg, null);
        }
        
        public void ZeminBeyanGetirLehdarliAsync(ZeminSBIArg Arg, object userState) {
            if ((this.ZeminBeyanGetirLehdarliOperationCompleted == null)) {
                this.ZeminBeyanGetirLehdarliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBeyanGetirLehdarliOperationCompleted);
            }
            this.InvokeAsync("ZeminBeyanGetirLehdarli", new object[] {
                        Arg}, this.ZeminBeyanGetirLehdarliOperationCompleted, userState);
        }
        
        private void OnZeminBeyanGetirLehdarliOperationCompleted(object arg) {
            if ((this.ZeminBeyanGetirLehdarliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBeyanGetirLehdarliCompleted(this, new ZeminBeyanGetirLehdarliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminIrtifakGetirLehdarli", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZeminSBILehdarli[] ZeminIrtifakGetirLehdarli(ZeminSBIArg Arg) {
            object[] results = this.Invoke("ZeminIrtifakGetirLehdarli", new object[] {
                        Arg});
            return ((ZeminSBILehdarli[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminIrtifakGetirLehdarli(ZeminSBIArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminIrtifakGetirLehdarli", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public ZeminSBILehdarli[] EndZeminIrtifakGetirLehdarli(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZeminSBILehdarli[])(results[0]));
        }
        
        public void ZeminIrtifakGetirLehdarliAsync(ZeminSBIArg Arg) {
            this.ZeminIrtifakGetirLehdarliAsync(Arg, null);
        }
        
        public void ZeminIrtifakGetirLehdarliAsync(ZeminSBIArg Arg, object userState) {
            if ((this.ZeminIrtifakGetirLehdarliOperationCompleted == null)) {
                this.ZeminIrtifakGetirLehdarliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminIrtifakGetirLehdarliOperationCompleted);
            }
            this.InvokeAsync("ZeminIrtifakGetirLehdarli", new object[] {
                        Arg}, this.ZeminIrtifakGetirLehdarliOperationCompleted, userState);
        }
        
        private void OnZeminIrtifakGetirLehdarliOperationCompleted(object arg) {
            if ((this.ZeminIrtifakGetirLehdarliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminIrtifakGetirLehdarliCompleted(this, new ZeminIrtifakGetirLehdarliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminHisseRehinGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Rehin[] ZeminHisseRehinGetir(ZeminHisseRehinArg Arg) {
            object[] results = this.Invoke("ZeminHisseRehinGetir", new object[] {
                        Arg});
            return ((Rehin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminHisseRehinGetir(ZeminHisseRehinArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminHisseRehinGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Rehin[] EndZeminHisseRehinGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rehin[])(results[0]));
        }
        
        public void ZeminHisseRehinGetirAsync(ZeminHisseRehinArg Arg) {
            this.ZeminHisseRehinGetirAsync(Arg, null);
        }
        
        public void ZeminHisseRehinGetirAsync(ZeminHisseRehinArg Arg, object userState) {
            if ((this.ZeminHisseRehinGetirOperationCompleted == null)) {
                this.ZeminHisseRehinGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminHisseRehinGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminHisseRehinGetir", new object[] {
                        Arg}, this.ZeminHisseRehinGetirOperationCompleted, userState);
        }
        
        private void OnZeminHisseRehinGetirOperationCompleted(object arg) {
            if ((this.ZeminHisseRehinGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminHisseRehinGetirCompleted(this, new ZeminHisseRehinGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/MuhdesatGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Muhdesat[] MuhdesatGetir(MuhdesatArg Arg) {
            object[] results = this.Invoke("MuhdesatGetir", new object[] {
                        Arg});
            return ((Muhdesat[])(results[0]));
        }
        
        public System.IAsyncResult BeginMuhdesatGetir(MuhdesatArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MuhdesatGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Muhdesat[] EndMuhdesatGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Muhdesat[])(results[0]));
        }
        
        public void MuhdesatGetirAsync(MuhdesatArg Arg) {
            this.MuhdesatGetirAsync(Arg, null);
        }
        
        public void MuhdesatGetirAsync(MuhdesatArg Arg, object userState) {
            if ((this.MuhdesatGetirOperationCompleted == null)) {
                this.MuhdesatGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMuhdesatGetirOperationCompleted);
            }
            this.InvokeAsync("MuhdesatGetir", new object[] {
                        Arg}, this.MuhdesatGetirOperationCompleted, userState);
        }
        
        private void OnMuhdesatGetirOperationCompleted(object arg) {
            if ((this.MuhdesatGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MuhdesatGetirCompleted(this, new MuhdesatGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/EklentiGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Eklenti[] EklentiGetir(EklentiArg Arg) {
            object[] results = this.Invoke("EklentiGetir", new object[] {
                        Arg});
            return ((Eklenti[])(results[0]));
        }
        
        public System.IAsyncResult BeginEklentiGetir(EklentiArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EklentiGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Eklenti[] EndEklentiGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Eklenti[])(results[0]));
        }
        
        public void EklentiGetirAsync(EklentiArg Arg) {
            this.EklentiGetirAsync(Arg, null);
        }
        
        public void EklentiGetirAsync(EklentiArg Arg, object userState) {
            if ((this.EklentiGetirOperationCompleted == null)) {
                this.EklentiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEklentiGetirOperationCompleted);
            }
            this.InvokeAsync("EklentiGetir", new object[] {
                        Arg}, this.EklentiGetirOperationCompleted, userState);
        }
        
        private void OnEklentiGetirOperationCompleted(object arg) {
            if ((this.EklentiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EklentiGetirCompleted(this, new EklentiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TeferruatGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Teferruat[] TeferruatGetir(TeferruatArg Arg) {
            object[] results = this.Invoke("TeferruatGetir", new object[] {
                        Arg});
            return ((Teferruat[])(results[0]));
        }
        
        public System.IAsyncResult BeginTeferruatGetir(TeferruatArg Arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TeferruatGetir", new object[] {
                        Arg}, callback, asyncState);
        }
        
        public Teferruat[] EndTeferruatGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Teferruat[])(results[0]));
        }
        
        public void TeferruatGetirAsync(TeferruatArg Arg) {
            this.TeferruatGetirAsync(Arg, null);
        }
        
        public void TeferruatGetirAsync(TeferruatArg Arg, object userState) {
            if ((this.TeferruatGetirOperationCompleted == null)) {
                this.TeferruatGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTeferruatGetirOperationCompleted);
            }
            this.InvokeAsync("TeferruatGetir", new object[] {
                        Arg}, this.TeferruatGetirOperationCompleted, userState);
        }
        
        private void OnTeferruatGetirOperationCompleted(object arg) {
            if ((this.TeferruatGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TeferruatGetirCompleted(this, new TeferruatGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/RehinGetirKisiLehine", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Rehin2[] RehinGetirKisiLehine(RehinKisiArg arg) {
            object[] results = this.Invoke("RehinGetirKisiLehine", new object[] {
                        arg});
            return ((Rehin2[])(results[0]));
        }
        
        public System.IAsyncResult BeginRehinGetirKisiLehine(RehinKisiArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RehinGetirKisiLehine", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Rehin2[] EndRehinGetirKisiLehine(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rehin2[])(results[0]));
        }
        
        public void RehinGetirKisiLehineAsync(RehinKisiArg arg) {
            this.RehinGetirKisiLehineAsync(arg, null);
        }
        
        public void RehinGetirKisiLehineAsync(RehinKisiArg arg, object userState) {
            if ((this.RehinGetirKisiLehineOperationCompleted == null)) {
                this.RehinGetirKisiLehineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRehinGetirKisiLehineOperationCompleted);
            }
            this.InvokeAsync("RehinGetirKisiLehine", new object[] {
                        arg}, this.RehinGetirKisiLehineOperationCompleted, userState);
        }
        
        private void OnRehinGetirKisiLehineOperationCompleted(object arg) {
            if ((this.RehinGetirKisiLehineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RehinGetirKisiLehineCompleted(this, new RehinGetirKisiLehineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/RehinGetirKisiAleyhine", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Rehin2[] RehinGetirKisiAleyhine(RehinKisiArg arg) {
            object[] results = this.Invoke("RehinGetirKisiAleyhine", new object[] {
                        arg});
            return ((Rehin2[])(results[0]));
        }
        
        public System.IAsyncResult BeginRehinGetirKisiAleyhine(RehinKisiArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RehinGetirKisiAleyhine", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Rehin2[] EndRehinGetirKisiAleyhine(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rehin2[])(results[0]));
        }
        
        public void RehinGetirKisiAleyhineAsync(RehinKisiArg arg) {
            this.RehinGetirKisiAleyhineAsync(arg, null);
        }
        
        public void RehinGetirKisiAleyhineAsync(RehinKisiArg arg, object userState) {
            if ((this.RehinGetirKisiAleyhineOperationCompleted == null)) {
                this.RehinGetirKisiAleyhineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRehinGetirKisiAleyhineOperationCompleted);
            }
            this.InvokeAsync("RehinGetirKisiAleyhine", new object[] {
                        arg}, this.RehinGetirKisiAleyhineOperationCompleted, userState);
        }
        
        private void OnRehinGetirKisiAleyhineOperationCompleted(object arg) {
            if ((this.RehinGetirKisiAleyhineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RehinGetirKisiAleyhineCompleted(this, new RehinGetirKisiAleyhineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IslemGetirGercekKisi", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GercekKisiIslem[] IslemGetirGercekKisi(KisiIslemArg arg) {
            object[] results = this.Invoke("IslemGetirGercekKisi", new object[] {
                        arg});
            return ((GercekKisiIslem[])(results[0]));
        }
        
        public System.IAsyncResult BeginIslemGetirGercekKisi(KisiIslemArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IslemGetirGercekKisi", new object[] {
                        arg}, callback, asyncState);
        }
        
        public GercekKisiIslem[] EndIslemGetirGercekKisi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GercekKisiIslem[])(results[0]));
        }
        
        public void IslemGetirGercekKisiAsync(KisiIslemArg arg) {
            this.IslemGetirGercekKisiAsync(arg, null);
        }
        
        public void IslemGetirGercekKisiAsync(KisiIslemArg arg, object userState) {
            if ((this.IslemGetirGercekKisiOperationCompleted == null)) {
                this.IslemGetirGercekKisiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIslemGetirGercekKisiOperationCompleted);
            }
            this.InvokeAsync("IslemGetirGercekKisi", new object[] {
                        arg}, this.IslemGetirGercekKisiOperationCompleted, userState);
        }
        
        private void OnIslemGetirGercekKisiOperationCompleted(object arg) {
            if ((this.IslemGetirGercekKisiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IslemGetirGercekKisiCompleted(this, new IslemGetirGercekKisiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IslemGetirTuzelKisi", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TuzelKisiIslem[] IslemGetirTuzelKisi(KisiIslemArg arg) {
            object[] results = this.Invoke("IslemGetirTuzelKisi", new object[] {
                        arg});
            return ((TuzelKisiIslem[])(results[0]));
        }
        
        public System.IAsyncResult BeginIslemGetirTuzelKisi(KisiIslemArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IslemGetirTuzelKisi", new object[] {
                        arg}, callback, asyncState);
        }
        
        public TuzelKisiIslem[] EndIslemGetirTuzelKisi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TuzelKisiIslem[])(results[0]));
        }
        
        public void IslemGetirTuzelKisiAsync(KisiIslemArg arg) {
            this.IslemGetirTuzelKisiAsync(arg, null);
        }
        
        public void IslemGetirTuzelKisiAsync(KisiIslemArg arg, object userState) {
            if ((this.IslemGetirTuzelKisiOperationCompleted == null)) {
                this.IslemGetirTuzelKisiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIslemGetirTuzelKisiOperationCompleted);
            }
            this.InvokeAsync("IslemGetirTuzelKisi", new object[] {
                        arg}, this.IslemGetirTuzelKisiOperationCompleted, userState);
        }
        
        private void OnIslemGetirTuzelKisiOperationCompleted(object arg) {
            if ((this.IslemGetirTuzelKisiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IslemGetirTuzelKisiCompleted(this, new IslemGetirTuzelKisiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IslemTarafGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IslemTaraf[] IslemTarafGetir(IslemTarafArg arg) {
            object[] results = this.Invoke("IslemTarafGetir", new object[] {
                        arg});
            return ((IslemTaraf[])(results[0]));
        }
        
        public System.IAsyncResult BeginIslemTarafGetir(IslemTarafArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IslemTarafGetir", new object[] {
                        arg}, callback, asyncState);
        }
        
        public IslemTaraf[] EndIslemTarafGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IslemTaraf[])(results[0]));
        }
        
        public void IslemTarafGetirAsync(IslemTarafArg arg) {
            this.IslemTarafGetirAsync(arg, null);
        }
        
        public void IslemTarafGetirAsync(IslemTarafArg arg, object userState) {
            if ((this.IslemTarafGetirOperationCompleted == null)) {
                this.IslemTarafGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIslemTarafGetirOperationCompleted);
            }
            this.InvokeAsync("IslemTarafGetir", new object[] {
                        arg}, this.IslemTarafGetirOperationCompleted, userState);
        }
        
        private void OnIslemTarafGetirOperationCompleted(object arg) {
            if ((this.IslemTarafGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IslemTarafGetirCompleted(this, new IslemTarafGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IslemZeminGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ZeminIslem[] IslemZeminGetir(ZeminIslemArg arg) {
            object[] results = this.Invoke("IslemZeminGetir", new object[] {
                        arg});
            return ((ZeminIslem[])(results[0]));
        }
        
        public System.IAsyncResult BeginIslemZeminGetir(ZeminIslemArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IslemZeminGetir", new object[] {
                        arg}, callback, asyncState);
        }
        
        public ZeminIslem[] EndIslemZeminGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ZeminIslem[])(results[0]));
        }
        
        public void IslemZeminGetirAsync(ZeminIslemArg arg) {
            this.IslemZeminGetirAsync(arg, null);
        }
        
        public void IslemZeminGetirAsync(ZeminIslemArg arg, object userState) {
            if ((this.IslemZeminGetirOperationCompleted == null)) {
                this.IslemZeminGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIslemZeminGetirOperationCompleted);
            }
            this.InvokeAsync("IslemZeminGetir", new object[] {
                        arg}, this.IslemZeminGetirOperationCompleted, userState);
        }
        
        private void OnIslemZeminGetirOperationCompleted(object arg) {
            if ((this.IslemZeminGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IslemZeminGetirCompleted(this, new IslemZeminGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/VeriGuncellemeTarihGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Tarih VeriGuncellemeTarihGetir() {
            object[] results = this.Invoke("VeriGuncellemeTarihGetir", new object[0]);
            return ((Tarih)(results[0]));
        }
        
        public System.IAsyncResult BeginVeriGuncellemeTarihGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VeriGuncellemeTarihGetir", new object[0], callback, asyncState);
        }
        
        public Tarih EndVeriGuncellemeTarihGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Tarih)(results[0]));
        }
        
        public void VeriGuncellemeTarihGetirAsync() {
            this.VeriGuncellemeTarihGetirAsync(null);
        }
        
        public void VeriGuncellemeTarihGetirAsync(object userState) {
            if ((this.VeriGuncellemeTarihGetirOperationCompleted == null)) {
                this.VeriGuncellemeTarihGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVeriGuncellemeTarihGetirOperationCompleted);
            }
            this.InvokeAsync("VeriGuncellemeTarihGetir", new object[0], this.VeriGuncellemeTarihGetirOperationCompleted, userState);
        }
        
        private void OnVeriGuncellemeTarihGetirOperationCompleted(object arg) {
            if ((this.VeriGuncellemeTarihGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VeriGuncellemeTarihGetirCompleted(this, new VeriGuncellemeTarihGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/IslemTanimGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IslemTanim[] IslemTanimGetir() {
            object[] results = this.Invoke("IslemTanimGetir", new object[0]);
            return ((IslemTanim[])(results[0]));
        }
        
        public System.IAsyncResult BeginIslemTanimGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IslemTanimGetir", new object[0], callback, asyncState);
        }
        
        public IslemTanim[] EndIslemTanimGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IslemTanim[])(results[0]));
        }
        
        public void IslemTanimGetirAsync() {
            this.IslemTanimGetirAsync(null);
        }
        
        public void IslemTanimGetirAsync(object userState) {
            if ((this.IslemTanimGetirOperationCompleted == null)) {
                this.IslemTanimGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIslemTanimGetirOperationCompleted);
            }
            this.InvokeAsync("IslemTanimGetir", new object[0], this.IslemTanimGetirOperationCompleted, userState);
        }
        
        private void OnIslemTanimGetirOperationCompleted(object arg) {
            if ((this.IslemTanimGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IslemTanimGetirCompleted(this, new IslemTanimGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminHisseRehinGetirv2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Rehin[] ZeminHisseRehinGetirv2(ZeminHisseRehinArg arg) {
            object[] results = this.Invoke("ZeminHisseRehinGetirv2", new object[] {
                        arg});
            return ((Rehin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminHisseRehinGetirv2(ZeminHisseRehinArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminHisseRehinGetirv2", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Rehin[] EndZeminHisseRehinGetirv2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rehin[])(results[0]));
        }
        
        public void ZeminHisseRehinGetirv2Async(ZeminHisseRehinArg arg) {
            this.ZeminHisseRehinGetirv2Async(arg, null);
        }
        
        public void ZeminHisseRehinGetirv2Async(ZeminHisseRehinArg arg, object userState) {
            if ((this.ZeminHisseRehinGetirv2OperationCompleted == null)) {
                this.ZeminHisseRehinGetirv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminHisseRehinGetirv2OperationCompleted);
            }
            this.InvokeAsync("ZeminHisseRehinGetirv2", new object[] {
                        arg}, this.ZeminHisseRehinGetirv2OperationCompleted, userState);
        }
        
        private void OnZeminHisseRehinGetirv2OperationCompleted(object arg) {
            if ((this.ZeminHisseRehinGetirv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminHisseRehinGetirv2Completed(this, new ZeminHisseRehinGetirv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/RehinGetirKisiLehinev2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Rehin2[] RehinGetirKisiLehinev2(RehinKisiArg arg) {
            object[] results = this.Invoke("RehinGetirKisiLehinev2", new object[] {
                        arg});
            return ((Rehin2[])(results[0]));
        }
        
        public System.IAsyncResult BeginRehinGetirKisiLehinev2(RehinKisiArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RehinGetirKisiLehinev2", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Rehin2[] EndRehinGetirKisiLehinev2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rehin2[])(results[0]));
        }
        
        public void RehinGetirKisiLehinev2Async(RehinKisiArg arg) {
            this.RehinGetirKisiLehinev2Async(arg, null);
        }
        
        public void RehinGetirKisiLehinev2Async(RehinKisiArg arg, object userState) {
            if ((this.RehinGetirKisiLehinev2OperationCompleted == null)) {
                this.RehinGetirKisiLehinev2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRehinGetirKisiLehinev2OperationCompleted);
            }
            this.InvokeAsync("RehinGetirKisiLehinev2", new object[] {
                        arg}, this.RehinGetirKisiLehinev2OperationCompleted, userState);
        }
        
        private void OnRehinGetirKisiLehinev2OperationCompleted(object arg) {
            if ((this.RehinGetirKisiLehinev2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RehinGetirKisiLehinev2Completed(this, new RehinGetirKisiLehinev2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/RehinGetirKisiAleyhinev2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Rehin2[] RehinGetirKisiAleyhinev2(RehinKisiArg arg) {
            object[] results = this.Invoke("RehinGetirKisiAleyhinev2", new object[] {
                        arg});
            return ((Rehin2[])(results[0]));
        }
        
        public System.IAsyncResult BeginRehinGetirKisiAleyhinev2(RehinKisiArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RehinGetirKisiAleyhinev2", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Rehin2[] EndRehinGetirKisiAleyhinev2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rehin2[])(results[0]));
        }
        
        public void RehinGetirKisiAleyhinev2Async(RehinKisiArg arg) {
            this.RehinGetirKisiAleyhinev2Async(arg, null);
        }
        
        public void RehinGetirKisiAleyhinev2Async(RehinKisiArg arg, object userState) {
            if ((this.RehinGetirKisiAleyhinev2OperationCompleted == null)) {
                this.RehinGetirKisiAleyhinev2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRehinGetirKisiAleyhinev2OperationCompleted);
            }
            this.InvokeAsync("RehinGetirKisiAleyhinev2", new object[] {
                        arg}, this.RehinGetirKisiAleyhinev2OperationCompleted, userState);
        }
        
        private void OnRehinGetirKisiAleyhinev2OperationCompleted(object arg) {
            if ((this.RehinGetirKisiAleyhinev2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RehinGetirKisiAleyhinev2Completed(this, new RehinGetirKisiAleyhinev2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBulDMHDahil", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBulDMHDahil(ZeminArg arg) {
            object[] results = this.Invoke("ZeminBulDMHDahil", new object[] {
                        arg});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBulDMHDahil(ZeminArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulDMHDahil", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBulDMHDahil(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBulDMHDahilAsync(ZeminArg arg) {
            this.ZeminBulDMHDahilAsync(arg, null);
        }
        
        public void ZeminBulDMHDahilAsync(ZeminArg arg, object userState) {
            if ((this.ZeminBulDMHDahilOperationCompleted == null)) {
                this.ZeminBulDMHDahilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulDMHDahilOperationCompleted);
            }
            this.InvokeAsync("ZeminBulDMHDahil", new object[] {
                        arg}, this.ZeminBulDMHDahilOperationCompleted, userState);
        }
        
        private void OnZeminBulDMHDahilOperationCompleted(object arg) {
            if ((this.ZeminBulDMHDahilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulDMHDahilCompleted(this, new ZeminBulDMHDahilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/MalikGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Malik[] MalikGetir(TasinmazHissedarArg arg) {
            object[] results = this.Invoke("MalikGetir", new object[] {
                        arg});
            return ((Malik[])(results[0]));
        }
        
        public System.IAsyncResult BeginMalikGetir(TasinmazHissedarArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MalikGetir", new object[] {
                        arg}, callback, asyncState);
        }
        
        public Malik[] EndMalikGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Malik[])(results[0]));
        }
        
        public void MalikGetirAsync(TasinmazHissedarArg arg) {
            this.MalikGetirAsync(arg, null);
        }
        
        public void MalikGetirAsync(TasinmazHissedarArg arg, object userState) {
            if ((this.MalikGetirOperationCompleted == null)) {
                this.MalikGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMalikGetirOperationCompleted);
            }
            this.InvokeAsync("MalikGetir", new object[] {
                        arg}, this.MalikGetirOperationCompleted, userState);
        }
        
        private void OnMalikGetirOperationCompleted(object arg) {
            if ((this.MalikGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MalikGetirCompleted(this, new MalikGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/MalikGetirTum", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MalikTum[] MalikGetirTum(TasinmazHissedarArg arg) {
            object[] results = this.Invoke("MalikGetirTum", new object[] {
                        arg});
            return ((MalikTum[])(results[0]));
        }
        
        public System.IAsyncResult BeginMalikGetirTum(TasinmazHissedarArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MalikGetirTum", new object[] {
                        arg}, callback, asyncState);
        }
        
        public MalikTum[] EndMalikGetirTum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MalikTum[])(results[0]));
        }
        
        public void MalikGetirTumAsync(TasinmazHissedarArg arg) {
            this.MalikGetirTumAsync(arg, null);
        }
        
        public void MalikGetirTumAsync(TasinmazHissedarArg arg, object userState) {
            if ((this.MalikGetirTumOperationCompleted == null)) {
                this.MalikGetirTumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMalikGetirTumOperationCompleted);
            }
            this.InvokeAsync("MalikGetirTum", new object[] {
                        arg}, this.MalikGetirTumOperationCompleted, userState);
        }
        
        private void OnMalikGetirTumOperationCompleted(object arg) {
            if ((this.MalikGetirTumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MalikGetirTumCompleted(this, new MalikGetirTumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/UlkeGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UlkeOrganizasyon[] UlkeGetir() {
            object[] results = this.Invoke("UlkeGetir", new object[0]);
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public System.IAsyncResult BeginUlkeGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UlkeGetir", new object[0], callback, asyncState);
        }
        
        public UlkeOrganizasyon[] EndUlkeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public void UlkeGetirAsync() {
            this.UlkeGetirAsync(null);
        }
        
        public void UlkeGetirAsync(object userState) {
            if ((this.UlkeGetirOperationCompleted == null)) {
                this.UlkeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUlkeGetirOperationCompleted);
            }
            this.InvokeAsync("UlkeGetir", new object[0], this.UlkeGetirOperationCompleted, userState);
        }
        
        private void OnUlkeGetirOperationCompleted(object arg) {
            if ((this.UlkeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UlkeGetirCompleted(this, new UlkeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/OrganizasyonGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UlkeOrganizasyon[] OrganizasyonGetir() {
            object[] results = this.Invoke("OrganizasyonGetir", new object[0]);
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public System.IAsyncResult BeginOrganizasyonGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OrganizasyonGetir", new object[0], callback, asyncState);
        }
        
        public UlkeOrganizasyon[] EndOrganizasyonGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public void OrganizasyonGetirAsync() {
            this.OrganizasyonGetirAsync(null);
        }
        
        public void OrganizasyonGetirAsync(object userState) {
            if ((this.OrganizasyonGetirOperationCompleted == null)) {
                this.OrganizasyonGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrganizasyonGetirOperationCompleted);
            }
            this.InvokeAsync("OrganizasyonGetir", new object[0], this.OrganizasyonGetirOperationCompleted, userState);
        }
        
        private void OnOrganizasyonGetirOperationCompleted(object arg) {
            if ((this.OrganizasyonGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrganizasyonGetirCompleted(this, new OrganizasyonGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/UlkeGetirIDden", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UlkeOrganizasyon[] UlkeGetirIDden(int UlkeID) {
            object[] results = this.Invoke("UlkeGetirIDden", new object[] {
                        UlkeID});
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public System.IAsyncResult BeginUlkeGetirIDden(int UlkeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UlkeGetirIDden", new object[] {
                        UlkeID}, callback, asyncState);
        }
        
        public UlkeOrganizasyon[] EndUlkeGetirIDden(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public void UlkeGetirIDdenAsync(int UlkeID) {
            this.UlkeGetirIDdenAsync(UlkeID, null);
        }
        
        public void UlkeGetirIDdenAsync(int UlkeID, object userState) {
            if ((this.UlkeGetirIDdenOperationCompleted == null)) {
                this.UlkeGetirIDdenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUlkeGetirIDdenOperationCompleted);
            }
            this.InvokeAsync("UlkeGetirIDden", new object[] {
                        UlkeID}, this.UlkeGetirIDdenOperationCompleted, userState);
        }
        
        private void OnUlkeGetirIDdenOperationCompleted(object arg) {
            if ((this.UlkeGetirIDdenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UlkeGetirIDdenCompleted(this, new UlkeGetirIDdenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/OrganizasyonGetirIDden", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UlkeOrganizasyon[] OrganizasyonGetirIDden(int OrganizasyonID) {
            object[] results = this.Invoke("OrganizasyonGetirIDden", new object[] {
                        OrganizasyonID});
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public System.IAsyncResult BeginOrganizasyonGetirIDden(int OrganizasyonID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OrganizasyonGetirIDden", new object[] {
                        OrganizasyonID}, callback, asyncState);
        }
        
        public UlkeOrganizasyon[] EndOrganizasyonGetirIDden(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UlkeOrganizasyon[])(results[0]));
        }
        
        public void OrganizasyonGetirIDdenAsync(int OrganizasyonID) {
            this.OrganizasyonGetirIDdenAsync(OrganizasyonID, null);
        }
        
        public void OrganizasyonGetirIDdenAsync(int OrganizasyonID, object userState) {
            if ((this.OrganizasyonGetirIDdenOperationCompleted == null)) {
                this.OrganizasyonGetirIDdenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrganizasyonGetirIDdenOperationCompleted);
            }
            this.InvokeAsync("OrganizasyonGetirIDden", new object[] {
                        OrganizasyonID}, this.OrganizasyonGetirIDdenOperationCompleted, userState);
        }
        
        private void OnOrganizasyonGetirIDdenOperationCompleted(object arg) {
            if ((this.OrganizasyonGetirIDdenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrganizasyonGetirIDdenCompleted(this, new OrganizasyonGetirIDdenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/MahalleGetirIDden", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Mahalle[] MahalleGetirIDden(ulong MahalleID) {
            object[] results = this.Invoke("MahalleGetirIDden", new object[] {
                        MahalleID});
            return ((Mahalle[])(results[0]));
        }
        
        public System.IAsyncResult BeginMahalleGetirIDden(ulong MahalleID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MahalleGetirIDden", new object[] {
                        MahalleID}, callback, asyncState);
        }
        
        public Mahalle[] EndMahalleGetirIDden(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Mahalle[])(results[0]));
        }
        
        public void MahalleGetirIDdenAsync(ulong MahalleID) {
            this.MahalleGetirIDdenAsync(MahalleID, null);
        }
        
        public void MahalleGetirIDdenAsync(ulong MahalleID, object userState) {
            if ((this.MahalleGetirIDdenOperationCompleted == null)) {
                this.MahalleGetirIDdenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalleGetirIDdenOperationCompleted);
            }
            this.InvokeAsync("MahalleGetirIDden", new object[] {
                        MahalleID}, this.MahalleGetirIDdenOperationCompleted, userState);
        }
        
        private void OnMahalleGetirIDdenOperationCompleted(object arg) {
            if ((this.MahalleGetirIDdenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MahalleGetirIDdenCompleted(this, new MahalleGetirIDdenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/GercekKisiBulIDDen", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GercekKisi[] GercekKisiBulIDDen([System.Xml.Serialization.XmlElementAttribute("GercekKisi")] ulong GercekKisi1) {
            object[] results = this.Invoke("GercekKisiBulIDDen", new object[] {
                        GercekKisi1});
            return ((GercekKisi[])(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiBulIDDen(ulong GercekKisi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBulIDDen", new object[] {
                        GercekKisi}, callback, asyncState);
        }
        
        public GercekKisi[] EndGercekKisiBulIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GercekKisi[])(results[0]));
        }
        
        public void GercekKisiBulIDDenAsync(ulong GercekKisi) {
            this.GercekKisiBulIDDenAsync(GercekKisi, null);
        }
        
        public void GercekKisiBulIDDenAsync(ulong GercekKisi, object userState) {
            if ((this.GercekKisiBulIDDenOperationCompleted == null)) {
                this.GercekKisiBulIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBulIDDenOperationCompleted);
            }
            this.InvokeAsync("GercekKisiBulIDDen", new object[] {
                        GercekKisi}, this.GercekKisiBulIDDenOperationCompleted, userState);
        }
        
        private void OnGercekKisiBulIDDenOperationCompleted(object arg) {
            if ((this.GercekKisiBulIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiBulIDDenCompleted(this, new GercekKisiBulIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/TuzelKisiBulIDDen", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TuzelKisi[] TuzelKisiBulIDDen([System.Xml.Serialization.XmlElementAttribute("TuzelKisi")] ulong TuzelKisi1) {
            object[] results = this.Invoke("TuzelKisiBulIDDen", new object[] {
                        TuzelKisi1});
            return ((TuzelKisi[])(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiBulIDDen(ulong TuzelKisi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBulIDDen", new object[] {
                        TuzelKisi}, callback, asyncState);
        }
        
        public TuzelKisi[] EndTuzelKisiBulIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TuzelKisi[])(results[0]));
        }
        
        public void TuzelKisiBulIDDenAsync(ulong TuzelKisi) {
            this.TuzelKisiBulIDDenAsync(TuzelKisi, null);
        }
        
        public void TuzelKisiBulIDDenAsync(ulong TuzelKisi, object userState) {
            if ((this.TuzelKisiBulIDDenOperationCompleted == null)) {
                this.TuzelKisiBulIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBulIDDenOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiBulIDDen", new object[] {
                        TuzelKisi}, this.TuzelKisiBulIDDenOperationCompleted, userState);
        }
        
        private void OnTuzelKisiBulIDDenOperationCompleted(object arg) {
            if ((this.TuzelKisiBulIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiBulIDDenCompleted(this, new TuzelKisiBulIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/ZeminBulIDDenv2", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin[] ZeminBulIDDenv2(ulong ZeminRef) {
            object[] results = this.Invoke("ZeminBulIDDenv2", new object[] {
                        ZeminRef});
            return ((Zemin[])(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBulIDDenv2(ulong ZeminRef, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulIDDenv2", new object[] {
                        ZeminRef}, callback, asyncState);
        }
        
        public Zemin[] EndZeminBulIDDenv2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin[])(results[0]));
        }
        
        public void ZeminBulIDDenv2Async(ulong ZeminRef) {
            this.ZeminBulIDDenv2Async(ZeminRef, null);
        }
        
        public void ZeminBulIDDenv2Async(ulong ZeminRef, object userState) {
            if ((this.ZeminBulIDDenv2OperationCompleted == null)) {
                this.ZeminBulIDDenv2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulIDDenv2OperationCompleted);
            }
            this.InvokeAsync("ZeminBulIDDenv2", new object[] {
                        ZeminRef}, this.ZeminBulIDDenv2OperationCompleted, userState);
        }
        
        private void OnZeminBulIDDenv2OperationCompleted(object arg) {
            if ((this.ZeminBulIDDenv2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulIDDenv2Completed(this, new ZeminBulIDDenv2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/MahalledekiAdaListeGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] MahalledekiAdaListeGetir(long mahalleId) {
            object[] results = this.Invoke("MahalledekiAdaListeGetir", new object[] {
                        mahalleId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginMahalledekiAdaListeGetir(long mahalleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MahalledekiAdaListeGetir", new object[] {
                        mahalleId}, callback, asyncState);
        }
        
        public string[] EndMahalledekiAdaListeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void MahalledekiAdaListeGetirAsync(long mahalleId) {
            this.MahalledekiAdaListeGetirAsync(mahalleId, null);
        }
        
        public void MahalledekiAdaListeGetirAsync(long mahalleId, object userState) {
            if ((this.MahalledekiAdaListeGetirOperationCompleted == null)) {
                this.MahalledekiAdaListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalledekiAdaListeGetirOperationCompleted);
            }
            this.InvokeAsync("MahalledekiAdaListeGetir", new object[] {
                        mahalleId}, this.MahalledekiAdaListeGetirOperationCompleted, userState);
        }
        
        private void OnMahalledekiAdaListeGetirOperationCompleted(object arg) {
            if ((this.MahalledekiAdaListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MahalledekiAdaListeGetirCompleted(this, new MahalledekiAdaListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/AdadakiParselListeGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TsuyParsel[] AdadakiParselListeGetir(long mahalleId, string adaNo) {
            object[] results = this.Invoke("AdadakiParselListeGetir", new object[] {
                        mahalleId,
                        adaNo});
            return ((TsuyParsel[])(results[0]));
        }
        
        public System.IAsyncResult BeginAdadakiParselListeGetir(long mahalleId, string adaNo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdadakiParselListeGetir", new object[] {
                        mahalleId,
                        adaNo}, callback, asyncState);
        }
        
        public TsuyParsel[] EndAdadakiParselListeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TsuyParsel[])(results[0]));
        }
        
        public void AdadakiParselListeGetirAsync(long mahalleId, string adaNo) {
            this.AdadakiParselListeGetirAsync(mahalleId, adaNo, null);
        }
        
        public void AdadakiParselListeGetirAsync(long mahalleId, string adaNo, object userState) {
            if ((this.AdadakiParselListeGetirOperationCompleted == null)) {
                this.AdadakiParselListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdadakiParselListeGetirOperationCompleted);
            }
            this.InvokeAsync("AdadakiParselListeGetir", new object[] {
                        mahalleId,
                        adaNo}, this.AdadakiParselListeGetirOperationCompleted, userState);
        }
        
        private void OnAdadakiParselListeGetirOperationCompleted(object arg) {
            if ((this.AdadakiParselListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdadakiParselListeGetirCompleted(this, new AdadakiParselListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/BelgeTipGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelgeTip[] BelgeTipGetir() {
            object[] results = this.Invoke("BelgeTipGetir", new object[0]);
            return ((BelgeTip[])(results[0]));
        }

        public System.IAsyncResult BeginBelgeTipGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BelgeTipGetir", new object[0], callback, asyncState);
        }
        
        public BelgeTip[] EndBelgeTipGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelgeTip[])(results[0]));
        }
        
        public void BelgeTipGetirAsync() {
            this.BelgeTipGetirAsync(null);
        }
        
        public void BelgeTipGetirAsync(object userState) {
            if ((this.BelgeTipGetirOperationCompleted == null)) {
                this.BelgeTipGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBelgeTipGetirOperationCompleted);
            }
            this.InvokeAsync("BelgeTipGetir", new object[0], this.BelgeTipGetirOperationCompleted, userState);
        }
        
        private void OnBelgeTipGetirOperationCompleted(object arg) {
            if ((this.BelgeTipGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BelgeTipGetirCompleted(this, new BelgeTipGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/DuzenleyenTipGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DuzenleyenTip[] DuzenleyenTipGetir() {
            object[] results = this.Invoke("DuzenleyenTipGetir", new object[0]);
            return ((DuzenleyenTip[])(results[0]));
        }
        
        public System.IAsyncResult BeginDuzenleyenTipGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DuzenleyenTipGetir", new object[0], callback, asyncState);
        }
        
        public DuzenleyenTip[] EndDuzenleyenTipGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DuzenleyenTip[])(results[0]));
        }
        
        public void DuzenleyenTipGetirAsync() {
            this.DuzenleyenTipGetirAsync(null);
        }
        
        public void DuzenleyenTipGetirAsync(object userState) {
            if ((this.DuzenleyenTipGetirOperationCompleted == null)) {
                this.DuzenleyenTipGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuzenleyenTipGetirOperationCompleted);
            }
            this.InvokeAsync("DuzenleyenTipGetir", new object[0], this.DuzenleyenTipGetirOperationCompleted, userState);
        }
        
        private void OnDuzenleyenTipGetirOperationCompleted(object arg) {
            if ((this.DuzenleyenTipGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DuzenleyenTipGetirCompleted(this, new DuzenleyenTipGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/DuzenleyenGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Duzenleyen[] DuzenleyenGetir() {
            object[] results = this.Invoke("DuzenleyenGetir", new object[0]);
            return ((Duzenleyen[])(results[0]));
        }
        
        public System.IAsyncResult BeginDuzenleyenGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DuzenleyenGetir", new object[0], callback, asyncState);
        }
        
        public Duzenleyen[] EndDuzenleyenGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Duzenleyen[])(results[0]));
        }
        
        public void DuzenleyenGetirAsync() {
            this.DuzenleyenGetirAsync(null);
        }
        
        public void DuzenleyenGetirAsync(object userState) {
            if ((this.DuzenleyenGetirOperationCompleted == null)) {
                this.DuzenleyenGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuzenleyenGetirOperationCompleted);
            }
            this.InvokeAsync("DuzenleyenGetir", new object[0], this.DuzenleyenGetirOperationCompleted, userState);
        }
        
        private void OnDuzenleyenGetirOperationCompleted(object arg) {
            if ((this.DuzenleyenGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DuzenleyenGetirCompleted(this, new DuzenleyenGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/BelgeKarsilamaKayit", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelgeKarsilamaSonuc[] BelgeKarsilamaKayit(BelgeKarsilama oBelgeKarsilama) {
            object[] results = this.Invoke("BelgeKarsilamaKayit", new object[] {
                        oBelgeKarsilama});
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }

        public System.IAsyncResult BeginBelgeKarsilamaKayit(BelgeKarsilama oBelgeKarsilama, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BelgeKarsilamaKayit", new object[] {
                        oBelgeKarsilama}, callback, asyncState);
        }
        
        public BelgeKarsilamaSonuc[] EndBelgeKarsilamaKayit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }
        
        public void BelgeKarsilamaKayitAsync(BelgeKarsilama oBelgeKarsilama) {
            this.BelgeKarsilamaKayitAsync(oBelgeKarsilama, null);
        }
        
        public void BelgeKarsilamaKayitAsync(BelgeKarsilama oBelgeKarsilama, object userState) {
            if ((this.BelgeKarsilamaKayitOperationCompleted == null)) {
                this.BelgeKarsilamaKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBelgeKarsilamaKayitOperationCompleted);
            }
            this.InvokeAsync("BelgeKarsilamaKayit", new object[] {
                        oBelgeKarsilama}, this.BelgeKarsilamaKayitOperationCompleted, userState);
        }
        
        private void OnBelgeKarsilamaKayitOperationCompleted(object arg) {
            if ((this.BelgeKarsilamaKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BelgeKarsilamaKayitCompleted(this, new BelgeKarsilamaKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/BelgeKarsilamaSorgula", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelgeKarsilamaSonuc[] BelgeKarsilamaSorgula(BelgeKarsilamaSorguParametreleri BelgeKarsilamaSorguParametreleri) {
            object[] results = this.Invoke("BelgeKarsilamaSorgula", new object[] {
                        BelgeKarsilamaSorguParametreleri});
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }

        public System.IAsyncResult BeginBelgeKarsilamaSorgula(BelgeKarsilamaSorguParametreleri BelgeKarsilamaSorguParametreleri, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BelgeKarsilamaSorgula", new object[] {
                        BelgeKarsilamaSorguParametreleri}, callback, asyncState);
        }
        
        public BelgeKarsilamaSonuc[] EndBelgeKarsilamaSorgula(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }
        
        public void BelgeKarsilamaSorgulaAsync(BelgeKarsilamaSorguParametreleri BelgeKarsilamaSorguParametreleri) {
            this.BelgeKarsilamaSorgulaAsync(BelgeKarsilamaSorguParametreleri, null);
        }
        
        public void BelgeKarsilamaSorgulaAsync(BelgeKarsilamaSorguParametreleri BelgeKarsilamaSorguParametreleri, object userState) {
            if ((this.BelgeKarsilamaSorgulaOperationCompleted == null)) {
                this.BelgeKarsilamaSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBelgeKarsilamaSorgulaOperationCompleted);
            }
            this.InvokeAsync("BelgeKarsilamaSorgula", new object[] {
                        BelgeKarsilamaSorguParametreleri}, this.BelgeKarsilamaSorgulaOperationCompleted, userState);
        }
        
        private void OnBelgeKarsilamaSorgulaOperationCompleted(object arg) {
            if ((this.BelgeKarsilamaSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BelgeKarsilamaSorgulaCompleted(this, new BelgeKarsilamaSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/BelgeKarsilamaParcaDosyaKaydet", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelgeKarsilamaSonuc[] BelgeKarsilamaParcaDosyaKaydet(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri) {
            object[] results = this.Invoke("BelgeKarsilamaParcaDosyaKaydet", new object[] {
                        BelgeKarsilamaDosyaKayitParametreleri});
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }

        public System.IAsyncResult BeginBelgeKarsilamaParcaDosyaKaydet(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BelgeKarsilamaParcaDosyaKaydet", new object[] {
                        BelgeKarsilamaDosyaKayitParametreleri}, callback, asyncState);
        }
        
        public BelgeKarsilamaSonuc[] EndBelgeKarsilamaParcaDosyaKaydet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }
        
        public void BelgeKarsilamaParcaDosyaKaydetAsync(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri) {
            this.BelgeKarsilamaParcaDosyaKaydetAsync(BelgeKarsilamaDosyaKayitParametreleri, null);
        }
        
        public void BelgeKarsilamaParcaDosyaKaydetAsync(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri, object userState) {
            if ((this.BelgeKarsilamaParcaDosyaKaydetOperationCompleted == null)) {
                this.BelgeKarsilamaParcaDosyaKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBelgeKarsilamaParcaDosyaKaydetOperationCompleted);
            }
            this.InvokeAsync("BelgeKarsilamaParcaDosyaKaydet", new object[] {
                        BelgeKarsilamaDosyaKayitParametreleri}, this.BelgeKarsilamaParcaDosyaKaydetOperationCompleted, userState);
        }
        
        private void OnBelgeKarsilamaParcaDosyaKaydetOperationCompleted(object arg) {
            if ((this.BelgeKarsilamaParcaDosyaKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BelgeKarsilamaParcaDosyaKaydetCompleted(this, new BelgeKarsilamaParcaDosyaKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/BelgeKarsilamaTamDosyaKaydet", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelgeKarsilamaSonuc[] BelgeKarsilamaTamDosyaKaydet(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri) {
            object[] results = this.Invoke("BelgeKarsilamaTamDosyaKaydet", new object[] {
                        BelgeKarsilamaDosyaKayitParametreleri});
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }
        
        public System.IAsyncResult BeginBelgeKarsilamaTamDosyaKaydet(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BelgeKarsilamaTamDosyaKaydet", new object[] {
                        BelgeKarsilamaDosyaKayitParametreleri}, callback, asyncState);
        }
        
        public BelgeKarsilamaSonuc[] EndBelgeKarsilamaTamDosyaKaydet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelgeKarsilamaSonuc[])(results[0]));
        }
        
        public void BelgeKarsilamaTamDosyaKaydetAsync(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri) {
            this.BelgeKarsilamaTamDosyaKaydetAsync(BelgeKarsilamaDosyaKayitParametreleri, null);
        }
        
        public void BelgeKarsilamaTamDosyaKaydetAsync(BelgeKarsilamaDosyaKayit BelgeKarsilamaDosyaKayitParametreleri, object userState) {
            if ((this.BelgeKarsilamaTamDosyaKaydetOperationCompleted == null)) {
                this.BelgeKarsilamaTamDosyaKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBelgeKarsilamaTamDosyaKaydetOperationCompleted);
            }
            this.InvokeAsync("BelgeKarsilamaTamDosyaKaydet", new object[] {
                        BelgeKarsilamaDosyaKayitParametreleri}, this.BelgeKarsilamaTamDosyaKaydetOperationCompleted, userState);
        }
        
        private void OnBelgeKarsilamaTamDosyaKaydetOperationCompleted(object arg) {
            if ((this.BelgeKarsilamaTamDosyaKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BelgeKarsilamaTamDosyaKaydetCompleted(this, new BelgeKarsilamaTamDosyaKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/BelgeKarsilamaTarihIleSorgula", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BelgeKarsilamaSorguSonucu[] BelgeKarsilamaTarihIleSorgula( BelgeKarsilamaTarihIleSorguParametreleri BelgeKarsilamaTarihIleSorguParametreleri) {
            object[] results = this.Invoke("BelgeKarsilamaTarihIleSorgula", new object[] {
                        BelgeKarsilamaTarihIleSorguParametreleri});
            return ((BelgeKarsilamaSorguSonucu[])(results[0]));
        }
        
        public System.IAsyncResult BeginBelgeKarsilamaTarihIleSorgula(BelgeKarsilamaTarihIleSorguParametreleri BelgeKarsilamaTarihIleSorguParametreleri, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BelgeKarsilamaTarihIleSorgula", new object[] {
                        BelgeKarsilamaTarihIleSorguParametreleri}, callback, asyncState);
        }
        
        public BelgeKarsilamaSorguSonucu[] EndBelgeKarsilamaTarihIleSorgula(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BelgeKarsilamaSorguSonucu[])(results[0]));
        }
        
        public void BelgeKarsilamaTarihIleSorgulaAsync( BelgeKarsilamaTarihIleSorguParametreleri BelgeKarsilamaTarihIleSorguParametreleri) {
            this.BelgeKarsilamaTarihIleSorgulaAsync(BelgeKarsilamaTarihIleSorguParametreleri, null);
        }
        
        public void BelgeKarsilamaTarihIleSorgulaAsync( BelgeKarsilamaTarihIleSorguParametreleri BelgeKarsilamaTarihIleSorguParametreleri, object userState) {
            if ((this.BelgeKarsilamaTarihIleSorgulaOperationCompleted == null)) {
                this.BelgeKarsilamaTarihIleSorgulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBelgeKarsilamaTarihIleSorgulaOperationCompleted);
            }
            this.InvokeAsync("BelgeKarsilamaTarihIleSorgula", new object[] {
                        BelgeKarsilamaTarihIleSorguParametreleri}, this.BelgeKarsilamaTarihIleSorgulaOperationCompleted, userState);
        }
        
        private void OnBelgeKarsilamaTarihIleSorgulaOperationCompleted(object arg) {
            if ((this.BelgeKarsilamaTarihIleSorgulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BelgeKarsilamaTarihIleSorgulaCompleted(this, new BelgeKarsilamaTarihIleSorgulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/PaydasBilgisiGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Paydas[] PaydasBilgisiGetir() {
            object[] results = this.Invoke("PaydasBilgisiGetir", new object[0]);
            return ((Paydas[])(results[0]));
        }
        
        public System.IAsyncResult BeginPaydasBilgisiGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PaydasBilgisiGetir", new object[0], callback, asyncState);
        }
        
        public Paydas[] EndPaydasBilgisiGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Paydas[])(results[0]));
        }
        
        public void PaydasBilgisiGetirAsync() {
            this.PaydasBilgisiGetirAsync(null);
        }
        
        public void PaydasBilgisiGetirAsync(object userState) {
            if ((this.PaydasBilgisiGetirOperationCompleted == null)) {
                this.PaydasBilgisiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaydasBilgisiGetirOperationCompleted);
            }
            this.InvokeAsync("PaydasBilgisiGetir", new object[0], this.PaydasBilgisiGetirOperationCompleted, userState);
        }
        
        private void OnPaydasBilgisiGetirOperationCompleted(object arg) {
            if ((this.PaydasBilgisiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaydasBilgisiGetirCompleted(this, new PaydasBilgisiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/PaydasIlGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Il[] PaydasIlGetir() {
            object[] results = this.Invoke("PaydasIlGetir", new object[0]);
            return ((Il[])(results[0]));
        }
        
        public System.IAsyncResult BeginPaydasIlGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PaydasIlGetir", new object[0], callback, asyncState);
        }
        
        public Il[] EndPaydasIlGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Il[])(results[0]));
        }
        
        public void PaydasIlGetirAsync() {
            this.PaydasIlGetirAsync(null);
        }
        
        public void PaydasIlGetirAsync(object userState) {
            if ((this.PaydasIlGetirOperationCompleted == null)) {
                this.PaydasIlGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaydasIlGetirOperationCompleted);
            }
            this.InvokeAsync("PaydasIlGetir", new object[0], this.PaydasIlGetirOperationCompleted, userState);
        }
        
        private void OnPaydasIlGetirOperationCompleted(object arg) {
            if ((this.PaydasIlGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaydasIlGetirCompleted(this, new PaydasIlGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("OturumBilgisiValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.sydavel.gov.tr/PaydasIlceGetir", RequestNamespace="www.sydavel.gov.tr", ResponseNamespace="www.sydavel.gov.tr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ilce[] PaydasIlceGetir(int IlId) {
            object[] results = this.Invoke("PaydasIlceGetir", new object[] {
                        IlId});
            return ((Ilce[])(results[0]));
        }
        
        public System.IAsyncResult BeginPaydasIlceGetir(int IlId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PaydasIlceGetir", new object[] {
                        IlId}, callback, asyncState);
        }
        
        public Ilce[] EndPaydasIlceGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Ilce[])(results[0]));
        }
        
        public void PaydasIlceGetirAsync(int IlId) {
            this.PaydasIlceGetirAsync(IlId, null);
        }
        
        public void PaydasIlceGetirAsync(int IlId, object userState) {
            if ((this.PaydasIlceGetirOperationCompleted == null)) {
                this.PaydasIlceGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaydasIlceGetirOperationCompleted);
            }
            this.InvokeAsync("PaydasIlceGetir", new object[] {
                        IlId}, this.PaydasIlceGetirOperationCompleted, userState);
        }
        
        private void OnPaydasIlceGetirOperationCompleted(object arg) {
            if ((this.PaydasIlceGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaydasIlceGetirCompleted(this, new PaydasIlceGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
