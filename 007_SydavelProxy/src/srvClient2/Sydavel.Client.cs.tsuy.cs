namespace Sydavel.Proxy.srvClient2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Makbuz {
        
        private decimal idField;
        
        private string noField;
        
        private string dekontNoField;
        
        private string harcTipiField;
        
        private string tarafTipiField;
        
        private decimal tahakkukMiktariField;
        
        private string tahakkukIdField;
        
        private bool odemeDurumuField;
        
        private decimal odemeyeriIDField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string DekontNo {
            get {
                return this.dekontNoField;
            }
            set {
                this.dekontNoField = value;
            }
        }
        
        public string HarcTipi {
            get {
                return this.harcTipiField;
            }
            set {
                this.harcTipiField = value;
            }
        }
        
        public string TarafTipi {
            get {
                return this.tarafTipiField;
            }
            set {
                this.tarafTipiField = value;
            }
        }
        
        public decimal TahakkukMiktari {
            get {
                return this.tahakkukMiktariField;
            }
            set {
                this.tahakkukMiktariField = value;
            }
        }
        
        public string TahakkukId {
            get {
                return this.tahakkukIdField;
            }
            set {
                this.tahakkukIdField = value;
            }
        }
        
        public bool OdemeDurumu {
            get {
                return this.odemeDurumuField;
            }
            set {
                this.odemeDurumuField = value;
            }
        }
        
        public decimal OdemeyeriID {
            get {
                return this.odemeyeriIDField;
            }
            set {
                this.odemeyeriIDField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class IslemTaraf {
        
        private decimal idField;
        
        private decimal islemIdField;
        
        private string tipField;
        
        private bool islemSonrasiMalikField;
        
        private GercekKisi gercekKisiField;
        
        private TuzelKisi tuzelKisiField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public decimal IslemId {
            get {
                return this.islemIdField;
            }
            set {
                this.islemIdField = value;
            }
        }
        
        public string Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        public bool IslemSonrasiMalik {
            get {
                return this.islemSonrasiMalikField;
            }
            set {
                this.islemSonrasiMalikField = value;
            }
        }
        
        public GercekKisi GercekKisi {
            get {
                return this.gercekKisiField;
            }
            set {
                this.gercekKisiField = value;
            }
        }
        
        public TuzelKisi TuzelKisi {
            get {
                return this.tuzelKisiField;
            }
            set {
                this.tuzelKisiField = value;
            }
        }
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
    public partial class IslemAsama {
        
        private decimal idField;
        
        private int tanimIDField;
        
        private decimal islemIdField;
        
        private string durumField;
        
        private int siraNoField;
        
        private string tanimField;
        
        private System.DateTime baslangicTarihField;
        
        private System.DateTime bitisTarihField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int TanimID {
            get {
                return this.tanimIDField;
            }
            set {
                this.tanimIDField = value;
            }
        }
        
        public decimal IslemId {
            get {
                return this.islemIdField;
            }
            set {
                this.islemIdField = value;
            }
        }
        
        public string Durum {
            get {
                return this.durumField;
            }
            set {
                this.durumField = value;
            }
        }
        
        public int SiraNo {
            get {
                return this.siraNoField;
            }
            set {
                this.siraNoField = value;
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
        
        public System.DateTime BaslangicTarih {
            get {
                return this.baslangicTarihField;
            }
            set {
                this.baslangicTarihField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class Harc {
        
        private decimal idField;
        
        private string islemTanimField;
        
        private string tipField;
        
        private string tanimField;
        
        private decimal maktuMiktarField;
        
        public decimal ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string IslemTanim {
            get {
                return this.islemTanimField;
            }
            set {
                this.islemTanimField = value;
            }
        }
        
        public string Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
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
        
        public decimal MaktuMiktar {
            get {
                return this.maktuMiktarField;
            }
            set {
                this.maktuMiktarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class GercekKisiIletisim {
        
        private decimal basvuruIdField;
        
        private IletisimTip tipField;
        
        private string bilgiField;
        
        private Durum durumField;
        
        private System.DateTime tarihField;
        
        public decimal BasvuruId {
            get {
                return this.basvuruIdField;
            }
            set {
                this.basvuruIdField = value;
            }
        }
        
        public IletisimTip Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        public string Bilgi {
            get {
                return this.bilgiField;
            }
            set {
                this.bilgiField = value;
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
        
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DosyaDeposu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BirNoluBilgiForm))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public abstract partial class EntityOfInt32 {
        
        private int idField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class DosyaDeposu : EntityOfInt32 {
        
        private string adiField;
        
        private string istemciBilgisayardakiAdiField;
        
        private string uzantisiField;
        
        private int tipiField;
        
        private string yeriField;
        
        private int olusturanKullaniciRefField;
        
        private System.DateTime olusturulmaTarihiField;
        
        private decimal boyutuField;
        
        private decimal aktarilanDosyaBoyutuField;
        
        private string servisEdilecekDosyaAdiField;
        
        public string Adi {
            get {
                return this.adiField;
            }
            set {
                this.adiField = value;
            }
        }
        
        public string IstemciBilgisayardakiAdi {
            get {
                return this.istemciBilgisayardakiAdiField;
            }
            set {
                this.istemciBilgisayardakiAdiField = value;
            }
        }
        
        public string Uzantisi {
            get {
                return this.uzantisiField;
            }
            set {
                this.uzantisiField = value;
            }
        }
        
        public int Tipi {
            get {
                return this.tipiField;
            }
            set {
                this.tipiField = value;
            }
        }
        
        public string Yeri {
            get {
                return this.yeriField;
            }
            set {
                this.yeriField = value;
            }
        }
        
        public int OlusturanKullaniciRef {
            get {
                return this.olusturanKullaniciRefField;
            }
            set {
                this.olusturanKullaniciRefField = value;
            }
        }
        
        public System.DateTime OlusturulmaTarihi {
            get {
                return this.olusturulmaTarihiField;
            }
            set {
                this.olusturulmaTarihiField = value;
            }
        }
        
        public decimal Boyutu {
            get {
                return this.boyutuField;
            }
            set {
                this.boyutuField = value;
            }
        }
        
        public decimal AktarilanDosyaBoyutu {
            get {
                return this.aktarilanDosyaBoyutuField;
            }
            set {
                this.aktarilanDosyaBoyutuField = value;
            }
        }
        
        public string ServisEdilecekDosyaAdi {
            get {
                return this.servisEdilecekDosyaAdiField;
            }
            set {
                this.servisEdilecekDosyaAdiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class BirNoluBilgiForm : EntityOfInt32 {
        
        private decimal ilIDField;
        
        private string ilAdiField;
        
        private decimal ilceIDField;
        
        private string ilceAdiField;
        
        private int kurumIDField;
        
        private string kurumAdiField;
        
        private decimal mahalleIDField;
        
        private string mahalleAdiField;
        
        private decimal tasinmazIDField;
        
        private string tasinmazBilgisiField;
        
        private decimal tasinmazYuzOlcumuField;
        
        private string tasinmazCinsField;
        
        private decimal tasinmazCinsSablonIDField;
        
        private string tasinmazCinsSablonAdiField;
        
        private decimal islemIDField;
        
        private int islemTanimIDField;
        
        private string islemAdiField;
        
        private string yevmiyeNoField;
        
        private System.DateTime yevmiyeTarihField;
        
        private decimal hisseIDField;
        
        private decimal hissePayField;
        
        private decimal hissePaydaField;
        
        private string devirHisseField;
        
        private decimal islemPayField;
        
        private decimal islemPaydaField;
        
        private string tarafTipiField;
        
        private string islemTarafBilgisiField;
        
        private int malikTipField;
        
        private decimal malikIDField;
        
        private string tCKimlikNoField;
        
        private string adiField;
        
        private string soyadiField;
        
        private string babaAdiField;
        
        private string anaAdiField;
        
        private string vknField;
        
        private string adresBilgisiField;
        
        private decimal islemHarcIDField;
        
        private decimal matrahDegerField;
        
        private decimal tahsilEdilenTutarField;
        
        private decimal islemZeminHisseIDField;
        
        private decimal kaynakIslemZeminHisseIDField;
        
        public decimal IlID {
            get {
                return this.ilIDField;
            }
            set {
                this.ilIDField = value;
            }
        }
        
        public string IlAdi {
            get {
                return this.ilAdiField;
            }
            set {
                this.ilAdiField = value;
            }
        }
        
        public decimal IlceID {
            get {
                return this.ilceIDField;
            }
            set {
                this.ilceIDField = value;
            }
        }
        
        public string IlceAdi {
            get {
                return this.ilceAdiField;
            }
            set {
                this.ilceAdiField = value;
            }
        }
        
        public int KurumID {
            get {
                return this.kurumIDField;
            }
            set {
                this.kurumIDField = value;
            }
        }
        
        public string KurumAdi {
            get {
                return this.kurumAdiField;
            }
            set {
                this.kurumAdiField = value;
            }
        }
        
        public decimal MahalleID {
            get {
                return this.mahalleIDField;
            }
            set {
                this.mahalleIDField = value;
            }
        }
        
        public string MahalleAdi {
            get {
                return this.mahalleAdiField;
            }
            set {
                this.mahalleAdiField = value;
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
        
        public string TasinmazBilgisi {
            get {
                return this.tasinmazBilgisiField;
            }
            set {
                this.tasinmazBilgisiField = value;
            }
        }
        
        public decimal TasinmazYuzOlcumu {
            get {
                return this.tasinmazYuzOlcumuField;
            }
            set {
                this.tasinmazYuzOlcumuField = value;
            }
        }
        
        public string TasinmazCins {
            get {
                return this.tasinmazCinsField;
            }
            set {
                this.tasinmazCinsField = value;
            }
        }
        
        public decimal TasinmazCinsSablonID {
            get {
                return this.tasinmazCinsSablonIDField;
            }
            set {
                this.tasinmazCinsSablonIDField = value;
            }
        }
        
        public string TasinmazCinsSablonAdi {
            get {
                return this.tasinmazCinsSablonAdiField;
            }
            set {
                this.tasinmazCinsSablonAdiField = value;
            }
        }
        
        public decimal IslemID {
            get {
                return this.islemIDField;
            }
            set {
                this.islemIDField = value;
            }
        }
        
        public int IslemTanimID {
            get {
                return this.islemTanimIDField;
            }
            set {
                this.islemTanimIDField = value;
            }
        }
        
        public string IslemAdi {
            get {
                return this.islemAdiField;
            }
            set {
                this.islemAdiField = value;
            }
        }
        
        public string YevmiyeNo {
            get {
                return this.yevmiyeNoField;
            }
            set {
                this.yevmiyeNoField = value;
            }
        }
        
        public System.DateTime YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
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
        
        public decimal HissePay {
            get {
                return this.hissePayField;
            }
            set {
                this.hissePayField = value;
            }
        }
        
        public decimal HissePayda {
            get {
                return this.hissePaydaField;
            }
            set {
                this.hissePaydaField = value;
            }
        }
        
        public string DevirHisse {
            get {
                return this.devirHisseField;
            }
            set {
                this.devirHisseField = value;
            }
        }
        
        public decimal IslemPay {
            get {
                return this.islemPayField;
            }
            set {
                this.islemPayField = value;
            }
        }
        
        public decimal IslemPayda {
            get {
                return this.islemPaydaField;
            }
            set {
                this.islemPaydaField = value;
            }
        }
        
        public string TarafTipi {
            get {
                return this.tarafTipiField;
            }
            set {
                this.tarafTipiField = value;
            }
        }
        
        public string IslemTarafBilgisi {
            get {
                return this.islemTarafBilgisiField;
            }
            set {
                this.islemTarafBilgisiField = value;
            }
        }
        
        public int MalikTip {
            get {
                return this.malikTipField;
            }
            set {
                this.malikTipField = value;
            }
        }
        
        public decimal MalikID {
            get {
                return this.malikIDField;
            }
            set {
                this.malikIDField = value;
            }
        }
        
        public string TCKimlikNo {
            get {
                return this.tCKimlikNoField;
            }
            set {
                this.tCKimlikNoField = value;
            }
        }
        
        public string Adi {
            get {
                return this.adiField;
            }
            set {
                this.adiField = value;
            }
        }
        
        public string Soyadi {
            get {
                return this.soyadiField;
            }
            set {
                this.soyadiField = value;
            }
        }
        
        public string BabaAdi {
            get {
                return this.babaAdiField;
            }
            set {
                this.babaAdiField = value;
            }
        }
        
        public string AnaAdi {
            get {
                return this.anaAdiField;
            }
            set {
                this.anaAdiField = value;
            }
        }
        
        public string Vkn {
            get {
                return this.vknField;
            }
            set {
                this.vknField = value;
            }
        }
        
        public string AdresBilgisi {
            get {
                return this.adresBilgisiField;
            }
            set {
                this.adresBilgisiField = value;
            }
        }
        
        public decimal IslemHarcID {
            get {
                return this.islemHarcIDField;
            }
            set {
                this.islemHarcIDField = value;
            }
        }
        
        public decimal MatrahDeger {
            get {
                return this.matrahDegerField;
            }
            set {
                this.matrahDegerField = value;
            }
        }
        
        public decimal TahsilEdilenTutar {
            get {
                return this.tahsilEdilenTutarField;
            }
            set {
                this.tahsilEdilenTutarField = value;
            }
        }
        
        public decimal IslemZeminHisseID {
            get {
                return this.islemZeminHisseIDField;
            }
            set {
                this.islemZeminHisseIDField = value;
            }
        }
        
        public decimal KaynakIslemZeminHisseID {
            get {
                return this.kaynakIslemZeminHisseIDField;
            }
            set {
                this.kaynakIslemZeminHisseIDField = value;
            }
        }
    }
    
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
}
