using System;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    /// <summary>
    /// Every concrete feature type must be listed as XmlInclude so abstract-typed references can be
    /// serialised; a missing entry fails at runtime.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Zemin6183))]
    [XmlInclude(typeof(MegsisIl))]
    [XmlInclude(typeof(MegsisIlce))]
    [XmlInclude(typeof(MegsisMahalle))]
    [XmlInclude(typeof(MegsisAda))]
    [XmlInclude(typeof(MegsisParsel))]
    [XmlInclude(typeof(MegsisIrtifakhak))]
    [XmlInclude(typeof(MegsisMuhdesat))]
    [XmlInclude(typeof(MegsisEklenti))]
    [XmlInclude(typeof(MegsisYapi))]
    [XmlInclude(typeof(MegsisTescilharicialan))]
    [XmlInclude(typeof(MegsisYerkontrolnoktasi))]
    public abstract class MegsisFeature
    {
        public string FID { get; set; }
        /// <summary>
        /// Non-nullable; absent status deserialises as 0.
        /// </summary>
        public int DURUM { get; set; }
        public DateTime? SISTEMKAYITTARIHI { get; set; }
        public string NetcadGml { get; set; }
        public string TapuGML { get; set; }
        /// <summary>
        /// Read-only, so XmlSerializer does not write it; it always returns the same WGS 84
        /// geographic system text in degrees, whatever the feature's geometry.
        /// </summary>
        public string Wkt
        {
            get
            {
                // GEOGCS(Geografik Koordinat Sistemi(Enlem ve Boylam Cinsinden)),
                // PRIMEM(ojenin başlangıç meridyeni)
                // UNIT(Açıların Birim cinsi)
                return
                    "GEOGCS[\"WGS 84\", "
                    + "DATUM[\"World Geodetic System 1984\", "
                    + "SPHEROID[\"WGS 84\", 6378137, 298.257223563, "
                    + "AUTHORITY[\"EPSG\", \"7030\"]], "
                    + "AUTHORITY[\"EPSG\", \"6326\"]], "
                    + "PRIMEM[\"Greenwich\", 0, "
                    + "AUTHORITY[\"EPSG\", \"8901\"]], "
                    + "UNIT[\"Degree\", 0.0174532925199433, "
                    + "AUTHORITY[\"EPSG\", \"9102\"]], "
                    + "AUTHORITY[\"EPSG\", \"4326\"]]";
            }
        }
        /// <summary>
        /// Lowercase plural key for the feature kind, distinct from the display Name on the array
        /// types.
        /// </summary>
        public abstract string FeatureName { get; }
    }

    /// <summary>
    /// Array wrappers likewise must all be listed for serialisation through the abstract base.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(MegsisIlArray))]
    [XmlInclude(typeof(MegsisIlceArray))]
    [XmlInclude(typeof(MegsisMahalleArray))]
    [XmlInclude(typeof(MegsisAdaArray))]
    [XmlInclude(typeof(MegsisParselArray))]
    [XmlInclude(typeof(MegsisIrtifakhakArray))]
    [XmlInclude(typeof(MegsisMuhdesatArray))]
    [XmlInclude(typeof(MegsisEklentiArray))]
    [XmlInclude(typeof(MegsisYapiArray))]
    [XmlInclude(typeof(MegsisTescilharicialanArray))]
    [XmlInclude(typeof(MegsisYerkontrolnoktasiArray))]

    public abstract class MegsisFeatureArray
    {
        public ServiceInfo ServiceInfo { get; set; }

        public bool Offline { get; set; }
        /// <summary>
        /// Derived from ServiceData, so it is excluded from XML to avoid a write-only element.
        /// </summary>
        [XmlIgnore]
        public abstract int Count { get; }
        public int Dahil { get; set; }
        /// <summary>
        /// Implementations drop the array to null rather than emptying it; Count then reports 0.
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// Display label in Turkish; kept out of the XML because it is fixed per type.
        /// </summary>
        [XmlIgnore]
        public abstract string Name { get; }
    }

    [Serializable]
    public class MegsisIlArray : MegsisFeatureArray
    {
        public MegsisIl[] ServiceData { get; set; }

        /// <summary>
        /// Null-safe: a missing array counts as 0 instead of throwing.
        /// </summary>
        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        /// <summary>
        /// Sets null instead of an empty array, so callers must still null-check ServiceData.
        /// </summary>
        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "İl";
            }
        }
    }

    [Serializable]
    public class MegsisIlceArray : MegsisFeatureArray
    {
        public MegsisIlce[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "İlçe";
            }
        }
    }

    [Serializable]
    public class MegsisMahalleArray : MegsisFeatureArray
    {
        public MegsisMahalle[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Mahalle";
            }
        }
    }

    [Serializable]
    public class MegsisAdaArray : MegsisFeatureArray
    {
        public MegsisAda[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Ada";
            }
        }
    }

    [Serializable]
    public class MegsisParselArray : MegsisFeatureArray
    {
        public MegsisParsel[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Parsel";
            }
        }
    }

    [Serializable]
    public class MegsisIrtifakhakArray : MegsisFeatureArray
    {
        public MegsisIrtifakhak[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "İrtifakHak";
            }
        }
    }

    [Serializable]
    public class MegsisMuhdesatArray : MegsisFeatureArray
    {
        public MegsisMuhdesat[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Muhdesat";
            }
        }
    }

    [Serializable]
    public class MegsisEklentiArray : MegsisFeatureArray
    {
        public MegsisEklenti[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Eklenti";
            }
        }
    }

    [Serializable]
    public class MegsisYapiArray : MegsisFeatureArray
    {
        public MegsisYapi[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Yapı";
            }
        }
    }

    [Serializable]
    public class MegsisTescilharicialanArray : MegsisFeatureArray
    {
        public MegsisTescilharicialan[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Tescil Harici Alan";
            }
        }
    }

    [Serializable]
    public class MegsisYerkontrolnoktasiArray : MegsisFeatureArray
    {
        public MegsisYerkontrolnoktasi[] ServiceData { get; set; }

        public override int Count
        {
            get
            {
                int count = 0;
                if (ServiceData != null)
                    count = ServiceData.Length;
                return count;
            }
        }

        public override void Clear()
        {
            ServiceData = null;
        }

        public override string Name
        {
            get
            {
                return "Yer Kontrol Noktası";
            }
        }
    }

    [Serializable]
    public class MegsisIl : MegsisFeature
    {
        public string AD { get; set; }
        public int TAPUKIMLIKNO { get; set; }

        public override string FeatureName
        {
            get
            {
                return "iller";
            }
        }
    }
    [Serializable]
    public class MegsisIlce : MegsisFeature
    {
        public string AD { get; set; }
        public int TAPUKIMLIKNO { get; set; }
        public long ILREF { get; set; }

        public override string FeatureName
        {
            get
            {
                return "ilceler";
            }
        }
    }
    [Serializable]
    public class MegsisMahalle : MegsisFeature
    {
        public long ILCEREF { get; set; }
        public long TAPUKIMLIKNO { get; set; }
        public int TIP { get; set; }
        public string TAPUMAHALLEAD { get; set; }
        public string KADASTROMAHALLEAD { get; set; }

        public override string FeatureName
        {
            get
            {
                return "mahalleler";
            }
        }
    }
    [Serializable]
    public class MegsisAda : MegsisFeature
    {
        public string AD { get; set; }
        public long MAHALLEREF { get; set; }

        public override string FeatureName
        {
            get
            {
                return "adalar";
            }
        }
    }
    /// <summary>
    /// Cadastral parcel; numeric references default to 0 when absent because they are not nullable.
    /// </summary>
    [Serializable]
    public class MegsisParsel : MegsisFeature
    {
        // Parsel Bilgileri
        public string PARSELNO { get; set; }
        public string ADANO { get; set; }
        public long TAPUKIMLIKNO { get; set; }
        public string TAPUCINSACIKLAMA { get; set; }
        public long TAPUZEMINREF { get; set; }
        public long TAPUMAHALLEREF { get; set; }
        public decimal TAPUALAN { get; set; }
        public int TIP { get; set; }
        public decimal KADASTROALAN { get; set; }
        public long TAPUCINSID { get; set; }
        public TmpAnaZemin Sozel { get; set; }

        /// <summary>
        /// Label "ada/parsel (zemin)"; an ADANO of null or empty is shown as "0", e.g.
        /// ADANO "5", PARSELNO "12", TAPUZEMINREF 77 gives "5/12 (77)".
        /// </summary>
        public string AdaParselZeminId
        {
            get
            {
                var ada = "0";
                // Length > 0 means only an empty block number is replaced by "0"; a
                // single-character block number such as "5" is kept.
                if (ADANO != null && ADANO.Length > 0)
                    ada = ADANO;
                return string.Format("{0}/{1} ({2})", ada, PARSELNO, TAPUZEMINREF);
            }
        }

        /// <summary>
        /// Same block rule without the land reference, e.g. ADANO "105", PARSELNO "3" gives
        /// "105/3".
        /// </summary>
        public string AdaParsel
        {
            get
            {
                var ada = "0";
                if (ADANO != null && ADANO.Length > 0)
                    ada = ADANO;
                return string.Format("{0}/{1}", ada, PARSELNO);
            }
        }
        public override string FeatureName
        {
            get
            {
                return "parseller";
            }
        }

        public int KMDURUM { get; set; }
        public int HAZINEPARSELDURUM { get; set; }
    }

    [Serializable]
    public class MegsisIrtifakhak : MegsisFeature
    {
        public string TANIM { get; set; }
        public long PARSELREF { get; set; }

        public override string FeatureName
        {
            get
            {
                return "irtifakhaklari";
            }
        }
    }

    [Serializable]
    public class MegsisMuhdesat : MegsisFeature
    {
        public string AD { get; set; }
        public long PARSELREF { get; set; }
        public long TAPUKIMLIKNO { get; set; }

        public override string FeatureName
        {
            get
            {
                return "muhdesatlar";
            }
        }
    }

    [Serializable]
    public class MegsisEklenti : MegsisFeature
    {
        public string AD { get; set; }
        public long PARSELREF { get; set; }

        public override string FeatureName
        {
            get
            {
                return "eklentiler";
            }
        }
    }

    [Serializable]
    public class MegsisYapi : MegsisFeature
    {
        public string AD { get; set; }
        public long PARSELREF { get; set; }

        public override string FeatureName
        {
            get
            {
                return "yapilar";
            }
        }
    }

    [Serializable]
    public class MegsisTescilharicialan : MegsisFeature
    {
        public string TANIM { get; set; }
        public int TIP { get; set; }
        public long TAPUMAHALLEREF { get; set; }

        public override string FeatureName
        {
            get
            {
                return "tescilharicialanlar";
            }
        }
    }

    [Serializable]
    public class MegsisYerkontrolnoktasi : MegsisFeature
    {
        public string AD { get; set; }
        public int TIP { get; set; }

        public override string FeatureName
        {
            get
            {
                return "yerkontrolnoktalari";
            }
        }
    }
}
