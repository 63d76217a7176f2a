namespace Sydavel.Proxy.srvTakpas {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Alan {
        
        private decimal idField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private decimal yuzolcumField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public decimal Yuzolcum {
            get {
                return this.yuzolcumField;
            }
            set {
                this.yuzolcumField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public class BagimsizBolum {
        
        private decimal idField;
        
        private string blokField;
        
        private string girisField;
        
        private string katField;
        
        private string noField;
        
        private decimal arsaPayField;
        
        private decimal arsaPaydaField;
        
        private BagimsizBolumTip tipField;

        /// <remarks/>
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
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
        public BagimsizBolumTip Tip {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Cins {
        
        private decimal idField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private string aciklamaField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum Cinsiyet {
        
        /// <remarks/>
        Erkek=1,
        
        /// <remarks/>
        Kadin
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public class DaimiMustakilHak {
        
        private decimal idField;
        
        private int tesisBicimField;
        
        private System.DateTime baslamaTarihiField;
        
        private System.DateTime bitisTarihiField;
        
        private string sureAciklamaField;
        
        private string cumleField;

        /// <remarks/>
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int TesisBicim {
            get {
                return this.tesisBicimField;
            }
            set {
                this.tesisBicimField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BaslamaTarihi {
            get {
                return this.baslamaTarihiField;
            }
            set {
                this.baslamaTarihiField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BitisTarihi {
            get {
                return this.bitisTarihiField;
            }
            set {
                this.bitisTarihiField = value;
            }
        }
        
        /// <remarks/>
        public string SureAciklama {
            get {
                return this.sureAciklamaField;
            }
            set {
                this.sureAciklamaField = value;
            }
        }
        
        /// <remarks/>
        public string Cumle {
            get {
                return this.cumleField;
            }
            set {
                this.cumleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum Durum {
        
        /// <remarks/>
        Aktif=1,
        
        /// <remarks/>
        Pasif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Eklenti {
        
        private decimal idField;
        
        private string aciklamaField;
        
        private EklentiTip tipField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public EklentiTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum EklentiTip {
        
        /// <remarks/>
        Bilinmiyor=1,
        
        /// <remarks/>
        Komurluk,
        
        /// <remarks/>
        Garaj,
        
        /// <remarks/>
        Depo,
        
        /// <remarks/>
        Diger
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class GercekKisi {
        
        private decimal idField;
        
        private long tCKimlikNoField;
        
        private string adField;
        
        private string soyadField;
        
        private string babaAdField;
        
        private string anaAdField;
        
        private System.DateTime dogumTarihField;
        
        private string dogumYerField;
        
        private string ciltField;
        
        private string siraField;
        
        private string nufusCuzdaniSeriNoField;
        
        private Cinsiyet cinsiyetField;
        
        private System.DateTime olumTarihField;
        
        private Durum durumField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long TCKimlikNo {
            get {
                return this.tCKimlikNoField;
            }
            set {
                this.tCKimlikNoField = value;
            }
        }
        
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        public string Soyad {
            get {
                return this.soyadField;
            }
            set {
                this.soyadField = value;
            }
        }
        
        public string BabaAd {
            get {
                return this.babaAdField;
            }
            set {
                this.babaAdField = value;
            }
        }
        
        public string AnaAd {
            get {
                return this.anaAdField;
            }
            set {
                this.anaAdField = value;
            }
        }
        
        public System.DateTime DogumTarih {
            get {
                return this.dogumTarihField;
            }
            set {
                this.dogumTarihField = value;
            }
        }
        
        public string DogumYer {
            get {
                return this.dogumYerField;
            }
            set {
                this.dogumYerField = value;
            }
        }
        
        public string Cilt {
            get {
                return this.ciltField;
            }
            set {
                this.ciltField = value;
            }
        }
        
        public string Sira {
            get {
                return this.siraField;
            }
            set {
                this.siraField = value;
            }
        }
        
        public string NufusCuzdaniSeriNo {
            get {
                return this.nufusCuzdaniSeriNoField;
            }
            set {
                this.nufusCuzdaniSeriNoField = value;
            }
        }
        
        public Cinsiyet Cinsiyet {
            get {
                return this.cinsiyetField;
            }
            set {
                this.cinsiyetField = value;
            }
        }
        
        public System.DateTime OlumTarih {
            get {
                return this.olumTarihField;
            }
            set {
                this.olumTarihField = value;
            }
        }
        
        public Durum Durum {
            get {
                return this.durumField;
            }
            set {
                this.durumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Hisse {
        
        private decimal idField;
        
        private decimal tasinmazIDField;
        
        private string payField;
        
        private string paydaField;
        
        private HisseTip tipField;
        
        private decimal istirakNoField;
        
        private TapuBolumDurum tapuBolumDurumField;

        private Malik malikField;

        private Islem tesisIslemField;

        private Islem terkinIslemField;

        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public decimal TasinmazID {
            get {
                return this.tasinmazIDField;
            }
            set {
                this.tasinmazIDField = value;
            }
        }
        
        public string Pay {
            get {
                return this.payField;
            }
            set {
                this.payField = value;
            }
        }
        
        public string Payda {
            get {
                return this.paydaField;
            }
            set {
                this.paydaField = value;
            }
        }
        
        public HisseTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        public decimal IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }

        public Malik Malik {
            get {
                return this.malikField;
            }
            set {
                this.malikField = value;
            }
        }

        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }

        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum HisseTip {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Istirak
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Il {
        
        private decimal idField;
        
        private string adField;
        
        /// <remarks/>
        public decimal ID {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Ilce {
        
        private decimal idField;
        
        private string adField;
        
        private decimal ilIDField;
        
        /// <remarks/>
        public decimal ID {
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
        public decimal IlID {
            get {
                return this.ilIDField;
            }
            set {
                this.ilIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public class Islem {
        
        private decimal idField;
        
        private string islemTanimAdField;
        
        private string baslamaSekilAdField;
        
        private Yevmiye yevmiyeField;
        
        private string iptalAciklamaField;
        
        private IslemDurum islemDurumField;

        /// <remarks/>
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string IslemTanimAd {
            get {
                return this.islemTanimAdField;
            }
            set {
                this.islemTanimAdField = value;
            }
        }
        
        /// <remarks/>
        public string BaslamaSekilAd {
            get {
                return this.baslamaSekilAdField;
            }
            set {
                this.baslamaSekilAdField = value;
            }
        }
        
        /// <remarks/>
        public Yevmiye Yevmiye {
            get {
                return this.yevmiyeField;
            }
            set {
                this.yevmiyeField = value;
            }
        }
        
        /// <remarks/>
        public string IptalAciklama {
            get {
                return this.iptalAciklamaField;
            }
            set {
                this.iptalAciklamaField = value;
            }
        }
        
        /// <remarks/>
        public IslemDurum IslemDurum {
            get {
                return this.islemDurumField;
            }
            set {
                this.islemDurumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum IslemDurum {
        
        /// <remarks/>
        Tamamlandi,
        
        /// <remarks/>
        Iptal
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum KrediTip {
        
        /// <remarks/>
        Diger
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Kurum {
        
        private int idField;
        
        private string adField;
        
        private decimal ilceIDField;
        
        /// <remarks/>
        public int ID {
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
        public decimal IlceID {
            get {
                return this.ilceIDField;
            }
            set {
                this.ilceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Mahalle {
        
        private decimal idField;
        
        private string adField;
        
        private int kurumIDField;
        
        private string tipField;
        
        /// <remarks/>
        public decimal ID {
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
        public int KurumID {
            get {
                return this.kurumIDField;
            }
            set {
                this.kurumIDField = value;
            }
        }
        
        /// <remarks/>
        public string Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Malik {
        
        private decimal idField;
        
        private MalikTip malikTipField;
        
        private string malikOzetBilgiField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public MalikTip MalikTip {
            get {
                return this.malikTipField;
            }
            set {
                this.malikTipField = value;
            }
        }
        
        public string MalikOzetBilgi {
            get {
                return this.malikOzetBilgiField;
            }
            set {
                this.malikOzetBilgiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum MalikTip {
        
        /// <remarks/>
        GercekKisi=1,
        
        /// <remarks/>
        TuzelKisi=2
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Muhdesat {
        
        private decimal idField;
        
        private MuhdesatTip muhdesatTipField;
        
        private string tanimField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        private Hisse[] hissedarlarField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public MuhdesatTip MuhdesatTip {
            get {
                return this.muhdesatTipField;
            }
            set {
                this.muhdesatTipField = value;
            }
        }
        
        public string Tanim {
            get {
                return this.tanimField;
            }
            set {
                this.tanimField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        public Hisse[] Hissedarlar {
            get {
                return this.hissedarlarField;
            }
            set {
                this.hissedarlarField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum MuhdesatTip {
        
        /// <remarks/>
        Bilinmiyor=1,
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Rehin {
        
        private decimal idField;
        
        private decimal hisseIDField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private decimal miktarField;
        
        private string miktarBirimField;
        
        private string vadeField;
        
        private string faizField;
        
        private RehinTip rehinTipField;

        private KrediTip krediTipField;

        private bool muteselsilField;

        private string sartlarField;

        private string aciklamaField;

        private byte dereceField;

        private long siraNoField;

        private bool serbestDerecedenFaydalanmaHakkiField;

        private Islem ilkTesisIslemField;

        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        private RehinAlacakli[] rehinAlacaklilarField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public decimal HisseID {
            get {
                return this.hisseIDField;
            }
            set {
                this.hisseIDField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public decimal Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        public string MiktarBirim {
            get {
                return this.miktarBirimField;
            }
            set {
                this.miktarBirimField = value;
            }
        }
        
        public string Vade {
            get {
                return this.vadeField;
            }
            set {
                this.vadeField = value;
            }
        }
        
        public string Faiz {
            get {
                return this.faizField;
            }
            set {
                this.faizField = value;
            }
        }
        
        public RehinTip RehinTip {
            get {
                return this.rehinTipField;
            }
            set {
                this.rehinTipField = value;
            }
        }

        public KrediTip KrediTip {
            get {
                return this.krediTipField;
            }
            set {
                this.krediTipField = value;
            }
        }

        public bool Muteselsil {
            get {
                return this.muteselsilField;
            }
            set {
                this.muteselsilField = value;
            }
        }

        public string Sartlar {
            get {
                return this.sartlarField;
            }
            set {
                this.sartlarField = value;
            }
        }

        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }

        public byte Derece {
            get {
                return this.dereceField;
            }
            set {
                this.dereceField = value;
            }
        }

        public long SiraNo {
            get {
                return this.siraNoField;
            }
            set {
                this.siraNoField = value;
            }
        }

        public bool SerbestDerecedenFaydalanmaHakki {
            get {
                return this.serbestDerecedenFaydalanmaHakkiField;
            }
            set {
                this.serbestDerecedenFaydalanmaHakkiField = value;
            }
        }

        public Islem IlkTesisIslem {
            get {
                return this.ilkTesisIslemField;
            }
            set {
                this.ilkTesisIslemField = value;
            }
        }

        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        public RehinAlacakli[] RehinAlacaklilar {
            get {
                return this.rehinAlacaklilarField;
            }
            set {
                this.rehinAlacaklilarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class RehinAlacakli {
        
        private decimal idField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        private decimal miktarField;
        
        private Malik malikField;
        
        private decimal payField;
        
        private decimal paydaField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        public decimal Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        public Malik Malik {
            get {
                return this.malikField;
            }
            set {
                this.malikField = value;
            }
        }
        
        public decimal Pay {
            get {
                return this.payField;
            }
            set {
                this.payField = value;
            }
        }
        
        public decimal Payda {
            get {
                return this.paydaField;
            }
            set {
                this.paydaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum RehinTip {
        
        /// <remarks/>
        Bilinmiyor,
        
        /// <remarks/>
        Ipotek,
        
        /// <remarks/>
        IratSenedi,
        
        /// <remarks/>
        IpotekliBorcSenedi,
        
        /// <remarks/>
        MahfuzMeblag,
        
        /// <remarks/>
        BosRehin,
        
        /// <remarks/>
        KanuniRehin,
        
        /// <remarks/>
        FasonRehin
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class SerhBeyan {
        
        private decimal idField;
        
        private decimal tapuBolumSerhBeyanIDField;
        
        private SerhBeyanTip tipField;
        
        private string sablonField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private string cumleField;
        
        private System.DateTime baslamaTarihField;
        
        private System.DateTime bitisTarihField;
        
        private decimal sureField;
        
        private TapuBolum tapuBolumField;
        
        private decimal tapuBolumReferansField;
        
        private Islem ilkTesisIslemField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        private Hisse[] lehtarlarField;
        
        private SerhBeyan[] ustSerhBeyanlarField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public decimal TapuBolumSerhBeyanID {
            get {
                return this.tapuBolumSerhBeyanIDField;
            }
            set {
                this.tapuBolumSerhBeyanIDField = value;
            }
        }
        
        public SerhBeyanTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        public string Sablon {
            get {
                return this.sablonField;
            }
            set {
                this.sablonField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public string Cumle {
            get {
                return this.cumleField;
            }
            set {
                this.cumleField = value;
            }
        }
        
        public System.DateTime BaslamaTarih {
            get {
                return this.baslamaTarihField;
            }
            set {
                this.baslamaTarihField = value;
            }
        }
        
        public System.DateTime BitisTarih {
            get {
                return this.bitisTarihField;
            }
            set {
                this.bitisTarihField = value;
            }
        }
        
        public decimal Sure {
            get {
                return this.sureField;
            }
            set {
                this.sureField = value;
            }
        }
        
        public TapuBolum TapuBolum {
            get {
                return this.tapuBolumField;
            }
            set {
                this.tapuBolumField = value;
            }
        }
        
        public decimal TapuBolumReferans {
            get {
                return this.tapuBolumReferansField;
            }
            set {
                this.tapuBolumReferansField = value;
            }
        }
        
        public Islem IlkTesisIslem {
            get {
                return this.ilkTesisIslemField;
            }
            set {
                this.ilkTesisIslemField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        public Hisse[] Lehtarlar {
            get {
                return this.lehtarlarField;
            }
            set {
                this.lehtarlarField = value;
            }
        }
        
        public SerhBeyan[] UstSerhBeyanlar {
            get {
                return this.ustSerhBeyanlarField;
            }
            set {
                this.ustSerhBeyanlarField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum SerhBeyanTip {
        
        /// <remarks/>
        Serh,
        
        /// <remarks/>
        Beyan,
        
        /// <remarks/>
        Irtifak
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum TapuBolum {
        
        /// <remarks/>
        Tasinmaz=1,
        
        /// <remarks/>
        Hisse=2
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public class Tasinmaz {
        
        private decimal idField;
        
        private decimal altTasinmazIDField;
        
        private TasinmazTip tipField;
        
        private string ilField;
        
        private string ilceField;
        
        private string kurumField;
        
        private string mahalleField;
        
        private decimal mahalleIDField;
        
        private int kurumIDField;
        
        private string mevkiiField;
        
        private string nitelikField;
        
        private string ciltNoField;
        
        private string sayfaNoField;
        
        private decimal yuzolcumField;
        
        private string paftaField;
        
        private string adaField;
        
        private string parselField;
        
        private int eklentiField;
        
        private int teferruatField;
        
        private int muhdesatField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private DaimiMustakilHak daimiMustakilHakField;
        
        private BagimsizBolum bagimsizBolumField;
        
        private Islem terkinIslemField;
        
        private Islem tesisIslemField;

        /// <remarks/>
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public decimal AltTasinmazID {
            get {
                return this.altTasinmazIDField;
            }
            set {
                this.altTasinmazIDField = value;
            }
        }
        
        /// <remarks/>
        public TasinmazTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        /// <remarks/>
        public string Il {
            get {
                return this.ilField;
            }
            set {
                this.ilField = value;
            }
        }
        
        /// <remarks/>
        public string Ilce {
            get {
                return this.ilceField;
            }
            set {
                this.ilceField = value;
            }
        }
        
        /// <remarks/>
        public string Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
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
        public decimal MahalleID {
            get {
                return this.mahalleIDField;
            }
            set {
                this.mahalleIDField = value;
            }
        }
        
        /// <remarks/>
        public int KurumID {
            get {
                return this.kurumIDField;
            }
            set {
                this.kurumIDField = value;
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
        public decimal Yuzolcum {
            get {
                return this.yuzolcumField;
            }
            set {
                this.yuzolcumField = value;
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
        public int Eklenti {
            get {
                return this.eklentiField;
            }
            set {
                this.eklentiField = value;
            }
        }
        
        /// <remarks/>
        public int Teferruat {
            get {
                return this.teferruatField;
            }
            set {
                this.teferruatField = value;
            }
        }
        
        /// <remarks/>
        public int Muhdesat {
            get {
                return this.muhdesatField;
            }
            set {
                this.muhdesatField = value;
            }
        }
        
        /// <remarks/>
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        /// <remarks/>
        public DaimiMustakilHak DaimiMustakilHak {
            get {
                return this.daimiMustakilHakField;
            }
            set {
                this.daimiMustakilHakField = value;
            }
        }
        
        /// <remarks/>
        public BagimsizBolum BagimsizBolum {
            get {
                return this.bagimsizBolumField;
            }
            set {
                this.bagimsizBolumField = value;
            }
        }
        
        /// <remarks/>
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        /// <remarks/>
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public class TasinmazBilgi6183 {
        
        private Tasinmaz tasinmazField;
        
        private decimal hissePayField;
        
        private decimal hissePaydaField;
        
        private TapuBolumDurum hisseDurumField;

        /// <remarks/>
        public Tasinmaz Tasinmaz {
            get {
                return this.tasinmazField;
            }
            set {
                this.tasinmazField = value;
            }
        }
        
        /// <remarks/>
        public decimal HissePay {
            get {
                return this.hissePayField;
            }
            set {
                this.hissePayField = value;
            }
        }
        
        /// <remarks/>
        public decimal HissePayda {
            get {
                return this.hissePaydaField;
            }
            set {
                this.hissePaydaField = value;
            }
        }
        
        /// <remarks/>
        public TapuBolumDurum HisseDurum {
            get {
                return this.hisseDurumField;
            }
            set {
                this.hisseDurumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum TasinmazTip {
        
        /// <remarks/>
        AnaTasinmaz=1,
        
        /// <remarks/>
        BagimsizBolum=2,
        
        /// <remarks/>
        DaimiMustakilHak=3,
        
        /// <remarks/>
        KOM=4
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Teferruat {
        
        private decimal idField;
        
        private string aciklamaField;
        
        private int adetField;
        
        private decimal degerField;
        
        private string degerBirimField;
        
        private TapuBolumDurum tapuBolumDurumField;
        
        private Islem tesisIslemField;
        
        private Islem terkinIslemField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public int Adet {
            get {
                return this.adetField;
            }
            set {
                this.adetField = value;
            }
        }
        
        public decimal Deger {
            get {
                return this.degerField;
            }
            set {
                this.degerField = value;
            }
        }
        
        public string DegerBirim {
            get {
                return this.degerBirimField;
            }
            set {
                this.degerBirimField = value;
            }
        }
        
        public TapuBolumDurum TapuBolumDurum {
            get {
                return this.tapuBolumDurumField;
            }
            set {
                this.tapuBolumDurumField = value;
            }
        }
        
        public Islem TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
        
        public Islem TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class TuzelKisi {
        
        private decimal idField;
        
        private string adField;
        
        private string tuzelKisiTipiField;
        
        private string vergiNoField;
        
        private string sicilNoField;
        
        private System.Nullable<bool> yabanciTemsilciliField;
        
        private System.Nullable<bool> yabanciSermayeliField;
        
        private Ulke ulkeField;
        
        private Durum durumField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        public string TuzelKisiTipi {
            get {
                return this.tuzelKisiTipiField;
            }
            set {
                this.tuzelKisiTipiField = value;
            }
        }
        
        public string VergiNo {
            get {
                return this.vergiNoField;
            }
            set {
                this.vergiNoField = value;
            }
        }
        
        public string SicilNo {
            get {
                return this.sicilNoField;
            }
            set {
                this.sicilNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> YabanciTemsilcili {
            get {
                return this.yabanciTemsilciliField;
            }
            set {
                this.yabanciTemsilciliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> YabanciSermayeli {
            get {
                return this.yabanciSermayeliField;
            }
            set {
                this.yabanciSermayeliField = value;
            }
        }
        
        public Ulke Ulke {
            get {
                return this.ulkeField;
            }
            set {
                this.ulkeField = value;
            }
        }
        
        public Durum Durum {
            get {
                return this.durumField;
            }
            set {
                this.durumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Ulke {
        
        private decimal idField;
        
        private string adField;
        
        /// <remarks/>
        public decimal ID {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public class Yevmiye {
        
        private decimal idField;
        
        private string kurumField;
        
        private System.DateTime tarihField;
        
        private long yevmiyeNoField;

        /// <remarks/>
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Kurum {
            get {
                return this.kurumField;
            }
            set {
                this.kurumField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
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
    }
}
