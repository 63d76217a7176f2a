/*
 * Two sealed classes that hold only public string constants, grouped by region under
 * letter-and-index prefixes. They have no state and no methods, so callers simply read the values.
 * In the first class each value is the constant's name with the prefix removed. In the second
 * class the value is usually the name with both the prefix and the word Getir removed, though a
 * few values are shortened further.
 */
using melsalia.nvi;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Each name has a region letter and an index before the underscore (T, K, E, I, M), and the
    /// value is exactly the text after it. For example, K5_MalikGetirTum yields "MalikGetirTum".
    /// </summary>
    sealed public class InterfaceMethodLogServis1
    {
        #region Zeminler

        /// <summary>
        /// The value matches the name of the ZeminBul call that Megsis makes on its injected web
        /// service. Because the member is const, the string is copied into compiled callers, so
        /// changing it requires rebuilding them.
        /// </summary>
        public const string T1_ZeminBul = "ZeminBul";
        public const string T2_ZeminBulIDDenv2 = "ZeminBulIDDenv2";

        public const string T3_GercekKisiZeminGetir = "GercekKisiZeminGetir";
        public const string T4_TuzelKisiZeminGetir = "TuzelKisiZeminGetir";
        #endregion

        #region Hissedarlar
        public const string K1_AnaTasinmazHissedarGetir = "AnaTasinmazHissedarGetir";
        public const string K2_KatMulkiyetiHissedarGetir = "KatMulkiyetiHissedarGetir";
        public const string K3_TuzelKisiBul = "TuzelKisiBul";
        public const string K4_GercekKisiBul = "GercekKisiBul";
        public const string K5_MalikGetirTum = "MalikGetirTum";
        public const string K6_BenchMarkTuzelKisiBul = "BenchMarkTuzelKisiBul";
        /// <summary>
        /// The v2 suffix belongs to the value, as in T2 and I7, so any comparison against it has to
        /// include that suffix.
        /// </summary>
        public const string K7_TasinmazHissedarGetirv2 = "TasinmazHissedarGetirv2"; 
        #endregion

        #region Ekler
        public const string E1_EklentiGetir = "EklentiGetir";
        public const string E2_MuhdesatGetir = "MuhdesatGetir";
        public const string E3_TeferruatGetir = "TeferruatGetir"; 
        #endregion

        #region İfrazDetay
        public const string I1_GercekKisiBeyanGetir = "GercekKisiBeyanGetir";
        public const string I2_GercekKisiIrtifakGetir = "GercekKisiIrtifakGetir";
        public const string I3_GercekKisiSerhGetir = "GercekKisiSerhGetir";
        public const string I4_TuzelKisiBeyanGetir = "TuzelKisiBeyanGetir";
        public const string I5_TuzelKisiIrtifakGetir = "TuzelKisiIrtifakGetir";
        public const string I6_TuzelKisiSerhGetir = "TuzelKisiSerhGetir";
        public const string I7_ZeminHisseRehinGetirv2 = "ZeminHisseRehinGetirv2";
        public const string I8_ZeminBeyanGetir = "ZeminBeyanGetir";
        public const string I9_ZeminIrtifakGetir = "ZeminIrtifakGetir";
        public const string I10_ZeminSerhGetir = "ZeminSerhGetir";
        public const string I11_RehinGetirKisiLehine = "RehinGetirKisiLehine"; 
        #endregion

        #region Filtreler
        public const string M1_MahalledekiAdaListeGetir = "MahalledekiAdaListeGetir";
        public const string M2_AdadakiParselListeGetir = "AdadakiParselListeGetir";
        public const string M3_ParselIdGetir = "ParselIdGetir";
        public const string M4_IlceGetir = "IlceGetir";
        public const string M5_KurumGetir = "KurumGetir";
        public const string M6_MahalleGetir = "MahalleGetir";
        public const string M7_IlGetir = "IlGetir";
        #endregion

    }
    /// <summary>
    /// This class uses the same regions and prefix scheme but different values. For example,
    /// E2_GetirMuhdesat gives "Muhdesat", not the first class's "MuhdesatGetir".
    /// </summary>
    sealed public class InterfaceMethodLogServis2
    {
        #region Zeminler
        public const string T1_GetirAnaTasinmaz = "AnaTasinmaz";
        public const string T2_GetirBagimsizBolum = "BagimsizBolum";
        /// <summary>
        /// This value does not follow the naming rule: it yields "ZeminBulIDden", which also
        /// differs in letter case from "ZeminBulIDDenv2" in the first class.
        /// </summary>
        public const string T3_GetirTasinmazIDDen = "ZeminBulIDden";


        public const string T4_GeldigiZeminler = "GeldigiZeminler";
        public const string T5_GittigiZeminler = "GittigiZeminler";

        /// <summary>
        /// This value is abbreviated beyond the usual rule, so code has to use the constant rather
        /// than rebuild the string from the constant's name.
        /// </summary>
        public const string T6_GetirTasinmazMalikBilgisinden = "TMalikten";

        /// <summary>
        /// This value keeps only the T and the number from the name, so it has to be matched
        /// exactly as written.
        /// </summary>
        public const string T7_GetirTasinmaz6183SayiliYasa = "T6183";

        public const string T8_GetirMuhdesatMalikIDDen = "MuhdesatMalikIDDen";
        #endregion

        #region Hissedarlar
        public const string K1_GetirHisseTasinmazIDDen = "HisseTasinmazIDDen";
        public const string K2_GetirTuzelKisiIDDen = "TuzelKisiIDDen";
        public const string K3_GetirTuzelKisi = "TuzelKisi";
        public const string K4_GetirGercekKisiIDDen = "GercekKisiIDDen";
        public const string K5_GetirGercekKisi = "GercekKisi";
        public const string K6_GetirHisseHaraket = "HisseHaraket";
        public const string K7_GetirHisseMalikIdDen = "HisseMalikIdDen";
        public const string K8_GetirHisseIslemTarihDen = "HisseIslemTarihDen";
        #endregion

        #region Ekler
        public const string E1_GetirEklenti = "Eklenti";
        public const string E2_GetirMuhdesat = "Muhdesat";
        public const string E3_GetirTeferruat = "Teferruat"; 
        #endregion

        #region İfrazDetay
        /// <summary>
        /// This constant has no underscore after its prefix, so references must spell it
        /// I1GetirSerhBeyan.
        /// </summary>
        public const string I1GetirSerhBeyan = "SerhBeyan";
        public const string I2_GetirRehinHisseIDDen = "RehinHisseIDDen";
        public const string I3_GetirRehinLehtarIDDen = "RehinLehtarIDDen";
        public const string I4_GetirSerhBeyanLehtarIDDen = "SerhBeyanLehtarIDDen";
        #endregion

        #region Filtreler
        public const string M1_GetirIlceIlIDDen = "IlceIlIDDen";
        public const string M2_GetirKurumIlceIDDen = "KurumIlceIDDen";
        public const string M3_GetirMahalleIlceIDDen = "MahalleIlceIDDen";
        public const string M4_GetirParselNumaralari = "ParselNumaralari";
        public const string M5_GetirAdaNumaralari = "AdaNumaralari";
        public const string M6_GetirIlTum = "IlTum";
        public const string M7_GetirAlanTasinmazIDDen = "AlanTasinmazIDDen";
        public const string M8_GetirCinsTasinmazIDDen = "CinsTasinmazIDDen"; 
        #endregion
    }
}
