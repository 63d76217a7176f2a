/*
 * Numeric codes for building-permit and inspection data: unit and annex kinds, permit cancellation
 * reasons, staff roles, fee kinds, project and inspection subjects, inspection stages, and
 * building group and class. Eight of the eleven enums start at 1 and have no zero member, so a 0
 * read from storage carries no name. BagimsizBolumTip, EklentiTip and MuhdesatTip instead start at
 * 0 with an unknown member.
 */
namespace melsalia.nvi
{
    public enum BagimsizBolumTip
    {
        Bilinmeyen,
        KatMulkiyeti,
        KatIrtifaki,
        DevreMulk,
    }

    public enum CstBelgeOnayIptalGerekce
    {
        MahkemeKarari = 1,
        IdariKarar = 2,
        SuresiDolan = 3,
        InsaatiBaslamayan = 4,
    }

    public enum EklentiTip
    {
        Bilinmiyor = 0,
        Komurluk = 1,
        Garaj = 2,
        Depo = 3,
        Diger = 4,
    }

    /// <summary>
    /// The names keep underscores and Turkish letters, which C# accepts in identifiers, and
    /// ToString returns them as written, e.g. Kontrol_Eden for 2.
    /// </summary>
    public enum GorevliTip
    {
        Düzenleyen_Teknik_Eleman = 1,
        Kontrol_Eden = 2,
        Onaylayan = 3,
        Başlama_Tarihinde_İnşaatı_Mahalinde_Kontrol_Eden_Teknik_Görevli1 = 4,
        Başlama_Tarihinde_İnşaatı_Mahalinde_Kontrol_Eden_Teknik_Görevli2 = 5,
        Başlama_Tarihinde_İnşaatı_Mahalinde_Kontrol_Eden_Teknik_Görevli3 = 6,
        Bina_Mahalini_Tetkik_Eden_Teknik_Görevli1 = 7,
        Bina_Mahalini_Tetkik_Eden_Teknik_Görevli2 = 8,
        Bina_Mahalini_Tetkik_Eden_Teknik_Görevli3 = 9,
        Belgeyi_Tetkik_Eden_Yetkili = 10,
    }

    public enum MuhdesatTip
    {
        Bilinmiyor = 0,
        Agac = 1,
        Konut = 2,
        Mustemilat = 3,
        DalyanVeVoliMahali = 4,
        Diger = 5,
    }

    public enum MuhtelifGelirMahiyet
    {
        Yol_Kanal_Harcı = 1,
        Bina_İnşaatı_Harcı = 2,
        Otopark_Bedeli = 3,
        Ceza = 4,
        Diğerleri = 5,
        /// <summary>
        /// Toplam (6) sits in the same list as the fee kinds 1 to 5, so any code that loops over
        /// the members also meets it.
        /// </summary>
        Toplam = 6,        
    }

    public enum ProjeOnayKonu
    {
        Mimari = 1,
        Statik = 2,
        Elektrik = 3,
        Mekanik_Tesisat = 4,
        Diğer1 = 5,
        Diğer2 = 6,
        Diğer3 = 7,
        Diğer4 = 8
    }

    public enum VizeTip
    {
        Toprak = 1,
        Zemin_Aplikasyon = 2,
        Temel = 3,
        Bodrum = 4,
        Subasman = 5,
        Kat = 6,
        Çatı = 7,
        Su_Yalıtım = 8,
        Isı_Yalıtım = 9,
        Kanalizasyon_Fosseptik = 10,
        Mekanik_Tesisat = 11,
        Elektrik_İletişim_Tesisatı = 12,
    }

    /// <summary>
    /// Numbers 1 to 6 carry the same names as ProjeOnayKonu 1 to 6, so a cast by number between the
    /// two keeps the subject. ProjeOnayKonu 7 and 8 have no match here.
    /// </summary>
    public enum YapiDenetimTur
    {
        Mimari = 1,
        Statik = 2, 
        Elektrik = 3,
        Mekanik_Tesisat = 4,
        Diğer1 = 5,
        Diğer2 = 6,
    }

    public enum YapiGrubu
    {
        A = 1,
        B = 2,
        C = 3,
        D = 4,
    }

    public enum YapiSinifi
    {
        /// <summary>
        /// The Roman-numeral classes map to 1 through 5, and 0 has no name.
        /// </summary>
        I = 1,
        II = 2,
        III = 3,
        IV = 4,
        V = 5,
    }
}
