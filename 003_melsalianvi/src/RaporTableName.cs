/*
 * String constants for report table names. Several values contain Turkish letters such as ş and İ,
 * so matches must use these exact characters. Being const, the values are compiled into callers,
 * which must be rebuilt after a change.
 */
namespace melsalia.nvi
{
    public sealed class RaporTableName
    {       
        public const string Tasinmaz = "Taşınmaz";
        public const string AnaTasinmazIslem = "AnaTaşınmazİşlem";
        public const string AnaTasinmazHisseIslem = "AnaTaşınmazHisseİşlem";
        public const string AnaTasinmazHisseRehin = "AnaTaşınmazHisseRehin";
        public const string AnaTasinmazHissedar = "AnaTaşınmazHissedar";

        public const string KatZeminIslem = "KatZeminİşlem";
        public const string KatZeminHisseIslem = "KatZeminHisseİşlem";
        public const string KatZeminHisseRehin = "KatZeminHisseRehin";
        /// <summary>
        /// The value is "Hisse", not the member name, and AnaTeferruat and AnaMuhdesat likewise
        /// drop the Ana prefix in their values.
        /// </summary>
        public const string KatHissedar = "Hisse";


        public const string AnaTeferruat = "Teferruat";
        public const string AnaMuhdesat = "Muhdesat";

        public const string KatZemin = "Kat";
        public const string KatTeferruat = "KatTeferruat";
        public const string KatEklenti = "KatEklenti";



        public const string IslemDetay = "İşlemDetay";

        /// <summary>
        /// The person-related values use plain ASCII, so KisiIslem is "KisiIslem", while the Zemin
        /// values spell İşlem.
        /// </summary>
        public const string GercekKisi = "GercekKisi";
        public const string TuzelKisi = "TuzelKisi";
        public const string KisiIslem = "KisiIslem";
        public const string KisiRehin = "KisiRehin";
        public const string KisiMuhdesat = "KisiMuhdesat";
        public const string Alan = "Alan";
        public const string Cins = "Cins";
        public const string HisseHareket = "HisseHareket";
    }
}
