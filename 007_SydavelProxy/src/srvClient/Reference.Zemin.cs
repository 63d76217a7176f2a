namespace Sydavel.Proxy.srvClient {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnaTasinmaz))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnaTasinmazv2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KatMulkiyeti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KatMulkiyetiv2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DMH))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KamuOrtaMali))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KamuOrtaMaliv2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public abstract partial class Zemin {
        
        private long zeminIDField;
        
        private ZeminTip zeminTipField;
        
        private Il ilField;
        
        private Ilce ilceField;
        
        private Kurum kurumField;
        
        private Mahalle mahKoyField;
        
        private string ciltNoField;
        
        private string sayfaNoField;
        
        private string parselNoField;
        
        /// <remarks/>
        public long ZeminID {
            get {
                return this.zeminIDField;
            }
            set {
                this.zeminIDField = value;
            }
        }
        
        /// <remarks/>
        public ZeminTip ZeminTip {
            get {
                return this.zeminTipField;
            }
            set {
                this.zeminTipField = value;
            }
        }
        
        /// <remarks/>
        public Il Il {
            get {
                return this.ilField;
            }
            set {
                this.ilField = value;
            }
        }
        
        /// <remarks/>
        public Ilce Ilce {
            get {
                return this.ilceField;
            }
            set {
                this.ilceField = value;
            }
        }
        
        /// <remarks/>
        public Kurum Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
            }
        }
        
        /// <remarks/>
        public Mahalle MahKoy {
            get {
                return this.mahKoyField;
            }
            set {
                this.mahKoyField = value;
            }
        }
        
        /// <remarks/>
        public string CiltNo {
            get {
                return this.ciltNoField;
            }
            set {
                this.ciltNoField = value;
            }
        }
        
        /// <remarks/>
        public string SayfaNo {
            get {
                return this.sayfaNoField;
            }
            set {
                this.sayfaNoField = value;
            }
        }
        
        /// <remarks/>
        public string ParselNo {
            get {
                return this.parselNoField;
            }
            set {
                this.parselNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class AnaTasinmaz : Zemin {
        
        private string adaField;
        
        private long parselIdField;
        
        private string paftaField;
        
        private string mevkiiField;
        
        private string nitelikField;
        
        private decimal alanField;
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public long ParselId {
            get {
                return this.parselIdField;
            }
            set {
                this.parselIdField = value;
            }
        }
        
        /// <remarks/>
        public string Pafta {
            get {
                return this.paftaField;
            }
            set {
                this.paftaField = value;
            }
        }
        
        /// <remarks/>
        public string Mevkii {
            get {
                return this.mevkiiField;
            }
            set {
                this.mevkiiField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public decimal Alan {
            get {
                return this.alanField;
            }
            set {
                this.alanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class AnaTasinmazv2 : Zemin {
        
        private string adaField;
        
        private long parselIdField;
        
        private string paftaField;
        
        private string mevkiiField;
        
        private string nitelikField;
        
        private decimal alanField;
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public long ParselId {
            get {
                return this.parselIdField;
            }
            set {
                this.parselIdField = value;
            }
        }
        
        /// <remarks/>
        public string Pafta {
            get {
                return this.paftaField;
            }
            set {
                this.paftaField = value;
            }
        }
        
        /// <remarks/>
        public string Mevkii {
            get {
                return this.mevkiiField;
            }
            set {
                this.mevkiiField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public decimal Alan {
            get {
                return this.alanField;
            }
            set {
                this.alanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KatMulkiyeti : Zemin {
        
        private AnaTasinmaz anaTasinmazField;
        
        private decimal arsaPayField;
        
        private decimal arsaPaydaField;
        
        private string bagBolNoField;
        
        private string blokField;
        
        private string girisField;
        
        private string katField;
        
        private string nitelikField;
        
        private KMKITip kMKITipField;
        
        /// <remarks/>
        public AnaTasinmaz AnaTasinmaz {
            get {
                return this.anaTasinmazField;
            }
            set {
                this.anaTasinmazField = value;
            }
        }
        
        /// <remarks/>
        public decimal ArsaPay {
            get {
                return this.arsaPayField;
            }
            set {
                this.arsaPayField = value;
            }
        }
        
        /// <remarks/>
        public decimal ArsaPayda {
            get {
                return this.arsaPaydaField;
            }
            set {
                this.arsaPaydaField = value;
            }
        }
        
        /// <remarks/>
        public string BagBolNo {
            get {
                return this.bagBolNoField;
            }
            set {
                this.bagBolNoField = value;
            }
        }
        
        /// <remarks/>
        public string Blok {
            get {
                return this.blokField;
            }
            set {
                this.blokField = value;
            }
        }
        
        /// <remarks/>
        public string Giris {
            get {
                return this.girisField;
            }
            set {
                this.girisField = value;
            }
        }
        
        /// <remarks/>
        public string Kat {
            get {
                return this.katField;
            }
            set {
                this.katField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public KMKITip KMKITip {
            get {
                return this.kMKITipField;
            }
            set {
                this.kMKITipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KatMulkiyetiv2 : Zemin {
        
        private AnaTasinmaz anaTasinmazField;
        
        private decimal arsaPayField;
        
        private decimal arsaPaydaField;
        
        private string bagBolNoField;
        
        private string blokField;
        
        private string girisField;
        
        private string katField;
        
        private string nitelikField;
        
        private KMKITip kMKITipField;
        
        /// <remarks/>
        public AnaTasinmaz AnaTasinmaz {
            get {
                return this.anaTasinmazField;
            }
            set {
                this.anaTasinmazField = value;
            }
        }
        
        /// <remarks/>
        public decimal ArsaPay {
            get {
                return this.arsaPayField;
            }
            set {
                this.arsaPayField = value;
            }
        }
        
        /// <remarks/>
        public decimal ArsaPayda {
            get {
                return this.arsaPaydaField;
            }
            set {
                this.arsaPaydaField = value;
            }
        }
        
        /// <remarks/>
        public string BagBolNo {
            get {
                return this.bagBolNoField;
            }
            set {
                this.bagBolNoField = value;
            }
        }
        
        /// <remarks/>
        public string Blok {
            get {
                return this.blokField;
            }
            set {
                this.blokField = value;
            }
        }
        
        /// <remarks/>
        public string Giris {
            get {
                return this.girisField;
            }
            set {
                this.girisField = value;
            }
        }
        
        /// <remarks/>
        public string Kat {
            get {
                return this.katField;
            }
            set {
                this.katField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public KMKITip KMKITip {
            get {
                return this.kMKITipField;
            }
            set {
                this.kMKITipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class DMH : Zemin {
        
        private AnaTasinmaz anaTasinmazField;
        
        private string nitelikField;
        
        private decimal alanField;
        
        /// <remarks/>
        public AnaTasinmaz AnaTasinmaz {
            get {
                return this.anaTasinmazField;
            }
            set {
                this.anaTasinmazField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public decimal Alan {
            get {
                return this.alanField;
            }
            set {
                this.alanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KamuOrtaMali : Zemin {
        
        private string adaField;
        
        private long parselIdField;
        
        private string paftaField;
        
        private string mevkiiField;
        
        private string nitelikField;
        
        private decimal alanField;
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public long ParselId {
            get {
                return this.parselIdField;
            }
            set {
                this.parselIdField = value;
            }
        }
        
        /// <remarks/>
        public string Pafta {
            get {
                return this.paftaField;
            }
            set {
                this.paftaField = value;
            }
        }
        
        /// <remarks/>
        public string Mevkii {
            get {
                return this.mevkiiField;
            }
            set {
                this.mevkiiField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public decimal Alan {
            get {
                return this.alanField;
            }
            set {
                this.alanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KamuOrtaMaliv2 : Zemin {
        
        private string adaField;
        
        private long parselIdField;
        
        private string paftaField;
        
        private string mevkiiField;
        
        private string nitelikField;
        
        private decimal alanField;
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public long ParselId {
            get {
                return this.parselIdField;
            }
            set {
                this.parselIdField = value;
            }
        }
        
        /// <remarks/>
        public string Pafta {
            get {
                return this.paftaField;
            }
            set {
                this.paftaField = value;
            }
        }
        
        /// <remarks/>
        public string Mevkii {
            get {
                return this.mevkiiField;
            }
            set {
                this.mevkiiField = value;
            }
        }
        
        /// <remarks/>
        public string Nitelik {
            get {
                return this.nitelikField;
            }
            set {
                this.nitelikField = value;
            }
        }
        
        /// <remarks/>
        public decimal Alan {
            get {
                return this.alanField;
            }
            set {
                this.alanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Zemin2Bli {
        
        private long zeminIDField;
        
        private string adaField;
        
        private string parselNoField;
        
        /// <remarks/>
        public long ZeminID {
            get {
                return this.zeminIDField;
            }
            set {
                this.zeminIDField = value;
            }
        }
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public string ParselNo {
            get {
                return this.parselNoField;
            }
            set {
                this.parselNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminOhal {
        
        private long zeminIDField;
        
        private string adaField;
        
        private string parselNoField;
        
        /// <remarks/>
        public long ZeminID {
            get {
                return this.zeminIDField;
            }
            set {
                this.zeminIDField = value;
            }
        }
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public string ParselNo {
            get {
                return this.parselNoField;
            }
            set {
                this.parselNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GercekKisi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TuzelKisi))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Kisi {
        
        private long idField;
        
        private string adField;
        
        private KisiTip kisiTipField;
        
        private HisseBilgisiv2 hisseBilgiField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public KisiTip KisiTip {
            get {
                return this.kisiTipField;
            }
            set {
                this.kisiTipField = value;
            }
        }
        
        /// <remarks/>
        public HisseBilgisiv2 HisseBilgi {
            get {
                return this.hisseBilgiField;
            }
            set {
                this.hisseBilgiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Kisiv2 {
        
        private long idField;
        
        private string adField;
        
        private KisiTip kisiTipField;
        
        private HisseBilgisiv2 hisseBilgiField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public KisiTip KisiTip {
            get {
                return this.kisiTipField;
            }
            set {
                this.kisiTipField = value;
            }
        }
        
        /// <remarks/>
        public HisseBilgisiv2 HisseBilgi {
            get {
                return this.hisseBilgiField;
            }
            set {
                this.hisseBilgiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Kisiv3 {
        
        private long idField;
        
        private string adField;
        
        private KisiTip kisiTipField;
        
        private HisseBilgisiv2 hisseBilgiField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public KisiTip KisiTip {
            get {
                return this.kisiTipField;
            }
            set {
                this.kisiTipField = value;
            }
        }
        
        /// <remarks/>
        public HisseBilgisiv2 HisseBilgi {
            get {
                return this.hisseBilgiField;
            }
            set {
                this.hisseBilgiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class GercekKisi : Kisi {
        
        private string soyadiField;
        
        private string babaAdiField;
        
        private string anaAdiField;
        
        private string tCKimlikNoField;
        
        private Tarih dogumTarihField;
        
        private string dogumYeriField;
        
        private Cinsiyet cinsiyetField;
        
        private string evlilikOncesiSoyadiField;
        
        private string mahalleField;
        
        private string ciltField;
        
        private string aileField;
        
        private string siraField;
        
        private string nufusaKayitliOlduguIlField;
        
        private string nufusaKayitliOlduguIlceField;
        
        /// <remarks/>
        public string Soyadi {
            get {
                return this.soyadiField;
            }
            set {
                this.soyadiField = value;
            }
        }
        
        /// <remarks/>
        public string BabaAdi {
            get {
                return this.babaAdiField;
            }
            set {
                this.babaAdiField = value;
            }
        }
        
        /// <remarks/>
        public string AnaAdi {
            get {
                return this.anaAdiField;
            }
            set {
                this.anaAdiField = value;
            }
        }
        
        /// <remarks/>
        public string TCKimlikNo {
            get {
                return this.tCKimlikNoField;
            }
            set {
                this.tCKimlikNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih DogumTarih {
            get {
                return this.dogumTarihField;
            }
            set {
                this.dogumTarihField = value;
            }
        }
        
        /// <remarks/>
        public string DogumYeri {
            get {
                return this.dogumYeriField;
            }
            set {
                this.dogumYeriField = value;
            }
        }
        
        /// <remarks/>
        public Cinsiyet Cinsiyet {
            get {
                return this.cinsiyetField;
            }
            set {
                this.cinsiyetField = value;
            }
        }
        
        /// <remarks/>
        public string EvlilikOncesiSoyadi {
            get {
                return this.evlilikOncesiSoyadiField;
            }
            set {
                this.evlilikOncesiSoyadiField = value;
            }
        }
        
        /// <remarks/>
        public string Mahalle {
            get {
                return this.mahalleField;
            }
            set {
                this.mahalleField = value;
            }
        }
        
        /// <remarks/>
        public string Cilt {
            get {
                return this.ciltField;
            }
            set {
                this.ciltField = value;
            }
        }
        
        /// <remarks/>
        public string Aile {
            get {
                return this.aileField;
            }
            set {
                this.aileField = value;
            }
        }
        
        /// <remarks/>
        public string Sira {
            get {
                return this.siraField;
            }
            set {
                this.siraField = value;
            }
        }
        
        /// <remarks/>
        public string NufusaKayitliOlduguIl {
            get {
                return this.nufusaKayitliOlduguIlField;
            }
            set {
                this.nufusaKayitliOlduguIlField = value;
            }
        }
        
        /// <remarks/>
        public string NufusaKayitliOlduguIlce {
            get {
                return this.nufusaKayitliOlduguIlceField;
            }
            set {
                this.nufusaKayitliOlduguIlceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class TuzelKisi : Kisi {
        
        private string sicilNoField;
        
        private string vergiNoField;
        
        private TuzelKisiTip tipField;
        
        /// <remarks/>
        public string SicilNo {
            get {
                return this.sicilNoField;
            }
            set {
                this.sicilNoField = value;
            }
        }
        
        /// <remarks/>
        public string VergiNo {
            get {
                return this.vergiNoField;
            }
            set {
                this.vergiNoField = value;
            }
        }
        
        /// <remarks/>
        public TuzelKisiTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class TuzelKisiTip {
        
        private int idField;
        
        private string adField;
        
        private int ustTuzelKisiTipRefField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public int UstTuzelKisiTipRef {
            get {
                return this.ustTuzelKisiTipRefField;
            }
            set {
                this.ustTuzelKisiTipRefField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Il {
        
        private int idField;
        
        private string adField;
        
        private bool aktifmiField;
        
        private string trafikKodField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public bool Aktifmi {
            get {
                return this.aktifmiField;
            }
            set {
                this.aktifmiField = value;
            }
        }
        
        /// <remarks/>
        public string TrafikKod {
            get {
                return this.trafikKodField;
            }
            set {
                this.trafikKodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Ilce {
        
        private int idField;
        
        private string adField;
        
        private bool aktifmiField;
        
        private int ilRefField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public bool Aktifmi {
            get {
                return this.aktifmiField;
            }
            set {
                this.aktifmiField = value;
            }
        }
        
        /// <remarks/>
        public int IlRef {
            get {
                return this.ilRefField;
            }
            set {
                this.ilRefField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Mahalle {
        
        private int idField;
        
        private string adField;
        
        private bool aktifmiField;
        
        private int ilceRefField;
        
        private int kurumRefField;
        
        private MahKoyTip mahKoyTipField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public bool Aktifmi {
            get {
                return this.aktifmiField;
            }
            set {
                this.aktifmiField = value;
            }
        }
        
        /// <remarks/>
        public int IlceRef {
            get {
                return this.ilceRefField;
            }
            set {
                this.ilceRefField = value;
            }
        }
        
        /// <remarks/>
        public int KurumRef {
            get {
                return this.kurumRefField;
            }
            set {
                this.kurumRefField = value;
            }
        }
        
        /// <remarks/>
        public MahKoyTip MahKoyTip {
            get {
                return this.mahKoyTipField;
            }
            set {
                this.mahKoyTipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Parsel {
        
        private long parselIdField;
        
        private string adaNoField;
        
        private string parselNoField;
        
        /// <remarks/>
        public long ParselId {
            get {
                return this.parselIdField;
            }
            set {
                this.parselIdField = value;
            }
        }
        
        /// <remarks/>
        public string AdaNo {
            get {
                return this.adaNoField;
            }
            set {
                this.adaNoField = value;
            }
        }
        
        /// <remarks/>
        public string ParselNo {
            get {
                return this.parselNoField;
            }
            set {
                this.parselNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Serh {
        
        private string cumleField;
        
        private int istirakNoField;
        
        private Kurum kurumField;
        
        private string sablonAdField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        /// <remarks/>
        public string Cumle {
            get {
                return this.cumleField;
            }
            set {
                this.cumleField = value;
            }
        }
        
        /// <remarks/>
        public int IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
            }
        }
        
        /// <remarks/>
        public Kurum Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
            }
        }
        
        /// <remarks/>
        public string SablonAd {
            get {
                return this.sablonAdField;
            }
            set {
                this.sablonAdField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Beyan {
        
        private string cumleField;
        
        private int istirakNoField;
        
        private Kurum kurumField;
        
        private string sablonAdField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        /// <remarks/>
        public string Cumle {
            get {
                return this.cumleField;
            }
            set {
                this.cumleField = value;
            }
        }
        
        /// <remarks/>
        public int IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
            }
        }
        
        /// <remarks/>
        public Kurum Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
            }
        }
        
        /// <remarks/>
        public string SablonAd {
            get {
                return this.sablonAdField;
            }
            set {
                this.sablonAdField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Irtifak {
        
        private string cumleField;
        
        private int istirakNoField;
        
        private Kurum kurumField;
        
        private string sablonAdField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        /// <remarks/>
        public string Cumle {
            get {
                return this.cumleField;
            }
            set {
                this.cumleField = value;
            }
        }
        
        /// <remarks/>
        public int IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
            }
        }
        
        /// <remarks/>
        public Kurum Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
            }
        }
        
        /// <remarks/>
        public string SablonAd {
            get {
                return this.sablonAdField;
            }
            set {
                this.sablonAdField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Rehin {
        
        private string dereceField;
        
        private int istirakNoField;
        
        private Kurum kurumField;
        
        private string miktarField;
        
        private string paraBirimField;
        
        private string rehinAlacakliAdField;
        
        private KisiTip rehinAlackliKisiTipField;
        
        private string sembolField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        /// <remarks/>
        public string Derece {
            get {
                return this.dereceField;
            }
            set {
                this.dereceField = value;
            }
        }
        
        /// <remarks/>
        public int IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
            }
        }
        
        /// <remarks/>
        public Kurum Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
            }
        }
        
        /// <remarks/>
        public string Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        /// <remarks/>
        public string ParaBirim {
            get {
                return this.paraBirimField;
            }
            set {
                this.paraBirimField = value;
            }
        }
        
        /// <remarks/>
        public string RehinAlacakliAd {
            get {
                return this.rehinAlacakliAdField;
            }
            set {
                this.rehinAlacakliAdField = value;
            }
        }
        
        /// <remarks/>
        public KisiTip RehinAlackliKisiTip {
            get {
                return this.rehinAlackliKisiTipField;
            }
            set {
                this.rehinAlackliKisiTipField = value;
            }
        }
        
        /// <remarks/>
        public string Sembol {
            get {
                return this.sembolField;
            }
            set {
                this.sembolField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Muhdesat {
        
        private string adField;
        
        private string tanimField;
        
        private MuhdesatTip muhdesatTipField;
        
        private ZeminTip zeminTipField;
        
        private Kisi kisiField;
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public string Tanim {
            get {
                return this.tanimField;
            }
            set {
                this.tanimField = value;
            }
        }
        
        /// <remarks/>
        public MuhdesatTip MuhdesatTip {
            get {
                return this.muhdesatTipField;
            }
            set {
                this.muhdesatTipField = value;
            }
        }
        
        /// <remarks/>
        public ZeminTip ZeminTip {
            get {
                return this.zeminTipField;
            }
            set {
                this.zeminTipField = value;
            }
        }
        
        /// <remarks/>
        public Kisi Kisi {
            get {
                return this.kisiField;
            }
            set {
                this.kisiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KisiSBILehdarli {
        
        private string kurumAdField;
        
        private int kurumIdField;
        
        private string sBICumleField;
        
        private string sablonAdField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        /// <remarks/>
        public string KurumAd {
            get {
                return this.kurumAdField;
            }
            set {
                this.kurumAdField = value;
            }
        }
        
        /// <remarks/>
        public int KurumId {
            get {
                return this.kurumIdField;
            }
            set {
                this.kurumIdField = value;
            }
        }
        
        /// <remarks/>
        public string SBICumle {
            get {
                return this.sBICumleField;
            }
            set {
                this.sBICumleField = value;
            }
        }
        
        /// <remarks/>
        public string SablonAd {
            get {
                return this.sablonAdField;
            }
            set {
                this.sablonAdField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminSBILehdarli {
        
        private string kurumAdField;
        
        private int kurumIdField;
        
        private string sBICumleField;
        
        private string sablonAdField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        /// <remarks/>
        public string KurumAd {
            get {
                return this.kurumAdField;
            }
            set {
                this.kurumAdField = value;
            }
        }
        
        /// <remarks/>
        public int KurumId {
            get {
                return this.kurumIdField;
            }
            set {
                this.kurumIdField = value;
            }
        }
        
        /// <remarks/>
        public string SBICumle {
            get {
                return this.sBICumleField;
            }
            set {
                this.sBICumleField = value;
            }
        }
        
        /// <remarks/>
        public string SablonAd {
            get {
                return this.sablonAdField;
            }
            set {
                this.sablonAdField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminArg {
        
        private string adaField;
        
        private string parselField;
        
        private int ilceIdField;
        
        private long mahalleIdField;
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public string Parsel {
            get {
                return this.parselField;
            }
            set {
                this.parselField = value;
            }
        }
        
        /// <remarks/>
        public int IlceId {
            get {
                return this.ilceIdField;
            }
            set {
                this.ilceIdField = value;
            }
        }
        
        /// <remarks/>
        public long MahalleId {
            get {
                return this.mahalleIdField;
            }
            set {
                this.mahalleIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminArg2 {
        
        private string adaField;
        
        private string parselField;
        
        private int ilceIdField;
        
        private long mahalleIdField;
        
        /// <remarks/>
        public string Ada {
            get {
                return this.adaField;
            }
            set {
                this.adaField = value;
            }
        }
        
        /// <remarks/>
        public string Parsel {
            get {
                return this.parselField;
            }
            set {
                this.parselField = value;
            }
        }
        
        /// <remarks/>
        public int IlceId {
            get {
                return this.ilceIdField;
            }
            set {
                this.ilceIdField = value;
            }
        }
        
        /// <remarks/>
        public long MahalleId {
            get {
                return this.mahalleIdField;
            }
            set {
                this.mahalleIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminCiltSayfaArg {
        
        private string ciltNoField;
        
        private string sayfaNoField;
        
        private long mahalleIdField;
        
        /// <remarks/>
        public string CiltNo {
            get {
                return this.ciltNoField;
            }
            set {
                this.ciltNoField = value;
            }
        }
        
        /// <remarks/>
        public string SayfaNo {
            get {
                return this.sayfaNoField;
            }
            set {
                this.sayfaNoField = value;
            }
        }
        
        /// <remarks/>
        public long MahalleId {
            get {
                return this.mahalleIdField;
            }
            set {
                this.mahalleIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KisiZeminArg {
        
        private long kisiIdField;
        
        private int ilIdField;
        
        private int ilceIdField;
        
        private long mahalleIdField;
        
        /// <remarks/>
        public long KisiId {
            get {
                return this.kisiIdField;
            }
            set {
                this.kisiIdField = value;
            }
        }
        
        /// <remarks/>
        public int IlId {
            get {
                return this.ilIdField;
            }
            set {
                this.ilIdField = value;
            }
        }
        
        /// <remarks/>
        public int IlceId {
            get {
                return this.ilceIdField;
            }
            set {
                this.ilceIdField = value;
            }
        }
        
        /// <remarks/>
        public long MahalleId {
            get {
                return this.mahalleIdField;
            }
            set {
                this.mahalleIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KisiZeminArg3 {
        
        private long kisiIdField;
        
        private int ilIdField;
        
        private int ilceIdField;
        
        private long mahalleIdField;
        
        /// <remarks/>
        public long KisiId {
            get {
                return this.kisiIdField;
            }
            set {
                this.kisiIdField = value;
            }
        }
        
        /// <remarks/>
        public int IlId {
            get {
                return this.ilIdField;
            }
            set {
                this.ilIdField = value;
            }
        }
        
        /// <remarks/>
        public int IlceId {
            get {
                return this.ilceIdField;
            }
            set {
                this.ilceIdField = value;
            }
        }
        
        /// <remarks/>
        public long MahalleId {
            get {
                return this.mahalleIdField;
            }
            set {
                this.mahalleIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class GercekKisiArg {
        
        private string adField;
        
        private string soyadField;
        
        private string anaAdField;
        
        private string babaAdField;
        
        private string dogumYerField;
        
        private string tCKimlikNoField;
        
        private Tarih dogumTarihField;
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public string Soyad {
            get {
                return this.soyadField;
            }
            set {
                this.soyadField = value;
            }
        }
        
        /// <remarks/>
        public string AnaAd {
            get {
                return this.anaAdField;
            }
            set {
                this.anaAdField = value;
            }
        }
        
        /// <remarks/>
        public string BabaAd {
            get {
                return this.babaAdField;
            }
            set {
                this.babaAdField = value;
            }
        }
        
        /// <remarks/>
        public string DogumYer {
            get {
                return this.dogumYerField;
            }
            set {
                this.dogumYerField = value;
            }
        }
        
        /// <remarks/>
        public string TCKimlikNo {
            get {
                return this.tCKimlikNoField;
            }
            set {
                this.tCKimlikNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih DogumTarih {
            get {
                return this.dogumTarihField;
            }
            set {
                this.dogumTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class TuzelKisiArg {
        
        private string adField;
        
        private string sicilNoField;
        
        private string vergiNoField;
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public string SicilNo {
            get {
                return this.sicilNoField;
            }
            set {
                this.sicilNoField = value;
            }
        }
        
        /// <remarks/>
        public string VergiNo {
            get {
                return this.vergiNoField;
            }
            set {
                this.vergiNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class TasinmazHissedarArg {
        
        private long tasinmazIdField;
        
        /// <remarks/>
        public long TasinmazId {
            get {
                return this.tasinmazIdField;
            }
            set {
                this.tasinmazIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class EklentiArg {
        
        private long zeminIdField;
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class MuhdesatArg {
        
        private long zeminIdField;
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminSBIArg {
        
        private long zeminIdField;
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class KisiSBIArg {
        
        private long zeminHisseIdField;
        
        /// <remarks/>
        public long ZeminHisseId {
            get {
                return this.zeminHisseIdField;
            }
            set {
                this.zeminHisseIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class ZeminHisseRehinArg {
        
        private long zeminHisseIdField;
        
        /// <remarks/>
        public long ZeminHisseId {
            get {
                return this.zeminHisseIdField;
            }
            set {
                this.zeminHisseIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class UlkeOrganizasyon {
        
        private int idField;
        
        private string adField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public partial class Duzenleyen {
        
        private int idField;
        
        private string adField;
        
        private DuzenleyenTip tipField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <remarks/>
        public DuzenleyenTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum ZeminTip {
        
        /// <remarks/>
        AnaTasinmaz,
        
        /// <remarks/>
        KatMulkiyeti,
        
        /// <remarks/>
        DMH,
        
        /// <remarks/>
        KamuOrtaMali
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum Cinsiyet {
        
        /// <remarks/>
        Erkek=1,
        
        /// <remarks/>
        Kadin
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum KisiTip {
        
        /// <remarks/>
        GercekKisi,
        
        /// <remarks/>
        TuzelKisi
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum MalikTip {
        
        /// <remarks/>
        GercekKisi,
        
        /// <remarks/>
        TuzelKisi
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum KMKITip {
        
        /// <remarks/>
        KatMulkiyeti=1,
        
        /// <remarks/>
        KatIrtifaki
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum MahKoyTip {
        
        /// <remarks/>
        Mahalle,
        
        /// <remarks/>
        Koy
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum MuhdesatTip {
        
        /// <remarks/>
        Bilinmiyor,
        
        /// <remarks/>
        Agac,
        
        /// <remarks/>
        Konut,
        
        /// <remarks/>
        Mustemilat,
        
        /// <remarks/>
        DalyanVeVoliMahali,
        
        /// <remarks/>
        Diger
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum EklentiTip {
        
        /// <remarks/>
        Bilinmiyor,
        
        /// <remarks/>
        Komurluk,
        
        /// <remarks/>
        Garaj,
        
        /// <remarks/>
        Depo,
        
        /// <remarks/>
        Diger
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum IslemSinifTip {
        
        /// <remarks/>
        Zemin,
        
        /// <remarks/>
        Hisse
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum KurumTip {
        
        /// <remarks/>
        TapuMudurlugu,
        
        /// <remarks/>
        KadastroMudurlugu
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum HisseOlusumTip {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Istirak
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum HisseTip {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Istirak
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum TapuBolumDurum {
        
        /// <remarks/>
        Hepsi,
        
        /// <remarks/>
        Pasif,
        
        /// <remarks/>
        Aktif
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum BagimsizBolumTip {
        
        /// <remarks/>
        Bilinmeyen,
        
        /// <remarks/>
        KatMulkiyeti,
        
        /// <remarks/>
        KatIrtifaki,
        
        /// <remarks/>
        DevreMulk
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum NitelikTip {
        
        /// <remarks/>
        Arsa,
        
        /// <remarks/>
        Tarla
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum BelgeTip {
        
        /// <remarks/>
        Diger
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public enum DuzenleyenTip {
        
        /// <remarks/>
        Diger
    }
}
