using System;
using System.Collections.Generic;

namespace melsalia.nvi
{
    /// <summary>
    /// Person record of the population registry (KPS).
    /// </summary>
    [Serializable]
    public class cKisiBilgisi : IKimlik
    {
        public string Ad { get; set; }
        public string Soyadi { get; set; }
        public long TCKimlikNo { get; set; }
        public DateTime? DogumTarih { get; set; }
        public DateTime? OlumTarih { get; set; }
        public int Cinsiyet { get; set; }
        public ServiceInfo ServiceInfo { get; set; }
        public long ID { get; set; }
        public long NCID { get; set; }
        public string NCGuid { get; set; }
        public ParametreBE CuzdanTur { get; set; }
        public string CuzdanSeri { get; set; }
        public ParametreBE VerildigiIlce { get; set; }
        public ParametreBE CuzdanVerilmeNeden { get; set; }
        public ParametreBE TCKKVerilmeNeden { get; set; }
        public DateTime? VerilmeTarih { get; set; }
        public string AnaAdi { get; set; }
        public string BabaAdi { get; set; }
        public string DogumYeri { get; set; }
        public cKisiAdresBilgileri Adres { get; set; }
        public string SorguNeden { get; set; }
        public cKisiKayitYeriBilgisi KayitYeriBilgisi { get; set; }
        public cKisiDurumBilgisi DurumBilgisi { get; set; }
    }

    /// <summary>
    /// A member of a family record. Yakinlik.Kod 1 is the head of the family.
    /// </summary>
    [Serializable]
    public class cAileKisiBilgisi : cKisiBilgisi
    {
        public ParametreBE Yakinlik { get; set; }
    }

    [Serializable]
    public class cAileBilgisi
    {
        public cAileKisiBilgisi[] cAileKisiBilgisi { get; set; }
    }

    [Serializable]
    public class cNKO
    {
        public cAileBilgisi Kisiler { get; set; }
    }

    /// <summary>
    /// Identity card record of a person.
    /// </summary>
    [Serializable]
    public class cCuzdanBilgisi : cKisiBilgisi
    {
    }

    /// <summary>
    /// A person living at an address; TCKimlikNoAsterisk is the number with digits masked.
    /// </summary>
    [Serializable]
    public class cYerlesimYerindeOturanBilgisi : cKisiBilgisi
    {
        public string TCKimlikNoAsterisk { get; set; }
    }

    [Serializable]
    public class cKisiAdresBilgileri
    {
        public cKisiAdresBilgileri()
        {
            DigerAdresBilgileri = new List<cKisiAdresBilgisi>();
        }
        public cKisiAdresBilgisi YerlesimYeriAdresi { get; set; }
        public List<cKisiAdresBilgisi> DigerAdresBilgileri { get; set; }
    }

    [Serializable]
    public class cKisiAdresBilgisi
    {
        public string AcikAdres { get; set; }
        public long AdresNo { get; set; }
        public cIlIlceMerkezi IlIlceMerkezAdresi { get; set; }
        public ServiceInfo ServiceInfo { get; set; }
    }

    /// <summary>
    /// The structured parts of an address: codes and names from province down to the unit.
    /// </summary>
    [Serializable]
    public class cIlIlceMerkezi
    {
        public string Il { get; set; }
        public int? IlKodu { get; set; }
        public string Ilce { get; set; }
        public int? IlceKodu { get; set; }
        public string Mahalle { get; set; }
        public long? MahalleKodu { get; set; }
        public string Csbm { get; set; }
        public long? CsbmKodu { get; set; }
        public long? BinaKodu { get; set; }
        public string DisKapiNo { get; set; }
        public string IcKapiNo { get; set; }
        public string KatNo { get; set; }
        public string TapuBagimsizBolumNo { get; set; }
    }

    [Serializable]
    public class KisiListe
    {
        public KisiListe()
        {
            Kisiler = new List<cKisiBilgisi>();
        }
        public List<cKisiBilgisi> Kisiler { get; set; }
        public ServiceInfo ServiceInfo { get; set; }
    }

    /// <summary>
    /// Column mapping for identities typed in by hand: DestinationTable is the table and each
    /// other property names the column holding that field.
    /// </summary>
    [Serializable]
    public class KimlikManuel
    {
        public string DestinationTable { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string TCKimlikNo { get; set; }
        public string AnneAd { get; set; }
        public string BabaAd { get; set; }
        public string Cinsiyet { get; set; }
        public string DogumTarih { get; set; }
        public string DogumYer { get; set; }
        public string AcikAdres { get; set; }
        public string AdresNo { get; set; }
        public string VerildigiIlce { get; set; }
    }

    /// <summary>
    /// Changes of the address register, in version order.
    /// </summary>
    [Serializable]
    public class DegisimListesiBE
    {
        public DegisimListesiBE()
        {
            Degisimler = new List<DegisimBE>();
        }
        public List<DegisimBE> Degisimler { get; set; }
    }

    /// <summary>
    /// One change of an address component, named by BilesenTipi (a UavtBilesen value) and
    /// BilesenKodu. The member of its level holds the record after the change; a removal has none.
    /// </summary>
    [Serializable]
    public class DegisimBE
    {
        public int BilesenTipi { get; set; }
        public long BilesenKodu { get; set; }
        public DegisimBilgisiBE DegisimBilgisi { get; set; }
        public IlceBE Ilce { get; set; }
        public MahalleBE Mahalle { get; set; }
        public CsbmBE Csbm { get; set; }
        public BinaBE Bina { get; set; }
        public BBolumBE BagimsizBolum { get; set; }
    }

    [Serializable]
    public class DegisimBilgisiBE
    {
        public ParametreBE Degisim { get; set; }
        public long? IslemNo { get; set; }
        public int? IslemTur { get; set; }
        public DateTime? Tarih { get; set; }
        public long? Versiyon { get; set; }
    }

    /// <summary>
    /// The number of births or deaths of one gender in a district in a year.
    /// </summary>
    [Serializable]
    public class cNufusIstatistik
    {
        public int IlKodu { get; set; }
        public int IlceKodu { get; set; }
        public int Yil { get; set; }
        public int Cinsiyet { get; set; }
        public int Sayi { get; set; }
    }

    [Serializable]
    public class cDogumIstatistik : cNufusIstatistik
    {
    }

    [Serializable]
    public class cOlumIstatistik : cNufusIstatistik
    {
    }

    /// <summary>
    /// A population event (of type Tip) of a person, registered in a district on a date.
    /// </summary>
    [Serializable]
    public class cOlayBilgisi
    {
        public int IlceKodu { get; set; }
        public int Tip { get; set; }
        public DateTime Tarih { get; set; }
        public long TCKimlikNo { get; set; }
    }

    public enum NkoTur
    {
    }
}
