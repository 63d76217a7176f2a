namespace Sydavel.Proxy.wsSydavel {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="wsSydavelSoap", Namespace="http://netcad.com/SydavelService")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.KisiSorguArg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.MegsisFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.TEM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.IslemDetay))]
    public class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebService {
        
        private System.Threading.SendOrPostCallback ZeminAOperationCompleted;
        
        private System.Threading.SendOrPostCallback FillMahalleAdOperationCompleted;
        
        private System.Threading.SendOrPostCallback BenchMarkTuzelKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback TasinmazHaraketOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback TasinmazMalikBilgisindenOperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalledekiAdaListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdadakiParselListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseRehinGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulIDdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RaporMatbuOperationCompleted;
        
        private System.Threading.SendOrPostCallback IlceGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IlGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KurumGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalleGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisAdaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisEklentiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisIlceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisIlOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisIrtifakhakOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisMahalleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisMuhdesatOperationCompleted;
        
        private System.Threading.SendOrPostCallback BolgeIndirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisParselOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisTescilharicialanOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisYapiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisYerkontrolnoktasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogZeminOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogKisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogIslemOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogMuhTefEklOperationCompleted;
        
        private System.Threading.SendOrPostCallback SorguSayilariOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogIlIlceMahalleOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogMegsisOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestAllLayerOperationCompleted;
        
        private System.Threading.SendOrPostCallback TasinmazNitelikOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServisAyaktaOperationCompleted;
        
        private System.Threading.SendOrPostCallback OzelYetkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirHaklarOperationCompleted;
        
        private System.Threading.SendOrPostCallback KisiZemin6183OperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiIletisimKisiIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlanTasinmazIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CinsTasinmazIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseHaraketOperationCompleted;
        
        private System.Threading.SendOrPostCallback MuhdesatMalikIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RehinLehtarIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SerhBeyanLehtarIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback EklentiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MuhdesatGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TeferruatGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirSerhBeyanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWsdlOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseIslemTarihDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseMalikIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseTasinmazIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListedenIndirOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public melsalia.nvi.SydavelProxyTip ProviderName {
            get {
                return (melsalia.nvi.SydavelProxyTip)(6);
            }
        }

        /// <remarks/>
        public wsSydavel() {
            this.Url = global::Sydavel.Proxy.Properties.Settings.Default.Sydavel_Proxy_wsSydavel_wsSydavel;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ZeminACompletedEventHandler ZeminACompleted;
        
        /// <remarks/>
        public event FillMahalleAdCompletedEventHandler FillMahalleAdCompleted;
        
        /// <remarks/>
        public event BenchMarkTuzelKisiBulCompletedEventHandler BenchMarkTuzelKisiBulCompleted;
        
        /// <remarks/>
        public event TasinmazHaraketCompletedEventHandler TasinmazHaraketCompleted;
        
        /// <remarks/>
        public event ZeminBulCompletedEventHandler ZeminBulCompleted;
        
        /// <remarks/>
        public event TasinmazMalikBilgisindenCompletedEventHandler TasinmazMalikBilgisindenCompleted;
        
        /// <remarks/>
        public event MahalledekiAdaListeGetirCompletedEventHandler MahalledekiAdaListeGetirCompleted;
        
        /// <remarks/>
        public event AdadakiParselListeGetirCompletedEventHandler AdadakiParselListeGetirCompleted;
        
        /// <remarks/>
        public event GercekKisiBulCompletedEventHandler GercekKisiBulCompleted;
        
        /// <remarks/>
        public event HisseRehinGetirCompletedEventHandler HisseRehinGetirCompleted;
        
        /// <remarks/>
        public event TuzelKisiBulCompletedEventHandler TuzelKisiBulCompleted;
        
        /// <remarks/>
        public event ZeminBulIDdenCompletedEventHandler ZeminBulIDdenCompleted;
        
        /// <remarks/>
        public event RaporMatbuCompletedEventHandler RaporMatbuCompleted;
        
        /// <remarks/>
        public event IlceGetirCompletedEventHandler IlceGetirCompleted;
        
        /// <remarks/>
        public event IlGetirCompletedEventHandler IlGetirCompleted;
        
        /// <remarks/>
        public event KurumGetirCompletedEventHandler KurumGetirCompleted;
        
        /// <remarks/>
        public event MahalleGetirCompletedEventHandler MahalleGetirCompleted;
        
        /// <remarks/>
        public event MegsisAdaCompletedEventHandler MegsisAdaCompleted;
        
        /// <remarks/>
        public event MegsisEklentiCompletedEventHandler MegsisEklentiCompleted;
        
        /// <remarks/>
        public event MegsisIlceCompletedEventHandler MegsisIlceCompleted;
        
        /// <remarks/>
        public event MegsisIlCompletedEventHandler MegsisIlCompleted;
        
        /// <remarks/>
        public event MegsisIrtifakhakCompletedEventHandler MegsisIrtifakhakCompleted;
        
        /// <remarks/>
        public event MegsisMahalleCompletedEventHandler MegsisMahalleCompleted;
        
        /// <remarks/>
        public event MegsisMuhdesatCompletedEventHandler MegsisMuhdesatCompleted;
        
        /// <remarks/>
        public event BolgeIndirCompletedEventHandler BolgeIndirCompleted;
        
        /// <remarks/>
        public event GetMegsisParselCompletedEventHandler GetMegsisParselCompleted;
        
        /// <remarks/>
        public event MegsisTescilharicialanCompletedEventHandler MegsisTescilharicialanCompleted;
        
        /// <remarks/>
        public event MegsisYapiCompletedEventHandler MegsisYapiCompleted;
        
        /// <remarks/>
        public event MegsisYerkontrolnoktasiCompletedEventHandler MegsisYerkontrolnoktasiCompleted;
        
        /// <remarks/>
        public event LogZeminCompletedEventHandler LogZeminCompleted;
        
        /// <remarks/>
        public event LogKisiCompletedEventHandler LogKisiCompleted;
        
        /// <remarks/>
        public event LogIslemCompletedEventHandler LogIslemCompleted;
        
        /// <remarks/>
        public event LogMuhTefEklCompletedEventHandler LogMuhTefEklCompleted;
        
        /// <remarks/>
        public event SorguSayilariCompletedEventHandler SorguSayilariCompleted;
        
        /// <remarks/>
        public event LogIlIlceMahalleCompletedEventHandler LogIlIlceMahalleCompleted;
        
        /// <remarks/>
        public event LogMegsisCompletedEventHandler LogMegsisCompleted;
        
        /// <remarks/>
        public event LogResponseCompletedEventHandler LogResponseCompleted;
        
        /// <remarks/>
        public event TestAllLayerCompletedEventHandler TestAllLayerCompleted;
        
        /// <remarks/>
        public event TasinmazNitelikCompletedEventHandler TasinmazNitelikCompleted;
        
        /// <remarks/>
        public event ServisAyaktaCompletedEventHandler ServisAyaktaCompleted;
        
        /// <remarks/>
        public event OzelYetkiCompletedEventHandler OzelYetkiCompleted;
        
        /// <remarks/>
        public event GetirHaklarCompletedEventHandler GetirHaklarCompleted;
        
        /// <remarks/>
        public event KisiZemin6183CompletedEventHandler KisiZemin6183Completed;
        
        /// <remarks/>
        public event GercekKisiIletisimKisiIDDenCompletedEventHandler GercekKisiIletisimKisiIDDenCompleted;
        
        /// <remarks/>
        public event AlanTasinmazIDDenCompletedEventHandler AlanTasinmazIDDenCompleted;
        
        /// <remarks/>
        public event CinsTasinmazIDDenCompletedEventHandler CinsTasinmazIDDenCompleted;
        
        /// <remarks/>
        public event HisseHaraketCompletedEventHandler HisseHaraketCompleted;
        
        /// <remarks/>
        public event MuhdesatMalikIDDenCompletedEventHandler MuhdesatMalikIDDenCompleted;
        
        /// <remarks/>
        public event RehinLehtarIDDenCompletedEventHandler RehinLehtarIDDenCompleted;
        
        /// <remarks/>
        public event SerhBeyanLehtarIDDenCompletedEventHandler SerhBeyanLehtarIDDenCompleted;
        
        /// <remarks/>
        public event EklentiGetirCompletedEventHandler EklentiGetirCompleted;
        
        /// <remarks/>
        public event MuhdesatGetirCompletedEventHandler MuhdesatGetirCompleted;
        
        /// <remarks/>
        public event TeferruatGetirCompletedEventHandler TeferruatGetirCompleted;
        
        /// <remarks/>
        public event GetirSerhBeyanCompletedEventHandler GetirSerhBeyanCompleted;
        
        /// <remarks/>
        public event GetWsdlCompletedEventHandler GetWsdlCompleted;
        
        /// <remarks/>
        public event HisseIslemTarihDenCompletedEventHandler HisseIslemTarihDenCompleted;
        
        /// <remarks/>
        public event HisseMalikIDDenCompletedEventHandler HisseMalikIDDenCompleted;
        
        /// <remarks/>
        public event HisseTasinmazIDDenCompletedEventHandler HisseTasinmazIDDenCompleted;
        
        /// <remarks/>
        public event ListedenIndirCompletedEventHandler ListedenIndirCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ZeminA", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ZeminA(string sessionId, string UserName, string Ip, string ServisTip) {
            object[] results = this.Invoke("ZeminA", new object[] {
                        sessionId,
                        UserName,
                        Ip,
                        ServisTip});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZeminA(string sessionId, string UserName, string Ip, string ServisTip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminA", new object[] {
                        sessionId,
                        UserName,
                        Ip,
                        ServisTip}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndZeminA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ZeminAAsync(string sessionId, string UserName, string Ip, string ServisTip) {
            this.ZeminAAsync(sessionId, UserName, Ip, ServisTip, null);
        }
        
        /// <remarks/>
        public void ZeminAAsync(string sessionId, string UserName, string Ip, string ServisTip, object userState) {
            if ((this.ZeminAOperationCompleted == null)) {
                this.ZeminAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminAOperationCompleted);
            }
            this.InvokeAsync("ZeminA", new object[] {
                        sessionId,
                        UserName,
                        Ip,
                        ServisTip}, this.ZeminAOperationCompleted, userState);
        }
        
        private void OnZeminAOperationCompleted(object arg) {
            if ((this.ZeminACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminACompleted(this, new ZeminACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/FillMahalleAd", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FillMahalleAd() {
            this.Invoke("FillMahalleAd", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFillMahalleAd(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FillMahalleAd", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndFillMahalleAd(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void FillMahalleAdAsync() {
            this.FillMahalleAdAsync(null);
        }
        
        /// <remarks/>
        public void FillMahalleAdAsync(object userState) {
            if ((this.FillMahalleAdOperationCompleted == null)) {
                this.FillMahalleAdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFillMahalleAdOperationCompleted);
            }
            this.InvokeAsync("FillMahalleAd", new object[0], this.FillMahalleAdOperationCompleted, userState);
        }
        
        private void OnFillMahalleAdOperationCompleted(object arg) {
            if ((this.FillMahalleAdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FillMahalleAdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/BenchMarkTuzelKisiBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi BenchMarkTuzelKisiBul() {
            object[] results = this.Invoke("BenchMarkTuzelKisiBul", new object[0]);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBenchMarkTuzelKisiBul(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BenchMarkTuzelKisiBul", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndBenchMarkTuzelKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void BenchMarkTuzelKisiBulAsync() {
            this.BenchMarkTuzelKisiBulAsync(null);
        }
        
        /// <remarks/>
        public void BenchMarkTuzelKisiBulAsync(object userState) {
            if ((this.BenchMarkTuzelKisiBulOperationCompleted == null)) {
                this.BenchMarkTuzelKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBenchMarkTuzelKisiBulOperationCompleted);
            }
            this.InvokeAsync("BenchMarkTuzelKisiBul", new object[0], this.BenchMarkTuzelKisiBulOperationCompleted, userState);
        }
        
        private void OnBenchMarkTuzelKisiBulOperationCompleted(object arg) {
            if ((this.BenchMarkTuzelKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BenchMarkTuzelKisiBulCompleted(this, new BenchMarkTuzelKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TasinmazHaraket", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin TasinmazHaraket(long ZeminId, bool geldi, int dahil) {
            object[] results = this.Invoke("TasinmazHaraket", new object[] {
                        ZeminId,
                        geldi,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTasinmazHaraket(long ZeminId, bool geldi, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasinmazHaraket", new object[] {
                        ZeminId,
                        geldi,
                        dahil}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndTasinmazHaraket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void TasinmazHaraketAsync(long ZeminId, bool geldi, int dahil) {
            this.TasinmazHaraketAsync(ZeminId, geldi, dahil, null);
        }
        
        /// <remarks/>
        public void TasinmazHaraketAsync(long ZeminId, bool geldi, int dahil, object userState) {
            if ((this.TasinmazHaraketOperationCompleted == null)) {
                this.TasinmazHaraketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTasinmazHaraketOperationCompleted);
            }
            this.InvokeAsync("TasinmazHaraket", new object[] {
                        ZeminId,
                        geldi,
                        dahil}, this.TasinmazHaraketOperationCompleted, userState);
        }
        
        private void OnTasinmazHaraketOperationCompleted(object arg) {
            if ((this.TasinmazHaraketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TasinmazHaraketCompleted(this, new TasinmazHaraketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ZeminBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin ZeminBul(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("ZeminBul", new object[] {
                        sorgu});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZeminBul(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBul", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndZeminBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void ZeminBulAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.ZeminBulAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void ZeminBulAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            if ((this.ZeminBulOperationCompleted == null)) {
                this.ZeminBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulOperationCompleted);
            }
            this.InvokeAsync("ZeminBul", new object[] {
                        sorgu}, this.ZeminBulOperationCompleted, userState);
        }
        
        private void OnZeminBulOperationCompleted(object arg) {
            if ((this.ZeminBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulCompleted(this, new ZeminBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TasinmazMalikBilgisinden", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin TasinmazMalikBilgisinden(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("TasinmazMalikBilgisinden", new object[] {
                        sorgu});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTasinmazMalikBilgisinden(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasinmazMalikBilgisinden", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndTasinmazMalikBilgisinden(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void TasinmazMalikBilgisindenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.TasinmazMalikBilgisindenAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void TasinmazMalikBilgisindenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            if ((this.TasinmazMalikBilgisindenOperationCompleted == null)) {
                this.TasinmazMalikBilgisindenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTasinmazMalikBilgisindenOperationCompleted);
            }
            this.InvokeAsync("TasinmazMalikBilgisinden", new object[] {
                        sorgu}, this.TasinmazMalikBilgisindenOperationCompleted, userState);
        }
        
        private void OnTasinmazMalikBilgisindenOperationCompleted(object arg) {
            if ((this.TasinmazMalikBilgisindenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TasinmazMalikBilgisindenCompleted(this, new TasinmazMalikBilgisindenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MahalledekiAdaListeGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.AdaBilgi MahalledekiAdaListeGetir(long MahalleId) {
            object[] results = this.Invoke("MahalledekiAdaListeGetir", new object[] {
                        MahalleId});
            return ((melsalia.nvi.AdaBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMahalledekiAdaListeGetir(long MahalleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MahalledekiAdaListeGetir", new object[] {
                        MahalleId}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.AdaBilgi EndMahalledekiAdaListeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.AdaBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void MahalledekiAdaListeGetirAsync(long MahalleId) {
            this.MahalledekiAdaListeGetirAsync(MahalleId, null);
        }
        
        /// <remarks/>
        public void MahalledekiAdaListeGetirAsync(long MahalleId, object userState) {
            if ((this.MahalledekiAdaListeGetirOperationCompleted == null)) {
                this.MahalledekiAdaListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalledekiAdaListeGetirOperationCompleted);
            }
            this.InvokeAsync("MahalledekiAdaListeGetir", new object[] {
                        MahalleId}, this.MahalledekiAdaListeGetirOperationCompleted, userState);
        }
        
        private void OnMahalledekiAdaListeGetirOperationCompleted(object arg) {
            if ((this.MahalledekiAdaListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MahalledekiAdaListeGetirCompleted(this, new MahalledekiAdaListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/AdadakiParselListeGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo) {
            object[] results = this.Invoke("AdadakiParselListeGetir", new object[] {
                        MahalleId,
                        adaNo});
            return ((melsalia.nvi.ParselBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdadakiParselListeGetir(long MahalleId, string adaNo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdadakiParselListeGetir", new object[] {
                        MahalleId,
                        adaNo}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ParselBilgi EndAdadakiParselListeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ParselBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void AdadakiParselListeGetirAsync(long MahalleId, string adaNo) {
            this.AdadakiParselListeGetirAsync(MahalleId, adaNo, null);
        }
        
        /// <remarks/>
        public void AdadakiParselListeGetirAsync(long MahalleId, string adaNo, object userState) {
            if ((this.AdadakiParselListeGetirOperationCompleted == null)) {
                this.AdadakiParselListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdadakiParselListeGetirOperationCompleted);
            }
            this.InvokeAsync("AdadakiParselListeGetir", new object[] {
                        MahalleId,
                        adaNo}, this.AdadakiParselListeGetirOperationCompleted, userState);
        }
        
        private void OnAdadakiParselListeGetirOperationCompleted(object arg) {
            if ((this.AdadakiParselListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdadakiParselListeGetirCompleted(this, new AdadakiParselListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GercekKisiBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi GercekKisiBul(melsalia.nvi.GercekKisiSorguArg sorgu) {
            object[] results = this.Invoke("GercekKisiBul", new object[] {
                        sorgu});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGercekKisiBul(melsalia.nvi.GercekKisiSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBul", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndGercekKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void GercekKisiBulAsync(melsalia.nvi.GercekKisiSorguArg sorgu) {
            this.GercekKisiBulAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void GercekKisiBulAsync(melsalia.nvi.GercekKisiSorguArg sorgu, object userState) {
            if ((this.GercekKisiBulOperationCompleted == null)) {
                this.GercekKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBulOperationCompleted);
            }
            this.InvokeAsync("GercekKisiBul", new object[] {
                        sorgu}, this.GercekKisiBulOperationCompleted, userState);
        }
        
        private void OnGercekKisiBulOperationCompleted(object arg) {
            if ((this.GercekKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiBulCompleted(this, new GercekKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/HisseRehinGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBilgi HisseRehinGetir(long ZeminHisseId, int durum, string trackGuid) {
            object[] results = this.Invoke("HisseRehinGetir", new object[] {
                        ZeminHisseId,
                        durum,
                        trackGuid});
            return ((melsalia.nvi.IslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseRehinGetir(long ZeminHisseId, int durum, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HisseRehinGetir", new object[] {
                        ZeminHisseId,
                        durum,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.IslemBilgi EndHisseRehinGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseRehinGetirAsync(long ZeminHisseId, int durum, string trackGuid) {
            this.HisseRehinGetirAsync(ZeminHisseId, durum, trackGuid, null);
        }
        
        /// <remarks/>
        public void HisseRehinGetirAsync(long ZeminHisseId, int durum, string trackGuid, object userState) {
            if ((this.HisseRehinGetirOperationCompleted == null)) {
                this.HisseRehinGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseRehinGetirOperationCompleted);
            }
            this.InvokeAsync("HisseRehinGetir", new object[] {
                        ZeminHisseId,
                        durum,
                        trackGuid}, this.HisseRehinGetirOperationCompleted, userState);
        }
        
        private void OnHisseRehinGetirOperationCompleted(object arg) {
            if ((this.HisseRehinGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HisseRehinGetirCompleted(this, new HisseRehinGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi TuzelKisiBul(melsalia.nvi.TuzelKisiSorguArg sorgu) {
            object[] results = this.Invoke("TuzelKisiBul", new object[] {
                        sorgu});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTuzelKisiBul(melsalia.nvi.TuzelKisiSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBul", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndTuzelKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void TuzelKisiBulAsync(melsalia.nvi.TuzelKisiSorguArg sorgu) {
            this.TuzelKisiBulAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void TuzelKisiBulAsync(melsalia.nvi.TuzelKisiSorguArg sorgu, object userState) {
            if ((this.TuzelKisiBulOperationCompleted == null)) {
                this.TuzelKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBulOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiBul", new object[] {
                        sorgu}, this.TuzelKisiBulOperationCompleted, userState);
        }
        
        private void OnTuzelKisiBulOperationCompleted(object arg) {
            if ((this.TuzelKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiBulCompleted(this, new TuzelKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ZeminBulIDden", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin ZeminBulIDden(long zeminID, int dahil, string trackGuid) {
            object[] results = this.Invoke("ZeminBulIDden", new object[] {
                        zeminID,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZeminBulIDden(long zeminID, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulIDden", new object[] {
                        zeminID,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndZeminBulIDden(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void ZeminBulIDdenAsync(long zeminID, int dahil, string trackGuid) {
            this.ZeminBulIDdenAsync(zeminID, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void ZeminBulIDdenAsync(long zeminID, int dahil, string trackGuid, object userState) {
            if ((this.ZeminBulIDdenOperationCompleted == null)) {
                this.ZeminBulIDdenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulIDdenOperationCompleted);
            }
            this.InvokeAsync("ZeminBulIDden", new object[] {
                        zeminID,
                        dahil,
                        trackGuid}, this.ZeminBulIDdenOperationCompleted, userState);
        }
        
        private void OnZeminBulIDdenOperationCompleted(object arg) {
            if ((this.ZeminBulIDdenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulIDdenCompleted(this, new ZeminBulIDdenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/RaporMatbu", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin RaporMatbu(melsalia.nvi.ResultofAnaZemin result, string kisiId, int dahil) {
            object[] results = this.Invoke("RaporMatbu", new object[] {
                        result,
                        kisiId,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRaporMatbu(melsalia.nvi.ResultofAnaZemin result, string kisiId, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RaporMatbu", new object[] {
                        result,
                        kisiId,
                        dahil}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndRaporMatbu(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void RaporMatbuAsync(melsalia.nvi.ResultofAnaZemin result, string kisiId, int dahil) {
            this.RaporMatbuAsync(result, kisiId, dahil, null);
        }
        
        /// <remarks/>
        public void RaporMatbuAsync(melsalia.nvi.ResultofAnaZemin result, string kisiId, int dahil, object userState) {
            if ((this.RaporMatbuOperationCompleted == null)) {
                this.RaporMatbuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRaporMatbuOperationCompleted);
            }
            this.InvokeAsync("RaporMatbu", new object[] {
                        result,
                        kisiId,
                        dahil}, this.RaporMatbuOperationCompleted, userState);
        }
        
        private void OnRaporMatbuOperationCompleted(object arg) {
            if ((this.RaporMatbuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RaporMatbuCompleted(this, new RaporMatbuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/IlceGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IlceBE[] IlceGetir(int ilId) {
            object[] results = this.Invoke("IlceGetir", new object[] {
                        ilId});
            return ((melsalia.nvi.IlceBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIlceGetir(int ilId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IlceGetir", new object[] {
                        ilId}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.IlceBE[] EndIlceGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IlceBE[])(results[0]));
        }
        
        /// <remarks/>
        public void IlceGetirAsync(int ilId) {
            this.IlceGetirAsync(ilId, null);
        }
        
        /// <remarks/>
        public void IlceGetirAsync(int ilId, object userState) {
            if ((this.IlceGetirOperationCompleted == null)) {
                this.IlceGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIlceGetirOperationCompleted);
            }
            this.InvokeAsync("IlceGetir", new object[] {
                        ilId}, this.IlceGetirOperationCompleted, userState);
        }
        
        private void OnIlceGetirOperationCompleted(object arg) {
            if ((this.IlceGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IlceGetirCompleted(this, new IlceGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/IlGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IlBE[] IlGetir() {
            object[] results = this.Invoke("IlGetir", new object[0]);
            return ((melsalia.nvi.IlBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIlGetir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IlGetir", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.IlBE[] EndIlGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IlBE[])(results[0]));
        }
        
        /// <remarks/>
        public void IlGetirAsync() {
            this.IlGetirAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/KurumGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KurumBE[] KurumGetir(int ilceId) {
            object[] results = this.Invoke("KurumGetir", new object[] {
                        ilceId});
            return ((melsalia.nvi.KurumBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginKurumGetir(int ilceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KurumGetir", new object[] {
                        ilceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KurumBE[] EndKurumGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KurumBE[])(results[0]));
        }
        
        /// <remarks/>
        public void KurumGetirAsync(int ilceId) {
            this.KurumGetirAsync(ilceId, null);
        }
        
        /// <remarks/>
        public void KurumGetirAsync(int ilceId, object userState) {
            if ((this.KurumGetirOperationCompleted == null)) {
                this.KurumGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKurumGetirOperationCompleted);
            }
            this.InvokeAsync("KurumGetir", new object[] {
                        ilceId}, this.KurumGetirOperationCompleted, userState);
        }
        
        private void OnKurumGetirOperationCompleted(object arg) {
            if ((this.KurumGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KurumGetirCompleted(this, new KurumGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MahalleGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MahalleBE[] MahalleGetir(int kurumId) {
            object[] results = this.Invoke("MahalleGetir", new object[] {
                        kurumId});
            return ((melsalia.nvi.MahalleBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMahalleGetir(int kurumId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MahalleGetir", new object[] {
                        kurumId}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MahalleBE[] EndMahalleGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MahalleBE[])(results[0]));
        }
        
        /// <remarks/>
        public void MahalleGetirAsync(int kurumId) {
            this.MahalleGetirAsync(kurumId, null);
        }
        
        /// <remarks/>
        public void MahalleGetirAsync(int kurumId, object userState) {
            if ((this.MahalleGetirOperationCompleted == null)) {
                this.MahalleGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalleGetirOperationCompleted);
            }
            this.InvokeAsync("MahalleGetir", new object[] {
                        kurumId}, this.MahalleGetirOperationCompleted, userState);
        }
        
        private void OnMahalleGetirOperationCompleted(object arg) {
            if ((this.MahalleGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MahalleGetirCompleted(this, new MahalleGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisAda", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisAdaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisAdaArray EndMegsisAda(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisAdaArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisAdaAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisAdaAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisAdaAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisAdaOperationCompleted == null)) {
                this.MegsisAdaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisAdaOperationCompleted);
            }
            this.InvokeAsync("MegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisAdaOperationCompleted, userState);
        }
        
        private void OnMegsisAdaOperationCompleted(object arg) {
            if ((this.MegsisAdaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisAdaCompleted(this, new MegsisAdaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisEklenti", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisEklentiArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisEklentiArray EndMegsisEklenti(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisEklentiArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisEklentiAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisEklentiAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisEklentiAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisEklentiOperationCompleted == null)) {
                this.MegsisEklentiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisEklentiOperationCompleted);
            }
            this.InvokeAsync("MegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisEklentiOperationCompleted, userState);
        }
        
        private void OnMegsisEklentiOperationCompleted(object arg) {
            if ((this.MegsisEklentiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisEklentiCompleted(this, new MegsisEklentiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisIlce", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisIlceArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIlceArray EndMegsisIlce(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisIlceArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisIlceAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisIlceAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisIlceAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisIlceOperationCompleted == null)) {
                this.MegsisIlceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisIlceOperationCompleted);
            }
            this.InvokeAsync("MegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisIlceOperationCompleted, userState);
        }
        
        private void OnMegsisIlceOperationCompleted(object arg) {
            if ((this.MegsisIlceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisIlceCompleted(this, new MegsisIlceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisIl", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisIlArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIlArray EndMegsisIl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisIlArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisIlAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisIlAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisIlAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisIlOperationCompleted == null)) {
                this.MegsisIlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisIlOperationCompleted);
            }
            this.InvokeAsync("MegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisIlOperationCompleted, userState);
        }
        
        private void OnMegsisIlOperationCompleted(object arg) {
            if ((this.MegsisIlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisIlCompleted(this, new MegsisIlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisIrtifakhak", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisIrtifakhakArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIrtifakhakArray EndMegsisIrtifakhak(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisIrtifakhakArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisIrtifakhakAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisIrtifakhakAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisIrtifakhakAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisIrtifakhakOperationCompleted == null)) {
                this.MegsisIrtifakhakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisIrtifakhakOperationCompleted);
            }
            this.InvokeAsync("MegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisIrtifakhakOperationCompleted, userState);
        }
        
        private void OnMegsisIrtifakhakOperationCompleted(object arg) {
            if ((this.MegsisIrtifakhakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisIrtifakhakCompleted(this, new MegsisIrtifakhakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisMahalle", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisMahalleArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisMahalleArray EndMegsisMahalle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisMahalleArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisMahalleAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisMahalleAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisMahalleAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisMahalleOperationCompleted == null)) {
                this.MegsisMahalleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisMahalleOperationCompleted);
            }
            this.InvokeAsync("MegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisMahalleOperationCompleted, userState);
        }
        
        private void OnMegsisMahalleOperationCompleted(object arg) {
            if ((this.MegsisMahalleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisMahalleCompleted(this, new MegsisMahalleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisMuhdesat", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisMuhdesatArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisMuhdesatArray EndMegsisMuhdesat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisMuhdesatArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisMuhdesatAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisMuhdesatAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisMuhdesatAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisMuhdesatOperationCompleted == null)) {
                this.MegsisMuhdesatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisMuhdesatOperationCompleted);
            }
            this.InvokeAsync("MegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisMuhdesatOperationCompleted, userState);
        }
        
        private void OnMegsisMuhdesatOperationCompleted(object arg) {
            if ((this.MegsisMuhdesatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisMuhdesatCompleted(this, new MegsisMuhdesatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/BolgeIndir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisFeatureArray[] BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden) {
            object[] results = this.Invoke("BolgeIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        sorguNeden});
            return ((melsalia.nvi.MegsisFeatureArray[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BolgeIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        sorguNeden}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisFeatureArray[] EndBolgeIndir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisFeatureArray[])(results[0]));
        }
        
        /// <remarks/>
        public void BolgeIndirAsync(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden) {
            this.BolgeIndirAsync(wellKnownText, attributeSorgu, dahil, sorguNeden, null);
        }
        
        /// <remarks/>
        public void BolgeIndirAsync(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden, object userState) {
            if ((this.BolgeIndirOperationCompleted == null)) {
                this.BolgeIndirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBolgeIndirOperationCompleted);
            }
            this.InvokeAsync("BolgeIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        sorguNeden}, this.BolgeIndirOperationCompleted, userState);
        }
        
        private void OnBolgeIndirOperationCompleted(object arg) {
            if ((this.BolgeIndirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BolgeIndirCompleted(this, new BolgeIndirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GetMegsisParsel", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisParselArray GetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden) {
            object[] results = this.Invoke("GetMegsisParsel", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid,
                        sorguNeden});
            return ((melsalia.nvi.MegsisParselArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMegsisParsel", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid,
                        sorguNeden}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisParselArray EndGetMegsisParsel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisParselArray)(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisParselAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden) {
            this.GetMegsisParselAsync(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden, null);
        }
        
        /// <remarks/>
        public void GetMegsisParselAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden, object userState) {
            if ((this.GetMegsisParselOperationCompleted == null)) {
                this.GetMegsisParselOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisParselOperationCompleted);
            }
            this.InvokeAsync("GetMegsisParsel", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid,
                        sorguNeden}, this.GetMegsisParselOperationCompleted, userState);
        }
        
        private void OnGetMegsisParselOperationCompleted(object arg) {
            if ((this.GetMegsisParselCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMegsisParselCompleted(this, new GetMegsisParselCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisTescilharicialan", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisTescilharicialanArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisTescilharicialanArray EndMegsisTescilharicialan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisTescilharicialanArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisTescilharicialanAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisTescilharicialanAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisTescilharicialanAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisTescilharicialanOperationCompleted == null)) {
                this.MegsisTescilharicialanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisTescilharicialanOperationCompleted);
            }
            this.InvokeAsync("MegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisTescilharicialanOperationCompleted, userState);
        }
        
        private void OnMegsisTescilharicialanOperationCompleted(object arg) {
            if ((this.MegsisTescilharicialanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisTescilharicialanCompleted(this, new MegsisTescilharicialanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisYapi", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisYapiArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisYapiArray EndMegsisYapi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisYapiArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisYapiAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisYapiAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisYapiAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisYapiOperationCompleted == null)) {
                this.MegsisYapiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisYapiOperationCompleted);
            }
            this.InvokeAsync("MegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisYapiOperationCompleted, userState);
        }
        
        private void OnMegsisYapiOperationCompleted(object arg) {
            if ((this.MegsisYapiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisYapiCompleted(this, new MegsisYapiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MegsisYerkontrolnoktasi", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            object[] results = this.Invoke("MegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.MegsisYerkontrolnoktasiArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisYerkontrolnoktasiArray EndMegsisYerkontrolnoktasi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisYerkontrolnoktasiArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisYerkontrolnoktasiAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            this.MegsisYerkontrolnoktasiAsync(wellKnownText, attributeSorgu, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void MegsisYerkontrolnoktasiAsync(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, object userState) {
            if ((this.MegsisYerkontrolnoktasiOperationCompleted == null)) {
                this.MegsisYerkontrolnoktasiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisYerkontrolnoktasiOperationCompleted);
            }
            this.InvokeAsync("MegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil,
                        trackGuid}, this.MegsisYerkontrolnoktasiOperationCompleted, userState);
        }
        
        private void OnMegsisYerkontrolnoktasiOperationCompleted(object arg) {
            if ((this.MegsisYerkontrolnoktasiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisYerkontrolnoktasiCompleted(this, new MegsisYerkontrolnoktasiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogZemin", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogZemin(melsalia.nvi.LogZeminSorguArg sorgu) {
            object[] results = this.Invoke("LogZemin", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogZemin(melsalia.nvi.LogZeminSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogZemin", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogZemin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogZeminAsync(melsalia.nvi.LogZeminSorguArg sorgu) {
            this.LogZeminAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogZeminAsync(melsalia.nvi.LogZeminSorguArg sorgu, object userState) {
            if ((this.LogZeminOperationCompleted == null)) {
                this.LogZeminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogZeminOperationCompleted);
            }
            this.InvokeAsync("LogZemin", new object[] {
                        sorgu}, this.LogZeminOperationCompleted, userState);
        }
        
        private void OnLogZeminOperationCompleted(object arg) {
            if ((this.LogZeminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogZeminCompleted(this, new LogZeminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogKisi", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogKisi(melsalia.nvi.LogKisiSorguArg sorgu) {
            object[] results = this.Invoke("LogKisi", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogKisi(melsalia.nvi.LogKisiSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogKisi", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogKisi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogKisiAsync(melsalia.nvi.LogKisiSorguArg sorgu) {
            this.LogKisiAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogKisiAsync(melsalia.nvi.LogKisiSorguArg sorgu, object userState) {
            if ((this.LogKisiOperationCompleted == null)) {
                this.LogKisiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogKisiOperationCompleted);
            }
            this.InvokeAsync("LogKisi", new object[] {
                        sorgu}, this.LogKisiOperationCompleted, userState);
        }
        
        private void OnLogKisiOperationCompleted(object arg) {
            if ((this.LogKisiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogKisiCompleted(this, new LogKisiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogIslem", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogIslem(melsalia.nvi.LogIslemSorguArg sorgu) {
            object[] results = this.Invoke("LogIslem", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogIslem(melsalia.nvi.LogIslemSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogIslem", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogIslem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogIslemAsync(melsalia.nvi.LogIslemSorguArg sorgu) {
            this.LogIslemAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogIslemAsync(melsalia.nvi.LogIslemSorguArg sorgu, object userState) {
            if ((this.LogIslemOperationCompleted == null)) {
                this.LogIslemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogIslemOperationCompleted);
            }
            this.InvokeAsync("LogIslem", new object[] {
                        sorgu}, this.LogIslemOperationCompleted, userState);
        }
        
        private void OnLogIslemOperationCompleted(object arg) {
            if ((this.LogIslemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogIslemCompleted(this, new LogIslemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogMuhTefEkl", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogMuhTefEkl(melsalia.nvi.LogMuhTefEklSorguArg sorgu) {
            object[] results = this.Invoke("LogMuhTefEkl", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogMuhTefEkl(melsalia.nvi.LogMuhTefEklSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogMuhTefEkl", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogMuhTefEkl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogMuhTefEklAsync(melsalia.nvi.LogMuhTefEklSorguArg sorgu) {
            this.LogMuhTefEklAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogMuhTefEklAsync(melsalia.nvi.LogMuhTefEklSorguArg sorgu, object userState) {
            if ((this.LogMuhTefEklOperationCompleted == null)) {
                this.LogMuhTefEklOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogMuhTefEklOperationCompleted);
            }
            this.InvokeAsync("LogMuhTefEkl", new object[] {
                        sorgu}, this.LogMuhTefEklOperationCompleted, userState);
        }
        
        private void OnLogMuhTefEklOperationCompleted(object arg) {
            if ((this.LogMuhTefEklCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogMuhTefEklCompleted(this, new LogMuhTefEklCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/SorguSayilari", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SorguSayilari(melsalia.nvi.LogSorguArg arg) {
            object[] results = this.Invoke("SorguSayilari", new object[] {
                        arg});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSorguSayilari(melsalia.nvi.LogSorguArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SorguSayilari", new object[] {
                        arg}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndSorguSayilari(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void SorguSayilariAsync(melsalia.nvi.LogSorguArg arg) {
            this.SorguSayilariAsync(arg, null);
        }
        
        /// <remarks/>
        public void SorguSayilariAsync(melsalia.nvi.LogSorguArg arg, object userState) {
            if ((this.SorguSayilariOperationCompleted == null)) {
                this.SorguSayilariOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSorguSayilariOperationCompleted);
            }
            this.InvokeAsync("SorguSayilari", new object[] {
                        arg}, this.SorguSayilariOperationCompleted, userState);
        }
        
        private void OnSorguSayilariOperationCompleted(object arg) {
            if ((this.SorguSayilariCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SorguSayilariCompleted(this, new SorguSayilariCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogIlIlceMahalle", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogIlIlceMahalle(melsalia.nvi.LogIlIlceMahalleSorguArg sorgu) {
            object[] results = this.Invoke("LogIlIlceMahalle", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogIlIlceMahalle(melsalia.nvi.LogIlIlceMahalleSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogIlIlceMahalle", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogIlIlceMahalle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogIlIlceMahalleAsync(melsalia.nvi.LogIlIlceMahalleSorguArg sorgu) {
            this.LogIlIlceMahalleAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogIlIlceMahalleAsync(melsalia.nvi.LogIlIlceMahalleSorguArg sorgu, object userState) {
            if ((this.LogIlIlceMahalleOperationCompleted == null)) {
                this.LogIlIlceMahalleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogIlIlceMahalleOperationCompleted);
            }
            this.InvokeAsync("LogIlIlceMahalle", new object[] {
                        sorgu}, this.LogIlIlceMahalleOperationCompleted, userState);
        }
        
        private void OnLogIlIlceMahalleOperationCompleted(object arg) {
            if ((this.LogIlIlceMahalleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogIlIlceMahalleCompleted(this, new LogIlIlceMahalleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogMegsis", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogMegsis(melsalia.nvi.LogSorguArg sorgu) {
            object[] results = this.Invoke("LogMegsis", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogMegsis(melsalia.nvi.LogSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogMegsis", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogMegsis(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogMegsisAsync(melsalia.nvi.LogSorguArg sorgu) {
            this.LogMegsisAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogMegsisAsync(melsalia.nvi.LogSorguArg sorgu, object userState) {
            if ((this.LogMegsisOperationCompleted == null)) {
                this.LogMegsisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogMegsisOperationCompleted);
            }
            this.InvokeAsync("LogMegsis", new object[] {
                        sorgu}, this.LogMegsisOperationCompleted, userState);
        }
        
        private void OnLogMegsisOperationCompleted(object arg) {
            if ((this.LogMegsisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogMegsisCompleted(this, new LogMegsisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/LogResponse", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogResponse(string reqtableName, long reqref) {
            object[] results = this.Invoke("LogResponse", new object[] {
                        reqtableName,
                        reqref});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogResponse(string reqtableName, long reqref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogResponse", new object[] {
                        reqtableName,
                        reqref}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogResponseAsync(string reqtableName, long reqref) {
            this.LogResponseAsync(reqtableName, reqref, null);
        }
        
        /// <remarks/>
        public void LogResponseAsync(string reqtableName, long reqref, object userState) {
            if ((this.LogResponseOperationCompleted == null)) {
                this.LogResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogResponseOperationCompleted);
            }
            this.InvokeAsync("LogResponse", new object[] {
                        reqtableName,
                        reqref}, this.LogResponseOperationCompleted, userState);
        }
        
        private void OnLogResponseOperationCompleted(object arg) {
            if ((this.LogResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogResponseCompleted(this, new LogResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TestAllLayer", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TestAllLayer(string wkt) {
            object[] results = this.Invoke("TestAllLayer", new object[] {
                        wkt});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestAllLayer(string wkt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestAllLayer", new object[] {
                        wkt}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndTestAllLayer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void TestAllLayerAsync(string wkt) {
            this.TestAllLayerAsync(wkt, null);
        }
        
        /// <remarks/>
        public void TestAllLayerAsync(string wkt, object userState) {
            if ((this.TestAllLayerOperationCompleted == null)) {
                this.TestAllLayerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestAllLayerOperationCompleted);
            }
            this.InvokeAsync("TestAllLayer", new object[] {
                        wkt}, this.TestAllLayerOperationCompleted, userState);
        }
        
        private void OnTestAllLayerOperationCompleted(object arg) {
            if ((this.TestAllLayerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestAllLayerCompleted(this, new TestAllLayerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TasinmazNitelik", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable TasinmazNitelik() {
            object[] results = this.Invoke("TasinmazNitelik", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTasinmazNitelik(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasinmazNitelik", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndTasinmazNitelik(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void TasinmazNitelikAsync() {
            this.TasinmazNitelikAsync(null);
        }
        
        /// <remarks/>
        public void TasinmazNitelikAsync(object userState) {
            if ((this.TasinmazNitelikOperationCompleted == null)) {
                this.TasinmazNitelikOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTasinmazNitelikOperationCompleted);
            }
            this.InvokeAsync("TasinmazNitelik", new object[0], this.TasinmazNitelikOperationCompleted, userState);
        }
        
        private void OnTasinmazNitelikOperationCompleted(object arg) {
            if ((this.TasinmazNitelikCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TasinmazNitelikCompleted(this, new TasinmazNitelikCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ServisAyakta", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ServisAyakta() {
            object[] results = this.Invoke("ServisAyakta", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginServisAyakta(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ServisAyakta", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndServisAyakta(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ServisAyaktaAsync() {
            this.ServisAyaktaAsync(null);
        }
        
        /// <remarks/>
        public void ServisAyaktaAsync(object userState) {
            if ((this.ServisAyaktaOperationCompleted == null)) {
                this.ServisAyaktaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServisAyaktaOperationCompleted);
            }
            this.InvokeAsync("ServisAyakta", new object[0], this.ServisAyaktaOperationCompleted, userState);
        }
        
        private void OnServisAyaktaOperationCompleted(object arg) {
            if ((this.ServisAyaktaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServisAyaktaCompleted(this, new ServisAyaktaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/OzelYetki", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OzelYetkiBE OzelYetki() {
            object[] results = this.Invoke("OzelYetki", new object[0]);
            return ((OzelYetkiBE)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOzelYetki(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OzelYetki", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public OzelYetkiBE EndOzelYetki(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OzelYetkiBE)(results[0]));
        }
        
        /// <remarks/>
        public void OzelYetkiAsync() {
            this.OzelYetkiAsync(null);
        }
        
        /// <remarks/>
        public void OzelYetkiAsync(object userState) {
            if ((this.OzelYetkiOperationCompleted == null)) {
                this.OzelYetkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOzelYetkiOperationCompleted);
            }
            this.InvokeAsync("OzelYetki", new object[0], this.OzelYetkiOperationCompleted, userState);
        }
        
        private void OnOzelYetkiOperationCompleted(object arg) {
            if ((this.OzelYetkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OzelYetkiCompleted(this, new OzelYetkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GetirHaklar", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetirHaklar() {
            object[] results = this.Invoke("GetirHaklar", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetirHaklar(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetirHaklar", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetirHaklar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetirHaklarAsync() {
            this.GetirHaklarAsync(null);
        }
        
        /// <remarks/>
        public void GetirHaklarAsync(object userState) {
            if ((this.GetirHaklarOperationCompleted == null)) {
                this.GetirHaklarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirHaklarOperationCompleted);
            }
            this.InvokeAsync("GetirHaklar", new object[0], this.GetirHaklarOperationCompleted, userState);
        }
        
        private void OnGetirHaklarOperationCompleted(object arg) {
            if ((this.GetirHaklarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetirHaklarCompleted(this, new GetirHaklarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/KisiZemin6183", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.Zemin6183Bilgi KisiZemin6183(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("KisiZemin6183", new object[] {
                        sorgu});
            return ((melsalia.nvi.Zemin6183Bilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginKisiZemin6183(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KisiZemin6183", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.Zemin6183Bilgi EndKisiZemin6183(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.Zemin6183Bilgi)(results[0]));
        }
        
        /// <remarks/>
        public void KisiZemin6183Async(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.KisiZemin6183Async(sorgu, null);
        }
        
        /// <remarks/>
        public void KisiZemin6183Async(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            if ((this.KisiZemin6183OperationCompleted == null)) {
                this.KisiZemin6183OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKisiZemin6183OperationCompleted);
            }
            this.InvokeAsync("KisiZemin6183", new object[] {
                        sorgu}, this.KisiZemin6183OperationCompleted, userState);
        }
        
        private void OnKisiZemin6183OperationCompleted(object arg) {
            if ((this.KisiZemin6183Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KisiZemin6183Completed(this, new KisiZemin6183CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GercekKisiIletisimKisiIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId) {
            object[] results = this.Invoke("GercekKisiIletisimKisiIDDen", new object[] {
                        malikId});
            return ((melsalia.nvi.GercekKisiIletisimBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGercekKisiIletisimKisiIDDen(decimal malikId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiIletisimKisiIDDen", new object[] {
                        malikId}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.GercekKisiIletisimBilgi EndGercekKisiIletisimKisiIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.GercekKisiIletisimBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void GercekKisiIletisimKisiIDDenAsync(decimal malikId) {
            this.GercekKisiIletisimKisiIDDenAsync(malikId, null);
        }
        
        /// <remarks/>
        public void GercekKisiIletisimKisiIDDenAsync(decimal malikId, object userState) {
            if ((this.GercekKisiIletisimKisiIDDenOperationCompleted == null)) {
                this.GercekKisiIletisimKisiIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiIletisimKisiIDDenOperationCompleted);
            }
            this.InvokeAsync("GercekKisiIletisimKisiIDDen", new object[] {
                        malikId}, this.GercekKisiIletisimKisiIDDenOperationCompleted, userState);
        }
        
        private void OnGercekKisiIletisimKisiIDDenOperationCompleted(object arg) {
            if ((this.GercekKisiIletisimKisiIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiIletisimKisiIDDenCompleted(this, new GercekKisiIletisimKisiIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/AlanTasinmazIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.AlanBilgi AlanTasinmazIDDen(long ZeminId, int durum, string trackGuid) {
            object[] results = this.Invoke("AlanTasinmazIDDen", new object[] {
                        ZeminId,
                        durum,
                        trackGuid});
            return ((melsalia.nvi.AlanBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAlanTasinmazIDDen(long ZeminId, int durum, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlanTasinmazIDDen", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.AlanBilgi EndAlanTasinmazIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.AlanBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void AlanTasinmazIDDenAsync(long ZeminId, int durum, string trackGuid) {
            this.AlanTasinmazIDDenAsync(ZeminId, durum, trackGuid, null);
        }
        
        /// <remarks/>
        public void AlanTasinmazIDDenAsync(long ZeminId, int durum, string trackGuid, object userState) {
            if ((this.AlanTasinmazIDDenOperationCompleted == null)) {
                this.AlanTasinmazIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlanTasinmazIDDenOperationCompleted);
            }
            this.InvokeAsync("AlanTasinmazIDDen", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, this.AlanTasinmazIDDenOperationCompleted, userState);
        }
        
        private void OnAlanTasinmazIDDenOperationCompleted(object arg) {
            if ((this.AlanTasinmazIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlanTasinmazIDDenCompleted(this, new AlanTasinmazIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/CinsTasinmazIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum, string trackGuid) {
            object[] results = this.Invoke("CinsTasinmazIDDen", new object[] {
                        ZeminId,
                        anaZeminId,
                        durum,
                        trackGuid});
            return ((melsalia.nvi.CinsBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CinsTasinmazIDDen", new object[] {
                        ZeminId,
                        anaZeminId,
                        durum,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.CinsBilgi EndCinsTasinmazIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.CinsBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void CinsTasinmazIDDenAsync(long ZeminId, long anaZeminId, int durum, string trackGuid) {
            this.CinsTasinmazIDDenAsync(ZeminId, anaZeminId, durum, trackGuid, null);
        }
        
        /// <remarks/>
        public void CinsTasinmazIDDenAsync(long ZeminId, long anaZeminId, int durum, string trackGuid, object userState) {
            if ((this.CinsTasinmazIDDenOperationCompleted == null)) {
                this.CinsTasinmazIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCinsTasinmazIDDenOperationCompleted);
            }
            this.InvokeAsync("CinsTasinmazIDDen", new object[] {
                        ZeminId,
                        anaZeminId,
                        durum,
                        trackGuid}, this.CinsTasinmazIDDenOperationCompleted, userState);
        }
        
        private void OnCinsTasinmazIDDenOperationCompleted(object arg) {
            if ((this.CinsTasinmazIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CinsTasinmazIDDenCompleted(this, new CinsTasinmazIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/HisseHaraket", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid) {
            object[] results = this.Invoke("HisseHaraket", new object[] {
                        zeminHisseId,
                        geldi,
                        trackGuid});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseHaraket(long zeminHisseId, bool geldi, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HisseHaraket", new object[] {
                        zeminHisseId,
                        geldi,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndHisseHaraket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseHaraketAsync(long zeminHisseId, bool geldi, string trackGuid) {
            this.HisseHaraketAsync(zeminHisseId, geldi, trackGuid, null);
        }
        
        /// <remarks/>
        public void HisseHaraketAsync(long zeminHisseId, bool geldi, string trackGuid, object userState) {
            if ((this.HisseHaraketOperationCompleted == null)) {
                this.HisseHaraketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseHaraketOperationCompleted);
            }
            this.InvokeAsync("HisseHaraket", new object[] {
                        zeminHisseId,
                        geldi,
                        trackGuid}, this.HisseHaraketOperationCompleted, userState);
        }
        
        private void OnHisseHaraketOperationCompleted(object arg) {
            if ((this.HisseHaraketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HisseHaraketCompleted(this, new HisseHaraketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MuhdesatMalikIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MuhdesatBilgi MuhdesatMalikIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("MuhdesatMalikIDDen", new object[] {
                        sorgu});
            return ((melsalia.nvi.MuhdesatBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMuhdesatMalikIDDen(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MuhdesatMalikIDDen", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MuhdesatBilgi EndMuhdesatMalikIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MuhdesatBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void MuhdesatMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.MuhdesatMalikIDDenAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void MuhdesatMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            if ((this.MuhdesatMalikIDDenOperationCompleted == null)) {
                this.MuhdesatMalikIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMuhdesatMalikIDDenOperationCompleted);
            }
            this.InvokeAsync("MuhdesatMalikIDDen", new object[] {
                        sorgu}, this.MuhdesatMalikIDDenOperationCompleted, userState);
        }
        
        private void OnMuhdesatMalikIDDenOperationCompleted(object arg) {
            if ((this.MuhdesatMalikIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MuhdesatMalikIDDenCompleted(this, new MuhdesatMalikIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/RehinLehtarIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiIslemBilgi RehinLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("RehinLehtarIDDen", new object[] {
                        sorgu});
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRehinLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RehinLehtarIDDen", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiIslemBilgi EndRehinLehtarIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void RehinLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.RehinLehtarIDDenAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void RehinLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            if ((this.RehinLehtarIDDenOperationCompleted == null)) {
                this.RehinLehtarIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRehinLehtarIDDenOperationCompleted);
            }
            this.InvokeAsync("RehinLehtarIDDen", new object[] {
                        sorgu}, this.RehinLehtarIDDenOperationCompleted, userState);
        }
        
        private void OnRehinLehtarIDDenOperationCompleted(object arg) {
            if ((this.RehinLehtarIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RehinLehtarIDDenCompleted(this, new RehinLehtarIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/SerhBeyanLehtarIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiIslemBilgi SerhBeyanLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("SerhBeyanLehtarIDDen", new object[] {
                        sorgu});
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSerhBeyanLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SerhBeyanLehtarIDDen", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiIslemBilgi EndSerhBeyanLehtarIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void SerhBeyanLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.SerhBeyanLehtarIDDenAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void SerhBeyanLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            if ((this.SerhBeyanLehtarIDDenOperationCompleted == null)) {
                this.SerhBeyanLehtarIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSerhBeyanLehtarIDDenOperationCompleted);
            }
            this.InvokeAsync("SerhBeyanLehtarIDDen", new object[] {
                        sorgu}, this.SerhBeyanLehtarIDDenOperationCompleted, userState);
        }
        
        private void OnSerhBeyanLehtarIDDenOperationCompleted(object arg) {
            if ((this.SerhBeyanLehtarIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SerhBeyanLehtarIDDenCompleted(this, new SerhBeyanLehtarIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/EklentiGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.EklentiBilgi EklentiGetir(long ZeminId, int durum, string trackGuid) {
            object[] results = this.Invoke("EklentiGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid});
            return ((melsalia.nvi.EklentiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEklentiGetir(long ZeminId, int durum, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EklentiGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.EklentiBilgi EndEklentiGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.EklentiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void EklentiGetirAsync(long ZeminId, int durum, string trackGuid) {
            this.EklentiGetirAsync(ZeminId, durum, trackGuid, null);
        }
        
        /// <remarks/>
        public void EklentiGetirAsync(long ZeminId, int durum, string trackGuid, object userState) {
            if ((this.EklentiGetirOperationCompleted == null)) {
                this.EklentiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEklentiGetirOperationCompleted);
            }
            this.InvokeAsync("EklentiGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, this.EklentiGetirOperationCompleted, userState);
        }
        
        private void OnEklentiGetirOperationCompleted(object arg) {
            if ((this.EklentiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EklentiGetirCompleted(this, new EklentiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MuhdesatGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, string trackGuid) {
            object[] results = this.Invoke("MuhdesatGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid});
            return ((melsalia.nvi.MuhdesatBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMuhdesatGetir(long ZeminId, int durum, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MuhdesatGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MuhdesatBilgi EndMuhdesatGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MuhdesatBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void MuhdesatGetirAsync(long ZeminId, int durum, string trackGuid) {
            this.MuhdesatGetirAsync(ZeminId, durum, trackGuid, null);
        }
        
        /// <remarks/>
        public void MuhdesatGetirAsync(long ZeminId, int durum, string trackGuid, object userState) {
            if ((this.MuhdesatGetirOperationCompleted == null)) {
                this.MuhdesatGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMuhdesatGetirOperationCompleted);
            }
            this.InvokeAsync("MuhdesatGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, this.MuhdesatGetirOperationCompleted, userState);
        }
        
        private void OnMuhdesatGetirOperationCompleted(object arg) {
            if ((this.MuhdesatGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MuhdesatGetirCompleted(this, new MuhdesatGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TeferruatGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.TeferruatBilgi TeferruatGetir(long ZeminId, int durum, string trackGuid) {
            object[] results = this.Invoke("TeferruatGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid});
            return ((melsalia.nvi.TeferruatBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTeferruatGetir(long ZeminId, int durum, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TeferruatGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.TeferruatBilgi EndTeferruatGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.TeferruatBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void TeferruatGetirAsync(long ZeminId, int durum, string trackGuid) {
            this.TeferruatGetirAsync(ZeminId, durum, trackGuid, null);
        }
        
        /// <remarks/>
        public void TeferruatGetirAsync(long ZeminId, int durum, string trackGuid, object userState) {
            if ((this.TeferruatGetirOperationCompleted == null)) {
                this.TeferruatGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTeferruatGetirOperationCompleted);
            }
            this.InvokeAsync("TeferruatGetir", new object[] {
                        ZeminId,
                        durum,
                        trackGuid}, this.TeferruatGetirOperationCompleted, userState);
        }
        
        private void OnTeferruatGetirOperationCompleted(object arg) {
            if ((this.TeferruatGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TeferruatGetirCompleted(this, new TeferruatGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GetirSerhBeyan", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBilgi GetirSerhBeyan(int islemTip, long referans, int dahil, string trackGuid) {
            object[] results = this.Invoke("GetirSerhBeyan", new object[] {
                        islemTip,
                        referans,
                        dahil,
                        trackGuid});
            return ((melsalia.nvi.IslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetirSerhBeyan(int islemTip, long referans, int dahil, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetirSerhBeyan", new object[] {
                        islemTip,
                        referans,
                        dahil,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.IslemBilgi EndGetirSerhBeyan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void GetirSerhBeyanAsync(int islemTip, long referans, int dahil, string trackGuid) {
            this.GetirSerhBeyanAsync(islemTip, referans, dahil, trackGuid, null);
        }
        
        /// <remarks/>
        public void GetirSerhBeyanAsync(int islemTip, long referans, int dahil, string trackGuid, object userState) {
            if ((this.GetirSerhBeyanOperationCompleted == null)) {
                this.GetirSerhBeyanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirSerhBeyanOperationCompleted);
            }
            this.InvokeAsync("GetirSerhBeyan", new object[] {
                        islemTip,
                        referans,
                        dahil,
                        trackGuid}, this.GetirSerhBeyanOperationCompleted, userState);
        }
        
        private void OnGetirSerhBeyanOperationCompleted(object arg) {
            if ((this.GetirSerhBeyanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetirSerhBeyanCompleted(this, new GetirSerhBeyanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GetWsdl", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetWsdl(string url) {
            object[] results = this.Invoke("GetWsdl", new object[] {
                        url});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWsdl(string url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWsdl", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetWsdl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWsdlAsync(string url) {
            this.GetWsdlAsync(url, null);
        }
        
        /// <remarks/>
        public void GetWsdlAsync(string url, object userState) {
            if ((this.GetWsdlOperationCompleted == null)) {
                this.GetWsdlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWsdlOperationCompleted);
            }
            this.InvokeAsync("GetWsdl", new object[] {
                        url}, this.GetWsdlOperationCompleted, userState);
        }
        
        private void OnGetWsdlOperationCompleted(object arg) {
            if ((this.GetWsdlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWsdlCompleted(this, new GetWsdlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/HisseIslemTarihDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi HisseIslemTarihDen(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih) {
            object[] results = this.Invoke("HisseIslemTarihDen", new object[] {
                        kriter,
                        tarih});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseIslemTarihDen(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HisseIslemTarihDen", new object[] {
                        kriter,
                        tarih}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndHisseIslemTarihDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseIslemTarihDenAsync(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih) {
            this.HisseIslemTarihDenAsync(kriter, tarih, null);
        }
        
        /// <remarks/>
        public void HisseIslemTarihDenAsync(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih, object userState) {
            if ((this.HisseIslemTarihDenOperationCompleted == null)) {
                this.HisseIslemTarihDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseIslemTarihDenOperationCompleted);
            }
            this.InvokeAsync("HisseIslemTarihDen", new object[] {
                        kriter,
                        tarih}, this.HisseIslemTarihDenOperationCompleted, userState);
        }
        
        private void OnHisseIslemTarihDenOperationCompleted(object arg) {
            if ((this.HisseIslemTarihDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HisseIslemTarihDenCompleted(this, new HisseIslemTarihDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/HisseMalikIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi HisseMalikIDDen(melsalia.nvi.MahalliBilesenKod kriter) {
            object[] results = this.Invoke("HisseMalikIDDen", new object[] {
                        kriter});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseMalikIDDen(melsalia.nvi.MahalliBilesenKod kriter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HisseMalikIDDen", new object[] {
                        kriter}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndHisseMalikIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod kriter) {
            this.HisseMalikIDDenAsync(kriter, null);
        }
        
        /// <remarks/>
        public void HisseMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod kriter, object userState) {
            if ((this.HisseMalikIDDenOperationCompleted == null)) {
                this.HisseMalikIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseMalikIDDenOperationCompleted);
            }
            this.InvokeAsync("HisseMalikIDDen", new object[] {
                        kriter}, this.HisseMalikIDDenOperationCompleted, userState);
        }
        
        private void OnHisseMalikIDDenOperationCompleted(object arg) {
            if ((this.HisseMalikIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HisseMalikIDDenCompleted(this, new HisseMalikIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/HisseTasinmazIDDen", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi HisseTasinmazIDDen(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid) {
            object[] results = this.Invoke("HisseTasinmazIDDen", new object[] {
                        tasinmazId,
                        dahil,
                        tapuBolumSorgu,
                        trackGuid});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseTasinmazIDDen(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HisseTasinmazIDDen", new object[] {
                        tasinmazId,
                        dahil,
                        tapuBolumSorgu,
                        trackGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndHisseTasinmazIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseTasinmazIDDenAsync(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid) {
            this.HisseTasinmazIDDenAsync(tasinmazId, dahil, tapuBolumSorgu, trackGuid, null);
        }
        
        /// <remarks/>
        public void HisseTasinmazIDDenAsync(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid, object userState) {
            if ((this.HisseTasinmazIDDenOperationCompleted == null)) {
                this.HisseTasinmazIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseTasinmazIDDenOperationCompleted);
            }
            this.InvokeAsync("HisseTasinmazIDDen", new object[] {
                        tasinmazId,
                        dahil,
                        tapuBolumSorgu,
                        trackGuid}, this.HisseTasinmazIDDenOperationCompleted, userState);
        }
        
        private void OnHisseTasinmazIDDenOperationCompleted(object arg) {
            if ((this.HisseTasinmazIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HisseTasinmazIDDenCompleted(this, new HisseTasinmazIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ListedenIndir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin ListedenIndir(melsalia.nvi.MahalliBilesenKod[] sorgu) {
            object[] results = this.Invoke("ListedenIndir", new object[] {
                        sorgu});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListedenIndir(melsalia.nvi.MahalliBilesenKod[] sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListedenIndir", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndListedenIndir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void ListedenIndirAsync(melsalia.nvi.MahalliBilesenKod[] sorgu) {
            this.ListedenIndirAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void ListedenIndirAsync(melsalia.nvi.MahalliBilesenKod[] sorgu, object userState) {
            if ((this.ListedenIndirOperationCompleted == null)) {
                this.ListedenIndirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListedenIndirOperationCompleted);
            }
            this.InvokeAsync("ListedenIndir", new object[] {
                        sorgu}, this.ListedenIndirOperationCompleted, userState);
        }
        
        private void OnListedenIndirOperationCompleted(object arg) {
            if ((this.ListedenIndirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListedenIndirCompleted(this, new ListedenIndirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
