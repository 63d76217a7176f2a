namespace Sydavel.Proxy.srvClient {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.Xml.Serialization.XmlRootAttribute("OturumBilgisi", Namespace="www.sydavel.gov.tr", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OturumBilgisi : System.Web.Services.Protocols.SoapHeader {
        
        private System.Guid kullaniciKodField;
        
        private string yetkiliPersonelKimlikNumarasiField;
        
        private string kurumKarsilamaBilgisiField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public System.Guid KullaniciKod {
            get {
                return this.kullaniciKodField;
            }
            set {
                this.kullaniciKodField = value;
            }
        }
        
        /// <remarks/>
        public string YetkiliPersonelKimlikNumarasi {
            get {
                return this.yetkiliPersonelKimlikNumarasiField;
            }
            set {
                this.yetkiliPersonelKimlikNumarasiField = value;
            }
        }
        
        /// <remarks/>
        public string KurumKarsilamaBilgisi {
            get {
                return this.kurumKarsilamaBilgisiField;
            }
            set {
                this.kurumKarsilamaBilgisiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Paydas {
        
        private string paydasKeyField;
        
        private string ipAdressNoField;
        
        private string yetkiliPersonelKimlikNumarasiField;
        
        /// <remarks/>
        public string PaydasKey {
            get {
                return this.paydasKeyField;
            }
            set {
                this.paydasKeyField = value;
            }
        }
        
        /// <remarks/>
        public string IpAdressNo {
            get {
                return this.ipAdressNoField;
            }
            set {
                this.ipAdressNoField = value;
            }
        }
        
        /// <remarks/>
        public string YetkiliPersonelKimlikNumarasi {
            get {
                return this.yetkiliPersonelKimlikNumarasiField;
            }
            set {
                this.yetkiliPersonelKimlikNumarasiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaSorguSonucu {
        
        private int ilRefField;
        
        private int ilceRefField;
        
        private int mahalleRefField;
        
        private int kurumRefField;
        
        private decimal referansField;
        
        private decimal idField;

        private string parselNoField;
        
        private string adaNoField;
        
        private System.DateTime kayitTarihiField;
        
        private string ilAdiField;
        
        private string ilceAdiField;
        
        private string mahalleAdiField;
        
        private int durumuField;
        
        private string aciklamaField;
        
        private string durumAciklamaField;
        
        private int belgeKayitSayisiField;
        
        private int belgeDosyaSayisiField;
        
        /// <remarks/>
        public int IlRef {
            get {
                return this.ilRefField;
            }
            set {
                this.ilRefField = value;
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
        public int MahalleRef {
            get {
                return this.mahalleRefField;
            }
            set {
                this.mahalleRefField = value;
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
        public decimal Referans {
            get {
                return this.referansField;
            }
            set {
                this.referansField = value;
            }
        }
        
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
        public string ParselNo {
            get {
                return this.parselNoField;
            }
            set {
                this.parselNoField = value;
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
        public System.DateTime KayitTarihi {
            get {
                return this.kayitTarihiField;
            }
            set {
                this.kayitTarihiField = value;
            }
        }
        
        /// <remarks/>
        public string IlAdi {
            get {
                return this.ilAdiField;
            }
            set {
                this.ilAdiField = value;
            }
        }
        
        /// <remarks/>
        public string IlceAdi {
            get {
                return this.ilceAdiField;
            }
            set {
                this.ilceAdiField = value;
            }
        }
        
        /// <remarks/>
        public string MahalleAdi {
            get {
                return this.mahalleAdiField;
            }
            set {
                this.mahalleAdiField = value;
            }
        }
        
        /// <remarks/>
        public int Durumu {
            get {
                return this.durumuField;
            }
            set {
                this.durumuField = value;
            }
        }
        
        /// <remarks/>
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        /// <remarks/>
        public string DurumAciklama {
            get {
                return this.durumAciklamaField;
            }
            set {
                this.durumAciklamaField = value;
            }
        }
        
        /// <remarks/>
        public int BelgeKayitSayisi {
            get {
                return this.belgeKayitSayisiField;
            }
            set {
                this.belgeKayitSayisiField = value;
            }
        }
        
        /// <remarks/>
        public int BelgeDosyaSayisi {
            get {
                return this.belgeDosyaSayisiField;
            }
            set {
                this.belgeDosyaSayisiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaTarihIleSorguParametreleri {
        
        private System.Nullable<System.DateTime> baslangicTarihiField;
        
        private System.Nullable<System.DateTime> bitisTarihiField;
        
        private int ilRefField;
        
        private int ilceRefField;
        
        private int mahalleRefField;
        
        private string adaNoField;
        
        private string parselNoField;

        private string durumuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BaslangicTarihi {
            get {
                return this.baslangicTarihiField;
            }
            set {
                this.baslangicTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BitisTarihi {
            get {
                return this.bitisTarihiField;
            }
            set {
                this.bitisTarihiField = value;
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
        public int MahalleRef {
            get {
                return this.mahalleRefField;
            }
            set {
                this.mahalleRefField = value;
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

        /// <remarks/>
        public string Durumu {
            get {
                return this.durumuField;
            }
            set {
                this.durumuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaDosyaKayit {
        
        private decimal belgeKarsilamaRefField;
        
        private decimal belgeRefField;
        
        private string dosyaAdiField;
        
        private string dosyaUzantisiField;
        
        private decimal boyutuField;
        
        private byte[] dosyaField;
        
        /// <remarks/>
        public decimal BelgeKarsilamaRef {
            get {
                return this.belgeKarsilamaRefField;
            }
            set {
                this.belgeKarsilamaRefField = value;
            }
        }
        
        /// <remarks/>
        public decimal BelgeRef {
            get {
                return this.belgeRefField;
            }
            set {
                this.belgeRefField = value;
            }
        }
        
        /// <remarks/>
        public string DosyaAdi {
            get {
                return this.dosyaAdiField;
            }
            set {
                this.dosyaAdiField = value;
            }
        }
        
        /// <remarks/>
        public string DosyaUzantisi {
            get {
                return this.dosyaUzantisiField;
            }
            set {
                this.dosyaUzantisiField = value;
            }
        }
        
        /// <remarks/>
        public decimal Boyutu {
            get {
                return this.boyutuField;
            }
            set {
                this.boyutuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Dosya {
            get {
                return this.dosyaField;
            }
            set {
                this.dosyaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaSorguParametreleri {
        
        private decimal belgeKarsilamaRefField;
        
        private decimal belgeRefField;
        
        private BelgeKarsilama belgeKarsilamaField;
        
        /// <remarks/>
        public decimal BelgeKarsilamaRef {
            get {
                return this.belgeKarsilamaRefField;
            }
            set {
                this.belgeKarsilamaRefField = value;
            }
        }
        
        /// <remarks/>
        public decimal BelgeRef {
            get {
                return this.belgeRefField;
            }
            set {
                this.belgeRefField = value;
            }
        }
        
        /// <remarks/>
        public BelgeKarsilama BelgeKarsilama {
            get {
                return this.belgeKarsilamaField;
            }
            set {
                this.belgeKarsilamaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilama {
        
        private int ilRefField;
        
        private int ilceRefField;
        
        private int mahalleRefField;
        
        private int kurumRefField;
        
        private decimal referansField;

        private string parselNoField;
        
        private string adaNoField;
        
        private int belgeTipRefField;
        
        private int duzenleyenTipField;
        
        private string duzenleyenField;
        
        private decimal duzenleyenRefField;
        
        private System.Nullable<System.DateTime> tarihField;
        
        private string sayiField;
        
        private string belgeAciklamaField;
        
        private string belgeKonuField;
        
        private BelgeKarsilamaEkBilgi belgeKarsilamaEkBilgiField;
        
        /// <remarks/>
        public int IlRef {
            get {
                return this.ilRefField;
            }
            set {
                this.ilRefField = value;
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
        public int MahalleRef {
            get {
                return this.mahalleRefField;
            }
            set {
                this.mahalleRefField = value;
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
        public decimal Referans {
            get {
                return this.referansField;
            }
            set {
                this.referansField = value;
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
        public int BelgeTipRef {
            get {
                return this.belgeTipRefField;
            }
            set {
                this.belgeTipRefField = value;
            }
        }
        
        /// <remarks/>
        public int DuzenleyenTip {
            get {
                return this.duzenleyenTipField;
            }
            set {
                this.duzenleyenTipField = value;
            }
        }
        
        /// <remarks/>
        public string Duzenleyen {
            get {
                return this.duzenleyenField;
            }
            set {
                this.duzenleyenField = value;
            }
        }
        
        /// <remarks/>
        public decimal DuzenleyenRef {
            get {
                return this.duzenleyenRefField;
            }
            set {
                this.duzenleyenRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        /// <remarks/>
        public string Sayi {
            get {
                return this.sayiField;
            }
            set {
                this.sayiField = value;
            }
        }
        
        /// <remarks/>
        public string BelgeAciklama {
            get {
                return this.belgeAciklamaField;
            }
            set {
                this.belgeAciklamaField = value;
            }
        }
        
        /// <remarks/>
        public string BelgeKonu {
            get {
                return this.belgeKonuField;
            }
            set {
                this.belgeKonuField = value;
            }
        }
        
        /// <remarks/>
        public BelgeKarsilamaEkBilgi BelgeKarsilamaEkBilgi {
            get {
                return this.belgeKarsilamaEkBilgiField;
            }
            set {
                this.belgeKarsilamaEkBilgiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaEkBilgi {
        
        private string ilAdiField;
        
        private string ilceAdiField;
        
        private string mahalleAdiField;
        
        private string belgeTipAdiField;
        
        private string duzenleyenTipAdiField;
        
        /// <remarks/>
        public string IlAdi {
            get {
                return this.ilAdiField;
            }
            set {
                this.ilAdiField = value;
            }
        }
        
        /// <remarks/>
        public string IlceAdi {
            get {
                return this.ilceAdiField;
            }
            set {
                this.ilceAdiField = value;
            }
        }
        
        /// <remarks/>
        public string MahalleAdi {
            get {
                return this.mahalleAdiField;
            }
            set {
                this.mahalleAdiField = value;
            }
        }
        
        /// <remarks/>
        public string BelgeTipAdi {
            get {
                return this.belgeTipAdiField;
            }
            set {
                this.belgeTipAdiField = value;
            }
        }
        
        /// <remarks/>
        public string DuzenleyenTipAdi {
            get {
                return this.duzenleyenTipAdiField;
            }
            set {
                this.duzenleyenTipAdiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DosyaBilgileri {
        
        private decimal gonderilecekParcaDosyaMiktariField;
        
        private string dosyaAdiField;
        
        private string istemciBilgisayardakiAdiField;
        
        private decimal aktarilanDosyaBoyutuField;
        
        private decimal dosyaBoyutuField;
        
        /// <remarks/>
        public decimal GonderilecekParcaDosyaMiktari {
            get {
                return this.gonderilecekParcaDosyaMiktariField;
            }
            set {
                this.gonderilecekParcaDosyaMiktariField = value;
            }
        }
        
        /// <remarks/>
        public string DosyaAdi {
            get {
                return this.dosyaAdiField;
            }
            set {
                this.dosyaAdiField = value;
            }
        }
        
        /// <remarks/>
        public string IstemciBilgisayardakiAdi {
            get {
                return this.istemciBilgisayardakiAdiField;
            }
            set {
                this.istemciBilgisayardakiAdiField = value;
            }
        }
        
        /// <remarks/>
        public decimal AktarilanDosyaBoyutu {
            get {
                return this.aktarilanDosyaBoyutuField;
            }
            set {
                this.aktarilanDosyaBoyutuField = value;
            }
        }
        
        /// <remarks/>
        public decimal DosyaBoyutu {
            get {
                return this.dosyaBoyutuField;
            }
            set {
                this.dosyaBoyutuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaBilgisi {

        private decimal belgeRefField;

        private BelgeKarsilama belgeKarsilamaField;
        
        private DosyaBilgileri dosyaBilgileriField;
        
        /// <remarks/>
        public decimal BelgeRef {
            get {
                return this.belgeRefField;
            }
            set {
                this.belgeRefField = value;
            }
        }
        
        /// <remarks/>
        public BelgeKarsilama BelgeKarsilama {
            get {
                return this.belgeKarsilamaField;
            }
            set {
                this.belgeKarsilamaField = value;
            }
        }
        
        /// <remarks/>
        public DosyaBilgileri DosyaBilgileri {
            get {
                return this.dosyaBilgileriField;
            }
            set {
                this.dosyaBilgileriField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BelgeKarsilamaSonuc {
        
        private int durumuField;
        
        private string aciklamaField;
        
        private decimal belgeKarsilamaRefField;
        
        private BelgeKarsilamaBilgisi[] belgeKarsilemaBilgiListesiField;
        
        /// <remarks/>
        public int Durumu {
            get {
                return this.durumuField;
            }
            set {
                this.durumuField = value;
            }
        }
        
        /// <remarks/>
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        /// <remarks/>
        public decimal BelgeKarsilamaRef {
            get {
                return this.belgeKarsilamaRefField;
            }
            set {
                this.belgeKarsilamaRefField = value;
            }
        }
        
        /// <remarks/>
        public BelgeKarsilamaBilgisi[] BelgeKarsilemaBilgiListesi {
            get {
                return this.belgeKarsilemaBilgiListesiField;
            }
            set {
                this.belgeKarsilemaBilgiListesiField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TsuyParsel
    {

        private long parselIdField;

        private long zeminIdField;

        private ZeminTip zeminTipField;

        private long cinsIDField;

        private string adaNoField;

        private string parselNoField;

        private string tasinmazCinsAciklamaField;

        private decimal alanField;

        private string paftaNoField;

        private string mevkiiField;

        private string ciltNoField;

        private string sayfaNoField;

        private string mahalleAdField;

        /// <remarks/>
        public long ParselId
        {
            get
            {
                return this.parselIdField;
            }
            set
            {
                this.parselIdField = value;
            }
        }

        /// <remarks/>
        public long ZeminId
        {
            get
            {
                return this.zeminIdField;
            }
            set
            {
                this.zeminIdField = value;
            }
        }

        /// <remarks/>
        public ZeminTip ZeminTip
        {
            get
            {
                return this.zeminTipField;
            }
            set
            {
                this.zeminTipField = value;
            }
        }

        /// <remarks/>
        public long CinsID
        {
            get
            {
                return this.cinsIDField;
            }
            set
            {
                this.cinsIDField = value;
            }
        }

        /// <remarks/>
        public string AdaNo
        {
            get
            {
                return this.adaNoField;
            }
            set
            {
                this.adaNoField = value;
            }
        }

        /// <remarks/>
        public string ParselNo
        {
            get
            {
                return this.parselNoField;
            }
            set
            {
                this.parselNoField = value;
            }
        }

        /// <remarks/>
        public string TasinmazCinsAciklama
        {
            get
            {
                return this.tasinmazCinsAciklamaField;
            }
            set
            {
                this.tasinmazCinsAciklamaField = value;
            }
        }

        /// <remarks/>
        public decimal Alan
        {
            get
            {
                return this.alanField;
            }
            set
            {
                this.alanField = value;
            }
        }

        /// <remarks/>
        public string PaftaNo
        {
            get
            {
                return this.paftaNoField;
            }
            set
            {
                this.paftaNoField = value;
            }
        }

        /// <remarks/>
        public string Mevkii
        {
            get
            {
                return this.mevkiiField;
            }
            set
            {
                this.mevkiiField = value;
            }
        }

        /// <remarks/>
        public string CiltNo
        {
            get
            {
                return this.ciltNoField;
            }
            set
            {
                this.ciltNoField = value;
            }
        }

        /// <remarks/>
        public string SayfaNo
        {
            get
            {
                return this.sayfaNoField;
            }
            set
            {
                this.sayfaNoField = value;
            }
        }

        /// <remarks/>
        public string MahalleAd
        {
            get
            {
                return this.mahalleAdField;
            }
            set
            {
                this.mahalleAdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Islemv4 {
        
        private Kurum kurumField;
        
        private Tarih yevmiyeTarihField;
        
        private long yevmiyeNoField;
        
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
        public Tarih YevmiyeTarih {
            get {
                return this.yevmiyeTarihField;
            }
            set {
                this.yevmiyeTarihField = value;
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
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Kurum {
        
        private int idField;
        
        private string adField;
        
        private int ilceRefField;
        
        private bool kurumTakbisteMiField;
        
        private bool aktifmiField;
        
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
        public int IlceRef {
            get {
                return this.ilceRefField;
            }
            set {
                this.ilceRefField = value;
            }
        }
        
        /// <remarks/>
        public bool KurumTakbisteMi {
            get {
                return this.kurumTakbisteMiField;
            }
            set {
                this.kurumTakbisteMiField = value;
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
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Tarih {
        
        private int gunField;
        
        private int ayField;
        
        private int yilField;
        
        private int saatField;
        
        private int dakikaField;
        
        /// <remarks/>
        public int Gun {
            get {
                return this.gunField;
            }
            set {
                this.gunField = value;
            }
        }
        
        /// <remarks/>
        public int Ay {
            get {
                return this.ayField;
            }
            set {
                this.ayField = value;
            }
        }
        
        /// <remarks/>
        public int Yil {
            get {
                return this.yilField;
            }
            set {
                this.yilField = value;
            }
        }
        
        /// <remarks/>
        public int Saat {
            get {
                return this.saatField;
            }
            set {
                this.saatField = value;
            }
        }
        
        /// <remarks/>
        public int Dakika {
            get {
                return this.dakikaField;
            }
            set {
                this.dakikaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HisseBilgisiv4 {
        
        private string edinmeSebepField;
        
        private long zeminHisseIdField;
        
        private string hissePayField;
        
        private string hissePaydaField;
        
        private HisseTip hisseTipField;
        
        private HisseOlusumTip hisseOlusumTipField;
        
        private decimal istirakNoField;
        
        private Islemv4 terkinIslemField;
        
        private Islemv4 tesisIslemField;
        
        /// <remarks/>
        public string EdinmeSebep {
            get {
                return this.edinmeSebepField;
            }
            set {
                this.edinmeSebepField = value;
            }
        }
        
        /// <remarks/>
        public long ZeminHisseId {
            get {
                return this.zeminHisseIdField;
            }
            set {
                this.zeminHisseIdField = value;
            }
        }
        
        /// <remarks/>
        public string HissePay {
            get {
                return this.hissePayField;
            }
            set {
                this.hissePayField = value;
            }
        }
        
        /// <remarks/>
        public string HissePayda {
            get {
                return this.hissePaydaField;
            }
            set {
                this.hissePaydaField = value;
            }
        }
        
        /// <remarks/>
        public HisseTip HisseTip {
            get {
                return this.hisseTipField;
            }
            set {
                this.hisseTipField = value;
            }
        }
        
        /// <remarks/>
        public HisseOlusumTip HisseOlusumTip {
            get {
                return this.hisseOlusumTipField;
            }
            set {
                this.hisseOlusumTipField = value;
            }
        }
        
        /// <remarks/>
        public decimal IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
            }
        }
        
        /// <remarks/>
        public Islemv4 TerkinIslem {
            get {
                return this.terkinIslemField;
            }
            set {
                this.terkinIslemField = value;
            }
        }
        
        /// <remarks/>
        public Islemv4 TesisIslem {
            get {
                return this.tesisIslemField;
            }
            set {
                this.tesisIslemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MalikTum {
        
        private long idField;
        
        private MalikTip malikTipField;
        
        private string malikTanimField;
        
        private TapuBolumDurum zeminTapuBolumDurumField;
        
        private TapuBolumDurum zeminHisseTapuBolumDurumField;
        
        private HisseBilgisiv4 hisseBilgiField;
        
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
        public MalikTip MalikTip {
            get {
                return this.malikTipField;
            }
            set {
                this.malikTipField = value;
            }
        }
        
        /// <remarks/>
        public string MalikTanim {
            get {
                return this.malikTanimField;
            }
            set {
                this.malikTanimField = value;
            }
        }
        
        /// <remarks/>
        public TapuBolumDurum ZeminTapuBolumDurum {
            get {
                return this.zeminTapuBolumDurumField;
            }
            set {
                this.zeminTapuBolumDurumField = value;
            }
        }
        
        /// <remarks/>
        public TapuBolumDurum ZeminHisseTapuBolumDurum {
            get {
                return this.zeminHisseTapuBolumDurumField;
            }
            set {
                this.zeminHisseTapuBolumDurumField = value;
            }
        }
        
        /// <remarks/>
        public HisseBilgisiv4 HisseBilgi {
            get {
                return this.hisseBilgiField;
            }
            set {
                this.hisseBilgiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Malik {
        
        private long idField;
        
        private MalikTip malikTipField;
        
        private string malikTanimField;
        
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
        public MalikTip MalikTip {
            get {
                return this.malikTipField;
            }
            set {
                this.malikTipField = value;
            }
        }
        
        /// <remarks/>
        public string MalikTanim {
            get {
                return this.malikTanimField;
            }
            set {
                this.malikTanimField = value;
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
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HisseBilgisiv2 {
        
        private string edinmeSebepField;
        
        private long zeminHisseIdField;
        
        private string hissePayField;
        
        private string hissePaydaField;
        
        private HisseTip hisseTipField;
        
        private HisseOlusumTip hisseOlusumTipField;

        private Islemv2 islemField;
        
        /// <remarks/>
        public string EdinmeSebep {
            get {
                return this.edinmeSebepField;
            }
            set {
                this.edinmeSebepField = value;
            }
        }
        
        /// <remarks/>
        public long ZeminHisseId {
            get {
                return this.zeminHisseIdField;
            }
            set {
                this.zeminHisseIdField = value;
            }
        }
        
        /// <remarks/>
        public string HissePay {
            get {
                return this.hissePayField;
            }
            set {
                this.hissePayField = value;
            }
        }
        
        /// <remarks/>
        public string HissePayda {
            get {
                return this.hissePaydaField;
            }
            set {
                this.hissePaydaField = value;
            }
        }
        
        /// <remarks/>
        public HisseTip HisseTip {
            get {
                return this.hisseTipField;
            }
            set {
                this.hisseTipField = value;
            }
        }
        
        /// <remarks/>
        public HisseOlusumTip HisseOlusumTip {
            get {
                return this.hisseOlusumTipField;
            }
            set {
                this.hisseOlusumTipField = value;
            }
        }

        /// <remarks/>
        public Islemv2 Islem
        {
            get
            {
                return this.islemField;
            }
            set
            {
                this.islemField = value;
            }
        }
    }
}
