namespace Sydavel.Proxy.srvTakpas {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="srvTakpas.ServiceSoap")]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirAnaTasinmaz", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirAnaTasinmaz(headerInput header, decimal[] mahalleIdleri, string adaNo, string parselNo, TapuBolumDurum durum, out Tasinmaz[] tasinmazlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirBagimsizBolum", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirBagimsizBolum(headerInput header, decimal[] mahalleIdleri, string adaNo, string parselNo, TapuBolumDurum durum, string bagimsizBolumNo, string kat, string blok, string giris, out Tasinmaz[] tasinmazlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTasinmazIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTasinmazIDDen(headerInput header, decimal tasinmazId, out Tasinmaz tasinmaz);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTasinmazHaraket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTasinmazHaraket(headerInput header, long tasinmazId, bool geldi, out Tasinmaz[] tasinmazlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTasinmazMalikBilgisinden", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTasinmazMalikBilgisinden(headerInput header, decimal[] mahalleIdleri, decimal malikId, MalikTip malikTip, TapuBolumDurum durum, out Tasinmaz[] tasinmazlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirAlanTasinmazIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirAlanTasinmazIDDen(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Alan[] alanlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirCinsTasinmazIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirCinsTasinmazIDDen(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Cins[] cinsler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirEklenti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirEklenti(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Eklenti[] eklentiler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirMuhdesat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirMuhdesat(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Muhdesat[] muhdesatlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTeferruat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTeferruat(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Teferruat[] teferruatlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirHisseTasinmazIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirHisseTasinmazIDDen(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Hisse[] hisseler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirHisseMalikIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirHisseMalikIDDen(headerInput header, decimal[] mahalleIdleri, decimal malikId, MalikTip malikTip, TapuBolumDurum durum, out Hisse[] hisseler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirMuhdesatMalikIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirMuhdesatMalikIDDen(headerInput header, decimal[] mahalleIdleri, MalikTip malikTip, decimal malikId, TapuBolumDurum durum, out Muhdesat[] muhdesatlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirRehinHisseIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirRehinHisseIDDen(headerInput header, decimal hisseId, TapuBolumDurum durum, out Rehin[] rehinler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirRehinLehtarIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirRehinLehtarIDDen(headerInput header, decimal[] mahalleIdleri, MalikTip malikTip, decimal malikId, TapuBolumDurum durum, out Rehin[] rehinler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirSerhBeyan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirSerhBeyan(headerInput header, TapuBolum tapuBolum, long referansId, TapuBolumDurum durum, out SerhBeyan[] serhBeyanlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirSerhBeyanLehtarIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirSerhBeyanLehtarIDDen(headerInput header, decimal[] mahalleIdleri, MalikTip malikTip, decimal malikId, out SerhBeyan[] serhBeyanlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTasinmaz6183SayiliYasa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTasinmaz6183SayiliYasa(headerInput header, MalikTip malikTip, decimal malikId, string kullaniciAdi, out TasinmazBilgi6183[] tasinmazlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirGercekKisi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirGercekKisi(headerInput header, string ad, string soyad, string tcKimlikNo, string babaAd, string anaAd, out GercekKisi[] kisiler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirGercekKisiIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirGercekKisiIDDen(headerInput header, decimal kisiId, out GercekKisi kisi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTuzelKisi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTuzelKisi(headerInput header, string ad, string vergiNo, out TuzelKisi[] kisiler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirTuzelKisiIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirTuzelKisiIDDen(headerInput header, decimal kisiId, out TuzelKisi kisi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirIlTum", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirIlTum(headerInput header, out Il[] iller);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirIlceIlIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirIlceIlIDDen(headerInput header, decimal ilId, out Ilce[] ilceler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirKurumIlceIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirKurumIlceIDDen(headerInput header, decimal ilceId, KurumTip kurumTip, Durum durum, out Kurum[] kurumlar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirMahalleIlceIDDen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirMahalleIlceIDDen(headerInput header, decimal ilceId, Durum durum, out Mahalle[] mahalleler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirAdaNumaralari", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirAdaNumaralari(headerInput header, decimal mahalleId, out string[] adaNumaralari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetirParselNumaralari", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        headerOutput GetirParselNumaralari(headerInput header, decimal mahalleId, string adaNo, out string[] parselNumaralari);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        
        public ServiceSoapClient() {
        }
        
        public headerOutput GetirAnaTasinmaz(headerInput header, decimal[] mahalleIdleri, string adaNo, string parselNo, TapuBolumDurum durum, out Tasinmaz[] tasinmazlar) {
            return base.Channel.GetirAnaTasinmaz(header, mahalleIdleri, adaNo, parselNo, durum, out tasinmazlar);
        }
        
        public headerOutput GetirBagimsizBolum(headerInput header, decimal[] mahalleIdleri, string adaNo, string parselNo, TapuBolumDurum durum, string bagimsizBolumNo, string kat, string blok, string giris, out Tasinmaz[] tasinmazlar) {
            return base.Channel.GetirBagimsizBolum(header, mahalleIdleri, adaNo, parselNo, durum, bagimsizBolumNo, kat, blok, giris, out tasinmazlar);
        }
        
        public headerOutput GetirTasinmazIDDen(headerInput header, decimal tasinmazId, out Tasinmaz tasinmaz) {
            return base.Channel.GetirTasinmazIDDen(header, tasinmazId, out tasinmaz);
        }
        
        public headerOutput GetirTasinmazHaraket(headerInput header, long tasinmazId, bool geldi, out Tasinmaz[] tasinmazlar) {
            return base.Channel.GetirTasinmazHaraket(header, tasinmazId, geldi, out tasinmazlar);
        }
        
        public headerOutput GetirTasinmazMalikBilgisinden(headerInput header, decimal[] mahalleIdleri, decimal malikId, MalikTip malikTip, TapuBolumDurum durum, out Tasinmaz[] tasinmazlar) {
            return base.Channel.GetirTasinmazMalikBilgisinden(header, mahalleIdleri, malikId, malikTip, durum, out tasinmazlar);
        }
        
        public headerOutput GetirAlanTasinmazIDDen(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Alan[] alanlar) {
            return base.Channel.GetirAlanTasinmazIDDen(header, tasinmazId, durum, out alanlar);
        }
        
        public headerOutput GetirCinsTasinmazIDDen(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Cins[] cinsler) {
            return base.Channel.GetirCinsTasinmazIDDen(header, tasinmazId, durum, out cinsler);
        }
        
        public headerOutput GetirEklenti(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Eklenti[] eklentiler) {
            return base.Channel.GetirEklenti(header, tasinmazId, durum, out eklentiler);
        }
        
        public headerOutput GetirMuhdesat(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Muhdesat[] muhdesatlar) {
            return base.Channel.GetirMuhdesat(header, tasinmazId, durum, out muhdesatlar);
        }
        
        public headerOutput GetirTeferruat(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Teferruat[] teferruatlar) {
            return base.Channel.GetirTeferruat(header, tasinmazId, durum, out teferruatlar);
        }
        
        public headerOutput GetirHisseTasinmazIDDen(headerInput header, decimal tasinmazId, TapuBolumDurum durum, out Hisse[] hisseler) {
            return base.Channel.GetirHisseTasinmazIDDen(header, tasinmazId, durum, out hisseler);
        }
        
        public headerOutput GetirHisseMalikIDDen(headerInput header, decimal[] mahalleIdleri, decimal malikId, MalikTip malikTip, TapuBolumDurum durum, out Hisse[] hisseler) {
            return base.Channel.GetirHisseMalikIDDen(header, mahalleIdleri, malikId, malikTip, durum, out hisseler);
        }
        
        public headerOutput GetirMuhdesatMalikIDDen(headerInput header, decimal[] mahalleIdleri, MalikTip malikTip, decimal malikId, TapuBolumDurum durum, out Muhdesat[] muhdesatlar) {
            return base.Channel.GetirMuhdesatMalikIDDen(header, mahalleIdleri, malikTip, malikId, durum, out muhdesatlar);
        }
        
        public headerOutput GetirRehinHisseIDDen(headerInput header, decimal hisseId, TapuBolumDurum durum, out Rehin[] rehinler) {
            return base.Channel.GetirRehinHisseIDDen(header, hisseId, durum, out rehinler);
        }
        
        public headerOutput GetirRehinLehtarIDDen(headerInput header, decimal[] mahalleIdleri, MalikTip malikTip, decimal malikId, TapuBolumDurum durum, out Rehin[] rehinler) {
            return base.Channel.GetirRehinLehtarIDDen(header, mahalleIdleri, malikTip, malikId, durum, out rehinler);
        }
        
        public headerOutput GetirSerhBeyan(headerInput header, TapuBolum tapuBolum, long referansId, TapuBolumDurum durum, out SerhBeyan[] serhBeyanlar) {
            return base.Channel.GetirSerhBeyan(header, tapuBolum, referansId, durum, out serhBeyanlar);
        }
        
        public headerOutput GetirSerhBeyanLehtarIDDen(headerInput header, decimal[] mahalleIdleri, MalikTip malikTip, decimal malikId, out SerhBeyan[] serhBeyanlar) {
            return base.Channel.GetirSerhBeyanLehtarIDDen(header, mahalleIdleri, malikTip, malikId, out serhBeyanlar);
        }
        
        public headerOutput GetirTasinmaz6183SayiliYasa(headerInput header, MalikTip malikTip, decimal malikId, string kullaniciAdi, out TasinmazBilgi6183[] tasinmazlar) {
            return base.Channel.GetirTasinmaz6183SayiliYasa(header, malikTip, malikId, kullaniciAdi, out tasinmazlar);
        }
        
        public headerOutput GetirGercekKisi(headerInput header, string ad, string soyad, string tcKimlikNo, string babaAd, string anaAd, out GercekKisi[] kisiler) {
            return base.Channel.GetirGercekKisi(header, ad, soyad, tcKimlikNo, babaAd, anaAd, out kisiler);
        }
        
        public headerOutput GetirGercekKisiIDDen(headerInput header, decimal kisiId, out GercekKisi kisi) {
            return base.Channel.GetirGercekKisiIDDen(header, kisiId, out kisi);
        }
        
        public headerOutput GetirTuzelKisi(headerInput header, string ad, string vergiNo, out TuzelKisi[] kisiler) {
            return base.Channel.GetirTuzelKisi(header, ad, vergiNo, out kisiler);
        }
        
        public headerOutput GetirTuzelKisiIDDen(headerInput header, decimal kisiId, out TuzelKisi kisi) {
            return base.Channel.GetirTuzelKisiIDDen(header, kisiId, out kisi);
        }
        
        public headerOutput GetirIlTum(headerInput header, out Il[] iller) {
            return base.Channel.GetirIlTum(header, out iller);
        }
        
        public headerOutput GetirIlceIlIDDen(headerInput header, decimal ilId, out Ilce[] ilceler) {
            return base.Channel.GetirIlceIlIDDen(header, ilId, out ilceler);
        }
        
        public headerOutput GetirKurumIlceIDDen(headerInput header, decimal ilceId, KurumTip kurumTip, Durum durum, out Kurum[] kurumlar) {
            return base.Channel.GetirKurumIlceIDDen(header, ilceId, kurumTip, durum, out kurumlar);
        }
        
        public headerOutput GetirMahalleIlceIDDen(headerInput header, decimal ilceId, Durum durum, out Mahalle[] mahalleler) {
            return base.Channel.GetirMahalleIlceIDDen(header, ilceId, durum, out mahalleler);
        }
        
        public headerOutput GetirAdaNumaralari(headerInput header, decimal mahalleId, out string[] adaNumaralari) {
            return base.Channel.GetirAdaNumaralari(header, mahalleId, out adaNumaralari);
        }
        
        public headerOutput GetirParselNumaralari(headerInput header, decimal mahalleId, string adaNo, out string[] parselNumaralari) {
            return base.Channel.GetirParselNumaralari(header, mahalleId, adaNo, out parselNumaralari);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class headerInput {
        
        private string bildirimIdField;
        
        private System.DateTime gonderimZamaniField;
        
        private string hedefKurumField;
        
        private string mesajIdField;
        
        private int oncelikField;
        
        private int versiyonField;
        
        private string servisiKullananTcNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string bildirimId {
            get {
                return this.bildirimIdField;
            }
            set {
                this.bildirimIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime gonderimZamani {
            get {
                return this.gonderimZamaniField;
            }
            set {
                this.gonderimZamaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hedefKurum {
            get {
                return this.hedefKurumField;
            }
            set {
                this.hedefKurumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string mesajId {
            get {
                return this.mesajIdField;
            }
            set {
                this.mesajIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int oncelik {
            get {
                return this.oncelikField;
            }
            set {
                this.oncelikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int versiyon {
            get {
                return this.versiyonField;
            }
            set {
                this.versiyonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string servisiKullananTcNo {
            get {
                return this.servisiKullananTcNoField;
            }
            set {
                this.servisiKullananTcNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class headerOutput {
        
        private sonuc sonucField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public sonuc sonuc {
            get {
                return this.sonucField;
            }
            set {
                this.sonucField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class sonuc {
        
        private string sonucKoduField;
        
        private string aciklamaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sonucKodu {
            get {
                return this.sonucKoduField;
            }
            set {
                this.sonucKoduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum KurumTip {
        
        /// <remarks/>
        TapuMudurlugu,
        
        /// <remarks/>
        KadastroMudurlugu,
    }
}
