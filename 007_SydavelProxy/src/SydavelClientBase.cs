/*
 * Parcel, ownership, person and map-parcel queries are answered by this abstract client base,
 * which usually reads local tables through dbServer first and asks the remote service object srv
 * only when nothing local is found. The constructor chooses srv from TapuOptions.AyarlarSunucu:
 * either a provider class picked by ServisTip, or generated SOAP clients pointed at a URL that
 * carries the session id and settings. SessionRefresh later rebuilds those clients with a new
 * session id. Most Melsalia* readers share one rule: call the service only when the local list is
 * empty, UseOld is false and IsRunOnServer is false. They call one another to attach operations,
 * shareholders, sub-units and map parcels, driven by bits of a dahil value. The remaining members
 * are abstract queries for subclasses, or thin forwards to srv, to the cached place lists in
 * fMahalle, or to the projection converter.
 */
using System;
using System.Collections.Generic;
using melsalia.nvi;
using System.Reflection;
using System.Xml;
using System.IO;
using Netcad.Data;
using System.Data;
using Netcad.Data.Filtering;
using Netcad.Interop.Data;
using Netcad.Topology.Geometries;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Web servisten bilgi çcekmek için bir aradaki bekçi sınıfımız.
    /// </summary>
    public abstract class SydavelClientBase
    {

        #region Properties

        /// <summary>
        /// Sorgu parametreleri
        /// </summary>
        public NcTapuOptions TapuOptions { get; private set; }

        /// <summary>
        /// SYDAVEL özel ayarları
        /// </summary>
        public OzelYetkiBE DataOzel { get; set; }

        /// <summary>
        /// Projemiz üzerindeki netcad database referansı
        /// </summary>
        public IDatabase dbServer { get; private set; }

        /// <summary>
        /// 1.3 de çalışacak eski proxy kullanmalımı
        /// </summary>
        public Boolean UseOld { get; set; }

        /// <summary>
        /// İstemcimizin versiyonu
        /// </summary>
        public Version ClientVersion { get; set; }

        #endregion

        #region Variables
        /// <summary>
        /// Performans kriterlerimiz
        /// </summary>
        public int ClientMaxTimeOut = -1;
        /// <summary>
        /// Web Servis bilgisi
        /// </summary>
        internal ISydavelWebService srv;
        /// <summary>
        /// Melsalia Soap Serviste Tek Metod Çağırmak için
        /// </summary>
        internal Sydavel.Proxy.wsSydavelOld.wsSydavel srvOld;
        /// <summary>
        /// Vatandaşlık numaralarına KPS den isim çağırmak için
        /// </summary>
        internal SyneVan.UAVTReader kps;

        //Sunucudan mı çalışıyor - kapatmak icin should kullanilmali kullanici kapatmasin
        internal Boolean IsRunOnServer = false;
        #endregion

        #region Constructor

        /// <summary>
        /// Bekçi sınıfımız
        /// </summary>
        /// <param name="user"> Proje user bilgileri gönderilmeli</param>
        /// <param name="uavt">Vatandaşlık adres bilgilerimiz için</param>
        /// <param name="db">Netcad projemiz üzerindeki database</param>
        public SydavelClientBase(NcTapuOptions user, SyneVan.UAVTReader uavt, IDatabase db)
        {
            // Shared setup runs first and throws when the session id is empty. fMahalle is
            // assigned here, not in _SydavelClientBase, because a readonly field can only be
            // assigned in a constructor.
            _SydavelClientBase(user, uavt, db);
            fMahalle = FixedIlIlceInstance.Instance;
        }

        /// <summary>
        /// Same as the three-argument constructor without a UAVTReader. On the client path, kps is
        /// then built from the settings when KpsWsUrl is longer than one character.
        /// </summary>
        public SydavelClientBase(NcTapuOptions user, IDatabase db)
        {
            // Passing null for the reader is what lets _SydavelClientBase decide whether to build
            // kps itself.
            _SydavelClientBase(user, null, db);
            fMahalle = FixedIlIlceInstance.Instance;
        }

        /// <summary>
        /// Setup shared by both constructors. It stores the options and database and rejects a
        /// missing session. It then chooses srv: a provider class by ServisTip on the server, or on
        /// a client with KurumAsmxIstemcidenKullan set; otherwise generated SOAP clients at a URL
        /// built from the settings. IsRunOnServer must be computed before srv is chosen, because it
        /// selects the branch.
        /// </summary>
        private void _SydavelClientBase(NcTapuOptions user, SyneVan.UAVTReader uavt, IDatabase db)
        {
            TapuOptions = user;
            // UseOld starts from OldProxy, and VgaNotKnowOldProxy can change it later. While it is
            // true, the Melsalia* readers never make their service fallback call.
            UseOld = user.OldProxy;
            // srvTmp holds the server settings object, and every choice below reads from it.
            var srvTmp = TapuOptions.AyarlarSunucu;
            dbServer = db;

            // Without a session id, construction stops with an exception before any client,
            // provider or kps reader is created.
            if (String.IsNullOrEmpty(user.AyarlarSunucu.SessionId))
                throw new Exception("Yetki sunucusundan yetki alınız.");


            // IsRunOnServer keeps this value for the object's lifetime. When it is true, the
            // Melsalia* readers skip their service fallback, and kps and srvOld are never created.
            IsRunOnServer = (user.AyarlarSunucu.SourceType == SourceType.SydavelServer);
            if (IsRunOnServer)
            {
                // When Forwarder is set, no branch here assigns srv, so srv stays null on this
                // path.
                if (!srvTmp.Forwarder)
                {
                    // Each provider class receives the same settings object. An unlisted ServisTip
                    // falls to the default branch, which builds a Takpas like the Takpas case.
                    switch (srvTmp.ServisTip)
                    {
                        case SydavelProxyTip.MelsaliaSoap:
                            // SydavelOld is the provider for MelsaliaSoap. It is a different
                            // object from srvOld, which only the URL branch below creates.
                            srv = new SydavelOld(srvTmp);
                            break;
                        case SydavelProxyTip.Takpas:
                            srv = new Takpas(srvTmp);
                            break;
                        case SydavelProxyTip.VeriServisTaklit:
                            srv = new SydavelWebServiceTaklit(srvTmp);
                            break;
                        case SydavelProxyTip.App:
                            srv = new SydavelTaklit(srvTmp);
                            break;
                        default:
                            srv = new Takpas(srvTmp);
                            break;
                    }
                }
            }
            else
            {
                // KurumAsmxIstemcidenKullan makes the client build the provider itself, with the
                // same ServisTip mapping and Forwarder rule as the server branch. Otherwise the
                // client talks to the proxy web service through generated clients.
                if (srvTmp.KurumAsmxIstemcidenKullan)
                {
                    if (!srvTmp.Forwarder)
                    {
                        switch (srvTmp.ServisTip)
                        {
                            case SydavelProxyTip.MelsaliaSoap:
                                srv = new SydavelOld(srvTmp);
                                break;
                            case SydavelProxyTip.Takpas:
                                srv = new Takpas(srvTmp);
                                break;
                            case SydavelProxyTip.VeriServisTaklit:
                                srv = new SydavelWebServiceTaklit(srvTmp);
                                break;
                            case SydavelProxyTip.App:
                                srv = new SydavelTaklit(srvTmp);
                                break;
                            default:
                                srv = new Takpas(srvTmp);
                                break;
                        }
                    }
                }
                else
                {
                    // Rejects a SydavelWsUrl that is null, empty or one character long; any value
                    // of length two or more passes.
                    if (String.IsNullOrEmpty(srvTmp.SydavelWsUrl) || (!String.IsNullOrEmpty(srvTmp.SydavelWsUrl) && srvTmp.SydavelWsUrl.Length <= 1))
                        throw new Exception("Parametre sunucuda tkgmproxyws adresini giriniz.");

                    //web service url hafif bir değerlik
                    var url = Path.Combine(RemoveAsmx(srvTmp.SydavelWsUrl), String.Format("wsSydavel.asmx?Session={0}", srvTmp.SessionId));
                    if (!String.IsNullOrEmpty(srvTmp.Ip))
                        url += "&ip=" + srvTmp.Ip;

                    // ServisTip is sent as its integer value, not as its enum name.
                    url += "&ServisTip=" + (Int32)srvTmp.ServisTip;

                    // uname is optional; every parameter after it is appended unconditionally. The
                    // query order is therefore Session, optional ip, ServisTip, optional uname,
                    // ttip, fwd, clientwillsave, appname and ucache.
                    if (!String.IsNullOrEmpty(srvTmp.UserName))
                        url += "&uname=" + srvTmp.UserName;
                    // ttip is appended in its string form. The next three booleans become "1" when
                    // true and "0" otherwise.
                    url += "&ttip=" + srvTmp.TaklitVeriKaynakServisTip;
                    url += "&fwd=" + (srvTmp.Forwarder == true ? "1" : "0");
                    url += "&clientwillsave=" + (srvTmp.SaveServiceResult2Db == true ? "1" : "0");
                    url += "&appname=" + srvTmp.AppName;
                    // Both generated clients below get this same URL and ClientMaxTimeOut as their
                    // timeout. Inside the base constructor that field still holds its initializer
                    // value -1. A later change to ClientMaxTimeOut therefore only takes effect
                    // when SessionRefresh rebuilds the clients.
                    url += "&ucache=" + (srvTmp.PxyUseCache == true ? "1" : "0");

                    //soap service initialize
                    this.srvOld = new Sydavel.Proxy.wsSydavelOld.wsSydavel();
                    ((Sydavel.Proxy.wsSydavelOld.wsSydavel)this.srvOld).Url = url;
                    ((Sydavel.Proxy.wsSydavelOld.wsSydavel)this.srvOld).Timeout = ClientMaxTimeOut;


                    //web service initialize
                    this.srv = new Sydavel.Proxy.wsSydavel.wsSydavel();
                    ((Sydavel.Proxy.wsSydavel.wsSydavel)this.srv).Url = url;
                    ((Sydavel.Proxy.wsSydavel.wsSydavel)this.srv).Timeout = ClientMaxTimeOut;
                }

                // kps is built only on the client path. A reader passed in is used as is.
                // Otherwise one is created from the settings when KpsWsUrl is longer than one
                // character; in every other case kps stays null.
                if (uavt == null)
                {
                    if (srvTmp.KpsWsUrl != null && srvTmp.KpsWsUrl.Length > 1)
                        kps = new SyneVan.UAVTReader(srvTmp);
                }
                else
                    kps = uavt;
            }

            // Writes the settings object back to TapuOptions once setup is complete.
            TapuOptions.AyarlarSunucu = srvTmp;
        }

        /// <summary>
        /// This always rebuilds the generated ASMX clients from SydavelWsUrl. Any provider chosen
        /// in the constructor, or the old-proxy setting, is replaced.
        /// </summary>
        public virtual void SessionRefresh(String sessionId)
        {
            // The new session id is stored first, because the URL below reads it back from
            // AyarlarSunucu. Unlike the constructor, this method does not validate SydavelWsUrl,
            // and RemoveAsmx calls Split on it, so it must be non-null.
            TapuOptions.AyarlarSunucu.SessionId = sessionId;

            //web service url hafif bir değerlik
            var url = Path.Combine(RemoveAsmx(TapuOptions.AyarlarSunucu.SydavelWsUrl), String.Format("wsSydavel.asmx?Session={0}", TapuOptions.AyarlarSunucu.SessionId));
            // The query string is built the same way as in the constructor. Both places must
            // change together when a parameter is added or renamed, or refreshed clients will send
            // a different query than new ones.
            if (!String.IsNullOrEmpty(TapuOptions.AyarlarSunucu.Ip))
                url += "&ip=" + TapuOptions.AyarlarSunucu.Ip;

            url += "&ServisTip=" + (Int32)TapuOptions.AyarlarSunucu.ServisTip;

            if (!String.IsNullOrEmpty(TapuOptions.AyarlarSunucu.UserName))
                url += "&uname=" + TapuOptions.AyarlarSunucu.UserName;
            url += "&ttip=" + TapuOptions.AyarlarSunucu.TaklitVeriKaynakServisTip;
            url += "&fwd=" + (TapuOptions.AyarlarSunucu.Forwarder == true ? "1" : "0");
            url += "&clientwillsave=" + (TapuOptions.AyarlarSunucu.SaveServiceResult2Db == true ? "1" : "0");
            url += "&appname=" + TapuOptions.AyarlarSunucu.AppName;
            // ClientMaxTimeOut is read again for the rebuilt clients, so a value set after
            // construction applies from this call on.
            url += "&ucache=" + (TapuOptions.AyarlarSunucu.PxyUseCache == true ? "1" : "0");

            //soap service initialize
            this.srvOld = new Sydavel.Proxy.wsSydavelOld.wsSydavel();
            ((Sydavel.Proxy.wsSydavelOld.wsSydavel)this.srvOld).Url = url;
            ((Sydavel.Proxy.wsSydavelOld.wsSydavel)this.srvOld).Timeout = ClientMaxTimeOut;


            //web service initialize
            this.srv = new Sydavel.Proxy.wsSydavel.wsSydavel();
            ((Sydavel.Proxy.wsSydavel.wsSydavel)this.srv).Url = url;
            ((Sydavel.Proxy.wsSydavel.wsSydavel)this.srv).Timeout = ClientMaxTimeOut;
        }

        public static string RemoveAsmx(string url)
        {
            string OutUrl = url;
            string[] path = url.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            String end = string.Empty;
            // Scanning from the end makes the last matching segment win when several contain
            // ".asmx".
            for (Int32 i = path.Length - 1; i > -1; i--)
            {
                if (path[i].IndexOf(".asmx", StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    end = path[i];
                    break;
                }
            }

            // An empty end means no segment matched, so OutUrl keeps the input.
            if (!string.IsNullOrEmpty(end))
            {
                int index = url.IndexOf(end, 0, StringComparison.InvariantCultureIgnoreCase);
                if (index != -1)
                {
                    OutUrl = url.Remove(index, end.Length);
                }
            }

            return OutUrl;
        }

        /// <summary>
        /// Reads the provider from srv and throws NullReferenceException when srv was never
        /// assigned.
        /// </summary>
        public SydavelProxyTip ProviderName
        {
            get
            {
                return srv.ProviderName;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Zaten birarada herbiri için ayrı yollarla değerler getiriliyor.
        /// Buda tüm trafiğin bulunması ve değerlerin sorgulanmasıdır.
        /// </summary>
        public abstract KisiBilgi TuzelKisiBul(TuzelKisiSorguArg arg);
        /// <summary>
        /// Zaten birarada herbiri için ayrı yollarla değerler getiriliyor.
        /// Buda tüm trafiğin bulunması ve değerlerin sorgulanmasıdır.
        /// </summary>
        public abstract KisiBilgi GercekKisiBul(GercekKisiSorguArg arg);
        /// <summary>
        /// 6183 bilgileri ile parametrik codlar yüzünden basit bir bean`e çevirdik.
        /// </summary>        
        /// <param name="sorgu"></param>
        /// <returns></returns>
        public abstract Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod sorgu);
        /// <summary>
        /// Kimlik nolarından ana taşınmaz bulur bizde melsalia zeminlerinden netcad`e çeviririz.
        /// </summary>
        /// <param name="sorgu"></param>
        /// <returns></returns>
        public abstract ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu);
        public abstract ResultofAnaZemin ZeminBulIDden(long TasinmazId, int dahilEt, String trackGuid);
        /// <summary>
        /// tasinmaz sorgulamadan kelecek olan bilgiye göre malikleri çağırır. MAlik olmayan
        /// taraftan bakıyor renkleri belirlemek için.
        /// </summary>
        /// <param name="sorgu"></param>
        /// <returns></returns>
        public abstract ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu);
        public abstract IslemBilgi HisseRehinGetir(long ZeminHisseId, int dahil, String trackGuid);

        /// <summary>
        /// Arama şekliniz Geometriden ve Attribute`ten olacak ikisini farklı farklı kullanmamız gerekeiyor.
        /// 
        /// Nedeni Parsel - Mahalle - İl - İlçeler Üstüne yazarken ilgili geometri ile üst geometriye gitmemeden
        /// onları getiriyor bizde yanlış üzerine yazarken ilçe sınırları dışındakileri alıyor.
        /// Bunu sıraladığımızda maksimum 4 metod çağırmak zorunda kalıyoruz.
        /// 
        /// Öncelik sıramız Küçüğünden büyüğüne 
        /// Parsel,Ada - Mahalle - İlçe - İli getiriyor.
        /// 
        /// Bu sıra ile ilçe harici ilçenin bulunduğu il id maksimum parsellerde 2. metod varsa 3. metod
        /// diğerlerinde ikili bir sıra ile çalışacaktır.
        /// </summary>        
        /// <param name="sorgu.BaslangicTarih">Orijinal tarih attribute mettodlarından boş</param>
        /// <param name="sorgu.OrijinalDurumSorgu">Orijinal durum attribute methodlarından boş geliyor</param>
        /// <param name="NitelikSorgu">Nitelik attribute methodlarından boş</param>
        /// <param name="RevizyonOperasyonIdSorgu">Revizyon attribute methodlarından boş</param>
        /// <returns></returns>
        public abstract MegsisAdaArray MegsisAdalar(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);

        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş 
        /// geliyor 
        /// Orijinal durum attribute methodlarından boş geliyor 
        /// Nitelik attribute methodlarından boş  
        /// Revizyon attribute methodlarından boş
        /// </summary>               
        public abstract MegsisEklentiArray MegsisEklentiler(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);

        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş 
        /// geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisIlceArray MegsisIlceler(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisIlArray MegsisIller(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisIrtifakhakArray MegsisIrtifakhaklari(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisMahalleArray MegsisMahalleler(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>       
        public abstract MegsisMuhdesatArray MegsisMuhdesatlar(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisParselArray GetMegsisParseller(String wellKnownText, String attributeSorgu, int dahil, String trackGuid, String sorguNeden, Netcad.ComponentModel.ISupportProgress prog);
        /// <summary>
        /// Parcels intersecting a WGS84 polygon, with no attribute filter and no extra data.
        /// </summary>
        public MegsisParselArray GetMegsisParseller(String wellKnownText)
        {
            // Forwards to the abstract overload with dahil 0, empty trackGuid and sorguNeden, and
            // a null progress reporter. Subclass implementations must therefore accept a null
            // prog.
            return GetMegsisParseller(wellKnownText, "", 0, "", "", null);
        }
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisTescilharicialanArray MegsisTescilharicialanlar(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>        
        public abstract MegsisYapiArray MegsisYapilar(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);
        /// <summary>
        /// Orijinal tarih attribute mettodlarından boş geliyor
        /// Orijinal durum attribute methodlarından boş geliyor
        /// Nitelik attribute methodlarından boş
        /// Revizyon attribute methodlarından boş
        /// </summary>      
        public abstract MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktalari(String wellKnownText, String attributeSorgu, int dahil, String trackGuid);

        public abstract cAileBilgisi AileListesiAraTCNo(long[] tckimlikNo, int tip);
        public abstract cKisiAdresBilgisi[] AksAcikAdres(long adresNo);
        public abstract KisiListe TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(long[] tckimlikNo, Boolean bBolumOlustur, bool kimlikIndir, KimlikManuel eslestirim);
        public abstract cYerlesimYerindeOturanBilgisi[] AdresNodanYerlesimYerindeOturanlariSorgula(long adresNo);
        public abstract cYerlesimYerindeOturanBilgisi[] YerlesimYerindeOturanlarYetkiliIdareBilgiServis(long adresNo);

        #region Metod Specifications

        /// <summary>
        /// Belnetde olduğu için getirmiyoruz.
        /// </summary>        
        public abstract MegsisFeatureArray[] BolgeIndir(String geom, String attributeSorgu, int dahil, String sorguNeden);

        /// <summary>
        /// Taşınmaz hareket mettodlarından geliyor belat giriyorn, vergi giriyor, tedbir koyuyor
        /// </summary>        
        public abstract ResultofAnaZemin TasinmazHareket(long zeminId, bool geldi, int dahil);
        /// <summary>
        /// NetcadPlus manuel update
        /// </summary>                        
        public abstract IlceBE[] ResourceUpdateIlce(int ilKod);
        /// <summary>
        /// NetcadPlus manuel update
        /// </summary>                
        public abstract KurumBE[] ResourceUpdateKurum(int ilceKod);
        /// <summary>
        /// NetcadPlus manuel update
        /// </summary>                        
        public abstract MahalleBE[] ResourceUpdateMahalle(int ilceKod);
        /// <summary>
        /// Alacaklı bilgileri
        /// </summary>
        public abstract GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId);
        /// <summary>
        /// Alan bilgilerini saplıyor
        /// </summary>                        
        public abstract AlanBilgi AlanTasinmazIDDen(long tasinmazId, int dahil, String trackGuid);

        /// <summary>
        /// Cins bilgilerini saplıyor
        /// </summary>                        
        public abstract CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int dahil, String trackGuid);

        /// <summary>
        /// hissedarlardan hisse hareket sorgusu
        /// </summary>                        
        public abstract KisiBilgi HisseHaraket(long zeminHisseId, Boolean geldi, String trackGuid);
        /// <summary>
        /// muhdesat sorgusu pluginde olmayan bir metod dönus seçili değer
        /// </summary>                        
        public abstract MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu);
        /// <summary>
        /// halen kullanılmayan metodlardan birisi netcade özel 
        /// </summary>                
        public abstract KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu);
        /// <summary>
        /// halen kullanılmayan metodlardan birisi netcade özel 
        /// </summary>                
        public abstract KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu);
        /// <summary>
        /// Eklenti sorgusu
        /// </summary>                
        public abstract EklentiBilgi EklentiGetir(long ZeminId, int durum, String trackGuid);

        /// <summary>
        /// Eklenti alma belnetten
        /// </summary>        
        public EklentiBilgi MelsaliaEklenti(long ZeminId, int durum)
        {
            // Rows are matched on ZEMINID only. durum plays no part in the local read; it only
            // reaches the service EklentiGetir call.
            List<EklentiBE> result = new List<EklentiBE>();

            // Each Melsalia* reader uses the same pattern: read the local table first, then query
            // the service only if nothing was found, the new proxy is in use, and the code is not
            // running on the server.
            if (dbServer != null)
            {
                // Criteria are added to a clone of the TK_EKLENTI table, and the clone is disposed
                // when the block ends.
                using (var tConn = dbServer.Tables["TK_EKLENTI"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, ZeminId);
                    while (tConn.Read())
                    {
                        // Each row becomes one EklentiBE. ZeminId is taken from the argument
                        // rather than the row, and TapuBolumDurum keeps only the code, with no
                        // description.
                        INetcadRow dr = tConn.Current;
                        EklentiBE eklenti = new EklentiBE();
                        eklenti.Aciklama = dr.Get<String>("ACIKLAMA", DataRowVersion.Default, DataColumnVersion.Original, null);
                        eklenti.EklentiTip = dr.Get<Int32>("EKLENTITIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        eklenti.ZeminId = ZeminId;
                        eklenti.MDate = Helper.BringDate(dr["M_DATE"]);
                        eklenti.TerkinRef = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        eklenti.TesisRef = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        eklenti.TapuBolumDurum = new ParametreBE() { Kod = dr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        result.Add(eklenti);
                    }
                }
            }

            // The service answer replaces the whole result, sent with an empty track guid. Local
            // and remote rows are never merged: the call happens only when no local row exists,
            // including when dbServer is null. With UseOld or IsRunOnServer set, an empty list is
            // returned instead.
            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return this.srv.EklentiGetir(ZeminId, durum, "");

            return new EklentiBilgi() { Eklenti = result };
        }
        /// <summary>
        /// Muhdesat sorgusu
        /// </summary>                        
        public abstract MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, String trackGuid);

        /// <summary>
        /// muhdesat alma databaseden
        /// </summary>        
        public MuhdesatBilgi MelsaliaMuhdesat(long ZeminId, int durum)
        {
            // Same local-first pattern as MelsaliaEklenti, over TK_MUHDESAT.
            List<MuhdesatBE> result = new List<MuhdesatBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_MUHDESAT"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, ZeminId);
                    while (tConn.Read())
                    {
                        // Row mapping lives in MelsaliaMuhdesatRow so that
                        // MelsaliaMuhdesatMalikIDDen can reuse it, passing the zemin id of each
                        // row.
                        result.Add(MelsaliaMuhdesatRow(tConn.Current, ZeminId));
                    }
                }
            }

            // durum is used only in this service call, not in the local filter.
            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return this.srv.MuhdesatGetir(ZeminId, durum, "");

            return new MuhdesatBilgi { Muhdesat = result };
        }

        /// <summary>
        /// Maps one TK_MUHDESAT row. The zemin id comes from the caller: either the queried id or
        /// the row's own ZEMINID.
        /// </summary>
        private MuhdesatBE MelsaliaMuhdesatRow(INetcadRow dr, long zeminId)
        {
            MuhdesatBE muhdesat = new MuhdesatBE();
            muhdesat.Ad = dr.Get<String>("AD", DataRowVersion.Default, DataColumnVersion.Original, null);
            muhdesat.Tanim = dr.Get<String>("TANIM", DataRowVersion.Default, DataColumnVersion.Original, null);
            muhdesat.MuhdesatTip = dr.Get<Int32>("MUHDESATTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
            muhdesat.ZeminId = zeminId;
            muhdesat.MDate = Helper.BringDate(dr["M_DATE"]);
            muhdesat.TerkinRef = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            muhdesat.TesisRef = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            muhdesat.TapuBolumDurum = new ParametreBE() { Kod = dr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
            return muhdesat;
        }

        /// <summary>
        /// Teferruat sorgusu
        /// </summary>                        
        public abstract TeferruatBilgi TeferruatGetir(long ZeminId, int durum, String trackGuid);

        public abstract IslemBilgi GetirSerhBeyan(int islemTip, long referans, int durum, String trackGuid);

        public abstract ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, String kisiId, int dahil);

        /// <summary>
        /// teferruat alma database belnetten
        /// Bağımsız 
        /// </summary>        
        public TeferruatBilgi MelsaliaTeferruat(long ZeminId, int durum)
        {
            // Same local-first pattern as MelsaliaEklenti, over TK_TEFERRUAT rows of one zemin.
            List<TeferruatBE> result = new List<TeferruatBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_TEFERRUAT"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, ZeminId);
                    while (tConn.Read())
                    {
                        INetcadRow dr = tConn.Current;
                        TeferruatBE teferruat = new TeferruatBE();
                        teferruat.Miktar = dr.Get<String>("MIKTAR", DataRowVersion.Default, DataColumnVersion.Original, null);
                        teferruat.Aciklama = dr.Get<String>("ACIKLAMA", DataRowVersion.Default, DataColumnVersion.Original, null);
                        // DEGER is read as a Decimal with 0 as the fallback, while MIKTAR stays
                        // text as stored.
                        teferruat.Deger = dr.Get<Decimal>("DEGER", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        teferruat.TerkinRef = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        teferruat.TesisRef = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        teferruat.ZeminId = ZeminId;
                        teferruat.MDate = Helper.BringDate(dr["M_DATE"]);
                        teferruat.TapuBolumDurum = new ParametreBE() { Kod = dr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };

                        result.Add(teferruat);
                    }
                }
            }

            // An empty local list triggers the service TeferruatGetir with an empty track guid,
            // under the same UseOld and IsRunOnServer conditions as the other readers.
            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return this.srv.TeferruatGetir(ZeminId, durum, "");

            return new TeferruatBilgi() { Teferruat = result };
        }

        /// <summary>
        /// netcad özel bir kodumuz idler kendimize ait idler 
        /// </summary>                
        public KisiBE MelsaliaKisi(String guid)
        {
            // Looks up one TK_KISI row by OBJECTID. Returns null when dbServer is null or no row
            // matches; unlike most readers here, it never calls the service.
            KisiBE result = null;
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_KISI"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("OBJECTID", OgcBinaryOperatorType.EqualTo, guid);
                    // Only the first matching row is used.
                    if (tConn.Read())
                    {
                        INetcadRow dr = tConn.Current;
                        // Passing the guid makes SetKisi use it as NCGuid instead of reading
                        // OBJECTID from the row.
                        result = SetKisi(dr, guid);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Bilesenden ilceadini getir, hissedar getir gibi malik id olan methodlardan bilgi
        /// getiriyoruz.
        /// </summary>        
        internal KisiBilgi MelsaliaHissedar(long zeminId, int dahilEt, int tapuBolumSorgu)
        {
            // Builds the shareholders of one zemin. Each TK_ZEMINHISSE row is joined to its
            // TK_KISI row through KISIID, and share-row fields are copied onto the person object.
            KisiBilgi result = new KisiBilgi();
            List<KisiBE> hissedar = new List<KisiBE>();
            if (dbServer != null)
            {
                using (var tzh = dbServer.Tables["TK_ZEMINHISSE"].Clone<INetcadTable>())
                {
                    // GetDurum returns 2 unless dahilEt has the Konumsuz flag. Only 2 adds a
                    // TAPUBOLUMDURUM filter, so 0 reads share rows of every state.
                    int tBolume = GetDurum(dahilEt);
                    if (tBolume == 2)
                        tzh.Criteria.AddBinaryOperator("TAPUBOLUMDURUM", OgcBinaryOperatorType.EqualTo, tBolume);
                    // The zemin filter is added after the optional state filter; both apply
                    // together.
                    tzh.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, zeminId);
                    while (tzh.Read())
                    {
                        INetcadRow tzhDr = tzh.Current;
                        String KisiId = tzhDr.Get<String>("KISIID", DataRowVersion.Default, DataColumnVersion.Original, null);
                        // A new TK_KISI clone is opened for every share row. A share whose person
                        // row is missing is skipped and does not count toward the fallback test.
                        using (var kisi = dbServer.Tables["TK_KISI"].Clone<INetcadTable>())
                        {
                            kisi.Criteria.AddBinaryOperator("OBJECTID", OgcBinaryOperatorType.EqualTo, KisiId);
                            if (kisi.Read())
                            {
                                INetcadRow drkisi = kisi.Current;
                                KisiBE k = SetKisi(drkisi, KisiId);
                                // This Get call infers its type from the (decimal)0 fallback, so
                                // IstirakNo is read as a decimal.
                                k.IstirakNo = tzhDr.Get("ISTIRAKNO", DataRowVersion.Default, DataColumnVersion.Original, (decimal)0);
                                k.EdinmeSebep = tzhDr.Get<String>("EDINMESEBEP", DataRowVersion.Default, DataColumnVersion.Original, null);
                                // Aciklama is the enum name of the code. A code with no matching
                                // TapuHisseOlusumTip member gives its digits, so 99 becomes "99".
                                k.HisseOlusumTip = new ParametreBE() { Kod = tzhDr.Get<Int32>("HISSEOLUSUMTIP", DataRowVersion.Default, DataColumnVersion.Original, 0), Aciklama = ((TapuHisseOlusumTip)tzhDr.Get<Int32>("HISSEOLUSUMTIP", DataRowVersion.Default, DataColumnVersion.Original, 0)).ToString() };
                                k.HissePay = tzhDr.Get<String>("HISSEPAY", DataRowVersion.Default, DataColumnVersion.Original, null);
                                k.HissePayda = tzhDr.Get<String>("HISSEPAYDA", DataRowVersion.Default, DataColumnVersion.Original, null);
                                k.HisseTip = new ParametreBE() { Kod = tzhDr.Get<Int32>("HISSETIP", DataRowVersion.Default, DataColumnVersion.Original, 0), Aciklama = ((TapuHisseTip)tzhDr.Get<Int32>("HISSETIP", DataRowVersion.Default, DataColumnVersion.Original, 0)).ToString() };
                                // Terkin details are fetched only for a positive reference,
                                // costing one more table read per share.
                                var terkin = tzhDr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                                if (terkin > 0)
                                    k.TerkinIslem = GetTerkin(terkin);
                                k.YevmiyeNo = tzhDr.Get<Int64>("YEVMIYENO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                                // YevmiyeTarih is taken from the EDINMETARIH column.
                                k.YevmiyeTarih = Helper.BringDate(tzhDr["EDINMETARIH"]);
                                k.ZeminHisseId = tzhDr.Get<Int64>("ZEMINHISSEID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                                // The share's own state code and its TapuDurum name are kept apart
                                // from the person's fields.
                                k.ZeminHisseTapuBolumDurum = new ParametreBE() { Kod = tzhDr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0), Aciklama = ((TapuDurum)tzhDr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0)).ToString() };
                                k.MDate = Helper.BringDate(tzhDr["M_DATE"]);
                                // Bit 16 of dahilEt loads the share's serh, beyan and irtifak
                                // through MelsaliaHisseIslem. That call may itself go to the
                                // service when the share has none locally.
                                if ((dahilEt & 16) == 16)
                                {
                                    var islem = MelsaliaHisseIslem(k.ZeminHisseId, dahilEt);
                                    k.Islem = islem.Islem;
                                }
                                hissedar.Add(k);
                            }
                        }
                    }
                }
            }

            // tapuBolumSorgu is used only in this service call; the local read ignores it.
            if (!UseOld && hissedar.Count == 0 && !IsRunOnServer)
                return srv.HisseTasinmazIDDen(zeminId, dahilEt, tapuBolumSorgu, "");
            result.Kisi = hissedar;
            return result;
        }

        /// <summary>
        /// Kişi bilgisini belnetten çektik elimizde id ile getiriyoruz.
        /// </summary>                
        internal KisiBilgi MelsaliaKisi(KisiSorguArg arg)
        {
            // Criteria are cleared first. A positive ID filters on ID, plus KISITIP when that is
            // not -1, and ignores Ad, Soyad and TCKimlikNo. Otherwise the name and number fields
            // build the filter.
            KisiBilgi result = new KisiBilgi();
            List<KisiBE> list = new List<KisiBE>();
            if (dbServer != null)
            {
                using (INetcadTable tConn = dbServer.Tables["TK_KISI"].Clone<INetcadTable>())
                {
                    tConn.Criteria.Clear();
                    if (arg.ID > 0)
                    {
                        tConn.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.EqualTo, arg.ID);
                        if (arg.KisiTip > -1)
                            tConn.Criteria.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.EqualTo, arg.KisiTip);
                    }
                    else
                    {
                        // Each name criterion is added only when it has a value. With an empty Ad
                        // and no usable GercekKisiSorguArg fields, no criterion is added and the
                        // read has no filter.
                        if (!String.IsNullOrEmpty(arg.Ad))
                            tConn.Criteria.AddBinaryOperator("AD", OgcBinaryOperatorType.EqualTo, arg.Ad);

                        if (arg is GercekKisiSorguArg)
                        {
                            String Soyad = ((GercekKisiSorguArg)arg).Soyad;
                            if (!String.IsNullOrEmpty(Soyad))
                                tConn.Criteria.AddBinaryOperator("SOYAD", OgcBinaryOperatorType.EqualTo, Soyad);
                            Int64 tc = ((GercekKisiSorguArg)arg).TCKimlikNo;
                            // TCKimlikNo is used only when positive, so 0 means "not given".
                            if (tc > 0)
                                tConn.Criteria.AddBinaryOperator("TCKIMLIKNO", OgcBinaryOperatorType.EqualTo, tc);
                        }
                    }
                    while (tConn.Read())
                    {
                        INetcadRow dr = tConn.Current;
                        // String.Empty makes SetKisi read NCGuid from each row's OBJECTID.
                        KisiBE result2 = SetKisi(dr, String.Empty);
                        list.Add(result2);
                    }
                }
                // result.Kisi is assigned only when dbServer exists.
                result.Kisi = list;
            }

            if (!UseOld && list.Count == 0 && !IsRunOnServer)
            {
                // KisiTip 0 goes to the real-person query and any other value to the legal-person
                // one. The as-casts give null when arg is not of the matching subtype.
                if (arg.KisiTip == 0)
                    return srv.GercekKisiBul(arg as GercekKisiSorguArg);
                else
                    return srv.TuzelKisiBul(arg as TuzelKisiSorguArg);
            }

            return result;
        }

        //belnetden kişi çekince ortak setleme yapıyoruz.
        private KisiBE SetKisi(INetcadRow drKimlik, String kisiId)
        {
            // The concrete type follows KISITIP: 0 builds a GercekKisiBE and any other value a
            // TuzelKisiBE. Type-specific fields are filled only for 1 and 0, so KISITIP 2 yields a
            // TuzelKisiBE with only the common fields.
            KisiBE bKisi;
            Int32 kisiTip = drKimlik.Get<Int32>("KISITIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
            if (kisiTip == 0)
                bKisi = new GercekKisiBE();
            else
                bKisi = new TuzelKisiBE();

            if (!String.IsNullOrEmpty(kisiId))
                bKisi.NCGuid = kisiId;
            else
                bKisi.NCGuid = drKimlik.Get<String>("OBJECTID", DataRowVersion.Default, DataColumnVersion.Original, null);
            bKisi.ID = drKimlik.Get<Int64>("ID", DataRowVersion.Default, DataColumnVersion.Original, 0);
            bKisi.Ad = drKimlik.Get<String>("AD", DataRowVersion.Default, DataColumnVersion.Original, null);
            // Aciklama holds the KisiTip enum name of the code, or its digits when no member
            // matches.
            bKisi.KisiTip = new ParametreBE() { Kod = kisiTip, Aciklama = ((KisiTip)kisiTip).ToString() };
            if (kisiTip == 1)
            {
                bKisi.VergiNo = drKimlik.Get<String>("VERGINO", DataRowVersion.Default, DataColumnVersion.Original, null);
                bKisi.SicilNo = drKimlik.Get<String>("SICILNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                String tTipid = drKimlik.Get<String>("TUZELTIP", DataRowVersion.Default, DataColumnVersion.Original, null);
                // Tip is set only when TUZELTIP has text, and then holds only that text as Ad.
                if (!String.IsNullOrEmpty(tTipid))
                    ((TuzelKisiBE)bKisi).Tip = new TuzelKisiTipBE() { Ad = tTipid };
            }
            else if (kisiTip == 0)
            {
                bKisi.Soyadi = drKimlik.Get<String>("SOYAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                bKisi.TCKimlikNo = drKimlik.Get<Int64>("TCKIMLIKNO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                bKisi.BabaAdi = drKimlik.Get<String>("BABAAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                bKisi.AnaAdi = drKimlik.Get<String>("ANAAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                bKisi.Cinsiyet = drKimlik.Get<Int32>("CINSIYET", DataRowVersion.Default, DataColumnVersion.Original, 0);
                bKisi.DogumYeri = drKimlik.Get<String>("DOGUMYER", DataRowVersion.Default, DataColumnVersion.Original, null);
                bKisi.DogumTarih = Helper.BringDate(drKimlik["DOGUMTARIH"]);
                // This cast is valid because this branch only runs when kisiTip is 0, which built
                // a GercekKisiBE.
                GercekKisiBE gkk = (GercekKisiBE)bKisi;
                gkk.EvlilikOncesiSoyadi = drKimlik.Get<String>("EVLILIKONCESISOYAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                gkk.NufusaKayitliOlduguIl = drKimlik.Get<String>("NKOIL", DataRowVersion.Default, DataColumnVersion.Original, null);
                gkk.NufusaKayitliOlduguIlce = drKimlik.Get<String>("NKOILCE", DataRowVersion.Default, DataColumnVersion.Original, null);
                gkk.Mahalle = drKimlik.Get<String>("MAHALLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                gkk.Cilt = drKimlik.Get<String>("CILT", DataRowVersion.Default, DataColumnVersion.Original, null);
                gkk.Aile = drKimlik.Get<String>("AILE", DataRowVersion.Default, DataColumnVersion.Original, null);
                gkk.Sira = drKimlik.Get<String>("SIRA", DataRowVersion.Default, DataColumnVersion.Original, null);
                // Durum is read only for real persons; legal persons keep the object's default.
                bKisi.Durum = drKimlik.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0);
            }
            bKisi.MDate = Helper.BringDate(drKimlik["M_DATE"]);
            // MDate and SorguNeden are read for every person type.
            bKisi.SorguNeden = drKimlik.Get<String>("SORGUNEDEN", DataRowVersion.Default, DataColumnVersion.Original, null);
            return bKisi;
        }

        /// <summary>
        /// İsle ile olan metodlarda kullanıyoruz olan kod kolayca kullanmamız için
        /// yapıdaki iş ile ilgili bütün bilgiyi barındırıyor. Terkin ise izaha bağlıdır.
        /// </summary>        
        internal IslemBilgi MelsaliaZeminIslem(long ZeminId, int durum)
        {
            // Reads TK_ZEMINISLEM rows of one zemin and keeps only serh, beyan and irtifak rows,
            // chosen by the SBI code. Rows with any other SBI value are dropped and do not count
            // toward the fallback test.
            List<IslemBE> result = new List<IslemBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_ZEMINISLEM"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, ZeminId);
                    while (tConn.Read())
                    {
                        INetcadRow drIslem = tConn.Current;
                        SBI sbi = (SBI)drIslem.Get<Int32>("SBI", DataRowVersion.Default, DataColumnVersion.Original, 0);

                        IslemBE islem = null;
                        if (sbi == SBI.Serh)
                        {
                            SerhBE serh = new SerhBE();
                            serh.Cumle = drIslem.Get<String>("CUMLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                            serh.SablonAd = drIslem.Get<String>("SABLONAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                            serh.MDate = Helper.BringDate(drIslem["M_DATE"]);
                            // MelsaliaSetZeminIslem adds the zemin id, the terkin and tesis
                            // details, the state code and the Tasinmaz owner type.
                            MelsaliaSetZeminIslem(serh, drIslem);
                            islem = serh;
                        }
                        else if (sbi == SBI.Beyan)
                        {
                            BeyanBE beyan = new BeyanBE();
                            beyan.Cumle = drIslem.Get<String>("CUMLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                            beyan.SablonAd = drIslem.Get<String>("SABLONAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                            // In this branch MDate is set after the shared setter. The order has
                            // no effect, because that setter does not touch MDate.
                            MelsaliaSetZeminIslem(beyan, drIslem);
                            beyan.MDate = Helper.BringDate(drIslem["M_DATE"]);
                            islem = beyan;
                        }
                        else if (sbi == SBI.Irtifak)
                        {
                            IrtifakBE irtifak = new IrtifakBE();
                            irtifak.Cumle = drIslem.Get<String>("CUMLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                            irtifak.SablonAd = drIslem.Get<String>("SABLONAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                            irtifak.MDate = Helper.BringDate(drIslem["M_DATE"]);
                            MelsaliaSetZeminIslem(irtifak, drIslem);
                            islem = irtifak;
                        }

                        if (islem != null)
                            result.Add(islem);
                    }
                }
            }

            // The service is called with 1 and the zemin id here, while MelsaliaHisseIslem passes
            // 2 with a share id.
            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return srv.GetirSerhBeyan(1, ZeminId, durum, "");

            return new IslemBilgi() { Islem = result };
        }

        /// <summary>
        /// 6183 mükellef değerlerini zeminlerden eklediğimiz için belnetden çekilsin
        /// Kişiden eklediğimiz için KPS den çekiyoruz.
        /// 
        /// Tüm durumlar yani ek hisse geldi,giden, maliklerde YM - vergi satma vs gibi durumlarda değerler net 
        /// getirecek.
        /// 
        /// Basitçe Net - Dosya malik id - Dosya RUh id ile değerleri alıyoruz bu dbde zaten böyle :)
        /// Aslında sorgu sade biri olan bütün string değerlerinde ki son bayt 127 ye kadar vs yapabiliriz
        /// ama öyle yapınca kullanıcı tam bilmediği için biraz yavaş sorgu çıkabiliyor.
        /// 
        /// Mükellef edit formumuzdan buradaki kısımları özetle malik id bulmak bir hisse miktarları çekmek.
        /// 
        /// Y.Malik biraz hızlı çalışıyor çünkü satıcıdaki taşınmazların malik id yayılıyor netde dosya edit 
        /// expand etmediğimiz durumlarda bile expand durumuna geçtiğinde kaplıyordu.
        /// bu sorgu nasıl malike sahipse aynı şekilde satıcı kişide Malik id ile çektiğimiz için Yapı liste bilgisi altta 
        /// oluşturmaya gerek yok
        /// 
        /// KAtılanlık oranı ise ek hissemi giden hissemi gibi detaylarda hisse miktarını kriter bilgileri ile 
        /// DataTable non bind netcad`den gelen tablo bilgilerinden çekeceğiz .
        /// 
        /// veri soyadına göre filitrelendiği için 
        /// kişi yapı list bilgisinden alanları alan yapı listesini sadece ilçeden dosya bilgilerini getiriyoruz
        /// malike sahip taşınmazları
        /// hisseden değerler çekiliyor 
        /// malikin rolünü zeminteki rolünden çekiyoruz versa tam tersi 
        /// hisseden pay paydaları hisse miktarı getiriyor kriterlere göre maliklerden pay ve payda
        /// 0.5 0.8 ise tüm taşınmaz bilgilerinden getiriyoruz.
        /// </summary>        
        public Zemin6183 Melsalia6183(int objectId)
        {
            // Fetches one TK_KISI_TAS_TMP row by object id with Find. Returns null when dbServer
            // is null or Find fails; there is no service fallback.
            Zemin6183 result = null;
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_KISI_TAS_TMP"].Clone<INetcadTable>())
                {
                    if (tConn.Find(objectId))
                    {
                        result = new Zemin6183();
                        INetcadRow dr = tConn.Current;
                        result.ZeminID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.AnaZeminID = dr.Get<Int64>("ANAZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.KisiID = dr.Get<Int64>("KISIID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.MahKoy = new MahalleBE() { Kod = dr.Get<Int64>("MAHALLEREF", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        result.CiltNo = dr.Get<String>("CILTNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.SayfaNo = dr.Get<String>("SAYFANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.Mevkii = dr.Get<String>("MEVKII", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.Pafta = dr.Get<String>("PAFTANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.Ada = dr.Get<String>("ADANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.ParselNo = dr.Get<String>("PARSELNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.Alan = dr.Get<Decimal>("ALAN", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.Nitelik = dr.Get<String>("NITELIK", DataRowVersion.Default, DataColumnVersion.Original, null);
                        // Share and land fractions stay as separate numerator and denominator
                        // decimals, for example 1 and 4 for a quarter; no division is done here.
                        result.HissePay = dr.Get<Decimal>("HISSEPAY", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.HissePayda = dr.Get<Decimal>("HISSEPAYDA", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.ZeminTip = dr.Get<Int32>("ZEMINTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.Durum = new ParametreBE() { Kod = dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        result.ArsaPay = dr.Get<Decimal>("ARSAPAY", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.ArsaPayda = dr.Get<Decimal>("ARSAPAYDA", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.BagBolNo = dr.Get<String>("BAGBOLNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.BBolumTip = dr.Get<Int32>("BBOLUMTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.Kat = dr.Get<String>("KAT", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.Blok = dr.Get<String>("BLOK", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.YevmiyeNo = dr.Get<Int64>("YEVMIYENO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        // YevmiyeTarih and EdinmeSebep come from the TESISTARIH and TESISTANIM
                        // columns.
                        result.YevmiyeTarih = Helper.BringDate(dr["TESISTARIH"]);
                        result.EdinmeSebep = dr.Get<String>("TESISTANIM", DataRowVersion.Default, DataColumnVersion.Original, null);
                        result.HisseDurum = new ParametreBE() { Kod = dr.Get<Int32>("HISSEDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        // KisiRef is filled only by this single-row reader, not by the list
                        // version below.
                        result.KisiRef = dr.Get<String>("KISIREF", DataRowVersion.Default, DataColumnVersion.Original, null);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 6183 mükellef değerlerini zeminlerden eklediğimiz için belnetden çekilsin
        /// Kişiden eklediğimiz için KPS den çekiyoruz.
        /// 
        /// Tüm durumlar yani ek hisse geldi,giden, maliklerde YM - vergi satma vs gibi durumlarda değerler net 
        /// getirecek.
        /// 
        /// Basitçe Net - Dosya malik id - Dosya RUh id ile değerleri alıyoruz bu dbde zaten böyle :)
        /// Aslında sorgu sade biri olan bütün string değerlerinde ki son bayt 127 ye kadar vs yapabiliriz
        /// ama öyle yapınca kullanıcı tam bilmediği için biraz yavaş sorgu çıkabiliyor.
        /// 
        /// Mükellef edit formumuzdan buradaki kısımları özetle malik id bulmak bir hisse miktarları çekmek.
        /// 
        /// Y.Malik biraz hızlı çalışıyor çünkü satıcıdaki taşınmazların malik id yayılıyor netde dosya edit 
        /// expand etmediğimiz durumlarda bile expand durumuna geçtiğinde kaplıyordu.
        /// bu sorgu nasıl malike sahipse aynı şekilde satıcı kişide Malik id ile çektiğimiz için Yapı liste bilgisi altta 
        /// oluşturmaya gerek yok
        /// 
        /// KAtılanlık oranı ise ek hissemi giden hissemi gibi detaylarda hisse miktarını kriter bilgileri ile 
        /// DataTable non bind netcad`den gelen tablo bilgilerinden çekeceğiz .
        /// 
        /// veri soyadına göre filitrelendiği için 
        /// kişi yapı list bilgisinden alanları alan yapı listesini sadece ilçeden dosya bilgilerini getiriyoruz
        /// malike sahip taşınmazları
        /// hisseden değerler çekiliyor 
        /// malikin rolünü zeminteki rolünden çekiyoruz versa tam tersi 
        /// hisseden pay paydaları hisse miktarı getiriyor kriterlere göre maliklerden pay ve payda
        /// 0.5 0.8 ise tüm taşınmaz bilgilerinden getiriyoruz.
        /// </summary>        
        public Zemin6183Bilgi Melsalia6183(MahalliBilesenKod sorgu)
        {
            // Lists every TK_KISI_TAS_TMP row of the person in sorgu.NcKisiId, matched on both
            // KISIID and KISITIP. NcKisiId must be non-null whenever dbServer exists, because its
            // fields are read directly.
            Zemin6183Bilgi result = new Zemin6183Bilgi();

            List<Zemin6183> data = new List<Zemin6183>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_KISI_TAS_TMP"].Clone<INetcadTable>())
                {
                    KisiKriter k = sorgu.NcKisiId;
                    tConn.Criteria.AddBinaryOperator("KISIID", OgcBinaryOperatorType.EqualTo, k.KisiId);
                    tConn.Criteria.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.EqualTo, k.KisiTip);
                    while (tConn.Read())
                    {
                        Zemin6183 z = new Zemin6183();
                        INetcadRow dr = tConn.Current;
                        z.ZeminID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.AnaZeminID = dr.Get<Int64>("ANAZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.KisiID = dr.Get<Int64>("KISIID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.MahKoy = new MahalleBE() { Kod = dr.Get<Int64>("MAHALLEREF", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        z.CiltNo = dr.Get<String>("CILTNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.SayfaNo = dr.Get<String>("SAYFANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.Mevkii = dr.Get<String>("MEVKII", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.Pafta = dr.Get<String>("PAFTANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.Ada = dr.Get<String>("ADANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.ParselNo = dr.Get<String>("PARSELNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.Alan = dr.Get<Decimal>("ALAN", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.Nitelik = dr.Get<String>("NITELIK", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.HissePay = dr.Get<Decimal>("HISSEPAY", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.HissePayda = dr.Get<Decimal>("HISSEPAYDA", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.ZeminTip = dr.Get<Int32>("ZEMINTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.Durum = new ParametreBE() { Kod = dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        z.ArsaPay = dr.Get<Decimal>("ARSAPAY", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.ArsaPayda = dr.Get<Decimal>("ARSAPAYDA", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.BagBolNo = dr.Get<String>("BAGBOLNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.BBolumTip = dr.Get<Int32>("BBOLUMTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.Kat = dr.Get<String>("KAT", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.Blok = dr.Get<String>("BLOK", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.YevmiyeNo = dr.Get<Int64>("YEVMIYENO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        z.YevmiyeTarih = Helper.BringDate(dr["TESISTARIH"]);
                        z.EdinmeSebep = dr.Get<String>("TESISTANIM", DataRowVersion.Default, DataColumnVersion.Original, null);
                        z.HisseDurum = new ParametreBE() { Kod = dr.Get<Int32>("HISSEDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
                        data.Add(z);
                    }
                }
                // Data is assigned only when dbServer exists. Without it, the service fallback
                // below decides the answer.
                result.Data = data;
            }

            // The whole sorgu goes to the service's KisiZemin6183 when no local row matched.
            if (!UseOld && data.Count == 0 && !IsRunOnServer)
                return srv.KisiZemin6183(sorgu);

            return result;
        }


        /// <summary>
        /// Eklenti database belnetten
        /// </summary>        
        public ResultofAnaZemin MelsaliaZemin(MahalliBilesenKod sorgu, bool includeAltZemin = true)
        {

            // Reads main parcels (ZEMINTIP 0) from TK_TASINMAZ using one key from sorgu, in
            // priority order: ZeminId, then the person in NcKisiId, then ada and parsel numbers.
            // Bits of sorgu.Dahil add operations, shareholders and a map parcel to each row.
            // includeAltZemin adds independent units and refreshed place names.
            SorgudaDahilEt dahilEt = (SorgudaDahilEt)sorgu.Dahil;
            ResultofAnaZemin result = new ResultofAnaZemin();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_TASINMAZ"].Clone<INetcadTable>())
                {
                    // Criteria are cleared so that ZEMINTIP 0 is the first and only operand before
                    // the key is added. The count test below relies on this.
                    tConn.Criteria.Clear();
                    tConn.Criteria.AddBinaryOperator("ZEMINTIP", OgcBinaryOperatorType.EqualTo, 0);
                    // A positive ZeminId is matched against ANAZEMINID, so the rows returned are
                    // main parcels whose ANAZEMINID equals it.
                    if (sorgu.ZeminId > 0)
                        tConn.Criteria.AddBinaryOperator("ANAZEMINID", OgcBinaryOperatorType.EqualTo, sorgu.ZeminId);
                    else
                        if (sorgu.NcKisiId != null)
                        {
                            // The person's id and type are turned into the TK_KISI OBJECTID, which
                            // TK_TASINMAZ stores in KISIID. If no person row matches, no criterion
                            // is added.
                            String kisiGuid = GetKisiGuid(sorgu.NcKisiId);
                            if (!String.IsNullOrEmpty(kisiGuid))
                                tConn.Criteria.AddBinaryOperator("KISIID", OgcBinaryOperatorType.EqualTo, kisiGuid);
                        }
                        else
                        {
                            // An ada of "0" or empty means "no block number": the string criterion
                            // matches rows whose ADANO is null or '0'. PARSELNO is added in this
                            // branch whatever its value.
                            if (!String.IsNullOrEmpty(sorgu.AdaNo) && sorgu.AdaNo != "0")
                                tConn.Criteria.AddBinaryOperator("ADANO", OgcBinaryOperatorType.EqualTo, sorgu.AdaNo);
                            else
                                tConn.Criteria.AddStringCriteria("[ADANO] IS NULL OR [ADANO]='0'");

                            tConn.Criteria.AddBinaryOperator("PARSELNO", OgcBinaryOperatorType.EqualTo, sorgu.ParselNo);
                        }
                    // Rows are read only when a key was added besides ZEMINTIP. For example, a
                    // person with no TK_KISI row leaves one operand, nothing is read, and the
                    // service fallback below can take over.
                    if (tConn.Criteria.Operands.Count > 1)
                    {
                        while (tConn.Read())
                        {
                            INetcadRow dr = tConn.Current;
                            TmpAnaZemin zemin = new TmpAnaZemin();
                            zemin.Alan = dr.Get<Decimal>("ALAN", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            // Place names come from the fMahalle cache: the neighbourhood by
                            // MAHALLEREF, then its district, then that district's province. An
                            // unknown reference keeps only the code, and a zero or negative
                            // reference leaves MahKoy unset.
                            long MahalleRef = dr.Get<Int64>("MAHALLEREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            if (MahalleRef > 0)
                            {
                                var mahalle = fMahalle.MahalleGetirIdden(MahalleRef);
                                if (mahalle != null)
                                {
                                    zemin.MahKoy = new MahalleBE()
                                    {
                                        Kod = mahalle.Kod,
                                        Ad = mahalle.Ad
                                    };

                                    IlceBE ilce = fMahalle.IlceGetirIdden(mahalle.IlceRef);
                                    if (ilce != null)
                                    {
                                        // Kod.Value and IlRef.Value are read directly, so a cached
                                        // district with either of them null throws
                                        // InvalidOperationException here.
                                        zemin.MahKoy.IlceRef = ilce.Kod.Value;
                                        zemin.Ilce = ilce;
                                        var il = fMahalle.IlGetirIdden(ilce.IlRef.Value);
                                        zemin.Il = il;
                                    }
                                }
                                else
                                {
                                    zemin.MahKoy = new MahalleBE()
                                    {
                                        Kod = MahalleRef
                                    };
                                }
                            }
                            zemin.Pafta = dr.Get<String>("PAFTANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            zemin.ParselId = dr.Get<Int64>("PARSELID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            zemin.Ada = dr.Get<String>("ADANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            zemin.ParselNo = dr.Get<String>("PARSELNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            zemin.KMKuruluMu = dr.Get<Boolean>("KMKURULUMU", DataRowVersion.Default, DataColumnVersion.Original, false);
                            zemin.Mevkii = dr.Get<String>("MEVKII", DataRowVersion.Default, DataColumnVersion.Original, null);
                            zemin.CiltNo = dr.Get<String>("CILTNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            // Aciklama is the TapuDurum name of DURUM. zemin.Durum.Kod is read
                            // again below when choosing the map parcel.
                            zemin.Durum = new ParametreBE() { Kod = dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0), Aciklama = ((TapuDurum)dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0)).ToString() };
                            zemin.Nitelik = dr.Get<String>("NITELIK", DataRowVersion.Default, DataColumnVersion.Original, null);
                            zemin.SayfaNo = dr.Get<String>("SAYFANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            zemin.MDate = Helper.BringDate(dr["M_DATE"]);
                            zemin.ZeminID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            // Bit 2 of Dahil adds parcel operations and bit 8 adds shareholders.
                            // Each helper may call the service for its own part when it finds no
                            // local rows.
                            if (((int)dahilEt & 2) == 2)
                                zemin.Islem = MelsaliaZeminIslem(zemin.ZeminID, sorgu.Dahil).Islem;
                            // ZeminTip is fixed to 0 because only ZEMINTIP 0 rows are read.
                            zemin.ZeminTip = 0;
                            if (((int)dahilEt & 8) == 8)
                                zemin.AnaTasinmazHissedar = MelsaliaHissedar(zemin.ZeminID, sorgu.Dahil, 0).Kisi;

                            // Bit 8192 attaches one map parcel to the zemin.
                            if (((int)dahilEt & 8192) == 8192)
                            {
                                // The attribute query must keep the form "tapuzeminref=<id>" so
                                // that MelsaliaMegsisParsel can recognise it. Passing dahil 0 here
                                // stops that call from coming back into MelsaliaZemin for the sözel
                                // data.
                                var megsisParsel = MelsaliaMegsisParsel("", "tapuzeminref=" + zemin.ZeminID, 0);
                                // For a GenelKonumsuz zemin, the first item whose DURUM is
                                // MegsisDurum.GenelKonumsuz is chosen; for any other zemin, the
                                // first item whose DURUM is MegsisDurum.Konumsuz. Given items A
                                // (GenelKonumsuz) then B (Konumsuz), a GenelKonumsuz zemin gets A
                                // and any other zemin gets B. MelsaliaMegsisParsel can return the
                                // service answer when nothing is local, so the item may come from
                                // srv.
                                if (megsisParsel != null && megsisParsel.Count > 0)
                                {
                                    foreach (MegsisParsel item in megsisParsel.ServiceData)
                                    {
                                        if (zemin.Durum.Kod.Value == (int)TapuDurum.GenelKonumsuz)
                                        {
                                            if (item.DURUM != (int)MegsisDurum.GenelKonumsuz)
                                                continue;

                                            zemin.MegsisParsel = item;
                                            break;
                                        }
                                        else
                                        {
                                            if (item.DURUM == (int)MegsisDurum.Konumsuz)
                                            {
                                                zemin.MegsisParsel = item;
                                                break;
                                            }
                                        }
                                    }

                                    // When the loop chose nothing, the first item is used, so a
                                    // non-empty list always yields a map parcel.
                                    if (zemin.MegsisParsel == null)
                                        zemin.MegsisParsel = megsisParsel.ServiceData[0];
                                }
                            }
                            result.Result.Add(zemin);
                        }
                    }
                }
                // Sub-units and place names are added only when includeAltZemin is true and rows
                // were found. An empty local result goes to srv.ZeminBul instead.
                if (includeAltZemin)
                {
                    if (result.Result.Count > 0)
                    {
                        SetAltZemin(result, dahilEt);
                        // SetIlIlceMahalle replaces the Il, Ilce and MahKoy set from fMahalle
                        // above whenever its own lookup returns data.
                        SetIlIlceMahalle(result);
                    }
                    else if (!UseOld && result.Result.Count == 0 && !IsRunOnServer)
                        result = srv.ZeminBul(sorgu);
                }
            }
            // This last check covers a missing dbServer and includeAltZemin set to false, cases
            // where the branch above makes no service call.
            if (!UseOld && result.Result.Count == 0 && !IsRunOnServer)
                return srv.ZeminBul(sorgu);

            return result;
        }

        /// <summary>
        /// Refreshes province, district and neighbourhood of each main parcel from a MahalleBul
        /// built with TapuOptions.UseFixedMahalle that reads dbServer. Parcels whose lookup returns
        /// null keep their earlier values.
        /// </summary>
        private void SetIlIlceMahalle(ResultofAnaZemin don)
        {
            var mBul = new MahalleBul(TapuOptions.UseFixedMahalle);
            foreach (var item in don.Result)
            {
                //Mahalleye ogore çek
                if (item.MahKoy.Kod != null)
                {
                    // The neighbourhood code is the only key; Il and Ilce are taken together from
                    // the same lookup result.
                    var mdata = mBul.Get(this.dbServer, item.MahKoy.Kod.Value);
                    if (mdata != null)
                    {
                        item.Il = mdata.Il;
                        item.Ilce = mdata.Ilce;
                        item.MahKoy = mdata.MahKoy;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the TK_KISI OBJECTID for an id and person type, combined with AND in one group.
        /// Returns String.Empty when no row matches. It uses dbServer without a null check, so its
        /// callers test dbServer first.
        /// </summary>
        private String GetKisiGuid(KisiKriter k)
        {
            String result = String.Empty;
            using (var tConn = dbServer.Tables["TK_KISI"].Clone<INetcadTable>())
            {
                tConn.Criteria.Clear();
                OgcGroupOperator grup = new OgcGroupOperator(OgcGroupOperatorType.And);
                grup.AddBinaryOperator("ID", OgcBinaryOperatorType.EqualTo, k.KisiId);
                grup.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.EqualTo, k.KisiTip);
                tConn.Criteria.Add(grup);
                if (tConn.Read())
                    result = tConn.Current.Get<String>("OBJECTID", DataRowVersion.Default, DataColumnVersion.Original, null);
            }
            return result;
        }

        /// <summary>
        /// Reads local map parcels from MS_PARSELLER, filtered by an optional WKT geometry and an
        /// optional "tapuzeminref=&lt;id&gt;" term. Each geometry is converted for output, sözel
        /// data is attached when requested, and srv.GetMegsisParsel is the fallback when nothing is
        /// found.
        /// </summary>
        public MegsisParselArray MelsaliaMegsisParsel(string wellKnownText, string attributeSorgu, int dahil)
        {
            MegsisParselArray result = new MegsisParselArray();
            List<MegsisParsel> data = new List<MegsisParsel>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["MS_PARSELLER"].Clone<INetcadTable>())
                {
                    tConn.Criteria.Clear();
                    if (!String.IsNullOrEmpty(wellKnownText))
                    {
                        // The WKT is parsed and then converted into the table's projection. That
                        // projection is the table's DestinationCoordinateSystem if set, else its
                        // CoordinateSystem, else an empty WKT. A null conversion result keeps the
                        // parsed geometry unchanged.
                        Geometry geom = Geometry.Parse(wellKnownText);
                        //Sydavel`den geldiği için farklı bir projecitondan gelebilir aşağıda odan melsalia projeksiyonuna çeviriyoruz.
                        //Belnetden geldiğinde bu değer olacak.                        
                        String fromKS = String.Empty;
                        if (tConn.DestinationCoordinateSystem != null)
                            fromKS = tConn.DestinationCoordinateSystem.Wkt;
                        else if (tConn.CoordinateSystem != null)
                            fromKS = tConn.CoordinateSystem.Wkt;
                        // The converter is obtained for the current server settings and receives
                        // the geometry as GML.
                        var fromSYDAVEL = Sydavel.Data.DnsAndProjectionConverter.Get(this.TapuOptions.AyarlarSunucu).Convert2MelsaliaProjection(fromKS, geom.AsGML());
                        if (fromSYDAVEL != null)
                            geom = fromSYDAVEL;

                        tConn.Criteria.AddSpatialOperator(OgcSpatialOperatorType.BeginOverlap, geom);
                    }

                    // Locally, only a tapuzeminref term is used; any other attribute text is
                    // ignored here but still reaches the service. For "TAPUZEMINREF=123 AND x",
                    // the name is found, the split on '=' gives two parts, and the id is the text
                    // after the first '=' up to the first space: "123". With neither filter
                    // present, the read has no criteria.
                    if (!String.IsNullOrEmpty(attributeSorgu) && attributeSorgu.IndexOf("tapuzeminref", StringComparison.InvariantCultureIgnoreCase) != -1 && attributeSorgu.Split(new char[] { '=' }).Length > 1)
                        tConn.Criteria.AddBinaryOperator("TAPUZEMINREF", OgcBinaryOperatorType.EqualTo, attributeSorgu.Split(new char[] { '=' })[1].Split(new char[] { ' ' })[0]);
                    while (tConn.Read())
                    {
                        INetcadRow dr = tConn.Current;
                        MegsisParsel p = new MegsisParsel();
                        p.TAPUZEMINREF = dr.Get<Int64>("TAPUZEMINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.FID = dr.Get<String>("FID", DataRowVersion.Default, DataColumnVersion.Original, null);
                        p.ADANO = dr.Get<String>("ADANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        p.KADASTROALAN = dr.Get<Decimal>("KADASTROALAN", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.PARSELNO = dr.Get<String>("PARSELNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        p.SISTEMKAYITTARIHI = Helper.BringDate(dr["SISTEMKAYITTARIHI"]);
                        p.TAPUALAN = dr.Get<Decimal>("TAPUALAN", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.TAPUCINSACIKLAMA = dr.Get<String>("TAPUCINSACIKLAMA", DataRowVersion.Default, DataColumnVersion.Original, null);
                        p.TAPUCINSID = dr.Get<Int64>("TAPUCINSID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.TAPUKIMLIKNO = dr.Get<Int64>("TAPUKIMLIKNO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.TAPUMAHALLEREF = dr.Get<Int64>("TAPUMAHALLEREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.TIP = dr.Get<Int32>("TIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        p.DURUM = dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        // NetcadGml keeps the geometry as read. TapuGML below holds it converted
                        // to the service projection, and is left unset when the converter returns
                        // null.
                        p.NetcadGml = dr.Geometry.AsGML();

                        // For output, the source projection is AraWkt from the settings first,
                        // then the table's destination system, then its own system. The input
                        // conversion above does not look at AraWkt.
                        String proj = String.Empty;
                        if (TapuOptions.AyarlarSunucu.AraWkt != null)
                            proj = TapuOptions.AyarlarSunucu.AraWkt;
                        else if (tConn.DestinationCoordinateSystem != null)
                            proj = tConn.DestinationCoordinateSystem.Wkt;
                        else if (tConn.CoordinateSystem != null)
                            proj = tConn.CoordinateSystem.Wkt;

                        var toSYDAVEL = Sydavel.Data.DnsAndProjectionConverter.Get(this.TapuOptions.AyarlarSunucu).ConvertToSydavelProjection(dr.Geometry, proj);
                        if (toSYDAVEL != null)
                            p.TapuGML = toSYDAVEL.AsGML();

                        data.Add(p);
                    }
                }
                // When bit 1 is set, each parcel gets the sözel data of its first main parcel,
                // found by TAPUZEMINREF. MelsaliaZemin can fall back to the web service, so this can
                // make one remote call per parcel.
                if ((dahil & 1) == 1)
                {
                    // Each parcel gets its own query keyed by TAPUZEMINREF, so a parcel with no
                    // local main parcel costs one service call.
                    foreach (var item in data)
                    {
                        MahalliBilesenKod bk = new MahalliBilesenKod();
                        bk.ZeminId = item.TAPUZEMINREF;
                        bk.Dahil = dahil;
                        // The same dahil is passed on, so its other bits apply too. If bit 8192 is
                        // also set, the inner MelsaliaZemin calls back here with dahil 0 and the
                        // recursion stops. Only the first main parcel found is kept as Sozel.
                        var sozel = MelsaliaZemin(bk);
                        if (sozel.Result != null && sozel.Result.Count > 0)
                            item.Sozel = sozel.Result[0];
                    }
                }
            }
            // ServiceData is set even without dbServer, as an empty array.
            result.ServiceData = data.ToArray();

            // The fallback passes empty trackGuid and sorguNeden, keeping the caller's geometry,
            // attribute text and dahil.
            if (!UseOld && data.Count == 0 && !IsRunOnServer)
                return srv.GetMegsisParsel(wellKnownText, attributeSorgu, dahil, "", "");

            return result;
        }

        /// <summary>
        /// Bağımsız bölüm alma database belnetten
        /// Son zemini takip ediyoruz.
        /// </summary>        
        private void SetAltZemin(ResultofAnaZemin don, SorgudaDahilEt dahilEt)
        {
            // One TK_TASINMAZ clone is reused for every main parcel.
            using (var tz = dbServer.Tables["TK_TASINMAZ"].Clone<INetcadTable>())
            {
                //Binasyonel zeminleri buluyoruz burada kat bağımsız bölümler ile alakalı seçili 
                //birtanesi GetirBinasyonelZemin
                foreach (var item in don.Result)
                {
                    // Criteria are cleared on each pass, so each search finds only
                    // ZeminTip.BagimsizBolum rows whose ANAZEMINID is the current parcel.
                    tz.Criteria.Clear();
                    tz.Criteria.AddBinaryOperator("ZEMINTIP", OgcBinaryOperatorType.EqualTo, (int)ZeminTip.BagimsizBolum);
                    tz.Criteria.AddBinaryOperator("ANAZEMINID", OgcBinaryOperatorType.EqualTo, item.ZeminID);
                    while (tz.Read())
                    {
                        INetcadRow dr = tz.Current;
                        KatMulkiyetiBE s = new KatMulkiyetiBE();
                        s.Nitelik = dr.Get<String>("NITELIK", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.ArsaPay = dr.Get<Decimal>("ARSAPAY", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        s.ArsaPayda = dr.Get<Decimal>("ARSAPAYDA", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        s.BagBolNo = dr.Get<String>("BAGBOLNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.Kat = dr.Get<String>("KAT", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.Blok = dr.Get<String>("BLOK", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.Giris = dr.Get<String>("GIRIS", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.BBolumTip = dr.Get<Int32>("BBOLUMTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        s.CiltNo = dr.Get<String>("CILTNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.SayfaNo = dr.Get<String>("SAYFANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                        s.ZeminID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        // ZeminTip is fixed to 1 for units.
                        s.ZeminTip = 1;
                        TmpAltZemin kmData = new TmpAltZemin();
                        kmData.Data = s;
                        kmData.MDate = Helper.BringDate(dr["M_DATE"]);
                        // kmData is added to AltZemin before its details are filled. The list
                        // holds the same object, so the assignments below still show up in it.
                        item.AltZemin.Add(kmData);
                        // Each detail test masks one bit and compares it with a SorgudaDahilEt
                        // member: 2 with Islem, 32 with Donati and 8 with ZeminHissedar. Each
                        // detail runs only when the masked value equals that member.
                        if ((((int)dahilEt) & 2) == (int)SorgudaDahilEt.Islem)
                            kmData.Islem = MelsaliaZeminIslem(s.ZeminID, (int)dahilEt).Islem;
                        if ((((int)dahilEt) & 32) == (int)SorgudaDahilEt.Donati)
                        {
                            // Teferruat and eklenti are read separately for the unit, and each may
                            // call the service on its own.
                            kmData.Teferruat = MelsaliaTeferruat(s.ZeminID, (int)dahilEt).Teferruat;
                            kmData.Eklenti = MelsaliaEklenti(s.ZeminID, (int)dahilEt).Eklenti;
                        }

                        // 26 is passed as tapuBolumSorgu; MelsaliaHissedar uses that value only in
                        // its service fallback.
                        if ((((int)dahilEt) & 8) == (int)SorgudaDahilEt.ZeminHissedar)
                            kmData.KatMulkiyetiHissedar = MelsaliaHissedar(s.ZeminID, (int)dahilEt, 26).Kisi;
                    }
                }
            }
        }

        /* Tum tasinmaz islemlerinden yararlanacak method */
        private void MelsaliaSetZeminIslem(IslemBE r, INetcadRow dr)
        {
            // For operations on a parcel, ID holds the zemin id, while MelsaliaSetIslem stores the
            // share id instead.
            r.ID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
            // Terkin and tesis details each cost one more table read, and only for positive
            // references.
            Int64 terkin = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            if (terkin > 0)
                r.TerkinIslem = GetTerkin(terkin);
            Int64 tesis = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            if (tesis > 0)
                r.TesisIslem = GetTesis(tesis);
            r.TapuBolumDurum = new ParametreBE() { Kod = dr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
            // Marks the operation as belonging to a parcel; MelsaliaSetIslem sets IslemTip.Hisse
            // instead.
            r.IslemSahip = IslemTip.Tasinmaz;
        }

        /// <summary>
        /// Reads TK_TASINMAZ rows whose ZEMINID matches. Returns a KatMulkiyetiBE for ZEMINTIP 1
        /// and an AnaTasinmazBE otherwise; with several matching rows, the last one read wins.
        /// Returns null when dbServer is null or nothing matches, and never calls the service.
        /// </summary>
        public ZeminBE MelsaliaZemin(Int64 zeminId)
        {
            ZeminBE result = null;
            if (dbServer != null)
            {
                using (var tz = dbServer.Tables["TK_TASINMAZ"].Clone<INetcadTable>())
                {
                    tz.Criteria.Clear();
                    tz.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, zeminId);
                    while (tz.Read())
                    {
                        INetcadRow dr = tz.Current;

                        if (dr.Get<Int32>("ZEMINTIP", DataRowVersion.Default, DataColumnVersion.Original, 0) == 1)
                        {
                            KatMulkiyetiBE s = new KatMulkiyetiBE();
                            s.Nitelik = dr.Get<String>("NITELIK", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.ArsaPay = dr.Get<Decimal>("ARSAPAY", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            s.ArsaPayda = dr.Get<Decimal>("ARSAPAYDA", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            s.BagBolNo = dr.Get<String>("BAGBOLNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.Kat = dr.Get<String>("KAT", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.Blok = dr.Get<String>("BLOK", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.Giris = dr.Get<String>("GIRIS", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.BBolumTip = dr.Get<Int32>("BBOLUMTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            s.CiltNo = dr.Get<String>("CILTNO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.SayfaNo = dr.Get<String>("SAYFANO", DataRowVersion.Default, DataColumnVersion.Original, null);
                            s.ZeminID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            // AltTasinmazID takes the row's ANAZEMINID.
                            s.AltTasinmazID = dr.Get<Int64>("ANAZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            s.ZeminTip = 1;
                            // AnaTasinmaz is mapped from this same row by mAnaTasinmaz.
                            s.AnaTasinmaz = mAnaTasinmaz(dr);
                            result = s;
                        }
                        else
                        {
                            result = mAnaTasinmaz(dr);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Maps one TK_TASINMAZ row to an AnaTasinmazBE. It uses the same fields and fMahalle place
        /// lookup as the per-row code in MelsaliaZemin(sorgu), but adds no operations, shareholders
        /// or map parcel.
        /// </summary>
        private AnaTasinmazBE mAnaTasinmaz(INetcadRow dr)
        {
            AnaTasinmazBE a = new AnaTasinmazBE();
            a.Alan = dr.Get<Decimal>("ALAN", DataRowVersion.Default, DataColumnVersion.Original, 0);
            //tüm ana zeminlerde zaten bu bilgi var
            long MahalleRef = dr.Get<Int64>("MAHALLEREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            if (MahalleRef > 0)
            {
                var mahalle = fMahalle.MahalleGetirIdden(MahalleRef);
                if (mahalle != null)
                {
                    a.MahKoy = new MahalleBE()
                    {
                        Kod = mahalle.Kod,
                        Ad = mahalle.Ad
                    };

                    IlceBE ilce = fMahalle.IlceGetirIdden(mahalle.IlceRef);
                    if (ilce != null)
                    {
                        // The district must have Kod and IlRef set, because both are read through
                        // Value.
                        a.MahKoy.IlceRef = ilce.Kod.Value;
                        a.Ilce = ilce;
                        var il = fMahalle.IlGetirIdden(ilce.IlRef.Value);
                        a.Il = il;
                    }
                }
                else
                {
                    a.MahKoy = new MahalleBE()
                    {
                        Kod = MahalleRef
                    };
                }
            }
            a.Pafta = dr.Get<String>("PAFTANO", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.ParselId = dr.Get<Int64>("PARSELID", DataRowVersion.Default, DataColumnVersion.Original, 0);
            a.Ada = dr.Get<String>("ADANO", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.ParselNo = dr.Get<String>("PARSELNO", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.KMKuruluMu = dr.Get<Boolean>("KMKURULUMU", DataRowVersion.Default, DataColumnVersion.Original, false);
            a.Mevkii = dr.Get<String>("MEVKII", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.CiltNo = dr.Get<String>("CILTNO", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.Durum = new ParametreBE() { Kod = dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0), Aciklama = ((TapuDurum)dr.Get<Int32>("DURUM", DataRowVersion.Default, DataColumnVersion.Original, 0)).ToString() };
            a.Nitelik = dr.Get<String>("NITELIK", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.SayfaNo = dr.Get<String>("SAYFANO", DataRowVersion.Default, DataColumnVersion.Original, null);
            a.ZeminID = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
            // ZeminTip is fixed to 0 even when the row is a unit row passed in from
            // MelsaliaZemin(Int64).
            a.ZeminTip = 0;
            return a;
        }

        /// <summary>
        /// Rehin database belnetten
        /// </summary>        
        internal IslemBilgi MelsaliaHisseRehin(long ZeminHisseId, int durum)
        {
            // Reads the mortgages of one share from TK_HISSEREHIN by ZEMINHISSEID. durum only
            // reaches the service call.
            List<IslemBE> result = new List<IslemBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_HISSEREHIN"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINHISSEID", OgcBinaryOperatorType.EqualTo, ZeminHisseId);
                    while (tConn.Read())
                    {
                        result.Add(MelsaliaRehin(tConn.Current));
                    }
                }
            }

            // The service HisseRehinGetir is called with an empty track guid when no local
            // mortgage exists.
            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return this.srv.HisseRehinGetir(ZeminHisseId, (int)durum, "");

            return new IslemBilgi() { Islem = result };
        }

        /// <summary>
        /// Serh Beyan çğaırıyoruz
        /// Ortak islem database kodlayalım.
        /// </summary>        
        internal IslemBilgi MelsaliaHisseIslem(long ZeminHisseId, int durum)
        {
            // Share-level counterpart of MelsaliaZeminIslem. It reads TK_HISSEISLEM by
            // ZEMINHISSEID and maps each row through MelsaliaIslem.
            List<IslemBE> islemResult = new List<IslemBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_HISSEISLEM"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINHISSEID", OgcBinaryOperatorType.EqualTo, ZeminHisseId);
                    while (tConn.Read())
                    {
                        IslemBE islem = MelsaliaIslem(tConn.Current);
                        // Null results, meaning SBI values other than serh, beyan and irtifak, are
                        // dropped and do not count toward the fallback test.
                        if (islem != null)
                            islemResult.Add(islem);
                    }
                }
            }

            // The service call uses 2 with the share id, against the 1-with-zemin-id call in
            // MelsaliaZeminIslem.
            if (!UseOld && islemResult.Count == 0 && !IsRunOnServer)
                return this.srv.GetirSerhBeyan(2, ZeminHisseId, durum, "");

            return new IslemBilgi() { Islem = islemResult };
        }

        private RehinBE MelsaliaRehin(INetcadRow dr)
        {
            // Maps one TK_HISSEREHIN row. Amount, degree, term and rate stay text as read. Used
            // both per share and per creditor, the latter by MelsaliaRehinLehtarIDDen.
            RehinBE rehin = new RehinBE();
            rehin.RehinAlacakliAd = dr.Get<String>("REHINALACAKLIAD", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.Miktar = dr.Get<String>("REHINMIKTAR", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.Derece = dr.Get<String>("REHINDERECE", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.RehinAlackliKisiTip = dr.Get<Int32>("REHINALACAKLIKISITIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
            rehin.ParaBirim = dr.Get<String>("PARABIRIM", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.Sembol = dr.Get<String>("SEMBOL", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.Vade = dr.Get<String>("VADE", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.Faiz = dr.Get<String>("FAIZ", DataRowVersion.Default, DataColumnVersion.Original, null);
            rehin.SDFHakki = dr.Get<Boolean>("SDFHAKKI", DataRowVersion.Default, DataColumnVersion.Original, false);
            rehin.Sira = dr.Get<Int64>("SIRA", DataRowVersion.Default, DataColumnVersion.Original, 0);
            rehin.Muteselsil = dr.Get<Boolean>("MUTESELSIL", DataRowVersion.Default, DataColumnVersion.Original, false);
            rehin.RehinTip = dr.Get<Int32>("REHINTIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
            rehin.KrediTip = dr.Get<Int32>("KREDITIP", DataRowVersion.Default, DataColumnVersion.Original, 0);
            rehin.MDate = Helper.BringDate(dr["M_DATE"]);
            // MelsaliaSetIslem adds the share id, terkin and tesis details, the state code, Hisse
            // ownership and the lehtar text.
            MelsaliaSetIslem(rehin, dr);
            return rehin;
        }

        /// <summary>
        /// One TK_HISSEISLEM row as a serh, beyan or irtifak; other SBI values give null.
        /// </summary>
        private IslemBE MelsaliaIslem(INetcadRow drIslem)
        {
            // The SBI code selects the subtype; all three branches fill the same fields.
            SBI sbi = (SBI)drIslem.Get<Int32>("SBI", DataRowVersion.Default, DataColumnVersion.Original, 0);


            IslemBE islem = null;

            if (sbi == SBI.Serh)
            {
                SerhBE serh = new SerhBE();
                serh.Cumle = drIslem.Get<String>("CUMLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                serh.SablonAd = drIslem.Get<String>("SABLONAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                serh.MDate = Helper.BringDate(drIslem["M_DATE"]);
                MelsaliaSetIslem(serh, drIslem);
                islem = serh;
            }
            else if (sbi == SBI.Beyan)
            {
                BeyanBE beyan = new BeyanBE();
                beyan.Cumle = drIslem.Get<String>("CUMLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                beyan.SablonAd = drIslem.Get<String>("SABLONAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                beyan.MDate = Helper.BringDate(drIslem["M_DATE"]);
                MelsaliaSetIslem(beyan, drIslem);
                islem = beyan;
            }
            else if (sbi == SBI.Irtifak)
            {
                IrtifakBE irtifak = new IrtifakBE();
                irtifak.Cumle = drIslem.Get<String>("CUMLE", DataRowVersion.Default, DataColumnVersion.Original, null);
                irtifak.SablonAd = drIslem.Get<String>("SABLONAD", DataRowVersion.Default, DataColumnVersion.Original, null);
                irtifak.MDate = Helper.BringDate(drIslem["M_DATE"]);
                MelsaliaSetIslem(irtifak, drIslem);
                islem = irtifak;
            }
            return islem;
        }

        /// <summary>
        /// İslem için bir ara bekçi sınıfı. DB den çağrılan özel bir sistemimiz var.
        /// </summary>
        /// <param name="r"></param>
        /// <param name="dr"></param>
        private void MelsaliaSetIslem(IslemBE r, INetcadRow dr)
        {
            r.ID = dr.Get<Int64>("ZEMINHISSEID", DataRowVersion.Default, DataColumnVersion.Original, 0);
            Int64 terkin = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            if (terkin > 0)
                r.TerkinIslem = GetTerkin(terkin);
            Int64 tesis = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
            if (tesis > 0)
                r.TesisIslem = GetTesis(tesis);
            // IslemSahip marks the operation as belonging to a share.
            r.IslemSahip = IslemTip.Hisse;
            r.TapuBolumDurum = new ParametreBE() { Kod = dr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0) };
            //Belnetten setliyoruz lehtarlar artanların kimyon vs gibi
            String lehtar = dr.Get<String>("LEHTAR", DataRowVersion.Default, DataColumnVersion.Original, null);
            // Non-empty LEHTAR text becomes a one-element Lehtarlar list whose HisseBE carries
            // only that text as MalikOzetBilgi. Empty text leaves Lehtarlar unset.
            if (!String.IsNullOrEmpty(lehtar))
            {
                MalikOzet malikOzet = new MalikOzet();
                malikOzet.OzetBilgi = lehtar;
                HisseBE hisse = new HisseBE();
                hisse.MalikOzetBilgi = malikOzet;
                List<HisseBE> l = new List<HisseBE>();
                l.Add(hisse);
                r.Lehtarlar = l;
            }
        }

        private TerkinIslemDetay GetTerkin(Int64 terkinRef)
        {
            // Looks up TK_ISLEMDETAYTERKIN by ID and maps the first matching row. Returns null
            // with no dbServer or no match. Kurum carries only the name.
            TerkinIslemDetay Terkin = null;
            if (dbServer != null)
            {
                using (var tId = dbServer.Tables["TK_ISLEMDETAYTERKIN"].Clone<INetcadTable>())
                {
                    if (tId != null)
                    {
                        tId.Criteria.Clear();
                        tId.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.EqualTo, terkinRef);
                        if (tId.Read())
                        {
                            Terkin = new TerkinIslemDetay();
                            INetcadRow i = tId.Current;
                            Terkin.BaslamaSekil = i.Get<String>("BASLAMASEKIL", DataRowVersion.Default, DataColumnVersion.Original, null);
                            Terkin.IslemTanim = i.Get<String>("ISLEMTANIM", DataRowVersion.Default, DataColumnVersion.Original, null);
                            Terkin.Kurum = new KurumBE() { Ad = i.Get<String>("KURUM", DataRowVersion.Default, DataColumnVersion.Original, null) };
                            Terkin.YevmiyeNo = i.Get<Int64>("YEVMIYENO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            Terkin.YevmiyeTarih = Helper.BringDate(i["YEVMIYETARIH"]);
                        }
                    }
                }
            }
            return Terkin;
        }

        private TesisIslemDetay GetTesis(Int64 tesisRef)
        {
            // Works like GetTerkin but reads TK_ISLEMDETAY and produces a TesisIslemDetay.
            TesisIslemDetay Tesis = null;
            if (dbServer != null)
            {
                using (var tId = dbServer.Tables["TK_ISLEMDETAY"].Clone<INetcadTable>())
                {
                    if (tId != null)
                    {
                        tId.Criteria.Clear();
                        tId.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.EqualTo, tesisRef);
                        if (tId.Read())
                        {
                            Tesis = new TesisIslemDetay();
                            INetcadRow i = tId.Current;
                            Tesis.BaslamaSekil = i.Get<String>("BASLAMASEKIL", DataRowVersion.Default, DataColumnVersion.Original, null);
                            Tesis.IslemTanim = i.Get<String>("ISLEMTANIM", DataRowVersion.Default, DataColumnVersion.Original, null);
                            Tesis.Kurum = new KurumBE() { Ad = i.Get<String>("KURUM", DataRowVersion.Default, DataColumnVersion.Original, null) };
                            Tesis.YevmiyeNo = i.Get<Int64>("YEVMIYENO", DataRowVersion.Default, DataColumnVersion.Original, 0);
                            Tesis.YevmiyeTarih = Helper.BringDate(i["YEVMIYETARIH"]);
                        }
                    }
                }
            }
            return Tesis;
        }

        /// <summary>
        /// Parcels saved by TasinmazHareket: ZeminKaydet writes the queried parcel's id into GELDI
        /// of each main parcel it got back. The direction is not stored, so both directions read
        /// the same rows.
        /// </summary>
        internal ResultofAnaZemin MelsaliaTasinmazHaraket(long zeminId, bool geldi)
        {
            ResultofAnaZemin result = new ResultofAnaZemin();
            if (dbServer != null)
            {
                // Ids are collected, and the TK_TASINMAZ reader is disposed, before MelsaliaZemin
                // opens clones of its own for each id.
                List<Int64> zeminler = new List<Int64>();
                using (var tConn = dbServer.Tables["TK_TASINMAZ"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINTIP", OgcBinaryOperatorType.EqualTo, 0);
                    tConn.Criteria.AddBinaryOperator("GELDI", OgcBinaryOperatorType.EqualTo, zeminId);
                    while (tConn.Read())
                        zeminler.Add(tConn.Current.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0));
                }
                // Each id is read through MelsaliaZemin with only ZeminId set. That adds sub-units
                // and place names, and may call srv.ZeminBul for an id with nothing local.
                foreach (var id in zeminler)
                    result.Result.AddRange(MelsaliaZemin(new MahalliBilesenKod() { ZeminId = id }).Result);
            }

            // geldi is used only in this service call.
            if (!UseOld && result.Result.Count == 0 && !IsRunOnServer)
                return srv.TasinmazHaraket(zeminId, geldi, 0);

            return result;
        }

        /// <summary>
        /// Area changes saved by ZeminAlanKaydet under the parcel id.
        /// </summary>
        internal AlanBilgi MelsaliaAlanTasinmazIDDen(long tasinmazId, int durum)
        {
            // Reads TK_TASINMAZ_ALAN by ZEMINID. Each AlanBE gets the area, the state code and any
            // terkin and tesis details.
            List<AlanBE> result = new List<AlanBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_TASINMAZ_ALAN"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.EqualTo, tasinmazId);
                    while (tConn.Read())
                    {
                        INetcadRow dr = tConn.Current;
                        AlanBE alan = new AlanBE();
                        alan.Yuzolcum = dr.Get<Decimal>("YUZOLCUM", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        alan.TapuBolumDurum = dr.Get<Int32>("TAPUBOLUMDURUM", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        Int64 terkin = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        if (terkin > 0)
                            alan.TerkinIslem = GetTerkin(terkin);
                        Int64 tesis = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        if (tesis > 0)
                            alan.TesisIslem = GetTesis(tesis);
                        result.Add(alan);
                    }
                }
            }

            // durum only reaches the service call, which gets an empty track guid.
            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return srv.AlanTasinmazIDDen(tasinmazId, durum, "");

            return new AlanBilgi() { AlanDegisim = result };
        }

        /// <summary>
        /// Land-type changes saved by ZeminCinsKaydet, which keys them by the main parcel.
        /// </summary>
        internal CinsBilgi MelsaliaCinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum)
        {
            // Local rows are matched on anaZeminId only. ZeminId is read back from each row and is
            // otherwise used only in the service call.
            List<CinsBE> result = new List<CinsBE>();
            if (dbServer != null)
            {
                using (var tConn = dbServer.Tables["TK_TASINMAZ_CINS"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("ANAZEMINID", OgcBinaryOperatorType.EqualTo, anaZeminId);
                    while (tConn.Read())
                    {
                        INetcadRow dr = tConn.Current;
                        CinsBE cins = new CinsBE();
                        cins.ZeminId = dr.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        cins.Aciklama = dr.Get<String>("ACIKLAMA", DataRowVersion.Default, DataColumnVersion.Original, null);
                        Int64 terkin = dr.Get<Int64>("TERKINREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        if (terkin > 0)
                            cins.TerkinIslem = GetTerkin(terkin);
                        Int64 tesis = dr.Get<Int64>("TESISREF", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        if (tesis > 0)
                            cins.TesisIslem = GetTesis(tesis);
                        result.Add(cins);
                    }
                }
            }

            if (!UseOld && result.Count == 0 && !IsRunOnServer)
                return srv.CinsTasinmazIDDen(ZeminId, anaZeminId, durum, "");

            return new CinsBilgi() { CinsDegisim = result };
        }

        /// <summary>
        /// Structures of an owner: MuhdesatKaydet writes the owner's registry id into KISIID.
        /// </summary>
        internal MuhdesatBilgi MelsaliaMuhdesatMalikIDDen(MahalliBilesenKod sorgu)
        {
            // A local read needs both dbServer and NcKisiId. The numeric KisiId is compared as
            // text against KISIID, and each structure's zemin id comes from its own row.
            MuhdesatBilgi result = new MuhdesatBilgi();
            if (dbServer != null && sorgu.NcKisiId != null)
            {
                using (var tConn = dbServer.Tables["TK_MUHDESAT"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("KISIID", OgcBinaryOperatorType.EqualTo, sorgu.NcKisiId.KisiId.ToString());
                    while (tConn.Read())
                    {
                        Int64 zeminId = tConn.Current.Get<Int64>("ZEMINID", DataRowVersion.Default, DataColumnVersion.Original, 0);
                        result.Muhdesat.Add(MelsaliaMuhdesatRow(tConn.Current, zeminId));
                    }
                }
            }

            if (!UseOld && result.Muhdesat.Count == 0 && !IsRunOnServer)
                return srv.MuhdesatMalikIDDen(sorgu);

            return result;
        }

        /// <summary>
        /// Mortgages saved by HisseRehinKaydet for the person (KISIID is the person's TK_KISI row).
        /// </summary>
        internal KisiIslemBilgi MelsaliaRehinLehtarIDDen(MahalliBilesenKod sorgu)
        {
            List<IslemBE> islemler = new List<IslemBE>();
            // The person is resolved to an OBJECTID first. Missing dbServer, missing NcKisiId or
            // no matching person skips the local read.
            String kisiGuid = (dbServer != null && sorgu.NcKisiId != null) ? GetKisiGuid(sorgu.NcKisiId) : null;
            if (!String.IsNullOrEmpty(kisiGuid))
            {
                using (var tConn = dbServer.Tables["TK_HISSEREHIN"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("KISIID", OgcBinaryOperatorType.EqualTo, kisiGuid);
                    while (tConn.Read())
                        islemler.Add(MelsaliaRehin(tConn.Current));
                }
            }

            if (!UseOld && islemler.Count == 0 && !IsRunOnServer)
                return srv.RehinLehtarIDDen(sorgu);

            // KisiIslem wraps the list with the person's id and type.
            return KisiIslem(sorgu, islemler);
        }

        /// <summary>
        /// Serh, beyan and irtifak saved by HisseIslemKaydet for the person.
        /// </summary>
        internal KisiIslemBilgi MelsaliaSerhBeyanLehtarIDDen(MahalliBilesenKod sorgu)
        {
            List<IslemBE> islemler = new List<IslemBE>();
            // Resolved the same way as in MelsaliaRehinLehtarIDDen, but operations are read from
            // TK_HISSEISLEM.
            String kisiGuid = (dbServer != null && sorgu.NcKisiId != null) ? GetKisiGuid(sorgu.NcKisiId) : null;
            if (!String.IsNullOrEmpty(kisiGuid))
            {
                using (var tConn = dbServer.Tables["TK_HISSEISLEM"].Clone<INetcadTable>())
                {
                    tConn.Criteria.AddBinaryOperator("KISIID", OgcBinaryOperatorType.EqualTo, kisiGuid);
                    while (tConn.Read())
                    {
                        // As for a share, only serh, beyan and irtifak rows are kept.
                        IslemBE islem = MelsaliaIslem(tConn.Current);
                        if (islem != null)
                            islemler.Add(islem);
                    }
                }
            }

            if (!UseOld && islemler.Count == 0 && !IsRunOnServer)
                return srv.SerhBeyanLehtarIDDen(sorgu);

            return KisiIslem(sorgu, islemler);
        }

        /// <summary>
        /// Adds one IslemBilgi, tagged with the person's id and type, only when there are
        /// operations. NcKisiId is non-null then, because a non-empty list needs a resolved person.
        /// An empty list gives an empty KisiIslemBilgi.
        /// </summary>
        private KisiIslemBilgi KisiIslem(MahalliBilesenKod sorgu, List<IslemBE> islemler)
        {
            KisiIslemBilgi result = new KisiIslemBilgi();
            if (islemler.Count > 0)
                result.Islemler.Add(new IslemBilgi() { Islem = islemler, KisiId = sorgu.NcKisiId.KisiId, KisiTip = sorgu.NcKisiId.KisiTip });
            return result;
        }

        public abstract KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih);

        public abstract KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter);

        public abstract KisiBilgi HisseTasinmazIDDen(long tasinmazId, int dahil, int tapuBolumSorgu, String sorguNeden, String trackGuid);

        public abstract ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu);
        #endregion
        #endregion

        #region Web Methods

        #region Properties

        /// <summary>
        /// Performans için istemci noktalarında bir liste tutuyoruz. Devamlı çağırmak için.
        /// </summary>
        public readonly FixedIlIlce fMahalle;

        #endregion

        #region Methods

        /// <summary>
        /// Reads the embedded tuzeltipler.xml resource from this assembly and deserializes it into
        /// legal-person types; srv is never used. GetManifestResourceStream returns null for an
        /// unknown name, so the resource name must match the embedded path exactly.
        /// </summary>
        public virtual TuzelKisiTipBE[] TuzelKisiTipGetir()
        {
            TuzelKisiTipBE[] result = null;
            var ass = Assembly.GetExecutingAssembly();
            String xmlResourceName = "Sydavel.Proxy.Resources.tuzeltipler.xml";
            XmlDocument edxml = new XmlDocument();
            using (Stream r = ass.GetManifestResourceStream(xmlResourceName))
            {
                edxml.Load(r);
                // The loaded document's InnerXml is handed to Helper.DeserializeFromString as a
                // string.
                result = Helper.DeserializeFromString<TuzelKisiTipBE[]>(edxml.InnerXml);
            }

            return result;
        }

        /// <summary>
        /// Forwards to srv. Any exception, including one from a null srv, becomes a Hata entry with
        /// code 123 and the exception message on an otherwise empty AdaBilgi, so callers check Hata
        /// rather than catching.
        /// </summary>
        public virtual AdaBilgi MahalledekiAdaListeGetir(long MahalleId)
        {
            AdaBilgi result = new AdaBilgi();
            try
            {
                result = this.srv.MahalledekiAdaListeGetir(MahalleId);
            }
            catch (Exception be)
            {
                result.Hata = new ParametreBE() { Aciklama = be.Message, Kod = 123 };
            }
            return result;
        }

        /// <summary>
        /// Same pattern as MahalledekiAdaListeGetir, with error code 124 on a ParselBilgi.
        /// </summary>
        public virtual ParselBilgi AdadakiParselListeGetir(long MahalleId, String AdaNo)
        {
            ParselBilgi result = new ParselBilgi();
            try
            {
                result = this.srv.AdadakiParselListeGetir(MahalleId, AdaNo);
            }
            catch (Exception be)
            {
                result.Hata = new ParametreBE() { Aciklama = be.Message, Kod = 124 };
            }
            return result;
        }

        /// <summary>
        /// Web Service`in bench mark performansı bilgisi getirir.
        /// Web sunucusunun hız kriterlerini ölçer.
        /// </summary>
        /// <returns></returns>
        public virtual KisiBilgi BenchMarkTuzelKisiBul()
        {
            // No error handling: exceptions from srv reach the caller.
            return this.srv.BenchMarkTuzelKisiBul();
        }

        /// <summary>
        /// Web Service`in mahalle ad kısmı doldurur.
        /// </summary>        
        public virtual void FillMahalleAd()
        {
            // Does something only when srv is the generated wsSydavel client; for provider classes
            // the call does nothing.
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).FillMahalleAd();
        }

        /// <summary>
        /// Web Servisten gelen Zemin loglarıdır.
        /// </summary>                       
        public DataTable LogZemin(LogZeminSorguArg sorgu)
        {
            // The log queries here and below exist only on the generated wsSydavel client. For
            // other providers, or a null srv, they return null.
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogZemin(sorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen kişi loglarıdır.
        /// </summary>        
        public DataTable LogKisi(LogKisiSorguArg sorgu)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogKisi(sorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen islem loglarıdır.
        /// </summary>        
        public DataTable LogIslem(LogIslemSorguArg sorgu)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogIslem(sorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen MuhTef loglarıdır.
        /// </summary>        
        public DataTable LogMuhTefEkl(LogMuhTefEklSorguArg sorgu)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogMuhTefEkl(sorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen İl İlçe M` loglarıdır.
        /// </summary>        
        public DataTable LogIlIlceMahalle(LogIlIlceMahalleSorguArg sorgu)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogIlIlceMahalle(sorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen responce logudur.
        /// </summary>        
        public DataTable LogResponse(String reqtableName, Int64 reqref)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogResponse(reqtableName, reqref);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen Megsis istek  logudur.
        /// </summary>        
        public DataTable LogMegsis(LogSorguArg mSorgu)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).LogMegsis(mSorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen Sorgu sayısı getirisi. SYDAVEL kriterlerine göre mükellefe göre taşınmaza göre 
        /// </summary>        
        public DataTable SorguSayilari(LogSorguArg tSorgu)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).SorguSayilari(tSorgu);
            else return null;
        }

        /// <summary>
        /// Web Servisten gelen servis ayakta mı diye sorgu soruyoruz.
        /// </summary>        
        public virtual String ServisAyakta()
        {
            // Other providers get a fixed message instead of a version string. VgaNotKnowOldProxy
            // parses the generated client's reply as a Version.
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).ServisAyakta();
            else return "Yok, istemciden kullan seçilmiş";
        }

        /// <summary>
        /// Web Servisten bir ters getirme kodu query.
        /// </summary>        
        public virtual OzelYetkiBE GetOzelYetki()
        {
            OzelYetkiBE result = null;
            // Null when srv is not the generated client.
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                result = (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).OzelYetki();
            return result;
        }

        /// <summary>
        /// Taşınmaz nitelik override için bir durum.
        /// </summary>        
        public object TasinmazNitelik()
        {
            // The result passes through as object, so callers cast it themselves.
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).TasinmazNitelik();
            else return null;
        }

        /// <summary>
        /// Web Service`den olan yetkilerimiz
        /// </summary>        
        public virtual String[] GetirHaklar()
        {
            // Called on srv for every provider type, unlike the wsSydavel-only members above.
            return srv.GetirHaklar();
        }

        #endregion

        #region Fixed Il,Ilce,Kurum,Mah (Old methods)

        /// <summary>
        /// tüm illeri getirir
        /// </summary>        
        public IlBE[] IlGetir()
        {
            IlBE[] Data = null;
            // Both constructors assign fMahalle, so the srv branch runs only when
            // FixedIlIlceInstance.Instance was null. Unlike the lookups below, this method does
            // not consult UseFixedMahalle.
            if (fMahalle != null)
            {
                Data = fMahalle.IlGetir();
            }
            else
                Data = srv.IlGetir();

            return Data;
        }

        /// <summary>
        /// İl Id ye göre ilçeleri getirir
        /// </summary>        
        public IlceBE[] IlceGetir(int ilId)
        {
            IlceBE[] Data = null;
            // A zero or negative id returns null without any lookup. Otherwise UseFixedMahalle
            // chooses between the cache and srv.
            if (ilId > 0)
            {
                if (TapuOptions.UseFixedMahalle)
                {
                    Data = fMahalle.IlceGetir(ilId);
                }
                else Data = srv.IlceGetir(ilId);
            }
            return Data;
        }

        /// <summary>
        /// İlçe ID`ye göre kurumları getirir
        /// </summary>        
        public KurumBE[] KurumGetir(int ilceId)
        {
            KurumBE[] Data = null;
            // Same rule as IlceGetir, applied to district ids.
            if (ilceId > 0)
            {
                if (TapuOptions.UseFixedMahalle)
                {
                    Data = fMahalle.KurumGetir(ilceId);
                }
                else Data = srv.KurumGetir(ilceId);
            }
            return Data;
        }

        /// <summary>
        /// Kurum ID`ye göre mahalleleri getirir
        /// </summary>        
        public MahalleBE[] MahalleGetir(int kurumId)
        {
            MahalleBE[] Data = null;
            // A zero or negative id returns null without any lookup.
            if (kurumId > 0)
            {
                if (TapuOptions.UseFixedMahalle)
                {
                    // For the MelsaliaSoap service, the id is treated as an institution code; for
                    // every other service type it is treated as an ilçe code.
                    if (TapuOptions.AyarlarSunucu.ServisTip == SydavelProxyTip.MelsaliaSoap)
                        Data = fMahalle.MahalleGetirKurumdan(kurumId);
                    else
                        Data = fMahalle.MahalleGetirIlceden(kurumId);
                }
                else Data = srv.MahalleGetir(kurumId);
            }
            return Data;
        }
        #endregion

        #endregion

        #region Other Fnc

        /// <summary>
        /// Stamps every operation in result with the share id. A null result or a null Islem list
        /// is left alone.
        /// </summary>
        internal void SetZeminHisseId(IslemBilgi result, long ZeminHisseId)
        {
            if (result != null)
                if (result.Islem != null)
                {
                    foreach (var item in result.Islem)
                    {
                        item.ZeminHisseId = ZeminHisseId;
                    }
                }
        }

        /// <summary>
        /// Removes the map parcel from each result item; result.Result must be non-null.
        /// </summary>
        internal void CleanMegsis(ResultofAnaZemin result)
        {
            foreach (var item in result.Result)
            {
                item.MegsisParsel = null;
            }
        }

        /// <summary>
        /// Copies map parcels back by position: the first source item's parcel goes to the first
        /// dest item, and so on. dest must hold at least as many items as source, in the same
        /// order, or the indexing fails.
        /// </summary>
        internal void AddMegsis(ResultofAnaZemin source, ResultofAnaZemin dest)
        {
            var c = 0;
            foreach (var item in source.Result)
            {
                dest.Result[c++].MegsisParsel = item.MegsisParsel;
            }
        }

        /// <summary>
        /// The converter is looked up from the current server settings on each call.
        /// </summary>
        public Geometry ConvertToSydavelProjection(Geometry geom, String netcadWkt)
        {
            return Sydavel.Data.DnsAndProjectionConverter.Get(this.TapuOptions.AyarlarSunucu).ConvertToSydavelProjection(geom, netcadWkt);
        }

        /// <summary>
        /// Same as the overload above, with the source projection given as an EPSG code.
        /// </summary>
        public Geometry ConvertToSydavelProjection(Geometry geom, int epsg)
        {
            return Sydavel.Data.DnsAndProjectionConverter.Get(this.TapuOptions.AyarlarSunucu).ConvertToSydavelProjection(geom, epsg);
        }

        /// <summary>
        /// True when dahil has the GucDisi flag; other bits are ignored.
        /// </summary>
        internal bool IsOffLine(int dahil)
        {
            return ((int)dahil & (int)SorgudaDahilEt.GucDisi) == (int)SorgudaDahilEt.GucDisi;
        }

        internal int GetDurum(int dahil)
        {
            int tBolume = 2;
            // Konumsuz selects state 0, meaning no filter in MelsaliaHissedar; otherwise state 2.
            if (((int)dahil & (int)SorgudaDahilEt.Konumsuz) == (int)SorgudaDahilEt.Konumsuz)
                tBolume = 0;
            return tBolume;
        }

        #region Multithread

        /// <summary>
        /// Async download exists only on the generated client; otherwise this returns null. Callers
        /// must check for null before passing the result to EndListedenIndir or waiting on it.
        /// </summary>
        public virtual IAsyncResult BeginListedenIndir(MahalliBilesenKod[] sorgu, AsyncCallback callback, object asyncState)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).BeginListedenIndir(sorgu,
                    callback, asyncState);
            else
                return null;
        }

        /// <summary>
        /// Takes the IAsyncResult from BeginListedenIndir. Returns null when srv is another
        /// provider.
        /// </summary>
        public virtual ResultofAnaZemin EndListedenIndir(IAsyncResult asyncResult)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).EndListedenIndir(asyncResult);
            else
                return null;
        }

        /// <summary>
        /// Abort reaches only the generated client; other providers are not stopped.
        /// </summary>
        public virtual void AbortService()
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).Abort();
        }

        /// <summary>
        /// Same null-for-other-providers rule as BeginListedenIndir.
        /// </summary>
        public virtual IAsyncResult BeginBolgeIndir(string geom, string attributeSorgu, int dahil, string sorguNeden, AsyncCallback callback, object asyncState)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).BeginBolgeIndir(geom, attributeSorgu, dahil, sorguNeden, callback, asyncState);
            else
                return null;
        }

        public virtual MegsisFeatureArray[] EndBolgeIndir(IAsyncResult asyncResult)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).EndBolgeIndir(asyncResult);
            else
                return null;
        }

        /// <summary>
        /// Same null-for-other-providers rule; the matching end call is EndGetMegsisParsel.
        /// </summary>
        public virtual IAsyncResult BeginGetMegsisParsel(String wellKnownText, String attributeSorgu, int dahil, String trackGuid, String sorguNeden, AsyncCallback callback, object asyncState)
        {
            if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                return (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).BeginGetMegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden, callback, asyncState);
            else
                return null;
        }

        /// <summary>
        /// If EndGetMegsisParsel throws, the generated client is aborted and the same exception is
        /// rethrown with its stack trace. The catch is reached only when srv is that client,
        /// because nothing else in the try block throws.
        /// </summary>
        public virtual MegsisParselArray EndGetMegsisParsel(IAsyncResult asyncResult)
        {
            MegsisParselArray result = null;
            try
            {
                if (this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
                    result = (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).EndGetMegsisParsel(asyncResult);
                return result;
            }
            catch
            {
                (this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).Abort();
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Vga için eski pyrox kullanıyorduk ancak eski pyrocxde 4200 den küçük versiyonlarda eski proxy seçmek gerekli.
        /// </summary>
        internal void VgaNotKnowOldProxy()
        {

            // This check runs only while the new proxy is selected and srv is the generated
            // wsSydavel client. It can turn UseOld on or off, but it is never reached once UseOld
            // is already true.
            if (!this.UseOld && this.srv is Sydavel.Proxy.wsSydavel.wsSydavel)
            {
                // Only service URLs containing "vga", in any letter case, are checked.
                if ((this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).Url.IndexOf("vga", StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    // ServisAyakta's reply must parse as a Version with at least major and minor
                    // parts, or the Version constructor throws.
                    var vvv = new Version((this.srv as Sydavel.Proxy.wsSydavel.wsSydavel).ServisAyakta());
                    // Major and minor are folded into one number and compared with 4200. "4.1.0"
                    // gives 4100, below 4200, so UseOld becomes true; "4.2.5" gives 4200 and "5.0"
                    // gives 5000, so UseOld becomes false. Build and revision are ignored.
                    bool tmpuseold = (((vvv.Major * 1000) + (vvv.Minor * 100)) < ((4 * 1000) + (2 * 100)));
                    //vga olunmasına rağmen eski sistemlerde çalışıyorsa eski proxy ye geç
                    this.UseOld = tmpuseold;
                }
            }
        }
        #endregion
    }
}
