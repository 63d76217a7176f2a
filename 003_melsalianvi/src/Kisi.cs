/*
 * Carries persons of the land registry as serializable data. KisiBE holds identity, address, share
 * and transaction fields in one flat class, and GercekKisiBE adds register fields. XmlInclude lets
 * XmlSerializer send either derived class through KisiBE-typed lists. KisiBilgi and KisiIslemBilgi
 * wrap query results with an error holder, and KisiKriter is the bare key pair.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    /// <summary>
    /// A person holding a share or a right in a land record. KisiTip.Kod is 0 for a real person and
    /// 1 for a legal entity.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(GercekKisiBE))]
    [XmlInclude(typeof(TuzelKisiBE))]
    public class KisiBE : IKimlik
    {
        /// <summary>
        /// Only Islem is created here; Adres, ServiceInfo and the ParametreBE fields stay null
        /// until filled.
        /// </summary>
        public KisiBE()
        {
            Islem = new List<IslemBE>();
        }
        public long ID { get; set; }
        public string Ad { get; set; }
        public string Soyadi { get; set; }
        public string AnaAdi { get; set; }
        public string BabaAdi { get; set; }
        public string DogumYeri { get; set; }
        /// <summary>
        /// A long, so an unset number reads 0.
        /// </summary>
        public long TCKimlikNo { get; set; }
        public int Cinsiyet { get; set; }
        public DateTime? DogumTarih { get; set; }
        public DateTime? OlumTarih { get; set; }
        public string CuzdanSeri { get; set; }
        public string NCGuid { get; set; }
        public string SorguNeden { get; set; }
        public cKisiAdresBilgileri Adres { get; set; }
        public ServiceInfo ServiceInfo { get; set; }
        public long NCID { get; set; }
        public ParametreBE CuzdanTur { get; set; }
        public ParametreBE VerildigiIlce { get; set; }
        public ParametreBE CuzdanVerilmeNeden { get; set; }
        public ParametreBE TCKKVerilmeNeden { get; set; }
        public DateTime? VerilmeTarih { get; set; }
        public int Durum { get; set; }
        public ParametreBE KisiTip { get; set; }
        public string SicilNo { get; set; }
        public string VergiNo { get; set; }
        public string EdinmeSebep { get; set; }
        /// <summary>
        /// Share fields are kept as text and are not parsed here.
        /// </summary>
        public string HissePay { get; set; }
        public string HissePayda { get; set; }
        public ParametreBE HisseTip { get; set; }
        public ParametreBE HisseOlusumTip { get; set; }
        public ParametreBE ZeminHisseTapuBolumDurum { get; set; }
        /// <summary>
        /// decimal here but long in IslemBE.IstirakNo.
        /// </summary>
        public decimal IstirakNo { get; set; }
        public long YevmiyeNo { get; set; }
        public DateTime? YevmiyeTarih { get; set; }
        public long ZeminHisseId { get; set; }
        public long ZeminId { get; set; }
        public DateTime? MDate { get; set; }
        public TerkinIslemDetay TerkinIslem { get; set; }
        public List<IslemBE> Islem { get; set; }
    }

    [Serializable]
    public class GercekKisiBE : KisiBE
    {
        public string Aile { get; set; }
        public string Cilt { get; set; }
        public string Sira { get; set; }
        public string EvlilikOncesiSoyadi { get; set; }
        public string Mahalle { get; set; }
        public string NufusaKayitliOlduguIl { get; set; }
        public string NufusaKayitliOlduguIlce { get; set; }
    }

    [Serializable]
    public class KisiBilgi
    {
        /// <summary>
        /// Both the list and the timing holder are created, so a new result can be filled without
        /// null checks; Hata stays null.
        /// </summary>
        public KisiBilgi()
        {
            Kisi = new List<KisiBE>();
            LogSureMilliSeconds = new LogSure();
        }
        public List<KisiBE> Kisi { get; set; }
        public ServiceInfo Hata { get; set; }
        public string SorguNeden { get; set; }
        public string TrackGuid { get; set; }
        public LogSure LogSureMilliSeconds { get; set; }
    }

    [Serializable]
    public class KisiIslemBilgi
    {
        public KisiIslemBilgi()
        {
            Islemler = new List<IslemBilgi>();
        }
        /// <summary>
        /// Each IslemBilgi carries its own KisiId and KisiTip, so one list can hold transactions of
        /// several persons.
        /// </summary>
        public List<IslemBilgi> Islemler { get; set; }
        public ServiceInfo Hata { get; set; }
    }

    /// <summary>
    /// A person key used as a database criterion.
    /// </summary>
    [Serializable]
    public class KisiKriter
    {
        /// <summary>
        /// Same long and int pair as IslemBilgi.KisiId and KisiTip, so a result can be matched to
        /// its criterion by value.
        /// </summary>
        public long KisiId { get; set; }
        public int KisiTip { get; set; }
    }
}
