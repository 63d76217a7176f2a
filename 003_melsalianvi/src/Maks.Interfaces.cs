/*
 * Interfaces that give one shape each to a holder of a ZeminBE, a person identity record, a
 * local-component record and the local-component service. ISrvMahalliBilesen is the largest. It
 * has an endpoint Url and a credential switch, plus add, update, delete and query calls for
 * independent units, numbering records, buildings, roads and road centre lines, and request
 * lookups. Queries take long kimlik numbers and return one record or an array wrapper. Writes
 * return an EditResultRecordArray, a ServiceInfo-style result or the resulting record.
 */
using System;
using System.Xml.Serialization;

namespace melsalia.nvi
{
    /// <summary>
    /// Exposes one settable ZeminBE, so any implementer can be read or filled as that record.
    /// </summary>
    public interface IAltZemin
    {
        ZeminBE Data { get; set; }
    }

    /// <summary>
    /// Holds several identifiers side by side: TCKimlikNo, ID, NCID and NCGuid are separate
    /// properties, and none of them is derived from another here.
    /// </summary>
    public interface IKimlik
    {
        string Ad { get; set; }
        string Soyadi { get; set; }
        long TCKimlikNo { get; set; }
        /// <summary>
        /// The birth and death dates are nullable, so an unknown date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        Nullable<DateTime> DogumTarih { get; set; }
        Nullable<DateTime> OlumTarih { get; set; }
        /// <summary>
        /// Typed as int, so inside an implementing class the bare name Cinsiyet binds to this
        /// property. The Cinsiyet enum must be written as melsalia.nvi.Cinsiyet there, and the int
        /// needs a cast to compare with its members.
        /// </summary>
        int Cinsiyet { get; set; }
        ServiceInfo ServiceInfo { get; set; }
        long ID { get; set; }
        long NCID { get; set; }
        string NCGuid { get; set; }
        /// <summary>
        /// Typed as ParametreBE, not as the CuzdanTur enum. Inside an implementing class the bare
        /// name CuzdanTur therefore means this property, and the enum needs its namespace.
        /// </summary>
        ParametreBE CuzdanTur { get; set; }
        string CuzdanSeri { get; set; }
        ParametreBE VerildigiIlce { get; set; }
        ParametreBE CuzdanVerilmeNeden { get; set; }
        ParametreBE TCKKVerilmeNeden { get; set; }
        Nullable<DateTime> VerilmeTarih { get; set; }
        string AnaAdi { get; set; }
        string BabaAdi { get; set; }
        string DogumYeri { get; set; }
        cKisiAdresBilgileri Adres { get; set; }
        string SorguNeden { get; set; }
    }

    /// <summary>
    /// KIMLIKNO and NCID are nullable longs, unlike IKimlik's plain long ids, so a record that has
    /// no numbers yet can leave them null.
    /// </summary>
    public interface IMaksMahalliBilesen
    {
        ServiceInfo ServiceInfo { get; set; }
        Nullable<long> KIMLIKNO { get; set; }
        Nullable<long> NCID { get; set; }
    }

