// Stand-in for the CAD host's (Netcad) localisation library: the Turkish texts of the strings the
// modules use.
namespace Netcad.Multilanguage.Localization
{
    public static class Language
    {
        public static string BBOLUM_OPERATIONS { get { return "BBölüm MAKS Gönder"; } }
        public static string PROJECT_ENTRANCE_TO_ROAD { get { return "Kapıları Yola İzdüşür"; } }
        public static string CORRECT_ROAD { get { return "Yol Düzelt"; } }
        public static string SELECT_ENTRANCE { get { return "Kapı seçiniz."; } }
        public static string SELECT_ALL { get { return "Tümünü Seç"; } }
        public static string REMOVE_ALL { get { return "Tümünü Kaldır"; } }
        public static string SEND_MAKS { get { return "MAKS'a Gönder"; } }
        public static string DEL_FROM_MAKS { get { return "MAKS'dan Sil"; } }
        public static string BUTTON_OK { get { return "Tamam"; } }
        public static string BUTTON_CANCEL { get { return "İptal"; } }
        public static string SEND { get { return "Gönder"; } }
        public static string MAKS_CODE { get { return "MAKS Kodu"; } }
        public static string INNER_ENTRANCE_NUMBER { get { return "İç Kapı No"; } }
        public static string USETYPE_DETAIL { get { return "Kullanım Detayı"; } }
        public static string SYDAVEL { get { return "SYDAVEL"; } }
        public static string SYDAVEL_INDIR { get { return "SYDAVEL Parsel İndir"; } }
        public static string ALAN_SEC { get { return "Alan seçiniz."; } }
        public static string INDIRILECEK_PARSEL_BULUNMADI { get { return "İndirilecek parsel bulunamadı."; } }
        public static string TANE_PARSEL_INDIRILMISTIR { get { return "tane parsel indirilmiştir."; } }
        public static string ADA_PARSEL { get { return "ADA/PARSEL"; } }
        public static string FID { get { return "FID"; } }
    }
}
