namespace Sydavel.Proxy.srvClient2
{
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
}
