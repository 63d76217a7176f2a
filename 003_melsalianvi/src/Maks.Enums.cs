/*
 * Named integer codes for the land-registry, MEGSIS and related lookups in this namespace, some
 * with Description attributes that give display text. Several enums declare alias names that reuse
 * another member's number, so a stored number never shows which name was written, and a switch can
 * carry only one of those names as a case label. SorgudaDahilEt and MegsisSorgudaDahilEt are bit
 * flags combined with bitwise OR. The MEGSIS layer bits 512 to 524288 have the same numbers in
 * both, so a cast between the two keeps those layers. A member with no explicit number takes the
 * previous value plus one, so inserting or reordering such members renumbers stored data.
 */
using System;
using System.ComponentModel;

namespace melsalia.nvi
{
    /// <summary>
    /// Bilinmeyen is 0, so an unset field reads as unknown. TapuErkek (3) carries the same
    /// Description text as Erkek (1), so a lookup by description text cannot tell the two apart,
    /// and a reverse lookup from "Erkek" has two candidates.
    /// </summary>
    public enum Cinsiyet
    {
        [Description("Bilinmeyen")]
        Bilinmeyen = 0,
        [Description("Erkek")]
        Erkek = 1,
        [Description("Kadın")]
        Kadin = 2,
        /// <summary>
        /// TAPU RF da ERKEK
        /// </summary>
        [Description("Erkek")]
        TapuErkek = 3,
    }

    /// <summary>
    /// No member is 0, so default(CuzdanTur), or a zero read from storage, is a value with no name,
    /// and Enum.IsDefined returns false for it.
    /// </summary>
    public enum CuzdanTur
    {
        Cuzdan = 1,
        TCKK = 2,
    }

    /// <summary>
    /// Implicit numbering gives Hepsi 0, Aktif 1 and Pasif 2. TapuDurum numbers Aktif 2 and Pasif
    /// 3, so casting a Durum number straight to TapuDurum turns Aktif (1) into Taslak.
    /// </summary>
    public enum Durum
    {
        Hepsi,
        Aktif,
        Pasif,
    }

    public enum HisseOran
    {
        Tum = 0,
        Tam = 1,
        Hisseli = 2,
        HisseliSecilenlerBirlikte = 3,
    }

    /// <summary>
    /// SuzgecIndir is 0 and the rest follow in order up to KpsAdresIndir at 5. A member inserted
    /// mid-list renumbers every member after it.
    /// </summary>
    public enum IndirmeYontem
    {
        SuzgecIndir = 0,
        ListedenIndir,
        AlanIndir,
        WfsKomboIndir,
        KisiZeminIndir,
        KpsAdresIndir,
    }

    /// <summary>
    /// The three base members are 0, 1 and 2. Each alias below points at 0 or 1, so IslemKisi (2)
    /// is the only value that has no alias.
    /// </summary>
    public enum IslemTip
    {
        IslemZemin = 0,
        IslemHisse,
        IslemKisi,
        /// <summary>
        /// Names the land-registry clients use: parcel-level transactions are IslemZemin,
        /// share-level ones (liens on a share included) IslemHisse.
        /// </summary>
        Zemin = IslemZemin,
        Tasinmaz = IslemZemin,
        Hisse = IslemHisse,
        ZeminHisse = IslemHisse,
        Rehin = IslemHisse,
        RehinHisse = IslemHisse,
    }

    public enum KisiTip
    {
        GercekKisi = 0,
        TuzelKisi = 1,
    }

    public enum KrediTip
    {
        Bilinmiyor = 0,
        KonutKredisi = 1,
        TicariKredi = 2,
        IsletmeKredisi = 3,
        BorcaKarsilik = 4,
        TarimZiraiKredisi = 5,
        TuketiciKredisi = 6,
        DigerKredi = 7,
        FinansalKiralama = 8,
        TeminatIpotegi = 9
    }

    /// <summary>
    /// Bilinmiyor (0) is the default of an unset field, and Belde closes the list at 3.
    /// </summary>
    public enum MahKoyTip
    {
        Bilinmiyor = 0,
        Mahalle = 1,
        Koy = 2,
        Belde = 3
    }

