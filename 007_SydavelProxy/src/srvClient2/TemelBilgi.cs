namespace Sydavel.Proxy.srvClient2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public partial class LanmetorIstatistik : EntityOfInt64 {
        
        private decimal ilIDField;
        
        private string ilAdiField;
        
        private decimal ilceIDField;
        
        private string ilceAdiField;
        
        private int kurumIDField;
        
        private string kurumAdiField;
        
        private decimal tasinmazIDField;
        
        private string tasinmazBilgisiField;
        
        private string tasinmazIlAdiField;
        
        private string tasinmazIlceAdiField;
        
        private string tasinmazKurumAdiField;
        
        private string tasinmazMahalleAdiField;
        
        private string tasinmazAdaNoField;
        
        private string tasinmazParselNoField;
        
        private string tasinmazBlokField;
        
        private string tasinmazKatField;
        
        private string tasinmazGirisField;
        
        private string tasinmazBagimsizBolumNoField;
        
        private string tasinmazCinsSablonAdiField;
        
        private decimal eskiMalikTesisIslemIDField;
        
        private string eskiMalikTesisIslemAdiField;
        
        private long eskiMalikTesisYevmiyeNoField;
        
        private System.DateTime eskiMalikTesisTarihField;
        
        private decimal eskiMalikZeminHisseIDField;
        
        private string eskiMalikTcKimlikNoField;
        
        private string eskiMalikField;
        
        private string eskiMalikCinsiyetField;
        
        private decimal eskiMalikEdinimBedeliField;
        
        private decimal yeniMalikTesisIslemIDField;
        
        private string yeniMalikTesisIslemAdiField;
        
        private long yeniMalikTesisYevmiyeNoField;
        
        private System.DateTime yeniMalikTesisYevmiyeTarihField;
        
        private string yeniMalikTcKimlikNoField;
        
        private string yeniMalikField;
        
        private string yeniMalikCinsiyetField;
        
        private string yeniMalikUyrukField;
        
        private decimal yeniMalikEdinimBedelField;
        
        private string durumField;
        
        private string tipField;
        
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
        
        public string TasinmazIlAdi {
            get {
                return this.tasinmazIlAdiField;
            }
            set {
                this.tasinmazIlAdiField = value;
            }
        }
        
        public string TasinmazIlceAdi {
            get {
                return this.tasinmazIlceAdiField;
            }
            set {
                this.tasinmazIlceAdiField = value;
            }
        }
        
        public string TasinmazKurumAdi {
            get {
                return this.tasinmazKurumAdiField;
            }
            set {
                this.tasinmazKurumAdiField = value;
            }
        }
        
        public string TasinmazMahalleAdi {
            get {
                return this.tasinmazMahalleAdiField;
            }
            set {
                this.tasinmazMahalleAdiField = value;
            }
        }
        
        public string TasinmazAdaNo {
            get {
                return this.tasinmazAdaNoField;
            }
            set {
                this.tasinmazAdaNoField = value;
            }
        }
        
        public string TasinmazParselNo {
            get {
                return this.tasinmazParselNoField;
            }
            set {
                this.tasinmazParselNoField = value;
            }
        }
        
        public string TasinmazBlok {
            get {
                return this.tasinmazBlokField;
            }
            set {
                this.tasinmazBlokField = value;
            }
        }
        
        public string TasinmazKat {
            get {
                return this.tasinmazKatField;
            }
            set {
                this.tasinmazKatField = value;
            }
        }
        
        public string TasinmazGiris {
            get {
                return this.tasinmazGirisField;
            }
            set {
                this.tasinmazGirisField = value;
            }
        }
        
        public string TasinmazBagimsizBolumNo {
            get {
                return this.tasinmazBagimsizBolumNoField;
            }
            set {
                this.tasinmazBagimsizBolumNoField = value;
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
        
        public decimal EskiMalikTesisIslemID {
            get {
                return this.eskiMalikTesisIslemIDField;
            }
            set {
                this.eskiMalikTesisIslemIDField = value;
            }
        }
        
        public string EskiMalikTesisIslemAdi {
            get {
                return this.eskiMalikTesisIslemAdiField;
            }
            set {
                this.eskiMalikTesisIslemAdiField = value;
            }
        }
        
        public long EskiMalikTesisYevmiyeNo {
            get {
                return this.eskiMalikTesisYevmiyeNoField;
            }
            set {
                this.eskiMalikTesisYevmiyeNoField = value;
            }
        }
        
        public System.DateTime EskiMalikTesisTarih {
            get {
                return this.eskiMalikTesisTarihField;
            }
            set {
                this.eskiMalikTesisTarihField = value;
            }
        }
        
        public decimal EskiMalikZeminHisseID {
            get {
                return this.eskiMalikZeminHisseIDField;
            }
            set {
                this.eskiMalikZeminHisseIDField = value;
            }
        }
        
        public string EskiMalikTcKimlikNo {
            get {
                return this.eskiMalikTcKimlikNoField;
            }
            set {
                this.eskiMalikTcKimlikNoField = value;
            }
        }
        
        public string EskiMalik {
            get {
                return this.eskiMalikField;
            }
            set {
                this.eskiMalikField = value;
            }
        }
        
        public string EskiMalikCinsiyet {
            get {
                return this.eskiMalikCinsiyetField;
            }
            set {
                this.eskiMalikCinsiyetField = value;
            }
        }
        
        public decimal EskiMalikEdinimBedeli {
            get {
                return this.eskiMalikEdinimBedeliField;
            }
            set {
                this.eskiMalikEdinimBedeliField = value;
            }
        }
        
        public decimal YeniMalikTesisIslemID {
            get {
                return this.yeniMalikTesisIslemIDField;
            }
            set {
                this.yeniMalikTesisIslemIDField = value;
            }
        }
        
        public string YeniMalikTesisIslemAdi {
            get {
                return this.yeniMalikTesisIslemAdiField;
            }
            set {
                this.yeniMalikTesisIslemAdiField = value;
            }
        }
        
        public long YeniMalikTesisYevmiyeNo {
            get {
                return this.yeniMalikTesisYevmiyeNoField;
            }
            set {
                this.yeniMalikTesisYevmiyeNoField = value;
            }
        }
        
        public System.DateTime YeniMalikTesisYevmiyeTarih {
            get {
                return this.yeniMalikTesisYevmiyeTarihField;
            }
            set {
                this.yeniMalikTesisYevmiyeTarihField = value;
            }
        }
        
        public string YeniMalikTcKimlikNo {
            get {
                return this.yeniMalikTcKimlikNoField;
            }
            set {
                this.yeniMalikTcKimlikNoField = value;
            }
        }
        
        public string YeniMalik {
            get {
                return this.yeniMalikField;
            }
            set {
                this.yeniMalikField = value;
            }
        }
        
        public string YeniMalikCinsiyet {
            get {
                return this.yeniMalikCinsiyetField;
            }
            set {
                this.yeniMalikCinsiyetField = value;
            }
        }
        
        public string YeniMalikUyruk {
            get {
                return this.yeniMalikUyrukField;
            }
            set {
                this.yeniMalikUyrukField = value;
            }
        }
        
        public decimal YeniMalikEdinimBedel {
            get {
                return this.yeniMalikEdinimBedelField;
            }
            set {
                this.yeniMalikEdinimBedelField = value;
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
    public partial class SerhBeyanTanim {
        
        private int idField;
        
        private string adField;
        
        public int ID {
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
    public partial class Organizasyon {
        
        private int idField;
        
        private string adField;
        
        private string resmiAdField;
        
        public int ID {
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
        
        public string ResmiAd {
            get {
                return this.resmiAdField;
            }
            set {
                this.resmiAdField = value;
            }
        }
    }
}
