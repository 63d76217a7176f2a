/*
 * Holds serializable data classes of the address register and of land-registry queries, with no
 * logic beyond display text and a few derived properties. Codes are mostly nullable, so an unset
 * code reads null rather than 0. The ...Ref properties share the type of the Kod they name
 * (IlceBE.IlRef and IlBE.Kod, BBolumBE.BinaRef and BinaBE.Kod), so children can be matched to
 * parents by value. MahalliBilesenKod recomputes its neighbourhood views from the one Mahalleler
 * list on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace melsalia.nvi
{
    /// <summary>
    /// A coded value (type, state, reason...) with its text.
    /// </summary>
    [Serializable]
    public class ParametreBE
    {
        public int? Kod { get; set; }
        public string Aciklama { get; set; }

        /// <summary>
        /// Returns Aciklama for display, so an instance without text yields null, which string
        /// formatting prints as empty.
        /// </summary>
        public override string ToString()
        {
            return Aciklama;
        }
    }

    [Serializable]
    public class IlBE
    {
        public int? Kod { get; set; }
        public string Ad { get; set; }
        public bool Aktifmi { get; set; }
        public string TrafikKod { get; set; }

        public override string ToString()
        {
            return Ad;
        }
    }

    [Serializable]
    public class IlceBE
    {
        public int? Kod { get; set; }
        public string Ad { get; set; }
        public bool Aktifmi { get; set; }
        public int? IlRef { get; set; }

        public override string ToString()
        {
            return Ad;
        }
    }

    [Serializable]
    public class BucakBE
    {
        public int? Kod { get; set; }
        public string Ad { get; set; }
        public int? IlceRef { get; set; }
        public bool? Merkez { get; set; }
    }

    [Serializable]
    public class KoyBE
    {
        public long? Kod { get; set; }
        public string Ad { get; set; }
        public int? BucakRef { get; set; }
        public bool? Merkez { get; set; }
    }

    [Serializable]
    public class MahalleBE
    {
        public long? Kod { get; set; }
        public string Ad { get; set; }
        public bool Aktifmi { get; set; }
        /// <summary>
        /// Not nullable, unlike the codes of IlceBE, so an unset value reads 0.
        /// </summary>
        public int IlceRef { get; set; }
        public long? KoyRef { get; set; }
        public int? SabitTanitimNumarasi { get; set; }
        public int? Tipi { get; set; }
        public int YetkiliIdareKodu { get; set; }

        public override string ToString()
        {
            return Ad;
        }
    }

    [Serializable]
    public class CsbmBE
    {
        public int? Kod { get; set; }
        public string Ad { get; set; }
        public int? MahalleRef { get; set; }
        /// <summary>
        /// Decimal here, while MahalleBE.SabitTanitimNumarasi is int?, so copying between them
        /// needs a conversion.
        /// </summary>
        public decimal? SabitTanitimNumarasi { get; set; }
        public ParametreBE Tipi { get; set; }
        public ParametreBE GelismislikDurum { get; set; }
    }

    [Serializable]
    public class BinaBE
    {
        public long? Kod { get; set; }
        /// <summary>
        /// BinaNo is a non-nullable int, so a missing number reads 0. DisKapiNo is text and can
        /// hold values that are not numbers.
        /// </summary>
        public int BinaNo { get; set; }
        public string DisKapiNo { get; set; }
        public int? CsbmRef { get; set; }
        public long? EsBinaKodu { get; set; }
        public int? Nitelik { get; set; }
        public string Ada { get; set; }
        public string Pafta { get; set; }
        public string Parsel { get; set; }
        public string BlokAdi { get; set; }
        public string SiteAdi { get; set; }
        public string PostaKodu { get; set; }
        public string EsBinaKimlikNo { get; set; }
        public int? YolAltiKatSayisi { get; set; }
        public int? YolUstuKatSayisi { get; set; }
        public ParametreBE BinaDurum { get; set; }
        public ParametreBE BinaNumaratajTipi { get; set; }
        public ParametreBE BinaYapiTipi { get; set; }
    }

    /// <summary>
    /// An independent unit (flat, shop) of a building in the address register.
    /// </summary>
    [Serializable]
    public class BBolumBE
    {
        public long? Kod { get; set; }
        public string IcKapiNo { get; set; }
        public long? BinaRef { get; set; }
        public int? Nitelik { get; set; }
        public long? AdresNo { get; set; }
        public string KatNo { get; set; }
        public string TapuBagimsizBolumNo { get; set; }
        public ParametreBE BagimsizBolumDurum { get; set; }
        public ParametreBE BagimsizBolumTipi { get; set; }
        public ParametreBE YapiKullanimAmac { get; set; }
    }

    [Serializable]
    public class KurumBE
    {
        public int Id { get; set; }
        public string Ad { get; set; }
        public bool Aktifmi { get; set; }
        public int IlceRef { get; set; }
        public bool KurumTakbisteMi { get; set; }

        public override string ToString()
        {
            return Ad;
        }
    }

    /// <summary>
    /// Land-registry query argument: where (il, ilçe, mahalle, ada, parsel, unit) or whose
    /// (KisiId, KisiTip), and what to bring (Dahil, SorgudaDahilEt bits).
    /// </summary>
    [Serializable]
    public class MahalliBilesenKod
    {
        public int Dahil { get; set; }
        public long ZeminId { get; set; }
        public int IlKod { get; set; }
        public int IlceKod { get; set; }
        /// <summary>
        /// Casts the first code from decimal to int: fractions are cut toward zero and a code above
        /// int.MaxValue throws OverflowException. With no neighbourhoods it is 0. Example: codes
        /// 1201 and 1305 give 1201.
        /// </summary>
        public int IlkMahalle { get { return CheckedMahalle.Length > 0 ? (int)CheckedMahalle[0] : 0; } }
        public string AdaNo { get; set; }
        public string ParselNo { get; set; }
        public string BBNo { get; set; }
        public string Blok { get; set; }
        public string Giris { get; set; }
        public string Kat { get; set; }
        /// <summary>
        /// Kept as text, while NcKisiId carries a long KisiId with its own KisiTip. These are
        /// separate properties and nothing here keeps them in step.
        /// </summary>
        public string KisiId { get; set; }
        public int KisiTip { get; set; }
        /// <summary>The codes of Mahalleler; IlkMahalle, MahallelerId and MahallelerAd are read from it too.</summary>
        public decimal[] CheckedMahalle { get { return Mahalleler == null ? new decimal[0] : Mahalleler.Mahalle.Select(m => (decimal)m.Kod).ToArray(); } }
        /// <summary>
        /// Source of CheckedMahalle, MahallelerAd and MahallelerId. Each read of those rebuilds its
        /// result from this list, so edits show at once but every read copies again.
        /// </summary>
        public MahalleArg Mahalleler { get; set; }
        /// <summary>
        /// Reads names straight from Mahalleler, not through CheckedMahalle, and joins them with a
        /// bare comma; names A and B give "A,B". A null Mahalleler gives an empty string.
        /// </summary>
        public string MahallelerAd { get { return Mahalleler == null ? string.Empty : string.Join(",", Mahalleler.Mahalle.Select(m => m.Ad)); } }
        /// <summary>
        /// Joins the codes of CheckedMahalle with commas, so 1201 and 1305 give "1201,1305". No
        /// neighbourhoods give an empty string.
        /// </summary>
        public string MahallelerId { get { return string.Join(",", CheckedMahalle); } }
        public KisiKriter NcKisiId { get; set; }
        public string SorguNeden { get; set; }
        public string TrackGuid { get; set; }
    }

    [Serializable]
    public class MahalleArg
    {
        /// <summary>
        /// Starts with an empty list so the Select calls in MahalliBilesenKod work on a new
        /// instance. Setting Mahalle to null later would make them throw.
        /// </summary>
        public MahalleArg()
        {
            Mahalle = new List<KodAd>();
        }
        public List<KodAd> Mahalle { get; set; }
    }

    [Serializable]
    public class ParselBilgi
    {
        /// <summary>
        /// Hata is a coded ParametreBE here, not the ServiceInfo the other result holders in this
        /// document use.
        /// </summary>
        public ParametreBE Hata { get; set; }
        /// <summary>
        /// An array that no constructor creates, so it is null until set.
        /// </summary>
        public ParselBE[] Parseller { get; set; }
    }

    [Serializable]
    public class ParselBE
    {
        public string AdaNo { get; set; }
        /// <summary>
        /// ParselId is numeric while AdaNo and ParselNo are text.
        /// </summary>
        public long ParselId { get; set; }
        public string ParselNo { get; set; }
    }
}