    /// <summary>
    /// From KMKIMalikKumesi on, the numbers are implicit: it gets 8, Il 9, IslemGercekKisi 10 and
    /// IslemTuzelKisi 11. None (0) is the default of an unset field.
    /// </summary>
    public enum MalikTip
    {
        None = 0,
        GercekKisi = 1,
        TuzelKisi = 2,
        Tasinmaz = 3,
        Ulke = 4,
        Koy = 5,
        Organizasyon = 6,
        Parsel = 7,
        KMKIMalikKumesi,
        Il,
        IslemGercekKisi,
        IslemTuzelKisi,
    }

    /// <summary>
    /// Each member is one bit, from 2^9 (512) to 2^19 (524288). A layer set is the OR of its bits,
    /// e.g. iller | ilceler = 1536. No member is zero, so an empty set has no name and ToString
    /// prints it as 0.
    /// </summary>
    [Flags]
    public enum MegsisSorgudaDahilEt
    {
        [Description("İl")]
        iller = 512,
        [Description("İlçe")]
        ilceler = 1024,
        [Description("Mahalle")]
        mahalleler = 2048,
        [Description("Ada")]
        adalar = 4096,
        [Description("Parsel")]
        parseller = 8192,
        [Description("İrtifak Hakkı")]
        irtifakhaklari = 16384,
        [Description("Muhdesat")]
        muhdesatlar = 32768,
        [Description("Eklenti")]
        eklentiler = 65536,
        [Description("Yapı")]
        yapilar = 131072,
        [Description("Tescil Harici Alan")]
        tescilharicialanlar = 262144,
        [Description("Yer Kontrol Noktası")]
        yerkontrolnoktalari = 524288,
    }

    public enum NviBilesen
    {
        MahalliBilesen,
        IdariBilesen,
        YapiBelge,
        YapiDegisen,
        YapiBelgeIslem,
        Islem,
        Kimlik,
        Uavt,
        Parametre
    }

    public enum NumaratajSekil
    {
        Yapi = 0,
        DigerYapi = 1,
        Parsel = 2,
    }

    /// <summary>
    /// Numbering starts at 1 with BinaAnaGiris, so 0 matches no member.
    /// </summary>
    public enum NumaratajTip
    {
        BinaAnaGiris = 1,
        BinaTaliGiris = 2,
        BagimsizAnaGiris = 3,
        BagimsizTaliGiris = 4,
        Arsa = 5,
        DigerYapiGirisi = 6,
        SiteGirisi = 7,
        Tahsis = 8,
        DigerNumarataj = 9,
    }

    /// <summary>
    /// Bilinmiyor (0) is what an unset lien kind reads as; the named kinds run from 1 to 7.
    /// </summary>
    public enum RehinTip
    {
        Bilinmiyor = 0,
        Ipotek = 1,
        IratSenedi = 2,
        IpotekliBorcSenedi = 3,
        MahfuzMeblag = 4,
        BosRehin = 5,
        KanuniRehin = 6,
        FasonRehin = 7,
    }

    /// <summary>
    /// Serh is 0, so an unset SBI field reads as Serh rather than as no value.
    /// </summary>
    public enum SBI
    {
        Serh = 0,
        Beyan = 1,
        Irtifak = 2,
        Rehin = 3
    }

