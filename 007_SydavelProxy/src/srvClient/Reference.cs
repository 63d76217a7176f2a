namespace Sydavel.Proxy.srvClient {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class Islemv2 {
        private Kurum kurumField;
        
        private decimal istirakNoField;
        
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
        public decimal IstirakNo {
            get {
                return this.istirakNoField;
            }
            set {
                this.istirakNoField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class IslemTanim {
        private IslemTanim[] islemTanimListeField;
        
        private int idField;
        
        private string adField;
        
        private string kodField;
        
        private int ustIslemTanimRefField;
        
        private KurumTip islemKurumTipField;
        
        private IslemSinifTip islemSinifField;
        
        private string aciklamaField;
        
        private bool aktifMiField;
        
        private string erisimKodField;
        
        /// <remarks/>
        public IslemTanim[] IslemTanimListe {
            get {
                return this.islemTanimListeField;
            }
            set {
                this.islemTanimListeField = value;
            }
        }
        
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
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public int UstIslemTanimRef {
            get {
                return this.ustIslemTanimRefField;
            }
            set {
                this.ustIslemTanimRefField = value;
            }
        }
        
        /// <remarks/>
        public KurumTip IslemKurumTip {
            get {
                return this.islemKurumTipField;
            }
            set {
                this.islemKurumTipField = value;
            }
        }
        
        /// <remarks/>
        public IslemSinifTip IslemSinif {
            get {
                return this.islemSinifField;
            }
            set {
                this.islemSinifField = value;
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
        public bool AktifMi {
            get {
                return this.aktifMiField;
            }
            set {
                this.aktifMiField = value;
            }
        }
        
        /// <remarks/>
        public string ErisimKod {
            get {
                return this.erisimKodField;
            }
            set {
                this.erisimKodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class ZeminIslem {
        private string kurumAdField;
        
        private string mahalleAdField;
        
        private string adaNoField;
        
        private string parselNoField;
        
        private decimal aTAlanField;
        
        private string aTNitelikField;
        
        private string blokField;
        
        private string katField;
        
        private string girisField;
        
        private string bagimsizBolumNoField;
        
        private decimal arsaPayField;
        
        private decimal arsaPaydaField;
        
        private string bagimsizBolumNitelikField;
        
        private string malikTCKimlikNoField;
        
        private string malikAdField;
        
        private string malikSoyadField;
        
        private string malikBabaAdField;
        
        private string malikAnaAdField;
        
        private string malikDogumYerField;
        
        private Tarih malikDogumTarihField;
        
        private string malikSicilNoField;
        
        private string malikVergiNoField;
        
        private decimal hissePayField;
        
        private decimal hissePaydaField;
        
        private string tesisIslemAdField;
        
        private long tesisYevmiyeNoField;
        
        private Tarih tesisYevmiyeTarihField;
        
        private string terkinIslemAdField;
        
        private long terkinYevmiyeNoField;
        
        private Tarih terkinYevmiyeTarihField;
        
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
        public string MahalleAd {
            get {
                return this.mahalleAdField;
            }
            set {
                this.mahalleAdField = value;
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
        public decimal ATAlan {
            get {
                return this.aTAlanField;
            }
            set {
                this.aTAlanField = value;
            }
        }
        
        /// <remarks/>
        public string ATNitelik {
            get {
                return this.aTNitelikField;
            }
            set {
                this.aTNitelikField = value;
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
        public string Kat {
            get {
                return this.katField;
            }
            set {
                this.katField = value;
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
        public string BagimsizBolumNo {
            get {
                return this.bagimsizBolumNoField;
            }
            set {
                this.bagimsizBolumNoField = value;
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
        public string BagimsizBolumNitelik {
            get {
                return this.bagimsizBolumNitelikField;
            }
            set {
                this.bagimsizBolumNitelikField = value;
            }
        }
        
        /// <remarks/>
        public string MalikTCKimlikNo {
            get {
                return this.malikTCKimlikNoField;
            }
            set {
                this.malikTCKimlikNoField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAd {
            get {
                return this.malikAdField;
            }
            set {
                this.malikAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikSoyad {
            get {
                return this.malikSoyadField;
            }
            set {
                this.malikSoyadField = value;
            }
        }
        
        /// <remarks/>
        public string MalikBabaAd {
            get {
                return this.malikBabaAdField;
            }
            set {
                this.malikBabaAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAnaAd {
            get {
                return this.malikAnaAdField;
            }
            set {
                this.malikAnaAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikDogumYer {
            get {
                return this.malikDogumYerField;
            }
            set {
                this.malikDogumYerField = value;
            }
        }
        
        /// <remarks/>
        public Tarih MalikDogumTarih {
            get {
                return this.malikDogumTarihField;
            }
            set {
                this.malikDogumTarihField = value;
            }
        }
        
        /// <remarks/>
        public string MalikSicilNo {
            get {
                return this.malikSicilNoField;
            }
            set {
                this.malikSicilNoField = value;
            }
        }
        
        /// <remarks/>
        public string MalikVergiNo {
            get {
                return this.malikVergiNoField;
            }
            set {
                this.malikVergiNoField = value;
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
        public string TesisIslemAd {
            get {
                return this.tesisIslemAdField;
            }
            set {
                this.tesisIslemAdField = value;
            }
        }
        
        /// <remarks/>
        public long TesisYevmiyeNo {
            get {
                return this.tesisYevmiyeNoField;
            }
            set {
                this.tesisYevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih TesisYevmiyeTarih {
            get {
                return this.tesisYevmiyeTarihField;
            }
            set {
                this.tesisYevmiyeTarihField = value;
            }
        }
        
        /// <remarks/>
        public string TerkinIslemAd {
            get {
                return this.terkinIslemAdField;
            }
            set {
                this.terkinIslemAdField = value;
            }
        }
        
        /// <remarks/>
        public long TerkinYevmiyeNo {
            get {
                return this.terkinYevmiyeNoField;
            }
            set {
                this.terkinYevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih TerkinYevmiyeTarih {
            get {
                return this.terkinYevmiyeTarihField;
            }
            set {
                this.terkinYevmiyeTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class ZeminIslemArg {
        private long zeminIdField;
        
        private System.DateTime baslangicTarihField;
        
        private System.DateTime bitisTarihField;
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BaslangicTarih {
            get {
                return this.baslangicTarihField;
            }
            set {
                this.baslangicTarihField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BitisTarih {
            get {
                return this.bitisTarihField;
            }
            set {
                this.bitisTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class IslemTaraf {
        private string kurumAdField;
        
        private string islemAdField;
        
        private long yevmiyeNoField;
        
        private Tarih yevmiyeTarihField;
        
        private string tarafTipField;
        
        private short kisiTipField;
        
        private string malikTCKimlikNoField;
        
        private string malikAdField;
        
        private string malikSoyadField;
        
        private string malikBabaAdField;
        
        private string malikAnaAdField;
        
        private string malikDogumYerField;
        
        private Tarih malikDogumTarihField;
        
        private string malikSicilNoField;
        
        private string malikVergiNoField;
        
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
        public string IslemAd {
            get {
                return this.islemAdField;
            }
            set {
                this.islemAdField = value;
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
        
        /// <remarks/>
        public string TarafTip {
            get {
                return this.tarafTipField;
            }
            set {
                this.tarafTipField = value;
            }
        }
        
        /// <remarks/>
        public short KisiTip {
            get {
                return this.kisiTipField;
            }
            set {
                this.kisiTipField = value;
            }
        }
        
        /// <remarks/>
        public string MalikTCKimlikNo {
            get {
                return this.malikTCKimlikNoField;
            }
            set {
                this.malikTCKimlikNoField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAd {
            get {
                return this.malikAdField;
            }
            set {
                this.malikAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikSoyad {
            get {
                return this.malikSoyadField;
            }
            set {
                this.malikSoyadField = value;
            }
        }
        
        /// <remarks/>
        public string MalikBabaAd {
            get {
                return this.malikBabaAdField;
            }
            set {
                this.malikBabaAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAnaAd {
            get {
                return this.malikAnaAdField;
            }
            set {
                this.malikAnaAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikDogumYer {
            get {
                return this.malikDogumYerField;
            }
            set {
                this.malikDogumYerField = value;
            }
        }
        
        /// <remarks/>
        public Tarih MalikDogumTarih {
            get {
                return this.malikDogumTarihField;
            }
            set {
                this.malikDogumTarihField = value;
            }
        }
        
        /// <remarks/>
        public string MalikSicilNo {
            get {
                return this.malikSicilNoField;
            }
            set {
                this.malikSicilNoField = value;
            }
        }
        
        /// <remarks/>
        public string MalikVergiNo {
            get {
                return this.malikVergiNoField;
            }
            set {
                this.malikVergiNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class IslemTarafArg {
        private long islemIdField;
        
        /// <remarks/>
        public long IslemId {
            get {
                return this.islemIdField;
            }
            set {
                this.islemIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class TuzelKisiIslem {
        private string kurumAdField;
        
        private string mahalleAdField;
        
        private string adaNoField;
        
        private string parselNoField;
        
        private decimal aTAlanField;
        
        private string aTNitelikField;
        
        private string blokField;
        
        private string katField;
        
        private string bagimsizBolumNoField;
        
        private decimal arsaPayField;
        
        private decimal arsaPaydaField;
        
        private string bagimsizBolumNitelikField;
        
        private long zeminIdField;
        
        private string tasinmazAktifmiField;
        
        private long zeminHisseIdField;
        
        private string hisseAktifmiField;
        
        private long tesisIslemIdField;
        
        private string tesisKurumAdField;
        
        private string tesisIslemAdField;
        
        private long tesisYevmiyeNoField;
        
        private Tarih tesisYevmiyeTarihField;
        
        private long terkinIslemIdField;
        
        private string terkinKurumAdField;
        
        private string terkinIslemAdField;
        
        private long terkinYevmiyeNoField;
        
        private Tarih terkinYevmiyeTarihField;
        
        private string malikAdField;
        
        private string malikSicilNoField;
        
        private string malikVergiNoField;
        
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
        public string MahalleAd {
            get {
                return this.mahalleAdField;
            }
            set {
                this.mahalleAdField = value;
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
        public decimal ATAlan {
            get {
                return this.aTAlanField;
            }
            set {
                this.aTAlanField = value;
            }
        }
        
        /// <remarks/>
        public string ATNitelik {
            get {
                return this.aTNitelikField;
            }
            set {
                this.aTNitelikField = value;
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
        public string Kat {
            get {
                return this.katField;
            }
            set {
                this.katField = value;
            }
        }
        
        /// <remarks/>
        public string BagimsizBolumNo {
            get {
                return this.bagimsizBolumNoField;
            }
            set {
                this.bagimsizBolumNoField = value;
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
        public string BagimsizBolumNitelik {
            get {
                return this.bagimsizBolumNitelikField;
            }
            set {
                this.bagimsizBolumNitelikField = value;
            }
        }
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
            }
        }
        
        /// <remarks/>
        public string TasinmazAktifmi {
            get {
                return this.tasinmazAktifmiField;
            }
            set {
                this.tasinmazAktifmiField = value;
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
        public string HisseAktifmi {
            get {
                return this.hisseAktifmiField;
            }
            set {
                this.hisseAktifmiField = value;
            }
        }
        
        /// <remarks/>
        public long TesisIslemId {
            get {
                return this.tesisIslemIdField;
            }
            set {
                this.tesisIslemIdField = value;
            }
        }
        
        /// <remarks/>
        public string TesisKurumAd {
            get {
                return this.tesisKurumAdField;
            }
            set {
                this.tesisKurumAdField = value;
            }
        }
        
        /// <remarks/>
        public string TesisIslemAd {
            get {
                return this.tesisIslemAdField;
            }
            set {
                this.tesisIslemAdField = value;
            }
        }
        
        /// <remarks/>
        public long TesisYevmiyeNo {
            get {
                return this.tesisYevmiyeNoField;
            }
            set {
                this.tesisYevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih TesisYevmiyeTarih {
            get {
                return this.tesisYevmiyeTarihField;
            }
            set {
                this.tesisYevmiyeTarihField = value;
            }
        }
        
        /// <remarks/>
        public long TerkinIslemId {
            get {
                return this.terkinIslemIdField;
            }
            set {
                this.terkinIslemIdField = value;
            }
        }
        
        /// <remarks/>
        public string TerkinKurumAd {
            get {
                return this.terkinKurumAdField;
            }
            set {
                this.terkinKurumAdField = value;
            }
        }
        
        /// <remarks/>
        public string TerkinIslemAd {
            get {
                return this.terkinIslemAdField;
            }
            set {
                this.terkinIslemAdField = value;
            }
        }
        
        /// <remarks/>
        public long TerkinYevmiyeNo {
            get {
                return this.terkinYevmiyeNoField;
            }
            set {
                this.terkinYevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih TerkinYevmiyeTarih {
            get {
                return this.terkinYevmiyeTarihField;
            }
            set {
                this.terkinYevmiyeTarihField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAd {
            get {
                return this.malikAdField;
            }
            set {
                this.malikAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikSicilNo {
            get {
                return this.malikSicilNoField;
            }
            set {
                this.malikSicilNoField = value;
            }
        }
        
        /// <remarks/>
        public string MalikVergiNo {
            get {
                return this.malikVergiNoField;
            }
            set {
                this.malikVergiNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class GercekKisiIslem {
        private string kurumAdField;
        
        private string mahalleAdField;
        
        private string adaNoField;
        
        private string parselNoField;
        
        private decimal aTAlanField;
        
        private string aTNitelikField;
        
        private string blokField;
        
        private string katField;
        
        private string bagimsizBolumNoField;
        
        private decimal arsaPayField;
        
        private decimal arsaPaydaField;
        
        private string bagimsizBolumNitelikField;
        
        private long zeminIdField;
        
        private string tasinmazAktifmiField;
        
        private long zeminHisseIdField;
        
        private string hisseAktifmiField;
        
        private long tesisIslemIdField;
        
        private string tesisKurumAdField;
        
        private string tesisIslemAdField;
        
        private long tesisYevmiyeNoField;
        
        private Tarih tesisYevmiyeTarihField;
        
        private long terkinIslemIdField;
        
        private string terkinKurumAdField;
        
        private string terkinIslemAdField;
        
        private long terkinYevmiyeNoField;
        
        private Tarih terkinYevmiyeTarihField;
        
        private string malikTCKimlikNoField;
        
        private string malikAdField;
        
        private string malikSoyadField;
        
        private string malikBabaAdField;
        
        private string malikAnaAdField;
        
        private string malikDogumYerField;
        
        private Tarih malikDogumTarihField;
        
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
        public string MahalleAd {
            get {
                return this.mahalleAdField;
            }
            set {
                this.mahalleAdField = value;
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
        public decimal ATAlan {
            get {
                return this.aTAlanField;
            }
            set {
                this.aTAlanField = value;
            }
        }
        
        /// <remarks/>
        public string ATNitelik {
            get {
                return this.aTNitelikField;
            }
            set {
                this.aTNitelikField = value;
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
        public string Kat {
            get {
                return this.katField;
            }
            set {
                this.katField = value;
            }
        }
        
        /// <remarks/>
        public string BagimsizBolumNo {
            get {
                return this.bagimsizBolumNoField;
            }
            set {
                this.bagimsizBolumNoField = value;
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
        public string BagimsizBolumNitelik {
            get {
                return this.bagimsizBolumNitelikField;
            }
            set {
                this.bagimsizBolumNitelikField = value;
            }
        }
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
            }
        }
        
        /// <remarks/>
        public string TasinmazAktifmi {
            get {
                return this.tasinmazAktifmiField;
            }
            set {
                this.tasinmazAktifmiField = value;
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
        public string HisseAktifmi {
            get {
                return this.hisseAktifmiField;
            }
            set {
                this.hisseAktifmiField = value;
            }
        }
        
        /// <remarks/>
        public long TesisIslemId {
            get {
                return this.tesisIslemIdField;
            }
            set {
                this.tesisIslemIdField = value;
            }
        }
        
        /// <remarks/>
        public string TesisKurumAd {
            get {
                return this.tesisKurumAdField;
            }
            set {
                this.tesisKurumAdField = value;
            }
        }
        
        /// <remarks/>
        public string TesisIslemAd {
            get {
                return this.tesisIslemAdField;
            }
            set {
                this.tesisIslemAdField = value;
            }
        }
        
        /// <remarks/>
        public long TesisYevmiyeNo {
            get {
                return this.tesisYevmiyeNoField;
            }
            set {
                this.tesisYevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih TesisYevmiyeTarih {
            get {
                return this.tesisYevmiyeTarihField;
            }
            set {
                this.tesisYevmiyeTarihField = value;
            }
        }
        
        /// <remarks/>
        public long TerkinIslemId {
            get {
                return this.terkinIslemIdField;
            }
            set {
                this.terkinIslemIdField = value;
            }
        }
        
        /// <remarks/>
        public string TerkinKurumAd {
            get {
                return this.terkinKurumAdField;
            }
            set {
                this.terkinKurumAdField = value;
            }
        }
        
        /// <remarks/>
        public string TerkinIslemAd {
            get {
                return this.terkinIslemAdField;
            }
            set {
                this.terkinIslemAdField = value;
            }
        }
        
        /// <remarks/>
        public long TerkinYevmiyeNo {
            get {
                return this.terkinYevmiyeNoField;
            }
            set {
                this.terkinYevmiyeNoField = value;
            }
        }
        
        /// <remarks/>
        public Tarih TerkinYevmiyeTarih {
            get {
                return this.terkinYevmiyeTarihField;
            }
            set {
                this.terkinYevmiyeTarihField = value;
            }
        }
        
        /// <remarks/>
        public string MalikTCKimlikNo {
            get {
                return this.malikTCKimlikNoField;
            }
            set {
                this.malikTCKimlikNoField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAd {
            get {
                return this.malikAdField;
            }
            set {
                this.malikAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikSoyad {
            get {
                return this.malikSoyadField;
            }
            set {
                this.malikSoyadField = value;
            }
        }
        
        /// <remarks/>
        public string MalikBabaAd {
            get {
                return this.malikBabaAdField;
            }
            set {
                this.malikBabaAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikAnaAd {
            get {
                return this.malikAnaAdField;
            }
            set {
                this.malikAnaAdField = value;
            }
        }
        
        /// <remarks/>
        public string MalikDogumYer {
            get {
                return this.malikDogumYerField;
            }
            set {
                this.malikDogumYerField = value;
            }
        }
        
        /// <remarks/>
        public Tarih MalikDogumTarih {
            get {
                return this.malikDogumTarihField;
            }
            set {
                this.malikDogumTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class KisiIslemArg {
        private long malikIdField;
        
        private System.DateTime baslangicTarihField;
        
        private System.DateTime bitisTarihField;
        
        /// <remarks/>
        public long MalikId {
            get {
                return this.malikIdField;
            }
            set {
                this.malikIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BaslangicTarih {
            get {
                return this.baslangicTarihField;
            }
            set {
                this.baslangicTarihField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BitisTarih {
            get {
                return this.bitisTarihField;
            }
            set {
                this.bitisTarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class Rehin2 {
        private string rehinAlacakliAdField;
        
        private string rehinAlacakliSoyadField;
        
        private KisiTip rehinAlacakliKisiTipField;
        
        private long rehinAlacakliIdField;
        
        private string rehinBorcluAdField;
        
        private string rehinBorcluSoyadField;
        
        private KisiTip rehinBorcluKisiTipField;
        
        private long rehinBorcluIdField;
        
        private string mahalleAdField;
        
        private string kurumAdField;
        
        private string ilceAdField;
        
        private string ilAdField;
        
        private string yevmiyeKurumAdField;
        
        private long mahalleIdField;
        
        private long kurumIdField;
        
        private long yevmiyeKurumIdField;
        
        private long ilceIdField;
        
        private long ilIdField;
        
        private Tarih yevmiyeTarihField;
        
        private long yevmiyeNoField;
        
        private long zeminIdField;
        
        private long zeminHisseIdField;
        
        private string miktarField;
        
        private string paraBirimField;
        
        private string dereceField;
        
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
        public string RehinAlacakliSoyad {
            get {
                return this.rehinAlacakliSoyadField;
            }
            set {
                this.rehinAlacakliSoyadField = value;
            }
        }
        
        /// <remarks/>
        public KisiTip RehinAlacakliKisiTip {
            get {
                return this.rehinAlacakliKisiTipField;
            }
            set {
                this.rehinAlacakliKisiTipField = value;
            }
        }
        
        /// <remarks/>
        public long RehinAlacakliId {
            get {
                return this.rehinAlacakliIdField;
            }
            set {
                this.rehinAlacakliIdField = value;
            }
        }
        
        /// <remarks/>
        public string RehinBorcluAd {
            get {
                return this.rehinBorcluAdField;
            }
            set {
                this.rehinBorcluAdField = value;
            }
        }
        
        /// <remarks/>
        public string RehinBorcluSoyad {
            get {
                return this.rehinBorcluSoyadField;
            }
            set {
                this.rehinBorcluSoyadField = value;
            }
        }
        
        /// <remarks/>
        public KisiTip RehinBorcluKisiTip {
            get {
                return this.rehinBorcluKisiTipField;
            }
            set {
                this.rehinBorcluKisiTipField = value;
            }
        }
        
        /// <remarks/>
        public long RehinBorcluId {
            get {
                return this.rehinBorcluIdField;
            }
            set {
                this.rehinBorcluIdField = value;
            }
        }
        
        /// <remarks/>
        public string MahalleAd {
            get {
                return this.mahalleAdField;
            }
            set {
                this.mahalleAdField = value;
            }
        }
        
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
        public string IlceAd {
            get {
                return this.ilceAdField;
            }
            set {
                this.ilceAdField = value;
            }
        }
        
        /// <remarks/>
        public string IlAd {
            get {
                return this.ilAdField;
            }
            set {
                this.ilAdField = value;
            }
        }
        
        /// <remarks/>
        public string YevmiyeKurumAd {
            get {
                return this.yevmiyeKurumAdField;
            }
            set {
                this.yevmiyeKurumAdField = value;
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
        
        /// <remarks/>
        public long KurumId {
            get {
                return this.kurumIdField;
            }
            set {
                this.kurumIdField = value;
            }
        }
        
        /// <remarks/>
        public long YevmiyeKurumId {
            get {
                return this.yevmiyeKurumIdField;
            }
            set {
                this.yevmiyeKurumIdField = value;
            }
        }
        
        /// <remarks/>
        public long IlceId {
            get {
                return this.ilceIdField;
            }
            set {
                this.ilceIdField = value;
            }
        }
        
        /// <remarks/>
        public long IlId {
            get {
                return this.ilIdField;
            }
            set {
                this.ilIdField = value;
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
        
        /// <remarks/>
        public long ZeminId {
            get {
                return this.zeminIdField;
            }
            set {
                this.zeminIdField = value;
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
        public string Derece {
            get {
                return this.dereceField;
            }
            set {
                this.dereceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class RehinKisiArg {
        private int malikTipField;
        
        private long malikIdField;
        
        /// <remarks/>
        public int MalikTip {
            get {
                return this.malikTipField;
            }
            set {
                this.malikTipField = value;
            }
        }
        
        /// <remarks/>
        public long MalikId {
            get {
                return this.malikIdField;
            }
            set {
                this.malikIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class Teferruat {
        private string aciklamaField;
        
        private string miktarField;
        
        private decimal degerField;
        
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
        public string Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        /// <remarks/>
        public decimal Deger {
            get {
                return this.degerField;
            }
            set {
                this.degerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.sydavel.gov.tr")]
    public class TeferruatArg {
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
    public class Eklenti {
        private EklentiTip eklentiTipField;
        
        private string aciklamaField;
        
        /// <remarks/>
        public EklentiTip EklentiTip {
            get {
                return this.eklentiTipField;
            }
            set {
                this.eklentiTipField = value;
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
    }
}
