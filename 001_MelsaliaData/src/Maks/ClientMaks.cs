#pragma warning disable 1591
namespace Maks.Proxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using melsalia.nvi;

    /// <summary>
    /// SOAP client of the MAKS local-component service (SrvMahalliBilesen), in the shape of the
    /// generated proxy code. The endpoint is the user's MaksEndPointUrl, else MaksWsUrl. Only the
    /// queries the savers make are bound to the wire; the other operations of the contract are not
    /// bound here and refuse.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SrvMahalliBilesenSoap", Namespace="http://maks.example/MahalliBilesen")]
    public class ClientMaks : System.Web.Services.Protocols.SoapHttpClientProtocol, ISrvMahalliBilesen {

        public ClientMaks(SourceInformation user) {
            this.Url = string.IsNullOrEmpty(user.MaksEndPointUrl) ? user.MaksWsUrl : user.MaksEndPointUrl;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/NumaratajSorgula", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.cMaksNumarataj NumaratajSorgula(long kimlikNo) {
            object[] results = this.Invoke("NumaratajSorgula", new object[] {
                        kimlikNo});
            return ((melsalia.nvi.cMaksNumarataj)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/NumaratajSorgulaByYolKimlikNo", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MaksNumaratajArray NumaratajSorgulaByYolKimlikNo(long kimlikNo) {
            object[] results = this.Invoke("NumaratajSorgulaByYolKimlikNo", new object[] {
                        kimlikNo});
            return ((melsalia.nvi.MaksNumaratajArray)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/BagimsizBolumSorgulaByNumaratajKimlikNo", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MaksBBolumArray BagimsizBolumSorgulaByNumaratajKimlikNo(long numaratajKimlikNo) {
            object[] results = this.Invoke("BagimsizBolumSorgulaByNumaratajKimlikNo", new object[] {
                        numaratajKimlikNo});
            return ((melsalia.nvi.MaksBBolumArray)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/YapiSorgula", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.cMaksYapiBase YapiSorgula(long kimlikNo, bool digerYapi) {
            object[] results = this.Invoke("YapiSorgula", new object[] {
                        kimlikNo,
                        digerYapi});
            return ((melsalia.nvi.cMaksYapiBase)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://maks.example/MahalliBilesen/YolSorgula", RequestNamespace="http://maks.example/MahalliBilesen", ResponseNamespace="http://maks.example/MahalliBilesen", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.cMaksYol YolSorgula(long kimlikNo) {
            object[] results = this.Invoke("YolSorgula", new object[] {
                        kimlikNo});
            return ((melsalia.nvi.cMaksYol)(results[0]));
        }

        EditResultRecordArray ISrvMahalliBilesen.BagimsizBolumEkle(cMaksBBolum[] bbolumList) { throw new NotSupportedException("BagimsizBolumEkle"); }
        EditResultRecordArray ISrvMahalliBilesen.BagimsizBolumGuncelle(cMaksBBolum[] bbolumList) { throw new NotSupportedException("BagimsizBolumGuncelle"); }
        EditResultRecordArray ISrvMahalliBilesen.BagimsizBolumSil(long[] kimlikNoList) { throw new NotSupportedException("BagimsizBolumSil"); }
        cMaksBBolum ISrvMahalliBilesen.BagimsizBolumSorgula(long kimlikNo) { throw new NotSupportedException("BagimsizBolumSorgula"); }
        MaksBBolumArray ISrvMahalliBilesen.BagimsizBolumSorgulaByYapiKimlikNo(long kimlikNo, bool digerYapi) { throw new NotSupportedException("BagimsizBolumSorgulaByYapiKimlikNo"); }
        ServiceInfoString ISrvMahalliBilesen.BagimsizBolumTasi(cMaksBBolum[] bagimsizBolumList, long numaratajKimlikNo) { throw new NotSupportedException("BagimsizBolumTasi"); }
        ServiceInfoLong ISrvMahalliBilesen.DigerYapiNumaratajEkle(cMaksNumarataj numarataj) { throw new NotSupportedException("DigerYapiNumaratajEkle"); }
        cMaksYol ISrvMahalliBilesen.MevcutYolaYeniYolOrtaHatlariEkle(long yolKimlikNo, cMaksYolOrtaHat[] yolOrtaHatList) { throw new NotSupportedException("MevcutYolaYeniYolOrtaHatlariEkle"); }
        cMaksYol ISrvMahalliBilesen.MevcutYolOrtaHatlardanYolOlustur(string yolAdi, int yolTipi, long[] yolOrtaHatKimlikNoList, string islemGerekcesi) { throw new NotSupportedException("MevcutYolOrtaHatlardanYolOlustur"); }
        cMaksYol ISrvMahalliBilesen.MevcutYolOrtaHatlariMevcutYolaEkle(long yolKimlikNo, long[] yolOrtaHatKimlikNoList, string islemGerekcesi) { throw new NotSupportedException("MevcutYolOrtaHatlariMevcutYolaEkle"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajArsa(cMaksNumarataj numaratajArsa1) { throw new NotSupportedException("NumaratajArsa"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajGuncelle(cMaksNumarataj numarataj) { throw new NotSupportedException("NumaratajGuncelle"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajOznitelikGuncelle(cMaksNumarataj[] numarataj) { throw new NotSupportedException("NumaratajOznitelikGuncelle"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajSil(long kimlikNo) { throw new NotSupportedException("NumaratajSil"); }
        MaksNumaratajArray ISrvMahalliBilesen.NumaratajSorgulaByDigerYapiKimlikNo(long kimlikNo) { throw new NotSupportedException("NumaratajSorgulaByDigerYapiKimlikNo"); }
        MaksNumaratajArray ISrvMahalliBilesen.NumaratajSorgulaByYapiKimlikNo(long kimlikNo) { throw new NotSupportedException("NumaratajSorgulaByYapiKimlikNo"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajTahsis(cMaksNumarataj numarataj) { throw new NotSupportedException("NumaratajTahsis"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajTasi(cMaksNumarataj veri) { throw new NotSupportedException("NumaratajTasi"); }
        ServiceInfoLongArray ISrvMahalliBilesen.NumaratajveYapiEkle(cMaksNumarataj numarataj, cMaksYapi yapi) { throw new NotSupportedException("NumaratajveYapiEkle"); }
        ServiceInfoString ISrvMahalliBilesen.NumaratajYolIliskilendir(long[] numaratajKimlikNoList, long[] yolOrtaHatYonKimlikNoList, string islemGerekcesi) { throw new NotSupportedException("NumaratajYolIliskilendir"); }
        ServiceInfoLong ISrvMahalliBilesen.ParselNumaratajEkle(cMaksNumarataj numarataj) { throw new NotSupportedException("ParselNumaratajEkle"); }
        ServiceInfoLong ISrvMahalliBilesen.YapiEkle(cMaksYapiBase yapi) { throw new NotSupportedException("YapiEkle"); }
        ServiceInfoString ISrvMahalliBilesen.YapiGuncelle(cMaksYapiBase yapi) { throw new NotSupportedException("YapiGuncelle"); }
        ServiceInfoString ISrvMahalliBilesen.YapiNumaratajBagimsizEntegrasyon(Nullable<long> yapikimlikNo, cMaksNumarataj binaAnaGirisNumarataj, cMaksNumarataj[] yapiNumaratajList) { throw new NotSupportedException("YapiNumaratajBagimsizEntegrasyon"); }
        ServiceInfoLong ISrvMahalliBilesen.YapiNumaratajEkle(cMaksNumarataj numarataj) { throw new NotSupportedException("YapiNumaratajEkle"); }
        ServiceInfoString ISrvMahalliBilesen.YapiSil(long kimlikNo, bool digerYapi) { throw new NotSupportedException("YapiSil"); }
        cMaksYolOrtaHat ISrvMahalliBilesen.YolBol(cMaksYolOrtaHat guncellenenYolOrtaHat, cMaksYolOrtaHat eklenenYolOrtaHat, long[] numaratajKimlikNoList) { throw new NotSupportedException("YolBol"); }
        ServiceInfoString ISrvMahalliBilesen.YolGuncelle(cMaksYol yol, string islemGerekcesi) { throw new NotSupportedException("YolGuncelle"); }
        cMaksYol ISrvMahalliBilesen.YolOlustur(cMaksYol yol) { throw new NotSupportedException("YolOlustur"); }
        ServiceInfoString ISrvMahalliBilesen.YolOrtaHatGeometriGuncelle(cMaksYolOrtaHat yolOrtaHat) { throw new NotSupportedException("YolOrtaHatGeometriGuncelle"); }
        ServiceInfoString ISrvMahalliBilesen.YolOrtaHatSil(long[] kimlikNo) { throw new NotSupportedException("YolOrtaHatSil"); }
        cMaksYolOrtaHat ISrvMahalliBilesen.YolOrtaHatSorgula(long kimlikNo) { throw new NotSupportedException("YolOrtaHatSorgula"); }
        cMaksYolOrtaHatYon ISrvMahalliBilesen.YolOrtaHatYonSorgula(long kimlikNo) { throw new NotSupportedException("YolOrtaHatYonSorgula"); }
        MaksYolOrtaHatYonArray ISrvMahalliBilesen.YolOrtaHatYonSorgulaByTanitimNo(string tanitimNo) { throw new NotSupportedException("YolOrtaHatYonSorgulaByTanitimNo"); }
        MaksYolOrtaHatYonArray ISrvMahalliBilesen.YolOrtaHatYonSorgulaByUAVTKod(long kimlikNo) { throw new NotSupportedException("YolOrtaHatYonSorgulaByUAVTKod"); }
        ServiceInfoString ISrvMahalliBilesen.YolOznitelikGuncelle(cMaksYol[] yolList, string islemGerekcesi) { throw new NotSupportedException("YolOznitelikGuncelle"); }
        ServiceInfoString ISrvMahalliBilesen.YolSil(long kimlikNo) { throw new NotSupportedException("YolSil"); }
        MaksYolArray ISrvMahalliBilesen.YolSorgulaByMahalleKimlikNo(long kimlikNo) { throw new NotSupportedException("YolSorgulaByMahalleKimlikNo"); }
        ServiceInfoString ISrvMahalliBilesen.YolSTNGuncelle(long yolKimlikNo, long mahalleKimlikNo, string stn) { throw new NotSupportedException("YolSTNGuncelle"); }
        ServiceInfoString ISrvMahalliBilesen.TalepAdet(TalepSorgu talepSorgu) { throw new NotSupportedException("TalepAdet"); }
        TalepBE ISrvMahalliBilesen.TalepBul(string talepId) { throw new NotSupportedException("TalepBul"); }
        TalepBE ISrvMahalliBilesen.TalepIptal(string talepId) { throw new NotSupportedException("TalepIptal"); }
        TalepBilgi ISrvMahalliBilesen.Talepler(TalepSorgu talepSorgu) { throw new NotSupportedException("Talepler"); }
    }
}