    /// <summary>
    /// Each bit, from 1 up to 2^27, marks one part to fetch or one switch, and a request ORs them,
    /// e.g. Zemin | Hisse = 9. Because aliases share bits, HasFlag(Teferruat) and
    /// HasFlag(Zemin_TeferruatMuhdesatEklenti) are the same test, and ToString on an aliased value
    /// may print either name.
    /// </summary>
    [Flags]
    public enum SorgudaDahilEt
    {
        /// <summary>
        /// HasFlag(None) is true for every value, so it cannot detect an empty request; compare the
        /// value with None instead.
        /// </summary>
        None = 0,
        Zemin = 1,
        Zemin_SBI = 2,
        Zemin_TeferruatMuhdesatEklenti = 4,
        Hisse = 8,
        Hisse_SBI_Rehin = 16,
        BBolum_TeferruatMuhdesatEklenti = 32,
        /// <summary>
        /// Names the land-registry savers use for the bits above.
        /// </summary>
        ZeminIslemleri = Zemin_SBI,
        TaşınmazEkGayrimenkuller = Zemin_TeferruatMuhdesatEklenti,
        Hisseler = Hisse,
        HisseleriTesisTerkinIleBirlikte = Hisse_SBI_Rehin,
        TCNodanYerlesimYeriAdresi = 64,
        RESERVED = 128,
        KMRapordaAnaSBIGorunsun = 256,
        /// <summary>
        /// From here to yerkontrolnoktalari, each number equals the MegsisSorgudaDahilEt member of
        /// the same name. That match is what lets a cast between the two enums keep the same
        /// layers.
        /// </summary>
        iller = 512,
        ilceler = 1024,
        mahalleler = 2048,
        adalar = 4096,
        parseller = 8192,
        irtifakhaklari = 16384,
        muhdesatlar = 32768,
        eklentiler = 65536,
        yapilar = 131072,
        tescilharicialanlar = 262144,
        yerkontrolnoktalari = 524288,
        IfInDatabaseDontCallTapuServices = 1048576,//1Mb
        KisiDetay = 2097152,//2Mb
        Pasif = 4194304,//4Mb
        RaporSBIRehinsiz = 8388608, //8Mb
        /// <summary>
        /// Names the land-registry clients use for the bits above: what each one fetches shows
        /// which bit it is (parcel transactions 2, appurtenances and structures 4, shareholders 8,
        /// share transactions and liens 16, unit annexes 32, owner addresses 64, MEGSIS parcel
        /// 8192). The names that switch to "all states" (durum 0) are Pasif.
        /// </summary>
        Islem = Zemin_SBI,
        /// <summary>
        /// Like Islem above, each alias from here down only renames an existing bit and adds none,
        /// so OR-ing Islem with SerhVeBeyanlar still gives 2.
        /// </summary>
        Serh_ = Zemin_SBI,
        SerhVeBeyanlar = Zemin_SBI,
        Teferruat = Zemin_TeferruatMuhdesatEklenti,
        AnaTasinma = Zemin_TeferruatMuhdesatEklenti,
        MuhdesatBeratKabul = Zemin_TeferruatMuhdesatEklenti,
        Malik = Hisse,
        Hissedar = Hisse,
        HissedarMalik = Hisse,
        KatMaliki = Hisse,
        ZeminHissedar = Hisse,
        HisseIslem = Hisse_SBI_Rehin,
        KisininHisseDetay = Hisse_SBI_Rehin,
        HisseServitut__Irtifak__Rehin = Hisse_SBI_Rehin,
        Ek = BBolum_TeferruatMuhdesatEklenti,
        Donati = BBolum_TeferruatMuhdesatEklenti,
        Eklentiler = BBolum_TeferruatMuhdesatEklenti,
        EklentiVeTeferruat = BBolum_TeferruatMuhdesatEklenti,
        TeferruatEklenti = BBolum_TeferruatMuhdesatEklenti,
        KisiAdres = TCNodanYerlesimYeriAdresi,
        MalikAdresi = TCNodanYerlesimYeriAdresi,
        TapuKaydiOzet = KMRapordaAnaSBIGorunsun,
        SBIAna = KMRapordaAnaSBIGorunsun,
        MegsisParsel = parseller,
        Parsel_ = parseller,
        TopografikParsel = parseller,
        Illerlayeri = iller,
        Ilcelerlayeri = ilceler,
        Mahallelerlayeri = mahalleler,
        Adalarlayeri = adalar,
        Parsellayeri = parseller,
        Irtifaklayeri = irtifakhaklari,
        Irtifakhak = irtifakhaklari,
        Muhdeatlayeri = muhdesatlar,
        Eklentilayeri = eklentiler,
        Yapilayeri = yapilar,
        Tescilharicilayeri = tescilharicialanlar,
        Ykntlayeri = yerkontrolnoktalari,
        GucDisi = IfInDatabaseDontCallTapuServices,
        PasiflerDahil20 = Pasif,
        KatKaydiGecmisBolumler = Pasif,
        TarihceDegisim = Pasif,
        SeriEkle = Pasif,
        Konumsuz = Pasif,
        Terk_parsel = Pasif,
        /// <summary>
        /// Sözel asks for the land-registry record of each MEGSIS parcel; the local path reads
        /// that request as bit 1.
        /// </summary>
        Sozel = Zemin,
        AnaZemin = Zemin,
        /// <summary>
        /// MEGSIS options that no existing bit covers, on the free bits.
        /// </summary>
        TapuZeminRef = 16777216,
        /// <summary>
        /// These take 2^25 and 2^26, and MegsisTesisIslem takes 2^27, after TapuZeminRef at 2^24.
        /// That leaves 2^28 to 2^30 unassigned, and a member at 2^31 would not fit the default int
        /// underlying type.
        /// </summary>
        Koordinatlar = 33554432,
        Koordinatdakidahiletme = 67108864,
        MegsisTesisIslem = 134217728,
    }

