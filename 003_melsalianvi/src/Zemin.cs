/*
 * Models land-registry records and the result of a land query for XmlSerializer. ZeminBE and its
 * four subclasses are the parcel or unit records themselves. TmpAnaZemin repeats the parcel fields
 * of AnaTasinmazBE and holds its units as TmpAltZemin items, each wrapping a ZeminBE in Data
 * alongside its own owner and transaction lists. ResultofAnaZemin wraps a list of main parcels
 * with an error code, two tracking strings and step timings, and deep-copies itself through XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    /// <summary>
    /// Land record. ZeminTip tells the subclass: 0 main parcel (AnaTasinmazBE), 1 condominium unit
    /// (KatMulkiyetiBE), 2 easement unit (DmhBE), 3 public common property (KamuOrtaMaliBE).
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AnaTasinmazBE))]
    [XmlInclude(typeof(KatMulkiyetiBE))]
    [XmlInclude(typeof(DmhBE))]
    [XmlInclude(typeof(KamuOrtaMaliBE))]
    public class ZeminBE
    {
        public long ZeminID { get; set; }
        /// <summary>
        /// Through the XmlInclude attributes, a ZeminBE-typed member such as TmpAltZemin.Data keeps
        /// its subtype through serialisation, whichever of the four it is.
        /// </summary>
        public int ZeminTip { get; set; }
        public long AltTasinmazID { get; set; }
        public string CiltNo { get; set; }
        public string SayfaNo { get; set; }
        public string ParselNo { get; set; }
        public ParametreBE Durum { get; set; }
        public IlBE Il { get; set; }
        public IlceBE Ilce { get; set; }
        public MahalleBE MahKoy { get; set; }
        public KurumBE Kurum { get; set; }
        public TesisIslemDetay TesisIslem { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }
        /// <summary>
        /// ZeminBE carries only these counts; the matching lists themselves live on TmpAnaZemin and
        /// TmpAltZemin.
        /// </summary>
        public int EklentiCount { get; set; }
        public int MuhdesatCount { get; set; }
        public int TeferruatCount { get; set; }
        /// <summary>
        /// Hissedar has no default, so it is null unless the XML carries it.
        /// </summary>
        public List<KisiBE> Hissedar { get; set; }
    }

    [Serializable]
    public class AnaTasinmazBE : ZeminBE
    {
        public string Ada { get; set; }
        public decimal Alan { get; set; }
        public bool KMKuruluMu { get; set; }
        public string Mevkii { get; set; }
        public string Nitelik { get; set; }
        public string Pafta { get; set; }
        public long ParselId { get; set; }
    }

    [Serializable]
    public class KatMulkiyetiBE : ZeminBE
    {
        /// <summary>
        /// The unit holds a full AnaTasinmazBE for its main parcel rather than an id; DmhBE does
        /// the same.
        /// </summary>
        public AnaTasinmazBE AnaTasinmaz { get; set; }
        public decimal ArsaPay { get; set; }
        public decimal ArsaPayda { get; set; }
        public int BBolumTip { get; set; }
        public string BagBolNo { get; set; }
        public string Blok { get; set; }
        public string Giris { get; set; }
        public string Kat { get; set; }
        public string Nitelik { get; set; }
    }

    [Serializable]
    public class DmhBE : ZeminBE
    {
        public AnaTasinmazBE AnaTasinmaz { get; set; }
        public decimal Alan { get; set; }
        public string Nitelik { get; set; }
    }

    /// <summary>
    /// Public common property. MergeTasinmaz casts a repeated type 3 record to AnaTasinmazBE, so it
    /// derives from it and carries the same parcel fields.
    /// </summary>
    [Serializable]
    public class KamuOrtaMaliBE : AnaTasinmazBE
    {
    }

    /// <summary>
    /// A main parcel as shown to the user, with its units and the lists gathered for it.
    /// </summary>
    [Serializable]
    public class TmpAnaZemin
    {
        public TmpAnaZemin()
        {
            // The five lists start empty. Hata, also a list, is not created here and stays null
            // until assigned, as does MegsisParsel.
            AltZemin = new List<TmpAltZemin>();
            AnaTasinmazHissedar = new List<KisiBE>();
            Islem = new List<IslemBE>();
            Muhdesat = new List<MuhdesatBE>();
            Teferruat = new List<TeferruatBE>();
        }
        public string Ada { get; set; }
        public string CiltNo { get; set; }
        public string Mevkii { get; set; }
        public string Nitelik { get; set; }
        public string Pafta { get; set; }
        public string ParselNo { get; set; }
        public string SayfaNo { get; set; }
        public decimal Alan { get; set; }
        public long ZeminID { get; set; }
        public int ZeminTip { get; set; }
        public long ParselId { get; set; }
        public bool KMKuruluMu { get; set; }
        public bool Checked { get; set; }
        public DateTime? MDate { get; set; }
        public ParametreBE Durum { get; set; }
        public IlBE Il { get; set; }
        public IlceBE Ilce { get; set; }
        public MahalleBE MahKoy { get; set; }
        public KurumBE Kurum { get; set; }
        public TesisIslemDetay TesisIslem { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }
        public int TeferruatCount { get; set; }
        public int MuhdesatCount { get; set; }
        public MegsisParsel MegsisParsel { get; set; }
        public List<ParametreBE> Hata { get; set; }
        public List<TmpAltZemin> AltZemin { get; set; }
        public List<KisiBE> AnaTasinmazHissedar { get; set; }
        public List<IslemBE> Islem { get; set; }
        public List<MuhdesatBE> Muhdesat { get; set; }
        public List<TeferruatBE> Teferruat { get; set; }
    }

    /// <summary>
    /// A unit (condominium, easement, public common) under a main parcel.
    /// </summary>
    [Serializable]
    public class TmpAltZemin : IAltZemin
    {
        public TmpAltZemin()
        {
            Eklenti = new List<EklentiBE>();
            Islem = new List<IslemBE>();
            KatMulkiyetiHissedar = new List<KisiBE>();
            Teferruat = new List<TeferruatBE>();
        }
        /// <summary>
        /// Data is typed ZeminBE, so it may hold a KatMulkiyetiBE, DmhBE or KamuOrtaMaliBE. The
        /// XmlInclude attributes on ZeminBE let Clone bring the subtype back.
        /// </summary>
        public ZeminBE Data { get; set; }
        public bool Checked { get; set; }
        public DateTime? MDate { get; set; }
        public List<EklentiBE> Eklenti { get; set; }
        public List<IslemBE> Islem { get; set; }
        public List<KisiBE> KatMulkiyetiHissedar { get; set; }
        public List<TeferruatBE> Teferruat { get; set; }
    }

    /// <summary>
    /// Milliseconds spent in each step of a query, for the logs.
    /// </summary>
    [Serializable]
    public class LogSure
    {
        public double Detay { get; set; }
        public double Referans { get; set; }
        public double LogMelsalia { get; set; }
        public double SydavelAsmx { get; set; }
        public double SaveOnServer { get; set; }
        public double SaveOnClient { get; set; }
    }

    [Serializable]
    public class ResultofAnaZemin
    {
        public ResultofAnaZemin()
        {
            // Result and LogSureMilliSeconds are never null on a new instance; ZeminHata,
            // TrackGuid and NcKisiGuid start null.
            Result = new List<TmpAnaZemin>();
            LogSureMilliSeconds = new LogSure();
        }
        public List<TmpAnaZemin> Result { get; set; }
        public ParametreBE ZeminHata { get; set; }
        public string TrackGuid { get; set; }
        public string NcKisiGuid { get; set; }
        public LogSure LogSureMilliSeconds { get; set; }

        /// <summary>
        /// Deep copy through XML serialisation, so the copy shares no list or record with this one.
        /// </summary>
        public ResultofAnaZemin Clone()
        {
            // Only what XmlSerializer writes reaches the copy: public read/write members and the
            // subtypes listed by XmlInclude.
            XmlSerializer xs = new XmlSerializer(typeof(ResultofAnaZemin));
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                xs.Serialize(ms, this);
                // The stream is rewound after writing; without this, Deserialize would start at
                // the end of the stream and fail.
                ms.Position = 0;
                return (ResultofAnaZemin)xs.Deserialize(ms);
            }
        }
    }
}
