/*
 * Describes land-registry transactions and the things attached to land records as serializable
 * data. The XmlInclude attributes list the derived classes, so XmlSerializer can write and read
 * them through base-typed properties and lists, such as a List<IslemBE> holding a RehinBE. The two
 * comparers match creating and ending details by ID only. Each ...Bilgi holder starts with an
 * empty list beside a ServiceInfo Hata.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    /// <summary>
    /// A transaction on a land record or a share: annotation (SerhBE), declaration (BeyanBE),
    /// easement (IrtifakBE) or lien (RehinBE).
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(SerhBE))]
    [XmlInclude(typeof(BeyanBE))]
    [XmlInclude(typeof(IrtifakBE))]
    [XmlInclude(typeof(RehinBE))]
    public class IslemBE
    {
        /// <summary>
        /// decimal? here, while IslemDetay.ID is long; the comparers below work on the details, not
        /// on this ID.
        /// </summary>
        public decimal? ID { get; set; }
        public IslemTip IslemSahip { get; set; }
        /// <summary>
        /// long here, but KisiBE.IstirakNo is decimal, so matching the two needs a conversion.
        /// </summary>
        public long IstirakNo { get; set; }
        public KurumBE Kurum { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null until set, unlike the lists of the
        /// holder classes.
        /// </summary>
        public List<HisseBE> Lehtarlar { get; set; }
        public DateTime? MDate { get; set; }
        public ParametreBE TapuBolumDurum { get; set; }
        public TesisIslemDetay TesisIslem { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }
        public long YevmiyeNo { get; set; }
        public DateTime? YevmiyeTarih { get; set; }
        public long ZeminHisseId { get; set; }
        public long ZeminId { get; set; }
    }

    [Serializable]
    public class SerhBE : IslemBE
    {
        public string Cumle { get; set; }
        public string SablonAd { get; set; }
    }

    [Serializable]
    public class BeyanBE : IslemBE
    {
        public string Cumle { get; set; }
        public string SablonAd { get; set; }
    }

    [Serializable]
    public class IrtifakBE : IslemBE
    {
        public string Cumle { get; set; }
        public string SablonAd { get; set; }
    }

    [Serializable]
    public class RehinBE : IslemBE
    {
        /// <summary>
        /// Rank, rate, amount, currency and term are kept as text and are not parsed here.
        /// </summary>
        public string Derece { get; set; }
        public string Faiz { get; set; }
        public string Miktar { get; set; }
        public string ParaBirim { get; set; }
        public string RehinAlacakliAd { get; set; }
        public string Sembol { get; set; }
        public string Vade { get; set; }
        /// <summary>
        /// These kinds are plain int codes, not ParametreBE, so no text comes with them.
        /// </summary>
        public int KrediTip { get; set; }
        public int RehinTip { get; set; }
        public int RehinAlackliKisiTip { get; set; }
        public bool Muteselsil { get; set; }
        public bool SDFHakki { get; set; }
        public long Sira { get; set; }
    }

    [Serializable]
    public class IslemBilgi
    {
        /// <summary>
        /// Creates the list so callers can add transactions without a null check; Hata stays null.
        /// </summary>
        public IslemBilgi()
        {
            Islem = new List<IslemBE>();
        }
        public List<IslemBE> Islem { get; set; }
        public ServiceInfo Hata { get; set; }
        /// <summary>
        /// KisiId is a long here, while MahalliBilesenKod.KisiId is text.
        /// </summary>
        public long KisiId { get; set; }
        public int KisiTip { get; set; }
    }

    /// <summary>
    /// The registry act that created (TesisIslemDetay) or ended (TerkinIslemDetay) a record.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(TesisIslemDetay))]
    [XmlInclude(typeof(TerkinIslemDetay))]
    public class IslemDetay
    {
        /// <summary>
        /// The only field the two comparers read.
        /// </summary>
        public long ID { get; set; }
        public string BaslamaSekil { get; set; }
        public string IslemTanim { get; set; }
        public KurumBE Kurum { get; set; }
        public long YevmiyeNo { get; set; }
        public DateTime? YevmiyeTarih { get; set; }
        public bool Eski { get; set; }
    }

    /// <summary>
    /// Adds no members; the subclass alone tells a creating act from an ending one. XmlInclude on
    /// IslemDetay lets either be written through an IslemDetay-typed reference.
    /// </summary>
    [Serializable]
    public class TesisIslemDetay : IslemDetay
    {
    }

    [Serializable]
    public class TerkinIslemDetay : IslemDetay
    {
    }

    /// <summary>
    /// Two details are the same when their IDs are equal.
    /// </summary>
    public class TesisEqualityComparer : IEqualityComparer<TesisIslemDetay>
    {
        /// <summary>
        /// Equal references, including two nulls, count as equal; a single null does not. Otherwise
        /// only ID is compared, so Kurum, YevmiyeNo and the rest are ignored. Example: two details
        /// with ID 42 from different records match, and Distinct keeps the first.
        /// </summary>
        public bool Equals(TesisIslemDetay x, TesisIslemDetay y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.ID == y.ID;
        }

        /// <summary>
        /// Hashes only ID, so equal details hash alike, as HashSet and Distinct need. A null hashes
        /// to 0, the same as ID 0, yet the two are not equal.
        /// </summary>
        public int GetHashCode(TesisIslemDetay obj)
        {
            return obj == null ? 0 : obj.ID.GetHashCode();
        }
    }

    /// <summary>
    /// Two details are the same when their IDs are equal.
    /// </summary>
    public class TerkinEqualityComparer : IEqualityComparer<TerkinIslemDetay>
    {
        /// <summary>
        /// Same rules as TesisEqualityComparer.Equals, applied to ending acts.
        /// </summary>
        public bool Equals(TerkinIslemDetay x, TerkinIslemDetay y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.ID == y.ID;
        }

        public int GetHashCode(TerkinIslemDetay obj)
        {
            return obj == null ? 0 : obj.ID.GetHashCode();
        }
    }

    /// <summary>
    /// Base of the things attached to a land record: appurtenance (TeferruatBE), structure
    /// (MuhdesatBE), annex (EklentiBE).
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(TeferruatBE))]
    [XmlInclude(typeof(MuhdesatBE))]
    [XmlInclude(typeof(EklentiBE))]
    public class TEM
    {
        public DateTime? MDate { get; set; }
        public ParametreBE TapuBolumDurum { get; set; }
        public TesisIslemDetay TesisIslem { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }
        /// <summary>
        /// Plain long references beside the TesisIslem and TerkinIslem objects; nothing here keeps
        /// them equal to those objects' IDs.
        /// </summary>
        public long TesisRef { get; set; }
        public long TerkinRef { get; set; }
    }

    [Serializable]
    public class MuhdesatBE : TEM
    {
        public string Ad { get; set; }
        public string Tanim { get; set; }
        public int MuhdesatTip { get; set; }
        /// <summary>
        /// A KisiBE with its own Islem list, so a structure can carry its owner's transactions
        /// nested inside.
        /// </summary>
        public KisiBE Kisi { get; set; }
        public long ZeminId { get; set; }
        public int ZeminTip { get; set; }
    }

    [Serializable]
    public class EklentiBE : TEM
    {
        public string Aciklama { get; set; }
        public int EklentiTip { get; set; }
        public long ZeminId { get; set; }
    }

    [Serializable]
    public class MuhdesatBilgi
    {
        public MuhdesatBilgi()
        {
            Muhdesat = new List<MuhdesatBE>();
        }
        public List<MuhdesatBE> Muhdesat { get; set; }
        public ServiceInfo Hata { get; set; }
    }

    [Serializable]
    public class EklentiBilgi
    {
        public EklentiBilgi()
        {
            Eklenti = new List<EklentiBE>();
        }
        public List<EklentiBE> Eklenti { get; set; }
        public ServiceInfo Hata { get; set; }
    }
}