    /// <summary>
    /// Implicit numbering runs from KPS 0 to SydavelServer 3.
    /// </summary>
    public enum SourceType
    {
        KPS,
        Page,
        Maks,
        SydavelServer
    }

    /// <summary>
    /// Its 34 members are numbered implicitly from ZeminBul 0 to ZeminIDIleGetir 33, so General is
    /// 19. A name added anywhere but the end shifts the numbers of all later names.
    /// </summary>
    public enum SourceUI
    {
        ZeminBul,
        ZeminBulIDden,
        ZeminMalikten,
        Matbu,
        MatbuMalik,
        Alan,
        Kisi,
        Kisi6183,
        Grid,
        BenchMark,
        HisseIslemTarihten,
        HisseMalikIdDen,
        IlIlceMahalle,
        ListedenIndir,
        Uavt,
        Kimlik,
        AdaListeleme,
        AlanDegisim,
        BenchMarkTuzelkisiAdindan,
        General,
        HasarliTask,
        HisseListeleme,
        KisiHisseTasinmazId,
        KisiTuzelKisiAra,
        MalikBilgi,
        O_Filtreli,
        O_Sorgu,
        Tasinmaz,
        TasinmazIndir,
        TasinmazListeIndir,
        TasinmazRaporlama,
        TasinmazRaporlamaFiltreKisi,
        ZeminBulTasinmazId,
        ZeminIDIleGetir
    }

    /// <summary>
    /// Because the aliases below share numbers, a switch can hold only one case label per number:
    /// case Zemin and case SerhSorgu together fail to compile as duplicate labels.
    /// </summary>
    public enum TapuBolumSorgu
    {
        None = 0,
        Zemin = 1,
        ZeminHisse = 2,
        ZeminMuhdesat = 3,
        ZeminMuhdesatMalik = 4,
        SerhBeyanMalik = 5,
        Kisi = 6,
        TuzelKisi = 7,
        MahalleKoy = 8,
        Ulke = 9,
        Organizasyon = 10,
        Serh = 11,
        Beyan = 12,
        Rehin = 13,
        RehinMiktar = 14,
        Irtifak = 15,
        ReservedForNewOneComeOrg1 = 16,
        ReservedForNewOneComeOrg2 = 17,
        ReservedForNewOneComeOrg3 = 18,
        ReservedForNewOneComeOrg4 = 19,
        ReservedForNewOneComeOrg5 = 20,
        ReservedForNewOneComeOrg6 = 21,
        GercekKisiSBI = 22,
        TuzelKisiSBI = 23,
        ZeminSBI = 24,
        AnaZeminHisse = 25,
        KatZeminHisse = 26,
        ZeminSerh = 27,
        ZeminBeyan = 28,
        ZeminIrtifak = 29,
        GercekKisiSerh = 30,
        GercekKisiBeyan = 31,
        GercekKisiIrtifak = 32,
        TuzelKisiSerh = 33,
        TuzelKisiBeyan = 34,
        TuzelKisiIrtifak = 35,
        /// <summary>
        /// Names the land-registry clients use. The offline branch answers 1 (parcel) and 2
        /// (share) locally. In the legacy switches each name goes to the call of the value it
        /// shares: the SBI values fetch all annotations of a parcel or person, the others one kind.
        /// </summary>
        SerhSorgu = Zemin,
        MalikaitSerhEtaDon = Zemin,
        BeyanSorgu = ZeminHisse,
        MalikaitIslemDon = ZeminHisse,
        AnaTasinmazMalik = AnaZeminHisse,
        HisseleriGetir_AnaTasinmaz = AnaZeminHisse,
        KatTasinmazMalik = KatZeminHisse,
        TasinmazSerhSorgu = ZeminSBI,
        ZeminGercekKisiSerhleriniGetir = ZeminSBI,
        GercekKisiBeyanSorgu = GercekKisiSBI,
        KisiGercekBeyanGetir = GercekKisiSBI,
        TuzelKisiBeyanSorgu = TuzelKisiSBI,
        KisiTuzelBeyanGetir = TuzelKisiSBI,
        ZeminSerhSorgu = ZeminSerh,
        ZeminTuzelKisiSerhleriniGetir = ZeminSerh,
        ZeminBeyanSorgu = ZeminBeyan,
        ZeminGercekKisiBeyanlariniGetir = ZeminBeyan,
        ZeminIrtifakSorgu = ZeminIrtifak,
        ZeminGercekKisiIrtifaklariniGetir = ZeminIrtifak,
        GercekKisiSerhSorgu = GercekKisiSerh,
        KisiGercekSerhGetir = GercekKisiSerh,
        GercekBeyanSorgu = GercekKisiBeyan,
        KisiGercekToupBeyanGetir = GercekKisiBeyan,
        GercekKisiIrtifakSorgu = GercekKisiIrtifak,
        KisiGercekIrtifakGetir = GercekKisiIrtifak,
        TuzelKisiSerhSorgu = TuzelKisiSerh,
        KisiTuzelSerhGetir = TuzelKisiSerh,
        TuzelBeyanSorgu = TuzelKisiBeyan,
        KisiTuzelToupBeyanGetir = TuzelKisiBeyan,
        TuzelKisiIrtifakSorgu = TuzelKisiIrtifak,
        KisiTuzelIrtifakGetir = TuzelKisiIrtifak
    }

