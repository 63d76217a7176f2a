namespace Sydavel.Proxy.wsSydavelOld {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="wsSydavelSoap", Namespace="http://vendor.example/SydavelService")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.KisiSorguArg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.IslemDetay))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(melsalia.nvi.TEM))]
    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {
        
        private System.Threading.SendOrPostCallback GetirMuhdesatMalikIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirRehinLehtarIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirSerhBeyanLehtarIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback EklentiGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MuhdesatGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TeferruatGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirSerhBeyanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWsdlOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseIslemTarihDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseMalikIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearZeminSBIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearHisseIslemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearTeferruatOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearMuhdesatOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearEklentiOperationCompleted;
        
        private System.Threading.SendOrPostCallback FillMahalleAdOperationCompleted;
        
        private System.Threading.SendOrPostCallback BenchMarkTuzelKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback TasinmazHaraketOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBul2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiZeminGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiZeminGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiZeminGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiZeminGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MalikGetirTumOperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalledekiAdaListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdadakiParselListeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParselIdGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBul2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBeyanGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminHisseRehinGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisseRehinGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminIrtifakGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminSerhGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback EklentiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MuhdesatGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TeferruatGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiIrtifakGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiSerhGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GercekKisiBeyanGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBeyanGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiIrtifakGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiSerhGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiBul2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AnaTasinmazHissedarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnaTasinmazHissedarGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback KatMulkiyetiHissedarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KatMulkiyetiHissedarGetir2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeminBulIDdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RaporMatbuOperationCompleted;
        
        private System.Threading.SendOrPostCallback IlceGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IlGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KurumGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MahalleGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisAdaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisAdaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisEklentiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisEklentiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisIlceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisIlceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisIlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisIlOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisIrtifakhakOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisIrtifakhakOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisMahalleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisMahalleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisMuhdesatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisMuhdesatOperationCompleted;
        
        private System.Threading.SendOrPostCallback BolgeIndirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlanIndirOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisParselOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisParsel2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TuzelKisiZeminOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisTescilharicialanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisTescilharicialanOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisYapiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisYapiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MegsisYerkontrolnoktasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMegsisYerkontrolnoktasiOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetirAlanTasinmazIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirCinsTasinmazIDDenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetirHisseHaraketOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public wsSydavel()
        {
            this.Url = Sydavel.Proxy.Properties.Settings.Default.Sydavel_Proxy_wsSydavelOld_wsSydavel;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public string ProviderName => "TapuAsmx";

        public Netcad.Data.IDatabase dbServer { get; set; }

        public melsalia.nvi.ServerProxyProperty userInf { get; set; }

        public IMegsis bcMegsis { get; set; }

        public bool OldClient { get; set; }

        public new string Url
        {
            get =>
                base.Url;
            set
            {
                if (((this.IsLocalFileSystemWebService(base.Url) == true)
                            && ((this.useDefaultCredentialsSetExplicitly == false)
                            && (this.IsLocalFileSystemWebService(value) == false))))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetirMuhdesatMalikIDDenCompletedEventHandler GetirMuhdesatMalikIDDenCompleted;
        
        public event GetirRehinLehtarIDDenCompletedEventHandler GetirRehinLehtarIDDenCompleted;
        
        public event GetirSerhBeyanLehtarIDDenCompletedEventHandler GetirSerhBeyanLehtarIDDenCompleted;
        
        public event EklentiGetir2CompletedEventHandler EklentiGetir2Completed;
        
        public event MuhdesatGetir2CompletedEventHandler MuhdesatGetir2Completed;
        
        public event TeferruatGetir2CompletedEventHandler TeferruatGetir2Completed;
        
        public event GetirSerhBeyanCompletedEventHandler GetirSerhBeyanCompleted;
        
        public event GetWsdlCompletedEventHandler GetWsdlCompleted;
        
        public event HisseIslemTarihDenCompletedEventHandler HisseIslemTarihDenCompleted;
        
        public event HisseMalikIDDenCompletedEventHandler HisseMalikIDDenCompleted;
        
        public event ZeminACompletedEventHandler ZeminACompleted;
        
        public event ClearZeminSBICompletedEventHandler ClearZeminSBICompleted;
        
        public event ClearHisseIslemCompletedEventHandler ClearHisseIslemCompleted;
        
        public event ClearTeferruatCompletedEventHandler ClearTeferruatCompleted;
        
        public event ClearMuhdesatCompletedEventHandler ClearMuhdesatCompleted;
        
        public event ClearEklentiCompletedEventHandler ClearEklentiCompleted;
        
        public event FillMahalleAdCompletedEventHandler FillMahalleAdCompleted;
        
        public event BenchMarkTuzelKisiBulCompletedEventHandler BenchMarkTuzelKisiBulCompleted;
        
        public event TasinmazHaraketCompletedEventHandler TasinmazHaraketCompleted;
        
        public event ZeminBulCompletedEventHandler ZeminBulCompleted;
        
        public event ZeminBul2CompletedEventHandler ZeminBul2Completed;
        
        public event GercekKisiZeminGetirCompletedEventHandler GercekKisiZeminGetirCompleted;
        
        public event GercekKisiZeminGetir2CompletedEventHandler GercekKisiZeminGetir2Completed;
        
        public event TuzelKisiZeminGetirCompletedEventHandler TuzelKisiZeminGetirCompleted;
        
        public event TuzelKisiZeminGetir2CompletedEventHandler TuzelKisiZeminGetir2Completed;
        
        public event MalikGetirTumCompletedEventHandler MalikGetirTumCompleted;

        public event MahalledekiAdaListeGetirCompletedEventHandler MahalledekiAdaListeGetirCompleted;
        
        public event AdadakiParselListeGetirCompletedEventHandler AdadakiParselListeGetirCompleted;
        
        public event ParselIdGetirCompletedEventHandler ParselIdGetirCompleted;
        
        public event GercekKisiBulCompletedEventHandler GercekKisiBulCompleted;
        
        public event GercekKisiBul2CompletedEventHandler GercekKisiBul2Completed;
        
        public event ZeminBeyanGetirCompletedEventHandler ZeminBeyanGetirCompleted;
        
        public event ZeminHisseRehinGetirCompletedEventHandler ZeminHisseRehinGetirCompleted;
        
        public event HisseRehinGetirCompletedEventHandler HisseRehinGetirCompleted;
        
        public event ZeminIrtifakGetirCompletedEventHandler ZeminIrtifakGetirCompleted;
        
        public event ZeminSerhGetirCompletedEventHandler ZeminSerhGetirCompleted;
        
        public event EklentiGetirCompletedEventHandler EklentiGetirCompleted;
        
        public event MuhdesatGetirCompletedEventHandler MuhdesatGetirCompleted;
        
        public event TeferruatGetirCompletedEventHandler TeferruatGetirCompleted;
        
        public event GercekKisiIrtifakGetirCompletedEventHandler GercekKisiIrtifakGetirCompleted;
        
        public event GercekKisiSerhGetirCompletedEventHandler GercekKisiSerhGetirCompleted;
        
        public event GercekKisiBeyanGetirCompletedEventHandler GercekKisiBeyanGetirCompleted;
        
        public event TuzelKisiBeyanGetirCompletedEventHandler TuzelKisiBeyanGetirCompleted;
        
        public event TuzelKisiIrtifakGetirCompletedEventHandler TuzelKisiIrtifakGetirCompleted;
        
        public event TuzelKisiSerhGetirCompletedEventHandler TuzelKisiSerhGetirCompleted;
        
        public event TuzelKisiBulCompletedEventHandler TuzelKisiBulCompleted;
        
        public event TuzelKisiBul2CompletedEventHandler TuzelKisiBul2Completed;
        
        public event AnaTasinmazHissedarGetirCompletedEventHandler AnaTasinmazHissedarGetirCompleted;
        
        public event AnaTasinmazHissedarGetir2CompletedEventHandler AnaTasinmazHissedarGetir2Completed;
        
        public event KatMulkiyetiHissedarGetirCompletedEventHandler KatMulkiyetiHissedarGetirCompleted;
        
        public event KatMulkiyetiHissedarGetir2CompletedEventHandler KatMulkiyetiHissedarGetir2Completed;
        
        public event ZeminBulIDdenCompletedEventHandler ZeminBulIDdenCompleted;
        
        public event RaporMatbuCompletedEventHandler RaporMatbuCompleted;
        
        public event IlceGetirCompletedEventHandler IlceGetirCompleted;
        
        public event IlGetirCompletedEventHandler IlGetirCompleted;
        
        public event KurumGetirCompletedEventHandler KurumGetirCompleted;
        
        public event MahalleGetirCompletedEventHandler MahalleGetirCompleted;
        
        public event MegsisAdaCompletedEventHandler MegsisAdaCompleted;
        
        public event GetMegsisAdaCompletedEventHandler GetMegsisAdaCompleted;
        
        public event MegsisEklentiCompletedEventHandler MegsisEklentiCompleted;
        
        public event GetMegsisEklentiCompletedEventHandler GetMegsisEklentiCompleted;
        
        public event MegsisIlceCompletedEventHandler MegsisIlceCompleted;
        
        public event GetMegsisIlceCompletedEventHandler GetMegsisIlceCompleted;
        
        public event MegsisIlCompletedEventHandler MegsisIlCompleted;
        
        public event GetMegsisIlCompletedEventHandler GetMegsisIlCompleted;
        
        public event MegsisIrtifakhakCompletedEventHandler MegsisIrtifakhakCompleted;
        
        public event GetMegsisIrtifakhakCompletedEventHandler GetMegsisIrtifakhakCompleted;
        
        public event MegsisMahalleCompletedEventHandler MegsisMahalleCompleted;
        
        public event GetMegsisMahalleCompletedEventHandler GetMegsisMahalleCompleted;
        
        public event MegsisMuhdesatCompletedEventHandler MegsisMuhdesatCompleted;
        
        public event GetMegsisMuhdesatCompletedEventHandler GetMegsisMuhdesatCompleted;
        
        public event BolgeIndirCompletedEventHandler BolgeIndirCompleted;
        
        public event AlanIndirCompletedEventHandler AlanIndirCompleted;

        public event GetMegsisParselCompletedEventHandler GetMegsisParselCompleted;
        
        public event GetMegsisParsel2CompletedEventHandler GetMegsisParsel2Completed;
        
        public event TuzelKisiZeminCompletedEventHandler TuzelKisiZeminCompleted;
        
        public event MegsisTescilharicialanCompletedEventHandler MegsisTescilharicialanCompleted;
        
        public event GetMegsisTescilharicialanCompletedEventHandler GetMegsisTescilharicialanCompleted;
        
        public event MegsisYapiCompletedEventHandler MegsisYapiCompleted;
        
        public event GetMegsisYapiCompletedEventHandler GetMegsisYapiCompleted;
        
        public event MegsisYerkontrolnoktasiCompletedEventHandler MegsisYerkontrolnoktasiCompleted;
        
        public event GetMegsisYerkontrolnoktasiCompletedEventHandler GetMegsisYerkontrolnoktasiCompleted;
        
        public event LogZeminCompletedEventHandler LogZeminCompleted;
        
        public event LogKisiCompletedEventHandler LogKisiCompleted;
        
        public event LogIslemCompletedEventHandler LogIslemCompleted;
        
        public event LogMuhTefEklCompletedEventHandler LogMuhTefEklCompleted;
        
        public event SorguSayilariCompletedEventHandler SorguSayilariCompleted;
        
        public event LogIlIlceMahalleCompletedEventHandler LogIlIlceMahalleCompleted;
        
        public event LogMegsisCompletedEventHandler LogMegsisCompleted;
        
        public event LogResponseCompletedEventHandler LogResponseCompleted;
       
        public event TestAllLayerCompletedEventHandler TestAllLayerCompleted;

        public event TasinmazNitelikCompletedEventHandler TasinmazNitelikCompleted;

        public event ServisAyaktaCompletedEventHandler ServisAyaktaCompleted;
        
        public event OzelYetkiCompletedEventHandler OzelYetkiCompleted;
        
        public event GetirHaklarCompletedEventHandler GetirHaklarCompleted;
        
        public event KisiZemin6183CompletedEventHandler KisiZemin6183Completed;
 
        public event GercekKisiIletisimKisiIDDenCompletedEventHandler GercekKisiIletisimKisiIDDenCompleted;
        
        public event GetirAlanTasinmazIDDenCompletedEventHandler GetirAlanTasinmazIDDenCompleted;
        
        public event GetirCinsTasinmazIDDenCompletedEventHandler GetirCinsTasinmazIDDenCompleted;

        public event GetirHisseHaraketCompletedEventHandler GetirHisseHaraketCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/SydavelService/GetirMuhdesatMalikIDDen", RequestNamespace="http://vendor.example/SydavelService", ResponseNamespace="http://vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MuhdesatBilgi GetirMuhdesatMalikIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            object[] results = this.Invoke("GetirMuhdesatMalikIDDen", new object[] {
                        sorgu});
            return ((melsalia.nvi.MuhdesatBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginGetirMuhdesatMalikIDDen(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetirMuhdesatMalikIDDen", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        public melsalia.nvi.MuhdesatBilgi EndGetirMuhdesatMalikIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MuhdesatBilgi)(results[0]));
        }
        
        public void GetirMuhdesatMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            this.GetirMuhdesatMalikIDDenAsync(sorgu, null);
        }

        public melsalia.nvi.ResultofAnaZemin ZeminBul(melsalia.nvi.MahalliBilesenKod sorgu, int dahil)
        {
            if (OldClient)
            {
                return ZeminBul(sorgu.IlceKod, sorgu.IlkMahalle, sorgu.AdaNo, sorgu.ParselNo, dahil);
            }
            return ZeminBul2(sorgu, dahil);
        }

        public melsalia.nvi.ResultofAnaZemin GercekKisiZeminGetir(melsalia.nvi.MahalliBilesenKod sorgu, int dahil)
        {
            if (OldClient)
            {
                string split = "0";
                if (!string.IsNullOrEmpty(sorgu.KisiId)) split = sorgu.KisiId.Split(',')[0];
                return GercekKisiZeminGetir(Convert.ToInt64(split), sorgu.IlKod, sorgu.IlceKod, sorgu.IlkMahalle, dahil);
            }
            return GercekKisiZeminGetir2(sorgu, dahil);
        }
        public melsalia.nvi.ResultofAnaZemin TuzelKisiZeminGetir(melsalia.nvi.MahalliBilesenKod sorgu, int dahil)
        {
            if (OldClient)
            {
                string split = "0";
                if (!string.IsNullOrEmpty(sorgu.KisiId)) split = sorgu.KisiId.Split(',')[0];
                return TuzelKisiZeminGetir(Convert.ToInt64(split), sorgu.IlKod, sorgu.IlceKod, sorgu.IlkMahalle, dahil);
            }
            return TuzelKisiZeminGetir2(sorgu, dahil);
        }

        public melsalia.nvi.KisiBilgi AnaTasinmazHissedarGetir(long ZeminId, int dahil, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.KisiBilgi result = null;
            try
            {
                if (OldClient) result = AnaTasinmazHissedarGetir(ZeminId);
                else if (dahil > 0) result = AnaTasinmazHissedarGetir2(ZeminId, dahil);
                else result = AnaTasinmazHissedarGetir(ZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }

        public melsalia.nvi.KisiBilgi KatMulkiyetiHissedarGetir(long ZeminId, long anaZeminId, int dahil, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.KisiBilgi result = null;
            try
            {
                if (OldClient) result = KatMulkiyetiHissedarGetir(ZeminId, anaZeminId);
                else if (dahil > 0) result = KatMulkiyetiHissedarGetir2(ZeminId, anaZeminId, dahil);
                else result = KatMulkiyetiHissedarGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }

        public melsalia.nvi.KisiBilgi TuzelKisiBul(melsalia.nvi.TuzelKisiSorguArg sorgu)
        {
            if (OldClient)
            {
                return TuzelKisiBul(sorgu.Ad, sorgu.SicilNo, sorgu.TuzelKisiTipId, sorgu.VergiNo);
            }
            return TuzelKisiBul2(sorgu);
        }
        public melsalia.nvi.KisiBilgi GercekKisiBul(melsalia.nvi.GercekKisiSorguArg sorgu, int dahil)
        {
            if (OldClient)
            {
                return GercekKisiBul(sorgu.TCKimlikNo, sorgu.Ad, sorgu.Soyad, sorgu.DogumYer, sorgu.AnaAd, sorgu.BabaAd, sorgu.DogumTarih, dahil);
            }
            return GercekKisiBul2(sorgu, dahil);
        }

        public melsalia.nvi.EklentiBE[] EklentiGetir(long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.EklentiBE[] result = null;
            try
            {
                result = EklentiGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.MuhdesatBE[] MuhdesatGetir(long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.MuhdesatBE[] result = null;
            try
            {
                result = MuhdesatGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.TeferruatBE[] TeferruatGetir(long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.TeferruatBE[] result = null;
            try
            {
                result = TeferruatGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] GercekKisiBeyanGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = GercekKisiBeyanGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] GercekKisiIrtifakGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = GercekKisiIrtifakGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] GercekKisiSerhGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = GercekKisiSerhGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] TuzelKisiBeyanGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = TuzelKisiBeyanGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] TuzelKisiIrtifakGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = TuzelKisiIrtifakGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] TuzelKisiSerhGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = TuzelKisiSerhGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] ZeminBeyanGetir(long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = ZeminBeyanGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] ZeminHisseRehinGetir(long ZeminHisseId, long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = ZeminHisseRehinGetir(ZeminHisseId, ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] ZeminIrtifakGetir(long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = ZeminIrtifakGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] ZeminSerhGetir(long ZeminId, long anaZeminId, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = ZeminSerhGetir(ZeminId, anaZeminId);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }

        public melsalia.nvi.EklentiBE[] EklentiGetir2(long ZeminId, long anaZeminId, out Exception eOut, int durum)
        {
            eOut = null;
            melsalia.nvi.EklentiBE[] result = null;
            try
            {
                result = EklentiGetir2(ZeminId, anaZeminId, durum);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.MuhdesatBE[] MuhdesatGetir2(long ZeminId, long anaZeminId, out Exception eOut, int durum)
        {
            eOut = null;
            melsalia.nvi.MuhdesatBE[] result = null;
            try
            {
                result = MuhdesatGetir2(ZeminId, anaZeminId, durum);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.TeferruatBE[] TeferruatGetir2(long ZeminId, long anaZeminId, out Exception eOut, int durum)
        {
            eOut = null;
            melsalia.nvi.TeferruatBE[] result = null;
            try
            {
                result = TeferruatGetir2(ZeminId, anaZeminId, durum);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
        public melsalia.nvi.IslemBE[] GetirSerhBeyan(melsalia.nvi.TapuBolumSorgu islemTip, long referans, long ZeminId, long anaZeminId, int durum, out Exception eOut)
        {
            eOut = null;
            melsalia.nvi.IslemBE[] result = null;
            try
            {
                result = GetirSerhBeyan(islemTip, referans, ZeminId, anaZeminId, durum);
            }
            catch (Exception e)
            {
                eOut = e;
            }
            return result;
        }
    }   
}
