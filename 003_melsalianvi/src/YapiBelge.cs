/*
 * Models a building document as received from MAKS, for XmlSerializer. YapiBelgeBE holds the parts
 * every document has, and three subclasses under BaseBelgeModelBilgi add the parts of a permit, a
 * use permit or a burnt/demolished record; the XmlInclude attributes let one YapiBelgeBE-typed
 * value carry any of them. The people on a document form a second tree rooted at KisiKurumBilgi.
 * Its virtual, XML-ignored properties give each kind its own table, key column, name column and,
 * under YapiSahip, a role code. Coded values travel as ParametreBE, either directly or wrapped in
 * YapiTeknikOzellik for the technical lists. The other classes are plain holders whose fields are
 * mostly nullable, so an element the XML leaves out stays null, not zero.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    /// <summary>
    /// The classes from here down to YapiKullanimBE declare no members. XmlSerializer writes each
    /// as an empty element, and skips any child elements it finds inside them as unknown content.
    /// </summary>
    [Serializable]
    public class AtikSuBilgi
    {
    }

    [Serializable]
    public class DosemeBilgi
    {
    }

    [Serializable]
    public class IcmeSuBilgi
    {
    }

    [Serializable]
    public class IsitmaSistemBilgi
    {
    }

    [Serializable]
    public class IsitmaYakitBilgi
    {
    }

    [Serializable]
    public class OrtakAlanBilgi
    {
    }

    [Serializable]
    public class SuTeminBilgi
    {
    }

    [Serializable]
    public class SuYakitBilgi
    {
    }

    [Serializable]
    public class TesisatBilgi
    {
    }

    [Serializable]
    public class YapiDetayAdresBilgisiBE
    {
    }

    [Serializable]
    public class YapiDetayBagimsizBolumBilgisiBE
    {
    }

    [Serializable]
    public class YapiDetayKullanilanMalzemeBilgisiBE
    {
    }

    [Serializable]
    public class YapiKullanimBE
    {
    }


    /// <summary>
    /// A coded technical feature of a building (heating, water, structure...).
    /// </summary>
    [Serializable]
    public class YapiTeknikOzellik
    {
        /// <summary>
        /// Kod is the only member, so an item that arrives without it deserialises to an instance
        /// whose Kod is null.
        /// </summary>
        public ParametreBE Kod { get; set; }
    }

    /// <summary>
    /// A building document as received from MAKS; BaseBelgeModelBilgi adds what the permit, use
    /// permit and burnt/demolished documents share.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(BaseBelgeModelBilgi))]
    [XmlInclude(typeof(YapiRuhsatModelBilgi))]
    [XmlInclude(typeof(YapiKullanmaIzinModelBilgi))]
    [XmlInclude(typeof(YananYikilanModelBilgi))]
    public class YapiBelgeBE
    {
        /// <summary>
        /// The technical lists are handed to their savers as they are, so they start empty.
        /// </summary>
        public YapiBelgeBE()
        {
            // Only these ten lists are created here. YapiBelgeBagimsizBolumList, YapiDenetimList,
            // GorevliList and KisimOzellikList stay null unless the XML carries them. On
            // deserialisation XmlSerializer adds items to a list it finds already set, so these
            // ten are filled in place.
            IsitmaSistemList = new List<YapiTeknikOzellik>();
            IsitmaYakitList = new List<YapiTeknikOzellik>();
            SuTeminList = new List<YapiTeknikOzellik>();
            SuYakitList = new List<YapiTeknikOzellik>();
            IcmeSuList = new List<YapiTeknikOzellik>();
            AtikSuList = new List<YapiTeknikOzellik>();
            TesisatList = new List<YapiTeknikOzellik>();
            OrtakAlanList = new List<YapiTeknikOzellik>();
            DuvarDolguList = new List<YapiTeknikOzellik>();
            DosemeList = new List<YapiTeknikOzellik>();
        }
        /// <summary>
        /// The single parts below have no default, so each is null when its element is missing.
        /// </summary>
        public YapiBelgeBilgi YapiBelge { get; set; }
        public YapiBelgeAdresBilgi YapiBelgeAdres { get; set; }
        public List<YapiBelgeBagimsizBolumBilgi> YapiBelgeBagimsizBolumList { get; set; }
        public YapiSahipBilgi YapiSahip { get; set; }
        public YapiMuteahhitBilgi YapiMuteahhit { get; set; }
        public YapiOzellikBilgi YapiOzellik { get; set; }
        public SantiyeSefBilgi SantiyeSef { get; set; }
        public YapiDenetimKurulusBilgi YapiDenetimKurulus { get; set; }
        public List<YapiDenetimBilgi> YapiDenetimList { get; set; }
        public List<GorevliBilgi> GorevliList { get; set; }
        public List<KisimOzellikBilgi> KisimOzellikList { get; set; }
        public YapiMutBilisimSistemiBilgi YapiMutBilisimSistemi { get; set; }
        public string YapiBelgeDigerHusus { get; set; }
        /// <summary>
        /// TasiyiciSistem is one item, not a list, and is not created by the constructor, unlike
        /// the ten lists that follow.
        /// </summary>
        public YapiTeknikOzellik TasiyiciSistem { get; set; }
        public List<YapiTeknikOzellik> IsitmaSistemList { get; set; }
        public List<YapiTeknikOzellik> IsitmaYakitList { get; set; }
        public List<YapiTeknikOzellik> SuTeminList { get; set; }
        public List<YapiTeknikOzellik> SuYakitList { get; set; }
        public List<YapiTeknikOzellik> IcmeSuList { get; set; }
        public List<YapiTeknikOzellik> AtikSuList { get; set; }
        public List<YapiTeknikOzellik> TesisatList { get; set; }
        public List<YapiTeknikOzellik> OrtakAlanList { get; set; }
        public List<YapiTeknikOzellik> DuvarDolguList { get; set; }
        public List<YapiTeknikOzellik> DosemeList { get; set; }
    }

    /// <summary>
    /// BaseBelgeModelBilgi declares no members of its own. The three document kinds derive from it,
    /// and because YapiBelgeBE includes it, it can also appear as an xsi:type by itself.
    /// </summary>
    [Serializable]
    public class BaseBelgeModelBilgi : YapiBelgeBE
    {
    }

    /// <summary>
    /// The permit document adds Ruhsat, ProjeList, VizeList, MuhtelifGelirList and ToprakBilgi. No
    /// constructor creates them, so each is null when absent.
    /// </summary>
    [Serializable]
    public class YapiRuhsatModelBilgi : BaseBelgeModelBilgi
    {
        public RuhsatBilgi Ruhsat { get; set; }
        public List<ProjeBilgi> ProjeList { get; set; }
        public List<VizeBilgi> VizeList { get; set; }
        public List<MuhtelifGelirBilgi> MuhtelifGelirList { get; set; }
        public ToprakBilgiBilgi ToprakBilgi { get; set; }
    }

    /// <summary>
    /// MimariProjeMuellif is a YapiSahip whose MelsaliaTip is 5, so it shares the YAPI_SAHIBI table
    /// with the owner and contractor.
    /// </summary>
    [Serializable]
    public class YapiKullanmaIzinModelBilgi : BaseBelgeModelBilgi
    {
        public YapiKullanmaIzinBilgi YapiKullanmaIzin { get; set; }
        public IzinBelgeHarcBilgi IzinBelgeHarc { get; set; }
        public List<KismiKullanmaIzinBilgi> KismiKullanmaIzinList { get; set; }
        public List<KonutOzellikBilgi> KonutOzellikList { get; set; }
        public List<VergiBilgi> VergiList { get; set; }
        public MimariProjeMuellifBilgi MimariProjeMuellif { get; set; }
    }

    /// <summary>
    /// YikimSorumlu answers MelsaliaTip 4 and, like the other YapiSahip roles, names YAPI_SAHIBI as
    /// its table.
    /// </summary>
    [Serializable]
    public class YananYikilanModelBilgi : BaseBelgeModelBilgi
    {
        public YananYikilanBilgi YananYikilan { get; set; }
        public YikimSorumluBilgi YikimSorumlu { get; set; }
    }

    /// <summary>
    /// A person or organisation named on a building document. TableName, Primary and
    /// AdSoyadColumnName name the local table that keeps such people, its key and the column
    /// matched against "Ad Soyad"; each kind answers its own.
    /// </summary>
    [Serializable]
    public class KisiKurumBilgi
    {
        /// <summary>
        /// Ad and Soyad are the only serialised members every kind shares. The three properties
        /// below are read-only getters marked XmlIgnore, so they never enter or leave the XML.
        /// </summary>
        public string Ad { get; set; }
        public string Soyad { get; set; }
        [XmlIgnore]
        public virtual string TableName { get { return null; } }
        [XmlIgnore]
        public virtual string Primary { get { return null; } }
        [XmlIgnore]
        public virtual string AdSoyadColumnName { get { return null; } }
    }

    [Serializable]
    public class Personel : KisiKurumBilgi
    {
        public long? TCKimlikNo { get; set; }
        public string OdaSicilNo { get; set; }
        public string AcikAdres { get; set; }
        public long? BagimsizBolumKimlikNo { get; set; }
        /// <summary>
        /// Rows of this kind go to YAPI_PERSONEL, keyed by YAPI_PERSONEL_ID, with the name in
        /// AD_SOYAD. ProjeBilgi and YapiDenetimBilgi inherit all three values, so their records
        /// share this table. Personel has no MelsaliaTip.
        /// </summary>
        public override string TableName { get { return "YAPI_PERSONEL"; } }
        public override string Primary { get { return "YAPI_PERSONEL_ID"; } }
        public override string AdSoyadColumnName { get { return "AD_SOYAD"; } }
    }

    [Serializable]
    public class ProjeBilgi : Personel
    {
        /// <summary>
        /// Besides these, ProjeBilgi carries everything from Personel: TCKimlikNo, OdaSicilNo,
        /// AcikAdres and BagimsizBolumKimlikNo.
        /// </summary>
        public DateTime? OnayTarih { get; set; }
        public ParametreBE ProjeOnayKonuKod { get; set; }
        public string ProjeOnayKonuDiger { get; set; }
    }

    [Serializable]
    public class YapiDenetimBilgi : Personel
    {
        /// <summary>
        /// The only field YapiDenetimBilgi adds is a code; the rest, including the table, comes
        /// from Personel.
        /// </summary>
        public ParametreBE YapiDenetimTurKod { get; set; }
    }

    [Serializable]
    public class YapiDenetimKurulusBilgi : YapiSahip
    {
        /// <summary>
        /// It derives from YapiSahip, so it inherits TCKimlikNo, AcikAdres, BagimsizBolumKimlikNo
        /// and MelsaliaTip 1. It overrides only the table, key and name column, and it is the one
        /// YapiSahip kind that does not write to YAPI_SAHIBI.
        /// </summary>
        public override string TableName { get { return "YAPI_DENETIM_KURULUSU"; } }
        public override string Primary { get { return "YAPI_DENETIM_KURULUSU_ID"; } }
        public override string AdSoyadColumnName { get { return "YETKILI_ADSOYAD"; } }
        public string KurulusAd { get; set; }
        public string IzinBelgeNoVeSinif { get; set; }
        /// <summary>
        /// This VergiKimlikNo is a long?, while the VergiKimlikNo on YapiSahipBilgi and
        /// YapiMuteahhitBilgi is a string.
        /// </summary>
        public long? VergiKimlikNo { get; set; }
    }

    [Serializable]
    public class YapiSahip : KisiKurumBilgi
    {
        public long? TCKimlikNo { get; set; }
        public string AcikAdres { get; set; }
        public long? BagimsizBolumKimlikNo { get; set; }
        /// <summary>
        /// The role written to the TIP column: 1 owner, 2 contractor, 3 site chief, 4 demolition
        /// supervisor, 5 architect of the project.
        /// </summary>
        [XmlIgnore]
        public virtual int MelsaliaTip { get { return 1; } }
        /// <summary>
        /// Every YapiSahip kind except YapiDenetimKurulusBilgi keeps these three values. Owners,
        /// contractors, site chiefs, demolition supervisors and project architects therefore share
        /// YAPI_SAHIBI and ADSOYAD, and only MelsaliaTip (1 to 5) sets them apart.
        /// </summary>
        public override string TableName { get { return "YAPI_SAHIBI"; } }
        public override string Primary { get { return "YAPI_SAHIBI_ID"; } }
        public override string AdSoyadColumnName { get { return "ADSOYAD"; } }
    }

    [Serializable]
    public class YapiSahipBilgi : YapiSahip
    {
        /// <summary>
        /// YapiSahipBilgi does not override MelsaliaTip, so it answers 1.
        /// </summary>
        public string Unvan { get; set; }
        public string VergiDaire { get; set; }
        public string VergiKimlikNo { get; set; }
        public ParametreBE YapiSahipKurumKod { get; set; }
        public ParametreBE YapiSahipKurumTurKod { get; set; }
    }

    [Serializable]
    public class YapiMuteahhitBilgi : YapiSahip
    {
        /// <summary>
        /// Contractor: answers 2 and inherits the YAPI_SAHIBI table.
        /// </summary>
        public override int MelsaliaTip { get { return 2; } }
        public string Unvan { get; set; }
        public string VergiDaire { get; set; }
        public string VergiKimlikNo { get; set; }
        public string OdaSicilNo { get; set; }
        public string SigortaSicilNo { get; set; }
        public string SozlesmeNo { get; set; }
        public DateTime? SozlesmeTarih { get; set; }
        public string HukukiDurum { get; set; }
        public string YetkiBelgeNo { get; set; }
    }

    [Serializable]
    public class SantiyeSefBilgi : YapiSahip
    {
        /// <summary>
        /// Site chief: answers 3 and inherits the YAPI_SAHIBI table.
        /// </summary>
        public override int MelsaliaTip { get { return 3; } }
        public string Unvan { get; set; }
        public string OdaSicilNo { get; set; }
        public string SigortaSicilNo { get; set; }
        public string SozlesmeNo { get; set; }
        public DateTime? SozlesmeTarih { get; set; }
    }

    [Serializable]
    public class YikimSorumluBilgi : YapiSahip
    {
        /// <summary>
        /// Demolition supervisor: answers 4 and inherits the YAPI_SAHIBI table.
        /// </summary>
        public override int MelsaliaTip { get { return 4; } }
        public string Unvan { get; set; }
        public string OdaSicilNo { get; set; }
        public string SigortaSicilNo { get; set; }
    }

    [Serializable]
    public class MimariProjeMuellifBilgi : YapiSahip
    {
        /// <summary>
        /// Architect of the project: answers 5 and inherits the YAPI_SAHIBI table.
        /// </summary>
        public override int MelsaliaTip { get { return 5; } }
        public string OdaSicilNo { get; set; }
    }

    [Serializable]
    public class GorevliBilgi : KisiKurumBilgi
    {
        /// <summary>
        /// GorevliBilgi derives straight from KisiKurumBilgi, so it has no MelsaliaTip. Its rows go
        /// to YAPI_GOREVLI under the key YAPI_GOREVLI_ID; its name column is AD_SOYAD, the same
        /// name Personel uses.
        /// </summary>
        public override string TableName { get { return "YAPI_GOREVLI"; } }
        public override string Primary { get { return "YAPI_GOREVLI_ID"; } }
        public override string AdSoyadColumnName { get { return "AD_SOYAD"; } }
        public ParametreBE GorevliTipKod { get; set; }
        public long? TCKimlikNo { get; set; }
        public DateTime? Tarih { get; set; }
        public string Unvan { get; set; }
    }

    [Serializable]
    public class RuhsatBilgi
    {
        /// <summary>
        /// Every date here is DateTime?, so a date the service omits stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public string RuhsatNo { get; set; }
        public DateTime? RuhsatOnayTarih { get; set; }
        public string IlkRuhsatNo { get; set; }
        public DateTime? IlkRuhsatTarih { get; set; }
        public string ImarDurumNo { get; set; }
        public DateTime? ImarDurumTarih { get; set; }
        public DateTime? ImarPlanOnayTarih { get; set; }
        public decimal? ParselAlan { get; set; }
        public string ParselKullanmaAmac { get; set; }
        public DateTime? ParselasyonPlanOnayTarih { get; set; }
        public DateTime? PlanlananInsaatBaslamaTarih { get; set; }
        public DateTime? PlanlananInsaatBitirmeTarih { get; set; }
        public DateTime? RuhsatGecerlilikTarih { get; set; }
        public string RuhsatVerilisAmacDiger { get; set; }
        public ParametreBE RuhsatVerilisAmacKod { get; set; }
        public DateTime? InsaatBaslamaTarih { get; set; }
        public string TapuTescilBelgeNo { get; set; }
        public DateTime? TapuTescilBelgeTarih { get; set; }
        public string TapuTescilBelgeVerenKurum { get; set; }
        public DateTime? ZeminEtudOnayTarih { get; set; }
        public DateTime? CedRaporOnayTarih { get; set; }
    }

    [Serializable]
    public class VizeBilgi
    {
        /// <summary>
        /// VizeKod is the one coded field. The people are kept as plain strings, not as
        /// KisiKurumBilgi records, so they name no table.
        /// </summary>
        public ParametreBE VizeKod { get; set; }
        public DateTime? KontrolTarih { get; set; }
        public string FenniMesul { get; set; }
        public string KontrolEden { get; set; }
        public string Onaylayan { get; set; }
        public string TeknikEleman { get; set; }
    }

    [Serializable]
    public class MuhtelifGelirBilgi
    {
        /// <summary>
        /// Tutar is decimal?, so a receipt without an amount keeps null rather than 0.
        /// </summary>
        public string MakbuzNo { get; set; }
        public DateTime? MakbuzTarih { get; set; }
        public ParametreBE MuhtelifGelirMahiyetKod { get; set; }
        public decimal? Tutar { get; set; }
    }

    [Serializable]
    public class ToprakBilgiBilgi
    {
        /// <summary>
        /// All four values are nullable and kept as sent; nothing here derives one from another.
        /// </summary>
        public decimal? KaziMiktar { get; set; }
        public decimal? DolguMiktar { get; set; }
        public decimal? KullanilmayanKaziMiktar { get; set; }
        public string KullanilmayanKaziDokYer { get; set; }
    }

    [Serializable]
    public class KisimOzellikBilgi
    {
        /// <summary>
        /// Sira, the count and the area are nullable, so an entry may arrive with only
        /// KullanimAmacKod set.
        /// </summary>
        public int? Sira { get; set; }
        public int? BagimsizBolumSayi { get; set; }
        public ParametreBE KullanimAmacKod { get; set; }
        public decimal? YuzOlcum { get; set; }
    }

    [Serializable]
    public class YapiOzellikBilgi
    {
        /// <summary>
        /// Most figures come in pairs with a Toplam counterpart, such as TabanAlan and
        /// ToplamTabanAlan, or BagimsizBolumSayi and ToplamBBSayi. Both values of a pair are kept
        /// as sent; no member computes one from the other, or M2Maliyet from Maliyet.
        /// </summary>
        public decimal? ArsaDeger { get; set; }
        public decimal? ArsaDahilYapiMaliyet { get; set; }
        public decimal? Maliyet { get; set; }
        public decimal? M2Maliyet { get; set; }
        public decimal? FormDuzenlenenKisimMaliyet { get; set; }
        public decimal? SigortaBedel { get; set; }
        public decimal? TabanAlan { get; set; }
        public decimal? ToplamTabanAlan { get; set; }
        public decimal? YapiInsaatAlan { get; set; }
        public decimal? ToplamYapiInsaatAlan { get; set; }
        public int? BagimsizBolumSayi { get; set; }
        public int? ToplamBBSayi { get; set; }
        public int? KonutBirimSayi { get; set; }
        public int? ToplamKonutBirimSayi { get; set; }
        public int? BenzerYapiSayi { get; set; }
        public int? ToplamYapiSayi { get; set; }
        public int? ToplamKatSayi { get; set; }
        public int? IlaveKatSayi { get; set; }
        public decimal? IlaveKatYukseklik { get; set; }
        public decimal? ToplamYukseklik { get; set; }
        public int? YolKotAltKatSayi { get; set; }
        public int? YolKotUstKatSayi { get; set; }
        public decimal? YolKotAltYukseklik { get; set; }
        public decimal? YolKotUstYukseklik { get; set; }
        public ParametreBE Grup { get; set; }
        public ParametreBE Sinif { get; set; }
    }

    [Serializable]
    public class YananYikilanBilgi
    {
        /// <summary>
        /// The permit and use-permit numbers and dates are kept here as plain values, not as
        /// RuhsatBilgi or YapiKullanmaIzinBilgi records.
        /// </summary>
        public string FormNo { get; set; }
        public DateTime? FormOnayTarih { get; set; }
        public DateTime? YanmaYikilmaTarih { get; set; }
        public DateTime? YikimProjeOnayTarih { get; set; }
        public ParametreBE YananYikilanVerAmacKod { get; set; }
        public ParametreBE YanmaYikilmaDurumuKod { get; set; }
        public string YanmaNedenDiger { get; set; }
        public string YikilmaNedenDiger { get; set; }
        public string YapiRuhsatNo { get; set; }
        public DateTime? YapiRuhsatTarih { get; set; }
        public string YapiKullanmaIzinBelgeNo { get; set; }
        public DateTime? YapiKullanmaIzinBelgeTarih { get; set; }
    }

    [Serializable]
    public class YapiBelgeBagimsizBolumBilgi
    {
        /// <summary>
        /// BagimsizBolumKimlikNo is a long?, as on Personel and YapiSahip, while IcKapiNo stays a
        /// string.
        /// </summary>
        public long? BagimsizBolumKimlikNo { get; set; }
        public string IcKapiNo { get; set; }
    }

    [Serializable]
    public class YapiBelgeBilgi
    {
        public string BultenNo { get; set; }
        /// <summary>
        /// OnayKod is a long?, while BultenNo is text.
        /// </summary>
        public long? OnayKod { get; set; }
        public ParametreBE YapiBelgeDurumKod { get; set; }
    }

    [Serializable]
    public class YapiBelgeAdresBilgi
    {
        /// <summary>
        /// AdaNo, ParselNo and DisKapiNo are strings; only BinaKimlikNo is numeric.
        /// </summary>
        public string AdaNo { get; set; }
        public string ParselNo { get; set; }
        public string MahalleAdi { get; set; }
        public string CsbmAdi { get; set; }
        public string DisKapiNo { get; set; }
        public long? BinaKimlikNo { get; set; }
    }

    [Serializable]
    public class YapiMutBilisimSistemiBilgi
    {
        /// <summary>
        /// A bool? has three states: true, false, or null when the element is missing.
        /// </summary>
        public bool? IslakImza2012OncesiMiTamamlandi { get; set; }
    }

    [Serializable]
    public class IzinBelgeHarcBilgi
    {
        /// <summary>
        /// All three fields are nullable and are left null when the XML omits them.
        /// </summary>
        public decimal? HarcDeger { get; set; }
        public string HarcMakbuzNumara { get; set; }
        public DateTime? HarcMakbuzTarih { get; set; }
    }

    /// <summary>
    /// Use permit given for a finished part of a building.
    /// </summary>
    [Serializable]
    public class KismiKullanmaIzinBilgi
    {
        /// <summary>
        /// BagimsizBolumNo and BlokNo are strings, unlike the numeric BagimsizBolumKimlikNo used
        /// elsewhere.
        /// </summary>
        public DateTime? BelgeTarih { get; set; }
        public string BelgeNo { get; set; }
        public string BagimsizBolumNo { get; set; }
        public string BlokNo { get; set; }
    }
}