    /// <summary>
    /// Hepsi (0) is also what an unset field reads as, so a zero state means "all" here rather than
    /// "unknown".
    /// </summary>
    public enum TapuDurum
    {
        Hepsi = 0,
        Taslak = 1,
        Aktif = 2,
        Pasif = 3,
        GenelKonumsuz = 4,
    }

    /// <summary>
    /// Belirsiz (0) is the value of an unset field; the named ways a share arises run from 1 to 9.
    /// </summary>
    public enum TapuHisseOlusumTip
    {
        Belirsiz = 0,
        Tesis = 1,
        Kalan = 2,
        Birlestirme = 3,
        Nakil = 4,
        Intifa = 5,
        ImarIslemindeBBdenATyeNakil = 6,
        ImarIcinGeciciHisse = 7,
        Pasif = 8,
        IstirakinBozumu = 9,
    }

    /// <summary>
    /// Belirsiz (0) is the default, Musterek is 1 and ElBirligiIstirak is 2.
    /// </summary>
    public enum TapuHisseTip
    {
        Belirsiz = 0,
        Musterek = 1,
        ElBirligiIstirak = 2
    }

    /// <summary>
    /// Six single-bit labels make up this set. Any mix is their OR, from 1 up to 63 for all six,
    /// e.g. HisseOran | AdaParsel = 33.
    /// </summary>
    [Flags]
    public enum ThematicLabel
    {
        None = 0,
        HisseOran = 1,
        TuzelTipler = 2,
        MalikTur = 4,
        Hissedar = 8,
        HissedarSayisi = 16,
        AdaParsel = 32,
    }

    public enum SydavelProxyTip
    {
        Eski = 0,
        Yeni = 1,
        Taklit = 2,
        Takpas = 3,
        NcForwarder = 4,
        TaklitExactCriter = 5,
        TapuAsmx = 6,
        Kps = 7,
        /// <summary>
        /// Names the clients use. The legacy SOAP provider (SydavelOld) is Eski, the srvClient2
        /// service Yeni, the recorded-XML provider SydavelWebServiceTaklit Taklit.
        /// </summary>
        MelsaliaSoap = Eski,
        Sydavel = Eski,
        TapuServis2 = Yeni,
        VeriServisTaklit = Taklit,
        TAKPAS = Takpas,
        /// <summary>
        /// App and MelsaliaDb are numbered explicitly because, after the alias TAKPAS (3), an
        /// implicit member would take 4 and collide with NcForwarder.
        /// </summary>
        App = 8,
        MelsaliaDb = 9
    }

    /// <summary>
    /// Default_DoNotUse is 0, so it is what default(YolTip) yields. The road kinds run from Sokak 1
    /// to KoyBaglantiYolu 8.
    /// </summary>
    public enum YolTip
    {
        Default_DoNotUse = 0,
        Sokak = 1,
        Cadde = 2,
        Bulvar = 3,
        Meydan = 4,
        KumeEvler = 5,
        Karayolu = 6,
        Otoyol = 7,
        KoyBaglantiYolu = 8,
    }

    /// <summary>
    /// Implicit numbering runs from 0 to 3, so AnaTasinmaz is the default.
    /// </summary>
    public enum ZeminTip
    {
        AnaTasinmaz, 
        BagimsizBolum, 
        DMH,
        KamuOrtaMali
    }
}
