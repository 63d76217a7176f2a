using melsalia.nvi;

namespace Melsalia.Data.YapiBelgeleri
{
    /// <summary>
    /// Kaydet returns a number for the kind of building record stored. Numbers 6 to 9 all denote
    /// the general building record.
    /// </summary>
    public interface IYapiBelgeleri
    {
        /// <summary>
        /// Int sonuç döndürüyor
        /// </summary>
        /// <param name="veri"></param>
        /// <returns>
        /// 1:Yapı Kolon Bilgileri
        /// 2:Yapı Modül Detay
        /// 3:Yapı Hata Bilgileri
        /// 4:Yapı Taşıyıcı Sistem Özellikleri
        /// 5:Yapı Bakımı
        /// 6:Yapı Genel
        /// 7:Yapı Genel
        /// 8:Yapı Genel
        /// 9:Yapı Genel
        /// 10:Yapı Kat Ayrıntı
        /// 11:Yapı Kiriş Bilgileri
        /// 12:Yapı Malzeme
        /// 13:Yapı Perde Bilgileri
        /// 14:Yapı Sel Bilgileri
        /// 15:Yapı Taşıyıcı Eleman Tahrip Durumları
        /// 16:Yapıda Kalıcı Yaşamını Belirleyen Diğer Bilgiler
        /// 17:Yapı Elemanı Döşeme Malzeme
        /// 18:Yapı Döşeme Bilgisi
        /// 19:Yıkık Yapıların Kat Sayısı Aralığı
        /// </returns>
        int Kaydet(YapiBelgeBE veri);

    }
}
