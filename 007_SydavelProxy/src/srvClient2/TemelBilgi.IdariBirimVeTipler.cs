namespace Sydavel.Proxy.srvClient2 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanmetorIstatistik))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public abstract partial class EntityOfInt64 {
        
        private long idField;
        
        /// <remarks/>
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum SerhBeyanTip {
        
        /// <remarks/>
        Serh=1,
        
        /// <remarks/>
        Beyan,
        
        /// <remarks/>
        Irtifak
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum Durum {
        
        /// <remarks/>
        Aktif=1,
        
        /// <remarks/>
        Pasif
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="tsuy")]
    public enum IletisimTip {
        
        /// <remarks/>
        Telefon,
        
        /// <remarks/>
        Eposta,
        
        /// <remarks/>
        Adres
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
    public enum HisseTip {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Istirak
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
}