    public interface ISrvMahalliBilesen
    {
        /// <summary>
        /// Url and UseDefaultCredentials are the endpoint address and whether the caller's default
        /// credentials are sent with the calls.
        /// </summary>
        string Url { get; set; }
        bool UseDefaultCredentials { get; set; }
        EditResultRecordArray BagimsizBolumEkle(cMaksBBolum[] bbolumList);
        EditResultRecordArray BagimsizBolumGuncelle(cMaksBBolum[] bbolumList);
        /// <summary>
        /// Deletes take kimlik numbers rather than records, and the list form returns one
        /// EditResultRecordArray for the whole batch.
        /// </summary>
        EditResultRecordArray BagimsizBolumSil(long[] kimlikNoList);
        cMaksBBolum BagimsizBolumSorgula(long kimlikNo);
        MaksBBolumArray BagimsizBolumSorgulaByNumaratajKimlikNo(long numaratajKimlikNo);
        /// <summary>
        /// digerYapi goes with the kimlik number here and in YapiSil and YapiSorgula, so these
        /// calls always read a building number together with that switch.
        /// </summary>
        MaksBBolumArray BagimsizBolumSorgulaByYapiKimlikNo(long kimlikNo, bool digerYapi);
        ServiceInfoString BagimsizBolumTasi(cMaksBBolum[] bagimsizBolumList, long numaratajKimlikNo);
        ServiceInfoLong DigerYapiNumaratajEkle(cMaksNumarataj numarataj);
        cMaksYol MevcutYolaYeniYolOrtaHatlariEkle(long yolKimlikNo, cMaksYolOrtaHat[] yolOrtaHatList);
        cMaksYol MevcutYolOrtaHatlardanYolOlustur(string yolAdi, int yolTipi, long[] yolOrtaHatKimlikNoList, string islemGerekcesi);
        cMaksYol MevcutYolOrtaHatlariMevcutYolaEkle(long yolKimlikNo, long[] yolOrtaHatKimlikNoList, string islemGerekcesi);
        ServiceInfoString NumaratajArsa(cMaksNumarataj numaratajArsa1);
        ServiceInfoString NumaratajGuncelle(cMaksNumarataj numarataj);
        ServiceInfoString NumaratajOznitelikGuncelle(cMaksNumarataj[] numarataj);
        ServiceInfoString NumaratajSil(long kimlikNo);
        cMaksNumarataj NumaratajSorgula(long kimlikNo);
        MaksNumaratajArray NumaratajSorgulaByDigerYapiKimlikNo(long kimlikNo);
        MaksNumaratajArray NumaratajSorgulaByYapiKimlikNo(long kimlikNo);
        MaksNumaratajArray NumaratajSorgulaByYolKimlikNo(long kimlikNo);
        ServiceInfoString NumaratajTahsis(cMaksNumarataj numarataj);
        ServiceInfoString NumaratajTasi(cMaksNumarataj veri);
        ServiceInfoLongArray NumaratajveYapiEkle(cMaksNumarataj numarataj, cMaksYapi yapi);
        ServiceInfoString NumaratajYolIliskilendir(long[] numaratajKimlikNoList, long[] yolOrtaHatYonKimlikNoList, string islemGerekcesi);
        ServiceInfoLong ParselNumaratajEkle(cMaksNumarataj numarataj);
        ServiceInfoLong YapiEkle(cMaksYapiBase yapi);
        ServiceInfoString YapiGuncelle(cMaksYapiBase yapi);
        /// <summary>
        /// XmlElement(IsNullable = true) makes XmlSerializer send a null yapikimlikNo as an element
        /// marked xsi:nil instead of leaving it out.
        /// </summary>
        ServiceInfoString YapiNumaratajBagimsizEntegrasyon([XmlElement(IsNullable = true)] Nullable<long> yapikimlikNo, cMaksNumarataj binaAnaGirisNumarataj, cMaksNumarataj[] yapiNumaratajList);
        ServiceInfoLong YapiNumaratajEkle(cMaksNumarataj numarataj);
        ServiceInfoString YapiSil(long kimlikNo, bool digerYapi);
        cMaksYapiBase YapiSorgula(long kimlikNo, bool digerYapi);
        cMaksYolOrtaHat YolBol(cMaksYolOrtaHat guncellenenYolOrtaHat, cMaksYolOrtaHat eklenenYolOrtaHat, long[] numaratajKimlikNoList);
        ServiceInfoString YolGuncelle(cMaksYol yol, string islemGerekcesi);
        cMaksYol YolOlustur(cMaksYol yol);
        ServiceInfoString YolOrtaHatGeometriGuncelle(cMaksYolOrtaHat yolOrtaHat);
        ServiceInfoString YolOrtaHatSil(long[] kimlikNo);
        cMaksYolOrtaHat YolOrtaHatSorgula(long kimlikNo);
        cMaksYolOrtaHatYon YolOrtaHatYonSorgula(long kimlikNo);
        MaksYolOrtaHatYonArray YolOrtaHatYonSorgulaByTanitimNo(string tanitimNo);
        MaksYolOrtaHatYonArray YolOrtaHatYonSorgulaByUAVTKod(long kimlikNo);
        ServiceInfoString YolOznitelikGuncelle(cMaksYol[] yolList, string islemGerekcesi);
        ServiceInfoString YolSil(long kimlikNo);
        cMaksYol YolSorgula(long kimlikNo);
        MaksYolArray YolSorgulaByMahalleKimlikNo(long kimlikNo);
        ServiceInfoString YolSTNGuncelle(long yolKimlikNo, long mahalleKimlikNo, string stn);
        /// <summary>
        /// The request calls key on a TalepSorgu filter or a string talepId instead of a long
        /// kimlik number.
        /// </summary>
        ServiceInfoString TalepAdet(TalepSorgu talepSorgu);
        TalepBE TalepBul(string talepId);
        TalepBE TalepIptal(string talepId);
        TalepBilgi Talepler(TalepSorgu talepSorgu);
    }
}
