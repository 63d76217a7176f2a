/*
 * Declares what every land-registry provider answers. It covers lookups of persons, parcels and
 * their moves, shares, encumbrances, appended records, MEGSIS layers and the reference lists of
 * provinces, districts, institutions and neighbourhoods. Parcel queries return ResultofAnaZemin
 * and share queries return KisiBilgi, so callers can read any provider's answer the same way. Many
 * methods take a MahalliBilesenKod as their criteria, while those keyed by an id also take an int
 * durum or dahil and a trackGuid. The MEGSIS block repeats IMegsis, with two differences noted at
 * that block.
 */
using System;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    /// <summary>
    /// One land-registry provider: the ASMX proxy (wsSydavel), the institution services (SydavelOld,
    /// Takpas) and the replay providers (SydavelTaklit, SydavelWebServiceTaklit). SydavelClientBase
    /// holds the provider picked by the user's settings in this type.
    /// </summary>
    public interface ISydavelWebService
    {
        /// <summary>
        /// ProviderName reports which SydavelProxyTip an implementation is, so a caller holding
        /// only the interface can tell providers apart.
        /// </summary>
        SydavelProxyTip ProviderName { get; }

        KisiBilgi TuzelKisiBul(TuzelKisiSorguArg sorgu);
        KisiBilgi GercekKisiBul(GercekKisiSorguArg sorgu);
        KisiBilgi BenchMarkTuzelKisiBul();
        GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId);

        /// <summary>
        /// Every parcel query returns a ResultofAnaZemin. ListedenIndir takes an array of
        /// MahalliBilesenKod, one entry per parcel sought.
        /// </summary>
        ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu);
        ResultofAnaZemin ZeminBulIDden(long ZeminId, int dahil, string trackGuid);
        ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu);
        ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu);
        ResultofAnaZemin TasinmazHaraket(long tasinmazId, bool geldi, int dahil);
        /// <summary>
        /// RaporMatbu takes a ResultofAnaZemin already in hand, together with kisiId and dahil, and
        /// returns a ResultofAnaZemin.
        /// </summary>
        ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, string kisiId, int dahil);
        AdaBilgi MahalledekiAdaListeGetir(long MahalleId);
        ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo);

        /// <summary>
        /// The share queries all return KisiBilgi. HisseHaraket takes the same bool geldi as
        /// TasinmazHaraket, keyed by a share id instead of a parcel id.
        /// </summary>
        KisiBilgi HisseTasinmazIDDen(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid);
        KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid);
        KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih);
        KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter);
        Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod sorgu);

        IslemBilgi GetirSerhBeyan(int islemTip, long referans, int durum, string trackGuid);
        IslemBilgi HisseRehinGetir(long ZeminHisseId, int dahil, string trackGuid);
        KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu);
        KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu);

        EklentiBilgi EklentiGetir(long ZeminId, int durum, string trackGuid);
        MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, string trackGuid);
        TeferruatBilgi TeferruatGetir(long ZeminId, int durum, string trackGuid);
        MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu);
        AlanBilgi AlanTasinmazIDDen(long tasinmazId, int durum, string trackGuid);
        CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum, string trackGuid);

        /// <summary>
        /// These mirror IMegsis with the same parameters, except that the parcel query is named
        /// GetMegsisParsel and BolgeIndir returns an array instead of a List. Passing one interface
        /// to the other therefore needs a rename and a list-to-array conversion.
        /// </summary>
        MegsisParselArray GetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden);
        MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisFeatureArray[] BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden);

        /// <summary>
        /// IlGetir takes no argument. IlceGetir filters by ilId, while KurumGetir and MahalleGetir
        /// both filter by ilceId.
        /// </summary>
        IlBE[] IlGetir();
        IlceBE[] IlceGetir(int ilId);
        KurumBE[] KurumGetir(int ilceId);
        MahalleBE[] MahalleGetir(int ilceId);
        string[] GetirHaklar();
    }
}
