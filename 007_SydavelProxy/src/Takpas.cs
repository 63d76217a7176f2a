/*
 * Adapts the land-registry SOAP service behind ServiceSoapClient to the ISydavelWebService
 * contract. Each public query becomes one or more service calls, and each reply passes through a
 * translator into the program's own result types. Every call gets a fresh header from InputHeader
 * and is timed. Its raw reply is written into a trace folder under a name carrying the start time
 * and elapsed milliseconds, and any result code other than "8000" becomes an error object on the
 * result. Failures are logged and then either recorded on the result or rethrown, depending on
 * Prm.PxyContinueOnServiceError, and several lookups retry up to tryCount times with a 500 ms
 * pause. Map-layer queries go to the Megsis instance built in the constructor, while the parcel
 * searches chain into private detail helpers that call back into the single-item public lookups.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Timers;
using System.Xml.Serialization;
using System.IO;
using melsalia.nvi;
using Netcad.Interop.Topology;
using Sydavel.Proxy.srvTakpas;
using TuzelKisi = Sydavel.Proxy.srvTakpas.TuzelKisi;
using MalikTip = Sydavel.Proxy.srvTakpas.MalikTip;
using Durum = Sydavel.Proxy.srvTakpas.Durum;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Owns one SOAP client and one Megsis instance, both set up from the user passed to the
    /// constructor. Every call made through an instance uses that user's institution credentials.
    /// </summary>
    public class Takpas : SydavelServiceBase, ISydavelWebService
    {
        /// <summary>
        /// Takes every spatial query. Each Megsis* method, BolgeIndir, GetMegsisParsel and the
        /// parcel-geometry step of _mZeminDetay go through it.
        /// </summary>
        private readonly IMegsis bcWfs;
        /// <summary>
        /// SOAP client shared by all non-spatial queries. Its endpoint and user-name credentials
        /// are set once in the constructor and not changed afterwards.
        /// </summary>
        readonly ServiceSoapClient srv;
        public Takpas(ServerProxyProperty user)
            : base(user)
        {
            srv = new ServiceSoapClient();
            // Removes every "?wsdl" occurrence from the configured address, so the client posts to
            // the service endpoint rather than to its description document.
            srv.Endpoint.Address = new EndpointAddress(Prm.KurumAsmxAdresYeni.Replace("?wsdl", ""));
            srv.ClientCredentials.UserName.UserName = user.KurumUserName;
            srv.ClientCredentials.UserName.Password = user.KurumPassWord;
            // The Megsis helper receives this proxy as well as the user, and it is created only
            // after the SOAP client has been configured.
            bcWfs = new Megsis(user, this);
        }

        #region servis protected 
        /// <summary>
        /// Builds a brand-new header on every read. Each access creates new bildirimId and mesajId
        /// GUIDs and stamps gonderimZamani with the current local time, so each service call below
        /// carries its own message identity. Reading the property once and passing the object to
        /// two calls would send the same ids twice.
        /// </summary>
        private headerInput InputHeader
        {
            get
            {
                return new headerInput
                {
                    bildirimId = Guid.NewGuid().ToString(),
                    gonderimZamani = DateTime.Now,
                    hedefKurum = "İçişleri BİD",
                    mesajId = Guid.NewGuid().ToString(),
                    oncelik = 1,
                    versiyon = 1,
                    servisiKullananTcNo = Prm.TcNo.ToString()
                };
            }
        }
        #endregion

        /// <summary>
        /// Passed into every trace-folder helper call in this class, together with the caller's
        /// ip#user#auth key.
        /// </summary>
        public SydavelProxyTip ProviderName { get { return SydavelProxyTip.TAKPAS; } }
        public ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo)
        {
            // Per-user trace folder for list lookups. The same SourceUI.AdaListeleme folder is
            // also used by IlceGetir, IlGetir, KurumGetir, MahalledekiAdaListeGetir and
            // MahalleGetir.
            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AdaListeleme).FullName;
            ParselBilgi result = new ParselBilgi();
            string[] parseller = null;
            DateTime start = DateTime.Now;
            // parseller is filled through the out parameter and the header is checked only
            // afterwards. Parcel numbers that arrive alongside an error code are therefore still
            // returned.
            headerOutput ho = srv.GetirParselNumaralari(InputHeader, MahalleId, adaNo, out parseller);
            int mltotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            // The trace name is HHmmss#elapsedMs#query. A call started at 14:30:05 that took 120
            // ms for mahalle 5, ada 12 writes 143005#120#MId=5_AdaNo=12_ParselNumaralari.xml. The
            // reply is written before the code check, so replies carrying error codes are traced
            // as well.
            Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mltotal, string.Format("MId={0}_AdaNo={1}_{2}", MahalleId, adaNo, "ParselNumaralari.xml")), parseller);
            // Any code other than "8000" is reported through Hata with the service's own
            // explanation text. No exception is raised, and no retry is made in this method.
            if (!ho.sonuc.sonucKodu.Equals("8000"))
            {
                result.Hata = new ParametreBE { Aciklama = ho.sonuc.aciklama };
            }
            if (parseller != null)
            {
                // The reply is a bare string array, so adaNo is passed to the translator alongside
                // it.
                result.Parseller = ParselTranslator.Translate(parseller, adaNo);
            }
            return result;
        }
        public AlanBilgi AlanTasinmazIDDen(long tasinmazId, int durum, string trackGuid)
        {
            // When the caller gives no trace folder, a per-user AlanDegisim folder is used.
            // BBolumdeYuzolcumYok passes its own folder, so area traces land next to the rest of
            // that request.
            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;
            AlanBilgi result = new AlanBilgi();
            Alan[] _Result = null;
            try
            {
                DateTime start = DateTime.Now;
                // durum is cast directly to TapuBolumDurum without validation. BBolumdeYuzolcumYok
                // passes the int value of a GetDurum result here.
                headerOutput ho = srv.GetirAlanTasinmazIDDen(InputHeader, tasinmazId, (TapuBolumDurum)durum, out _Result);
                int mltotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mltotal, string.Format("ZeminId={0}_DURUM={1}_{2}", tasinmazId, durum, "AlanTasinmazIDDen.xml")), _Result);
                if (!ho.sonuc.sonucKodu.Equals("8000"))
                {
                    // A non-"8000" reply gets the fixed code 745 in ServiceInfo, not the service's
                    // own result code.
                    result.ServiceInfo = new ServiceInfo
                    {
                        Code = 745,
                        Description = ho.sonuc.aciklama
                    };
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog("GetirAlanTasinmazIDDen metodunda hata oluştu." + tasinmazId, ex);
                // With PxyContinueOnServiceError set, the exception text is returned under the
                // same code 745. Otherwise the bare throw below rethrows with the original stack
                // trace.
                if (Prm.PxyContinueOnServiceError)
                {
                    result.ServiceInfo = new ServiceInfo { Code = 745, Description = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            // When areas arrived, the translator produces the object that is returned. Otherwise
            // the empty AlanBilgi is returned, possibly carrying ServiceInfo from above.
            if (_Result != null)
            {
                result = AlanTranslator.Translate(_Result);
            }
            return result;
        }
        /// <summary>
        /// Replays the legal-person query stored in BenchMarkTuzelKisiBul.xml under the application
        /// folder, which TuzelKisiBul writes, and reports the timing in
        /// LogSureMilliSeconds.SydavelAsmx. Without that file, only the message "Servis kontrol
        /// edilemiyor." is returned in Hata.
        /// </summary>
        public KisiBilgi BenchMarkTuzelKisiBul()
        {

            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.BenchMarkTuzelkisiAdindan).FullName;
            KisiBilgi result = new KisiBilgi();
            try
            {
                string bmFilePath = System.IO.Path.Combine(Helper.AppFolderPath, "BenchMarkTuzelKisiBul.xml");
                if (File.Exists(bmFilePath))
                {
                    TuzelKisiSorguArg sorgu = Helper.DeserializeObject<TuzelKisiSorguArg>(bmFilePath);
                    DateTime start = DateTime.Now;
                    TuzelKisi[] tuzel = null;
                    headerOutput ho = null;
                    int mlTotal = 0;
                    // A stored ID above zero selects the by-ID lookup, whose single reply is
                    // wrapped in a one-element array. Otherwise the search goes by name and tax
                    // number.
                    if (sorgu.ID > 0)
                    {
                        TuzelKisi _tuzel = null;
                        ho = srv.GetirTuzelKisiIDDen(InputHeader, sorgu.ID, out _tuzel);
                        mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                        Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("KisiId={0}_{1}", sorgu.ID, "TuzelKisiIDDen.xml")), _tuzel);
                        tuzel = new TuzelKisi[] { _tuzel };
                    }
                    else
                    {
                        TuzelKisi[] _tuzel = null;
                        ho = srv.GetirTuzelKisi(InputHeader, sorgu.Ad, sorgu.VergiNo, out _tuzel);
                        mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                        // The name passes through ReplaceInvalidFileNameChars before it becomes
                        // part of the trace file name. The by-ID branch uses only the numeric id,
                        // so it needs no such step.
                        Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("Ad={0}_VergiNo={1}_{2}", ReplaceInvalidFileNameChars(sorgu.Ad), sorgu.VergiNo, "TuzelKisi.xml")), _tuzel);
                        tuzel = _tuzel;
                    }
                    // ho is tested for null before its result code is read. A non-"8000" code puts
                    // the service text into Hata without a numeric code.
                    if (ho != null && !ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                    if (tuzel != null)
                    {
                        TuzelKisiBE[] kisiler = TuzelKisiTranslator.Translate(tuzel, null);
                        if (kisiler != null && kisiler.Length > 0)
                        {
                            result.Kisi.AddRange(kisiler);
                        }
                        // Elapsed time is reported whenever a reply array exists, even if it
                        // translated to no persons.
                        result.LogSureMilliSeconds.SydavelAsmx = mlTotal;
                    }
                }
                else
                {
                    result.Hata = new ServiceInfo { Description = "Servis kontrol edilemiyor." };
                }

            }
            catch (Exception ex)
            {
                // Here a failure is not written to the text log before being recorded or rethrown,
                // unlike most other methods in this class.
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            return result;
        }
        public MegsisFeatureArray[] BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden)
        {
            // The Megsis reply is converted to an array here. The other Megsis* forwarding methods
            // below return their reply unchanged.
            return bcWfs.BolgeIndir(wellKnownText, attributeSorgu, dahil, sorguNeden).ToArray();
        }
        /// <summary>
        /// Fetches the land-kind history of a unit and, when anaZeminId differs from ZeminId, that
        /// of its main parcel too. Both lists are merged into one CinsDegisim list with the unit's
        /// entries first. trackGuid has no fallback in this method and is used as given.
        /// </summary>
        public CinsBilgi CinsTasinmazIDDen(long ZeminId,long anaZeminId, int durum, string trackGuid)
        {
            CinsBilgi result = new CinsBilgi();
            Cins[] __Result = null;
            Cins[] _anazemin = null;
            try
            {
                DateTime start = DateTime.Now;
                headerOutput ho = srv.GetirCinsTasinmazIDDen(InputHeader, ZeminId, (TapuBolumDurum)durum, out __Result);
                int mltotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mltotal, string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "CinsTasinmazIDDen.xml")), __Result);
                if (!ho.sonuc.sonucKodu.Equals("8000"))
                {
                    result.ServiceInfo = new ServiceInfo
                    {
                        Code = 745,
                        Description = ho.sonuc.aciklama
                    };
                }
                // For the main-parcel call the header is not read. Only a thrown exception from
                // this second call appears in ServiceInfo. Its reply is still traced under
                // anaZeminId.
                if (ZeminId != anaZeminId)
                {
                    start = DateTime.Now;
                    srv.GetirCinsTasinmazIDDen(InputHeader, anaZeminId, (TapuBolumDurum)durum, out _anazemin);
                    mltotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mltotal, string.Format("ZeminId={0}_DURUM={1}_{2}", anaZeminId, durum, "CinsTasinmazIDDen.xml")), _anazemin);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog("GetirCinsTasinmazIDDen metodunda hata oluştu." + ZeminId + "," + anaZeminId, ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.ServiceInfo = new ServiceInfo
                    {
                        Code = 745,
                        Description = ex.Message
                    };
                }
                else
                {
                    throw;
                }
            }

            // Each reply is translated with the id it was fetched for. Either part may be missing,
            // and result.CinsDegisim then holds only the other part.
            CinsBilgi bilgi = null;
            if (__Result != null)
            {
                bilgi = CinsTranslator.Translate(__Result, ZeminId);
            }
            CinsBilgi anaBilgi = null;
            if (_anazemin != null)
            {
                anaBilgi = CinsTranslator.Translate(_anazemin, anaZeminId);
            }
            if (bilgi != null)
            {
                result.CinsDegisim.AddRange(bilgi.CinsDegisim);
            }
            if (anaBilgi != null)
            {
                result.CinsDegisim.AddRange(anaBilgi.CinsDegisim);
            }
            return result;
        }
        /// <summary>
        /// Fetches the eklenti records of one unit, making up to tryCount attempts.
        /// </summary>
        public EklentiBilgi EklentiGetir(long ZeminId, int durum, string trackGuid)
        {
            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            EklentiBilgi result = new EklentiBilgi();
            string strLog = "ZeminId=" + ZeminId + "_GetirEklenti";
            Eklenti[] _Result = null;
            Exception exx = null;
            // In this retry loop, exx is cleared at the start of each attempt, a success leaves
            // through break, and a failure sleeps 500 ms and tries again. With a tryCount of 3 and
            // failures on attempts 1 and 2, attempt 3 succeeds and exx ends null. Only a failure
            // on the last attempt leaves exx set after the loop.
            for (int i = 0; i < tryCount; i++)
            {
                exx = null;
                DateTime start = DateTime.Now;
                int t = 0;
                try
                {
                    srv.GetirEklenti(InputHeader, ZeminId, (TapuBolumDurum)durum, out _Result);
                    t = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    // The attempt number i + 1 is an extra field in the name; a second attempt
                    // writes, for example, 143005#80#2#ZeminId=9_DURUM=2_Eklenti.xml. The reply's
                    // result code is not checked in this method.
                    Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}", start.ToString("HHmmss"), t, i + 1, string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "Eklenti.xml")), _Result);
                }
                catch (Exception ex)
                {
                    System.Threading.Thread.Sleep(500);
                    exx = ex;
                    continue;
                }
                break;
            }


            // Translation runs before the error handling, so the Hata set below goes on whichever
            // object is returned.
            if (_Result != null)
            {
                result = EklentiTranslator.Translate(_Result, ZeminId);

            }
            if (exx != null)
            {
                Helper.TextLog(strLog + " metodunda hata oluştu.", exx);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = exx.Message };
                }
                else
                {
                    // throw exx rethrows the last attempt's exception object. The exceptions of
                    // earlier attempts are not kept.
                    throw exx;
                }
            }
            return result;
        }
        /// <summary>
        /// Looks up natural persons either by ID or by name, surname, national id and parents'
        /// names. Addresses are added when the KisiAdres bit of Dahil is set.
        /// </summary>
        public KisiBilgi GercekKisiBul(GercekKisiSorguArg sorgu)
        {
            // Every person query gets a fresh GUID folder. The caller's SorguNeden text is written
            // into it as SorguNeden.txt before any service call, so the reason is on disk even if
            // the call fails.
            string tmpDir = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.Kisi);
            File.WriteAllText(tmpDir + "\\SorguNeden.txt", sorgu.SorguNeden);
            KisiBilgi result = new KisiBilgi();
            // sorgu.ToString() becomes the trace-file prefix, so whatever the argument type prints
            // decides the trace names of this query.
            string fileName = sorgu.ToString();
            DateTime start = DateTime.Now;
            GercekKisi[] gercekKisi = null;
            string strMethod = string.Empty;
            int mlTotal = 0;
            try
            {
                if (sorgu.ID > 0)
                {
                    strMethod = "_GetirGercekKisiIDDen";
                    GercekKisi _gercekKisi = null;
                    headerOutput ho = srv.GetirGercekKisiIDDen(InputHeader, sorgu.ID, out _gercekKisi);
                    mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    if (_gercekKisi != null)
                    {
                        // A null by-ID reply leaves gercekKisi null rather than creating a
                        // one-element array, so nothing is translated later.
                        gercekKisi = new GercekKisi[] { _gercekKisi };
                    }
                    Helper.WriteObject(tmpDir + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, fileName + "GercekKisiIDDen.xml"), gercekKisi);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                }
                else
                {
                    strMethod = "_GetirGercekKisi";

                    // A TCKimlikNo of zero or less is sent as an empty string, so an unset number
                    // is not sent as "0".
                    headerOutput ho = srv.GetirGercekKisi(InputHeader, sorgu.Ad, sorgu.Soyad, sorgu.TCKimlikNo > 0 ? sorgu.TCKimlikNo.ToString() : "", sorgu.BabaAd, sorgu.AnaAd, out gercekKisi);
                    mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                    string filePath = string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, fileName + "GercekKisi.xml");
                    Helper.WriteObject(tmpDir + @"\" + filePath, gercekKisi);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(fileName + strMethod + " metodunda hata oluştu.", ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            if (gercekKisi != null)
            {
                GercekKisiBE[] kisiler = GercekKisiTranslator.Translate(gercekKisi);
                if (kisiler != null)
                {

                    // tmpList holds the persons de-duplicated by ID and is used only for the
                    // address step. result.Kisi still receives every translated entry, duplicates
                    // included. For example, translated IDs 4, 7, 4 give tmpList 4, 7 while Kisi
                    // holds 4, 7, 4.
                    List<GercekKisiBE> tmpList = new List<GercekKisiBE>();
                    foreach (GercekKisiBE item in kisiler)
                    {

                        if (tmpList.Find(p => p.ID == item.ID) == null)
                        {
                            tmpList.Add(item);
                        }
                    }
                    // SetKisiAdres receives the same object references that are added to
                    // result.Kisi. Anything it sets on them therefore shows in the returned
                    // persons, including the duplicate entries.
                    if ((sorgu.Dahil & (int)SorgudaDahilEt.KisiAdres) == (int)SorgudaDahilEt.KisiAdres)
                    {
                        SetKisiAdres(tmpList, tmpDir);
                    }
                    if (kisiler.Length > 0)
                    {
                        result.Kisi.AddRange(kisiler);
                    }
                }

                // Elapsed time is set only when a reply array existed. An exception path with
                // continue-on-error leaves it at its default.
                result.LogSureMilliSeconds.SydavelAsmx = mlTotal;
            }
            return result;
        }
        /// <summary>
        /// This member and the other contract members below that consist only of a throw statement
        /// have no implementation for this provider. They always raise NotSupportedException.
        /// </summary>
        public GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId)
        {
            throw new NotSupportedException();
        }
        public string[] GetirHaklar()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Fetches şerh/beyan records for a parcel or a share. islemTip is cast to TapuBolum;
        /// callers in this class pass 1 with a ZeminId and 2 with a ZeminHisseId. trackGuid is used
        /// as given.
        /// </summary>
        public IslemBilgi GetirSerhBeyan(int islemTip, long referans, int durum, string trackGuid)
        {
            IslemBilgi result = new IslemBilgi();
            Exception ex = null;
            // islemTip is appended to the format string before formatting. Referans 55 with
            // islemTip 2 therefore yields "referans=55_GetirSerhBeyan2".
            string strLog = string.Format("referans={0}_GetirSerhBeyan" + islemTip, referans);
            SerhBeyan[] _results = null;
            for (int i = 0; i < tryCount; i++)
            {
                ex = null;
                DateTime start = DateTime.Now;
                int t = 0;
                try
                {
                    headerOutput ho = srv.GetirSerhBeyan(InputHeader, (TapuBolum)islemTip, referans, (TapuBolumDurum)durum, out _results);
                    t = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    // The trace name labels referans as ZeminId only for islemTip 1, and as
                    // ZeminHisseId for every other value. Unlike the other retry loops, this name
                    // carries no attempt number, so retries within the same second and elapsed
                    // time share a name.
                    Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), t, string.Format("{0}={1}_IslemTip={2}_DURUM={3}_{4}", islemTip == 1 ? "ZeminId" : "ZeminHisseId", referans, islemTip, durum, "SerhBeyan.xml")), _results);
                    // A non-"8000" code is stored in Hata but does not trigger a retry. The call
                    // counts as completed and the loop breaks.
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                }
                catch (Exception exx)
                {
                    System.Threading.Thread.Sleep(500);
                    ex = exx;
                    continue;
                }
                break;
            }
            if (ex != null)
            {
                Helper.TextLog(strLog + " metodunda hata oluştu.", ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = ex.Message };
                }
                else
                {
                    throw ex;
                }
            }
            if (_results != null)
            {
                result = SerhBeyanTranslatorTakpas.Translate(_results);
            }
            return result;
        }
        public MegsisParselArray GetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden)
        {
            // Forwards unchanged to the Megsis helper, including the query reason.
            return bcWfs.MegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden);
        }
        public KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid)
        {
            throw new NotSupportedException();
        }
        public KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Collects the share records of one or more owners, given as comma-separated KisiId, with
        /// one service call per id. All collected shares are then translated in a single pass.
        /// </summary>
        public KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter)
        {
            if (string.IsNullOrEmpty(kriter.TrackGuid))
                kriter.TrackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.HisseListeleme).FullName;


            KisiBilgi result = new KisiBilgi();

            // KisiTip is zero-based on the caller's side and one higher in MalikTip: KisiTip 0 is
            // sent as (MalikTip)1 and KisiTip 1 as (MalikTip)2. The same +1 mapping is used by
            // every owner-based query in this class.
            MalikTip malikTip = (MalikTip)(kriter.KisiTip + 1);
            TapuBolumDurum durum = GetDurum(kriter.Dahil);
            // Split keeps empty entries, and Convert.ToDecimal throws for an empty or non-numeric
            // piece. A KisiId such as "5," therefore fails on its second entry, and that failure
            // is handled by the catch below like a service error.
            string[] ids = kriter.KisiId.Split(',');
            List<Hisse> _reslut = new List<Hisse>();
            foreach (string s in ids)
            {
                try
                {
                    DateTime start = DateTime.Now;
                    Hisse[] _Result = null; ;
                    headerOutput ho = srv.GetirHisseMalikIDDen(InputHeader, kriter.CheckedMahalle, Convert.ToDecimal(s), malikTip, durum, out _Result);
                    int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    // The trace name shows kriter.IlkMahalle, while the call itself sends
                    // CheckedMahalle.
                    Helper.WriteObject(kriter.TrackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", s, kriter.KisiTip, kriter.IlkMahalle, (int)durum, "HisseMalikIdDen.xml")), _Result);
                    if (_Result != null)
                    {
                        _reslut.AddRange(_Result);
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog(string.Format("{0}({1},{2},{3},{4}) metodunda hata oluştu.", "HisseMalikIdDen", kriter.CheckedMahalle, s, kriter.KisiTip, (int)durum), ex);
                    // With continue-on-error, a failed id does not stop the loop. Later ids are
                    // still queried, and Hata keeps the message of the last failure.
                    if (Prm.PxyContinueOnServiceError)
                    {
                        result.Hata = new ServiceInfo { Code = 745, Description = ex.Message };
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            if (_reslut.Count > 0)
            {
                // Shares of different owners are translated together and are not de-duplicated, so
                // a share held by two listed owners can appear twice.
                KisiBE[] hisseler = KisiTranslator.Translate(_reslut.ToArray(), 0);
                if (hisseler != null && hisseler.Length > 0)
                {
                    result.Kisi.AddRange(hisseler);
                }
            }
            // TrackGuid is returned whether the caller supplied it or it was created above.
            result.TrackGuid = kriter.TrackGuid;
            return result;
        }
        /// <summary>
        /// Fetches the pledges on one share. The service is always asked for TapuBolumDurum.Aktif,
        /// and the durum argument appears only in the trace file name.
        /// </summary>
        public IslemBilgi HisseRehinGetir(long ZeminHisseId, int durum, string trackGuid)
        {
            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            IslemBilgi result = new IslemBilgi();
            string strLog = string.Format("ZeminHisseId={0}_GetirRehinHisseIDDen", ZeminHisseId);
            Rehin[] _rehin = null;
            DateTime start = DateTime.Now;
            try
            {
                headerOutput ho = srv.GetirRehinHisseIDDen(InputHeader, Convert.ToDecimal(ZeminHisseId), TapuBolumDurum.Aktif, out _rehin);
                int mltotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;

                Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mltotal, string.Format("ZeminHisseId={0}_DURUM={1}_{2}", ZeminHisseId, durum, "RehinHisseIDDen.xml")), _rehin);
                if (!ho.sonuc.sonucKodu.Equals("8000"))
                {
                    result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(strLog + " metodunda hata oluştu.", ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            if (_rehin != null)
            {
                // The translator gets the share id and IslemTip.RehinHisse. RehinLehtarIDDen uses
                // another overload that takes the owner type and owner id instead.
                result = RehinTranslator.Translate(_rehin, ZeminHisseId, IslemTip.RehinHisse);
            }
            return result;
        }
        /// <summary>
        /// Lists the shareholders of one parcel or unit, making up to tryCount attempts, and
        /// fetches addresses for natural persons when KisiAdres is requested.
        /// </summary>
        public KisiBilgi HisseTasinmazIDDen(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid)
        {
            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            KisiBilgi result = new KisiBilgi();
            DateTime start = DateTime.Now;
            Hisse[] _Result = null;
            Exception exx = null;
            int mltotal = 0;
            string strMethod = "ZeminId=" + tasinmazId + "_GetirHisseTasinmazIDDen";
            for (int i = 0; i < tryCount; i++)
            {
                exx = null;
                try
                {
                    start = DateTime.Now; mltotal = 0;
                    // The status filter is recomputed from dahil on each attempt: Hepsi when
                    // TarihceDegisim is set, Aktif otherwise.
                    TapuBolumDurum durum = GetDurum(dahil);

                    headerOutput ho = srv.GetirHisseTasinmazIDDen(InputHeader, tasinmazId, durum, out _Result);
                    mltotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    // The trace name holds start, elapsed, attempt number, dahil and the query,
                    // for example 101500#95#1#4#ZeminId=9_DURUM=1_HisseTasinmazIDDen.xml.
                    Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}#{4}", start.ToString("HHmmss"), mltotal, i + 1, dahil, string.Format("ZeminId={0}_DURUM={1}_{2}", tasinmazId, (int)durum, "HisseTasinmazIDDen.xml")), _Result);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                }
                catch (Exception ex)
                {
                    exx = ex;
                    System.Threading.Thread.Sleep(500);
                    continue;
                }
                break;
            }

            // A failure on the last attempt is logged without the exception object and is always
            // recorded in Hata. This method does not rethrow, whatever PxyContinueOnServiceError
            // says.
            if (exx != null)
            {
                Helper.TextLog(strMethod + " metodunda hata oluştu.");
                result.Hata = new ServiceInfo { Description = exx.Message };
            }
            if (_Result != null)
            {
                KisiBE[] hisseler = KisiTranslator.TranslateZemindenHisse(_Result, tasinmazId);

                if (hisseler != null && hisseler.Length > 0)
                {
                    // Only GercekKisiBE entries are sent for address enrichment, de-duplicated by
                    // ID. result.Kisi still receives every translated share, including legal
                    // persons.
                    if ((dahil & (int)SorgudaDahilEt.KisiAdres) == (int)SorgudaDahilEt.KisiAdres)
                    {
                        List<GercekKisiBE> tmpList = new List<GercekKisiBE>();
                        foreach (KisiBE item in hisseler)
                        {
                            if (item is GercekKisiBE)
                            {
                                if (tmpList.Find(p => p.ID == item.ID) == null)
                                {
                                    tmpList.Add((GercekKisiBE)item);
                                }
                            }
                        }
                        SetKisiAdres(tmpList, trackGuid);
                    }
                    result.Kisi.AddRange(hisseler);
                    // start and mltotal are reset on each attempt, so the reported time covers
                    // only the last attempt.
                    result.LogSureMilliSeconds.SydavelAsmx = mltotal;
                }
            }
            return result;
        }
        public IlceBE[] IlceGetir(int ilId)
        {
            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AdaListeleme).FullName;
            Ilce[] _result = null;
            DateTime start = DateTime.Now;
            // The header reply is not read here. Exceptions always propagate, and null is returned
            // when no data arrives.
            srv.GetirIlceIlIDDen(InputHeader, Convert.ToDecimal(ilId), out _result);
            int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("IlId={0}_{1}", ilId, "IlceIlIDDen.xml")), _result);
            if (_result != null)
            {
                return IlceTranslator.Translate(_result);
            }
            return null;
        }
        public IlBE[] IlGetir()
        {
            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AdaListeleme).FullName;
            Il[] _result = null;
            DateTime start = DateTime.Now;
            srv.GetirIlTum(InputHeader, out _result);
            int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            // This WriteObject overload takes the folder and the file name as separate arguments,
            // instead of a path joined with a backslash.
            Helper.WriteObject(tmpDir, string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, "IlTum.xml"), _result);
            if (_result != null)
            {
                return IlTranslator.Translate(_result);
            }
            return null;
        }
        /// <summary>
        /// Calls GetirTasinmaz6183SayiliYasa once for each comma-separated owner id and appends
        /// each translated reply to result.Data. All traces go into a fresh GUID folder that also
        /// holds the reason text.
        /// </summary>
        public Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod sorgu)
        {
            string tmpDir = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.Kisi6183);
            File.WriteAllText(tmpDir + "\\SorguNeden.txt", sorgu.SorguNeden);
            KisiZemin6183Translator tr = new KisiZemin6183Translator();
            Zemin6183Bilgi result = new Zemin6183Bilgi();
            result.Data = new List<Zemin6183>();
            // start is taken once before the loop, so mlTotal is cumulative. If the first id takes
            // 200 ms and the second 150 ms, the second trace name shows about 350.
            DateTime start = DateTime.Now;
            int mlTotal = 0;
            foreach (var item in sorgu.KisiId.Split(','))
            {
                TasinmazBilgi6183[] _Result = null;
                try
                {
                    // The current Prm.UserName is sent with each request, alongside the owner type
                    // and id.
                    headerOutput ho = srv.GetirTasinmaz6183SayiliYasa(InputHeader, (MalikTip)(sorgu.KisiTip + 1), Convert.ToDecimal(item), Prm.UserName, out _Result);
                    mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("KISIID={0}_KISITIP={1}_{2}", item, sorgu.KisiTip, "T6183.xml")), _Result);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Code = 745, Description = ho.sonuc.aciklama };
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog("GetirTasinmaz6183SayiliYasa metodunda hata oluştu." + item + "," + sorgu.KisiTip, ex);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        result.Hata = new ServiceInfo { Description = ex.Message };
                    }
                    else
                    {
                        throw;
                    }
                }
                // Translation runs for every id, after success or after a recorded failure. A
                // single translator instance, tr, is reused for all ids.
                result.Data.AddRange(tr.Translate(_Result, Convert.ToDecimal(item)));
            }

            return result;
        }
        public KurumBE[] KurumGetir(int ilceId)
        {

            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AdaListeleme).FullName;
            Kurum[] _result = null;
            DateTime start = DateTime.Now;
            // Only institutions of type TapuMudurlugu in Durum.Aktif are requested for the given
            // ilçe. The header reply is not read.
            srv.GetirKurumIlceIDDen(InputHeader, Convert.ToDecimal(ilceId), KurumTip.TapuMudurlugu, Durum.Aktif, out _result);
            int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("IlceId={0}_{1}", ilceId, "KurumIlceIDDen.xml")), _result);
            if (_result != null)
            {
                return KurumTranslator.Translate(_result);
            }
            return null;
        }
        public AdaBilgi MahalledekiAdaListeGetir(long MahalleId)
        {
            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AdaListeleme).FullName;
            AdaBilgi result = new AdaBilgi();
            DateTime start = DateTime.Now;
            string[] adalar = null;
            // The ada numbers are returned as received, without a translator.
            headerOutput ho = srv.GetirAdaNumaralari(InputHeader, MahalleId, out adalar);
            int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("MId={0}_{1}", MahalleId, "AdaNumaralari.xml")), adalar);
            if (!ho.sonuc.sonucKodu.Equals("8000"))
            {
                result.Hata = new ParametreBE { Aciklama = ho.sonuc.aciklama };
            }

            if (adalar != null)
            {
                result.AdaNo = adalar;
            }
            return result;
        }
        public MahalleBE[] MahalleGetir(int ilceId)
        {
            string tmpDir = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AdaListeleme).FullName;
            Mahalle[] _result = null;
            DateTime start = DateTime.Now;
            // Only active mahalle records are requested, and ilceId is passed to the translator as
            // well.
            srv.GetirMahalleIlceIDDen(InputHeader, ilceId, Durum.Aktif, out _result);
            int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("IlceId={0}_{1}", ilceId, "MahalleIlceIDDen.xml")), _result);
            if (_result != null)
            {
                return MahalleTranslator.Translate(_result, ilceId);
            }
            return null;
        }
        public MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            // This method and the Megsis* methods after it forward their arguments, the trace
            // folder included, to bcWfs and return its reply unchanged.
            return bcWfs.MegsisAda(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisEklenti(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisIl(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisIlce(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisIrtifakhak(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisMahalle(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisMuhdesat(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisTescilharicialan(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisYapi(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        public MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            return bcWfs.MegsisYerkontrolnoktasi(wellKnownText, attributeSorgu, dahil, trackGuid);
        }
        /// <summary>
        /// Fetches the muhdesat records of one parcel, with the same retry pattern as EklentiGetir.
        /// Here the error handling runs before translation, not after it.
        /// </summary>
        public MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, string trackGuid)
        {

            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            MuhdesatBilgi result = new MuhdesatBilgi();
            string strLog = "ZeminId=" + ZeminId + "_MuhdesatGetir";
            Muhdesat[] _Result = null;
            Exception exx = null;
            for (int i = 0; i < tryCount; i++)
            {
                exx = null;
                DateTime start = DateTime.Now;
                int t = 0;
                try
                {
                    // The header reply is not captured, so result codes play no part in this
                    // lookup. Only exceptions count as failures.
                    srv.GetirMuhdesat(InputHeader, ZeminId, (TapuBolumDurum)durum, out _Result);
                    t = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}", start.ToString("HHmmss"), t, i + 1, string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "Muhdesat.xml")), _Result);
                }
                catch (Exception ex)
                {
                    System.Threading.Thread.Sleep(500);
                    exx = ex;
                    continue;
                }
                break;
            }


            if (exx != null)
            {
                Helper.TextLog(strLog + " metodunda hata oluştu.", exx);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = exx.Message };
                }
                else
                {
                    throw exx;
                }
            }
            if (_Result != null)
            {
                result = MuhdesatTranslator.Translate(_Result, ZeminId);
            }
            return result;
        }
        public MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu)
        {
            // Fetches muhdesat records per owner id. MahalleNullCtrl is evaluated again on every
            // iteration, unlike SerhBeyanLehtarIDDen, which evaluates it once.
            if (string.IsNullOrEmpty(sorgu.TrackGuid))
                sorgu.TrackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            MuhdesatBilgi result = new MuhdesatBilgi();
            List<MuhdesatBE> _result = new List<MuhdesatBE>();
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            foreach (string ss in sorgu.KisiId.Split(','))
            {
                Muhdesat[] _Result = null;
                try
                {
                    DateTime start = DateTime.Now;
                    headerOutput ho = srv.GetirMuhdesatMalikIDDen(InputHeader, MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod), (MalikTip)(sorgu.KisiTip + 1), Convert.ToDecimal(ss), durum, out _Result);
                    int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    Helper.WriteObject(sorgu.TrackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", ss, sorgu.KisiTip, sorgu.IlkMahalle, (int)durum, "MuhdesatMalikIDDen.xml")), _Result);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog("GetirMuhdesatMalikIDDen metodunda hata oluştu.", ex);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        result.Hata = new ServiceInfo { Description = ex.Message };
                    }
                    else
                    {
                        throw;
                    }
                }
                if (_Result != null)
                {
                    // The translator receives the owner type and the id parsed with long.Parse, so
                    // each building entry is tied to the owner it was fetched for.
                    _result.AddRange(MuhdesatTranslator.Translate(_Result, sorgu.KisiTip, (decimal)long.Parse(ss)));
                }
            }
            // The collected list is assigned once after all ids. Ids whose call failed or returned
            // nothing just add no entries.
            result.Muhdesat = _result;
            return result;
        }
        /// <summary>
        /// Refills report data on an already loaded parcel tree and returns the same object. The
        /// trace folder's SourceUI depends on whether kisiId filters the share details.
        /// </summary>
        public ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, string kisiId, int dahil)
        {
            string trackGuid = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, string.IsNullOrEmpty(kisiId) ? SourceUI.TasinmazRaporlama : SourceUI.TasinmazRaporlamaFiltreKisi);
            TapuBolumDurum durum = GetDurum(dahil);
            // TapuKaydiOzet selects a summary mode. Unchecked main parcels still get their
            // şerh/beyan records, and afterwards each main parcel's records are shared with its
            // units.
            bool onlyIslem = (dahil & (int)SorgudaDahilEt.TapuKaydiOzet) == (int)SorgudaDahilEt.TapuKaydiOzet;
            foreach (TmpAnaZemin item in result.Result)
            {
                if (item.Checked)
                {
                    // A checked main parcel gets full report fields. onlyIslem stays false for it
                    // even in summary mode.
                    SetRaporFieldsofAna(item, dahil, (int)durum, kisiId, trackGuid);
                }
                else if (onlyIslem)
                {
                    SetRaporFieldsofAna(item, dahil, (int)durum, kisiId, trackGuid, true);
                }
                // Only units whose Checked flag is set are refilled. Each is passed its main
                // parcel's ZeminID, while the lookups inside use the unit's own id.
                foreach (TmpAltZemin altItem in item.AltZemin.FindAll(x => x.Checked))
                {
                    SetRaporFieldsofBBolum(altItem, item.ZeminID, dahil, (int)durum, kisiId, trackGuid);
                }
                if (onlyIslem)
                {
                    SetKMRapordaAnaSBIGorunsun(item);
                }
            }
            return result;
        }
        /// <summary>
        /// Fetches pledges in favour of each comma-separated owner id, with up to tryCount attempts
        /// per id. Each id's records become one IslemBilgi in Islemler.
        /// </summary>
        public KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu)
        {
            if (string.IsNullOrEmpty(sorgu.TrackGuid))
                sorgu.TrackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            KisiIslemBilgi result = new KisiIslemBilgi();
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            foreach (string s in sorgu.KisiId.Split(','))
            {
                Rehin[] _Result = null;
                Exception exx = null;
                // exx is declared inside the outer loop, so a failure for one owner id does not
                // leak into the next id's check.
                for (int i = 0; i < tryCount; i++)
                {
                    exx = null;
                    try
                    {
                        DateTime start = DateTime.Now;
                        headerOutput ho = srv.GetirRehinLehtarIDDen(InputHeader, MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod), (MalikTip)(sorgu.KisiTip + 1), Convert.ToDecimal(s), durum, out _Result);
                        int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                        Helper.WriteObject(sorgu.TrackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}", start.ToString("HHmmss"), mlTotal, i + 1, string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", s, sorgu.KisiTip, sorgu.IlkMahalle, (int)durum, "RehinLehtarIDDen.xml")), _Result);
                        if (!ho.sonuc.sonucKodu.Equals("8000"))
                        {
                            result.Hata = new ServiceInfo { Code = 745, Description = ho.sonuc.aciklama };
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Threading.Thread.Sleep(500);
                        exx = ex;
                        continue;
                    }
                    break;
                }
                if (exx != null)
                {
                    // The log line shows sorgu.MahallelerId, while the call sent MahalleNullCtrl
                    // of CheckedMahalle, IlceKod and IlKod.
                    Helper.TextLog(string.Format("GetirRehinLehtarIDDen({0},{1},{2},{3}) metodunda hata oluştu.", sorgu.MahallelerId, sorgu.KisiTip, s, durum), exx);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        result.Hata = new ServiceInfo { Code = 745, Description = exx.Message };
                    }
                    else
                    {
                        throw exx;
                    }
                }
                if (_Result != null)
                {
                    // Each owner id that returned data adds one entry. The order of Islemler
                    // therefore follows the order of ids in KisiId, skipping ids without data.
                    IslemBilgi islem = RehinTranslator.Translate(_Result, sorgu.KisiTip, long.Parse(s));

                    result.Islemler.Add(islem);
                }
            }
            return result;
        }
        public KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu)
        {

            if (string.IsNullOrEmpty(sorgu.TrackGuid))
                sorgu.TrackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            KisiIslemBilgi result = new KisiIslemBilgi();
            // The mahalle list is computed once and reused for every owner id. No status filter is
            // sent, unlike the pledge and building owner queries.
            decimal[] mm = MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod);
            foreach (string s in sorgu.KisiId.Split(','))
            {
                SerhBeyan[] _Result = null;
                try
                {
                    DateTime start = DateTime.Now;
                    headerOutput ho = srv.GetirSerhBeyanLehtarIDDen(InputHeader, mm, (MalikTip)(sorgu.KisiTip + 1), Convert.ToDecimal(s), out _Result);
                    int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    Helper.WriteObject(sorgu.TrackGuid + "\\" + string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("KisiId={0}_KisiTip={1}_MId={2}_{3}", s, sorgu.KisiTip, sorgu.IlkMahalle, "SerhBeyanLehtarIDDen.xml")), _Result);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Code = 745, Description = ho.sonuc.aciklama };
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog("GetirSerhBeyanLehtarIDDen metodunda hata oluştu.", ex);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        result.Hata = new ServiceInfo { Code = 745, Description = ex.Message };
                    }
                    else
                    {
                        throw;
                    }
                }
                if (_Result != null)
                {
                    // The same translator as GetirSerhBeyan is used, here with the owner type and
                    // owner id.
                    IslemBilgi islem = SerhBeyanTranslatorTakpas.Translate(_Result, sorgu.KisiTip, long.Parse(s));
                    result.Islemler.Add(islem);
                }
            }
            return result;
        }
        /// <summary>
        /// Lists linked parcels for one parcel. geldi selects which list the service returns, and
        /// the trace is named GeldigiZeminler.xml or GittigiZeminler.xml to match.
        /// </summary>
        public ResultofAnaZemin TasinmazHaraket(long tasinmazId, bool geldi, int dahil)
        {
            ResultofAnaZemin result = new ResultofAnaZemin();
            string strLog = string.Format("TasinmazId={0}_GetirTasinmazHaraket_{1}", tasinmazId, geldi ? "GeldigiZeminler" : "GittigiZeminler");
            Tasinmaz[] tas = null;
            int mlTotal = 0;
            DateTime start = DateTime.Now;
            try
            {
                // The result code is checked before the elapsed time is taken, so mlTotal here
                // also covers that check.
                headerOutput ho = srv.GetirTasinmazHaraket(InputHeader, tasinmazId, geldi, out tas);
                if (!ho.sonuc.sonucKodu.Equals("8000"))
                {
                    result.ZeminHata = new ParametreBE { Aciklama = ho.sonuc.aciklama };
                }

                mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                // This WriteObject overload builds the folder itself from the application name,
                // provider, user key and SourceUI.AlanDegisim.
                Helper.WriteObject(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim, string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, string.Format("ZeminId={0}_{1}", tasinmazId, geldi ? "GeldigiZeminler.xml" : "GittigiZeminler.xml")), tas);
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    result.ZeminHata = new ParametreBE { Aciklama = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            // Translation has its own try: any failure there is logged and rethrown, whatever
            // PxyContinueOnServiceError says. The converted object becomes the result, with
            // SydavelAsmx taken from the call's timing.
            try
            {
                var z = ZeminTranslator.Translate(tas, (MahalliBilesenKod)null);
                result = Convert2AnaAltZeminType(z);
                result.LogSureMilliSeconds.SydavelAsmx = mlTotal;
            }
            catch (Exception e)
            {
                Helper.TextLog(e);
                throw;
            }
            return result;
        }
        /// <summary>
        /// Finds all parcels held by the given owners. It collects raw records per owner, fills in
        /// missing unit areas, removes duplicate parcels, translates and converts them into the
        /// main and unit tree, and then fetches the details requested in Dahil.
        /// </summary>
        public ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu)
        {
            string trackGuid = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.TasinmazIndir);
            File.WriteAllText(trackGuid + "\\SorguNeden.txt", sorgu.SorguNeden);
            ResultofAnaZemin result = new ResultofAnaZemin();

            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            decimal[] mm = MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod);
            List<decimal> mahalleHatalilar = new List<decimal>();
            List<Tasinmaz> tasinmazlar = new List<Tasinmaz>();

            // Fills tasinmazlar with every owner's records, and fills mahalleHatalilar with the
            // mahalle codes whose query failed.
            FRM3_SetTasinmazFieldsofKisi(tasinmazlar, mm, mahalleHatalilar, sorgu, durum, trackGuid);
            if (mahalleHatalilar.Count > 0)
            {
                // Failed codes are sorted and joined with trailing commas. Failures recorded for
                // codes 12 and 7 log "7,12, mahallelerinde hata alindi." followed by the owner
                // ids.
                List<decimal> tmp = mahalleHatalilar.ToList();
                tmp.Sort();
                StringBuilder sb = new StringBuilder();
                foreach (var item in tmp)
                {
                    sb.Append(item + ",");
                }
                Helper.TextLog(sb.ToString() + " mahallelerinde hata alindi. (GetirTasinmazMalikBilgisinden) " + sorgu.KisiId);
            }


            if (tasinmazlar.Count > 0)
            {
                List<Tasinmaz> cbs = tasinmazlar.ToList();
                // Unit areas are filled on the full list before de-duplication, so every copy of a
                // unit receives its area.
                BBolumdeYuzolcumYok(cbs, durum, trackGuid);
                // Parcels returned for more than one owner collapse to one entry under
                // TakpasTasinmazEqualityComparer. HashSet keeps the first occurrence it meets.
                HashSet<Tasinmaz> tmp = new HashSet<Tasinmaz>(cbs, new TakpasTasinmazEqualityComparer());

                ZeminBE[] zeminler = ZeminTranslator.Translate(tmp.ToArray(), sorgu);
                ResultofAnaZemin ana = Convert2AnaAltZeminType(zeminler);

                // The time spent fetching details is measured separately and stored in Detay.
                DateTime naow = DateTime.Now;
                _mZeminDetay(ana, sorgu.Dahil, trackGuid);
                ana.LogSureMilliSeconds.Detay = DateTime.Now.Subtract(naow).TotalMilliseconds;
                result.Result.AddRange(ana.Result);
                // Only ana's ZeminHata is carried over. Its parcels were already appended to
                // result above.
                if (ana.ZeminHata != null)
                {
                    result.ZeminHata = ana.ZeminHata;
                }

            }

            result.TrackGuid = trackGuid;
            return result;
        }
        /// <summary>
        /// Fetches teferruat records of one parcel or unit, with the same retry pattern as
        /// MuhdesatGetir; the result code is not read.
        /// </summary>
        public TeferruatBilgi TeferruatGetir(long ZeminId, int durum, string trackGuid)
        {
            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.AlanDegisim).FullName;

            TeferruatBilgi result = new TeferruatBilgi();
            string strLog = "ZeminId=" + ZeminId + "_GetirTeferruat";
            Teferruat[] _Result = null;
            Exception exx = null;
            for (int i = 0; i < tryCount; i++)
            {
                exx = null;
                DateTime start = DateTime.Now;
                int t = 0;
                try
                {
                    srv.GetirTeferruat(InputHeader, ZeminId, (TapuBolumDurum)durum, out _Result);
                    t = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                    Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}", start.ToString("HHmmss"), t, i + 1, string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "Teferruat.xml")), _Result);
                }
                catch (Exception ex)
                {
                    System.Threading.Thread.Sleep(500);
                    exx = ex;
                    continue;
                }
                break;
            }


            if (exx != null)
            {
                Helper.TextLog(strLog + " metodunda hata oluştu.", exx);
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = exx.Message };
                }
                else
                {
                    throw exx;
                }
            }
            if (_Result != null)
            {
                result = TeferruatTranslator.Translate(_Result, ZeminId);
            }
            return result;
        }
        /// <summary>
        /// Looks up legal persons by ID or by name and tax number. After a hit it rewrites the
        /// benchmark file that BenchMarkTuzelKisiBul replays, storing the first returned person and
        /// a reference time.
        /// </summary>
        public KisiBilgi TuzelKisiBul(TuzelKisiSorguArg sorgu)
        {
            string tmpDir = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.Kisi);
            File.WriteAllText(tmpDir + "\\SorguNeden.txt", sorgu.SorguNeden);
            KisiBilgi result = new KisiBilgi();
            string fileName = sorgu.ToString();
            DateTime start = DateTime.Now;
            TuzelKisi[] tuzel = null;
            try
            {
                if (sorgu.ID > 0)
                {
                    TuzelKisi _tuzel = null;
                    headerOutput ho = srv.GetirTuzelKisiIDDen(InputHeader, sorgu.ID, out _tuzel);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                    if (_tuzel != null)
                    {
                        tuzel = new TuzelKisi[] { _tuzel };
                    }
                }
                else
                {
                    headerOutput ho = srv.GetirTuzelKisi(InputHeader, sorgu.Ad, sorgu.VergiNo, out tuzel);
                    if (!ho.sonuc.sonucKodu.Equals("8000"))
                    {
                        result.Hata = new ServiceInfo { Description = ho.sonuc.aciklama };
                    }
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    result.Hata = new ServiceInfo { Description = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            // Elapsed time is taken after the try block, so it also covers a call that ended in a
            // handled exception. The trace is written through the folder-building overload under
            // SourceUI.Kisi, so tmpDir holds only SorguNeden.txt.
            int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
            Helper.WriteObject(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.Kisi, string.Format("{0}#{1}#{2}", start.ToString("HHmmss"), mlTotal, (fileName + (sorgu.ID > 0 ? "TuzelKisiIDDen.xml" : "TuzelKisi.xml"))), tuzel);
            if (tuzel != null)
            {
                TuzelKisiBE[] kisiler = TuzelKisiTranslator.Translate(tuzel, null);
                if (kisiler != null && kisiler.Length > 0)
                {
                    string bmFilePath = System.IO.Path.Combine(Helper.AppFolderPath, "BenchMarkTuzelKisiBul.xml");



                    // With a benchmark file, the reference time is lowered to this call's time
                    // only when this call was faster. A stored 400 with a 250 ms call gives 250;
                    // with a 500 ms call the caller's own ReferansTime is kept. Without a file
                    // this call's time is used. A resulting 0 becomes 300.
                    if (File.Exists(bmFilePath))
                    {
                        TuzelKisiSorguArg sorgu2 = Helper.DeserializeObject<TuzelKisiSorguArg>(bmFilePath);
                        if (mlTotal < sorgu2.ReferansTime)
                        {
                            sorgu.ReferansTime = mlTotal;
                        }
                    }
                    else
                    {
                        sorgu.ReferansTime = mlTotal;
                    }
                    if (sorgu.ReferansTime == 0)
                        sorgu.ReferansTime = 300;

                    // The caller's sorgu object is changed in place to hold the first returned
                    // legal person's ID, Ad, SicilNo and VergiNo, and is then saved as the
                    // benchmark query.
                    sorgu.ID = tuzel[0].ID;
                    sorgu.Ad = tuzel[0].Ad;
                    sorgu.SicilNo = tuzel[0].SicilNo;
                    sorgu.VergiNo = tuzel[0].VergiNo;
                    Helper.SerializeObject(bmFilePath, sorgu);

                    result.Kisi.AddRange(kisiler);
                }
                result.LogSureMilliSeconds.SydavelAsmx = mlTotal;
            }
            return result;
        }
        /// <summary>
        /// Searches by mahalle, ada and parsel. When the main parcel is found, its independent
        /// units matching BBNo, Kat, Blok and Giris are fetched too. The records are then
        /// translated into the main and unit tree and enriched by _mZeminDetay.
        /// </summary>
        public ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu)
        {
            ResultofAnaZemin result = new ResultofAnaZemin();
            List<Tasinmaz> tasinmazlar = new List<Tasinmaz>();
            Tasinmaz[] anaT = null;
            Tasinmaz[] bbT = null;


            string strLog = sorgu.ToString() + sorgu.Dahil;
            string strMethod = string.Empty;
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            DateTime start = DateTime.Now;
            DateTime sstart = DateTime.Now;
            // ?? replaces only a null TrackGuid. An empty string is kept and used as the folder
            // path.
            string tmpDir = sorgu.TrackGuid ?? Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.Tasinmaz);
            if (string.IsNullOrEmpty(sorgu.SorguNeden))
            {
                File.WriteAllText(tmpDir + "\\SorguNeden.txt", sorgu.SorguNeden);
            }
            try
            {
                int mlTotal = 0;
                Exception exx = null;
                // Only the main-parcel call is retried. A success clears exx and breaks, and a
                // failure sleeps 500 ms and tries again; only a failure on every attempt leaves
                // exx set.
                for (int i = 0; i < tryCount; i++)
                {
                    try
                    {
                        sstart = DateTime.Now;
                        headerOutput ho = srv.GetirAnaTasinmaz(InputHeader, MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod), sorgu.AdaNo, sorgu.ParselNo, durum, out anaT);
                        if (!ho.sonuc.sonucKodu.Equals("8000"))
                        {
                            // A numeric result code is kept as Kod, while a non-numeric one
                            // becomes -19. The service's text goes into Aciklama.
                            result.ZeminHata = new ParametreBE { Kod = Helper.IsNumeric(ho.sonuc.sonucKodu) ? Convert.ToInt32(ho.sonuc.sonucKodu) : -19, Aciklama = ho.sonuc.aciklama };
                        }
                        mlTotal = (int)DateTime.Now.Subtract(sstart).TotalMilliseconds;
                        Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}#{3}#{4}", sstart.ToString("HHmmss"), mlTotal, i + 1, sorgu.Dahil, FileNameTasinmazSorgu(sorgu, (int)durum) + "_AnaTasinmaz.xml"), anaT);
                        exx = null;
                        break;
                    }
                    catch (Exception ex)
                    {
                        exx = ex;
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }
                }
                if (exx != null)
                {
                    if (Prm.PxyContinueOnServiceError)
                    {
                        result.ZeminHata = new ParametreBE { Aciklama = exx.Message };
                    }
                    else
                    {
                        throw exx;
                    }
                }
                if (anaT != null && anaT.Length > 0)
                {
                    tasinmazlar.AddRange(anaT);
                    // Ana taşınmazda bulundu.
                    string[] bbnolar = Helper.StringtoLongDisplay(sorgu.BBNo).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // BBNo is normalized with Helper.StringtoLongDisplay and split on commas,
                    // dropping empty entries. Each unit number then gets its own call, so "3,5"
                    // makes two calls. When no number remains, one call passes sorgu.BBNo
                    // unchanged.
                    if (bbnolar.Length > 0)
                    {
                        foreach (var bbno in bbnolar)
                        {
                            sstart = DateTime.Now;
                            // Unit calls are not retried and their result codes are not read. An
                            // exception here goes to the outer catch and skips the remaining unit
                            // numbers.
                            srv.GetirBagimsizBolum(InputHeader, MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod), sorgu.AdaNo, sorgu.ParselNo, durum, bbno, sorgu.Kat, sorgu.Blok, sorgu.Giris, out bbT);
                            mlTotal = (int)DateTime.Now.Subtract(sstart).TotalMilliseconds;
                            Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", sstart.ToString("HHmmss"), mlTotal, FileNameBBolumSorgu(sorgu, (int)durum) + "_BagimsizBolum.xml"), bbT);
                            if (bbT != null && bbT.Length > 0)
                            {
                                tasinmazlar.AddRange(bbT);
                            }
                        }
                    }
                    else
                    {
                        sstart = DateTime.Now;
                        srv.GetirBagimsizBolum(InputHeader, MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod), sorgu.AdaNo, sorgu.ParselNo, durum, sorgu.BBNo, sorgu.Kat, sorgu.Blok, sorgu.Giris, out bbT);
                        mlTotal = (int)DateTime.Now.Subtract(sstart).TotalMilliseconds;
                        Helper.WriteObject(tmpDir + @"\" + string.Format("{0}#{1}#{2}", sstart.ToString("HHmmss"), mlTotal, FileNameBBolumSorgu(sorgu, (int)durum) + "_BagimsizBolum.xml"), bbT);
                        if (bbT != null && bbT.Length > 0)
                        {
                            tasinmazlar.AddRange(bbT);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    result.ZeminHata = new ParametreBE { Aciklama = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            if (tasinmazlar.Count > 0)
            {
                // Records without ada or parsel take the values from the query, so translated
                // entries show the numbers the user searched with.
                foreach (var item in tasinmazlar)
                {
                    if (string.IsNullOrEmpty(item.Ada))
                    {
                        item.Ada = sorgu.AdaNo;
                    }
                    if (string.IsNullOrEmpty(item.Parsel))
                    {
                        item.Parsel = sorgu.ParselNo;
                    }
                }

            }
            try
            {
                var z = ZeminTranslator.Translate(tasinmazlar.ToArray(), sorgu);
                result = Convert2AnaAltZeminType(z);
                // SydavelAsmx is measured from sstart, the start of the most recent service call,
                // and includes the translation time.
                result.LogSureMilliSeconds.SydavelAsmx = (int)DateTime.Now.Subtract(sstart).TotalMilliseconds;
                // Details are fetched into the same trace folder after the timing has been
                // recorded, so their cost is not part of SydavelAsmx.
                _mZeminDetay(result, sorgu.Dahil, tmpDir);
            }
            catch (Exception e)
            {
                Helper.TextLog(e);
                throw;
            }
            return result;
        }
        /// <summary>
        /// Loads one parcel or unit by its id, translates it into the main and unit tree, and
        /// fetches the details requested by dahil into the given or newly created trace folder.
        /// </summary>
        public ResultofAnaZemin ZeminBulIDden(long ZeminId, int dahil, string trackGuid)
        {
            if (string.IsNullOrEmpty(trackGuid))
                trackGuid = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.ZeminIDIleGetir);
            ResultofAnaZemin result = new ResultofAnaZemin();
            string strMethod = "TasinmazId=" + ZeminId + "_ZeminBulIDden";
            DateTime start = DateTime.Now;
            Tasinmaz tas = null;
            try
            {
                headerOutput ho = srv.GetirTasinmazIDDen(InputHeader, Convert.ToDecimal(ZeminId), out tas);
                int mlTotal = (int)DateTime.Now.Subtract(start).TotalMilliseconds;

                Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}", start.ToString("HHmmss"), mlTotal, dahil, string.Format("ZeminId={0}_{1}", ZeminId, "ZeminBulIDden.xml")), tas);

                if (!ho.sonuc.sonucKodu.Equals("8000"))
                {
                    result.ZeminHata = new ParametreBE { Kod = Helper.IsNumeric(ho.sonuc.sonucKodu) ? Convert.ToInt32(ho.sonuc.sonucKodu) : -19, Aciklama = ho.sonuc.aciklama };
                }

                // This time is taken after the header check and tracing, so it exceeds the mlTotal
                // written into the trace name.
                double lg = (int)DateTime.Now.Subtract(start).TotalMilliseconds;
                result.LogSureMilliSeconds.SydavelAsmx = lg;
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    result.ZeminHata = new ParametreBE { Aciklama = ex.Message };
                }
                else
                {
                    throw;
                }
            }
            if (tas != null)
            {
                // The single-record translator overload is used, and no query object is passed.
                ZeminBE[] zeminler = ZeminTranslator.Translate(tas);
                result = Convert2AnaAltZeminType(zeminler);
                DateTime naow = DateTime.Now;
                _mZeminDetay(result, dahil, trackGuid);
                result.LogSureMilliSeconds.Detay = DateTime.Now.Subtract(naow).TotalMilliseconds;
            }
            result.TrackGuid = trackGuid;
            return result;
        }

        /// <summary>
        /// Maps the TarihceDegisim bit to the service's status filter: Hepsi when the bit is set,
        /// Aktif otherwise. No other bit of dahil affects the result.
        /// </summary>
        private static TapuBolumDurum GetDurum(int dahil)
        {
            TapuBolumDurum durum = TapuBolumDurum.Aktif;
            if ((dahil & (int)SorgudaDahilEt.TarihceDegisim) == (int)SorgudaDahilEt.TarihceDegisim)
            {
                durum = TapuBolumDurum.Hepsi;
            }

            return durum;
        }
        /// <summary>
        /// Refills one main parcel's report lists: şerh/beyan always, and unless onlyIslem is set
        /// also teferruat, muhdesat and shareholders with their share-level records.
        /// </summary>
        private void SetRaporFieldsofAna(TmpAnaZemin ana, int dahil, int durum, string kisiID, string trackGuid, bool onlyIslem = false)
        {
            // All four lists are cleared first, so running a report twice on the same tree does
            // not duplicate entries.
            ana.Islem.Clear();
            ana.Muhdesat.Clear();
            ana.Teferruat.Clear();
            ana.AnaTasinmazHissedar.Clear();

            IslemBilgi islemler = GetirSerhBeyan(1, ana.ZeminID, durum, trackGuid);
            int p = islemler.Islem.Count;
            if (p > 0)
            {
                ana.Islem.AddRange(islemler.Islem);
            }

            if (!onlyIslem)
            {

                // Teferruat and muhdesat are requested only when the parcel's counters show such
                // records exist, which saves a service call per parcel otherwise.
                if (ana.TeferruatCount > 0)
                {
                    TeferruatBilgi teferruatBilgiler = TeferruatGetir(ana.ZeminID, durum, trackGuid);
                    if (teferruatBilgiler.Teferruat.Count > 0)
                    {
                        ana.Teferruat.AddRange(teferruatBilgiler.Teferruat);
                    }
                }
                if (ana.MuhdesatCount > 0)
                {
                    MuhdesatBilgi muhdesatBilgiler = MuhdesatGetir(ana.ZeminID, durum, trackGuid);
                    if (muhdesatBilgiler.Muhdesat.Count > 0)
                    {
                        ana.Muhdesat.AddRange(muhdesatBilgiler.Muhdesat);
                    }
                }

                KisiBilgi sonKisiler = HisseTasinmazIDDen(ana.ZeminID, dahil, 0, trackGuid);

                if (sonKisiler.Kisi.Count > 0)
                {

                    // The flag is added with + only when it is absent, which gives the same value
                    // as a bitwise OR. With a flag value of 8, dahil 5 becomes 13. Only
                    // _mZeminHisseDetay sees the raised value; HisseTasinmazIDDen already ran with
                    // the original.
                    if ((dahil & (int)SorgudaDahilEt.HisseServitut__Irtifak__Rehin) != (int)SorgudaDahilEt.HisseServitut__Irtifak__Rehin)
                    {
                        dahil = dahil + (int)SorgudaDahilEt.HisseServitut__Irtifak__Rehin;
                    }
                    _mZeminHisseDetay(sonKisiler, dahil, kisiID, trackGuid);
                    ana.AnaTasinmazHissedar.AddRange(sonKisiler.Kisi);


                }
            }
        }
        /// <summary>
        /// Counterpart of SetRaporFieldsofAna for one unit. It fills şerh/beyan, teferruat, eklenti
        /// and shareholders; it fetches no muhdesat and has no summary-only mode.
        /// </summary>
        private void SetRaporFieldsofBBolum(TmpAltZemin alt, long anaZeminId, int dahil, int durum, string kisiID, string trackGuid)
        {
            alt.Islem.Clear();
            alt.KatMulkiyetiHissedar.Clear();
            alt.Teferruat.Clear();
            alt.Eklenti.Clear();
            // dahilEt is captured before dahil may be raised below, so the flag test reads the
            // caller's original bits.
            SorgudaDahilEt dahilEt = (SorgudaDahilEt)dahil;
            IslemBilgi islemler = GetirSerhBeyan(1, alt.Data.ZeminID, durum, trackGuid);
            if (islemler.Islem.Count > 0)
            {
                alt.Islem.AddRange(islemler.Islem);
            }
            if (alt.Data.TeferruatCount > 0)
            {
                TeferruatBilgi teferruatBilgiler = TeferruatGetir(alt.Data.ZeminID, durum, trackGuid);
                if (teferruatBilgiler.Teferruat.Count > 0)
                {
                    alt.Teferruat.AddRange(teferruatBilgiler.Teferruat);
                }
            }
            if (alt.Data.EklentiCount > 0)
            {
                EklentiBilgi eklentiBilgiler = EklentiGetir(alt.Data.ZeminID, durum, trackGuid);
                if (eklentiBilgiler.Eklenti.Count > 0)
                {
                    alt.Eklenti.AddRange(eklentiBilgiler.Eklenti);
                }
            }
            KisiBilgi sonKisiler = HisseTasinmazIDDen(alt.Data.ZeminID, dahil, 0, trackGuid);

            if (sonKisiler.Kisi.Count > 0)
            {
                if ((dahilEt & SorgudaDahilEt.HisseServitut__Irtifak__Rehin) != SorgudaDahilEt.HisseServitut__Irtifak__Rehin)
                {
                    dahil = dahil + (int)SorgudaDahilEt.HisseServitut__Irtifak__Rehin;
                }
                _mZeminHisseDetay(sonKisiler, dahil, kisiID, trackGuid);

                alt.KatMulkiyetiHissedar.AddRange(sonKisiler.Kisi);
            }


        }
        /// <summary>
        /// Adds share-level şerh/beyan and pledge records to the persons in kat. With kisiID set,
        /// only the matching persons are detailed.
        /// </summary>
        private void _mZeminHisseDetay(KisiBilgi kat, int dahil, string kisiID, string trackGuid)
        {
            // durum is a raw int, 2 by default and 0 when TarihceDegisim is set. It is passed
            // unchanged to the share-level lookups.
            int durum = 2;
            SorgudaDahilEt et = (SorgudaDahilEt)dahil;
            if ((et & SorgudaDahilEt.TarihceDegisim) == SorgudaDahilEt.TarihceDegisim)
            {
                durum = 0;
            }
            if (!string.IsNullOrEmpty(kisiID))
            {

                // A person is detailed only when its ID string equals one of the comma-separated
                // ids. With kisiID "12,40", shares with ID 12 or 40 are detailed and the others
                // are left untouched.
                string[] kisiids = kisiID.Split(',');
                foreach (var item in kisiids)
                {
                    foreach (var hisse in kat.Kisi)
                    {
                        if (item == hisse.ID.ToString())
                        {
                            _HisseDetay(hisse, durum, et, trackGuid);
                        }
                    }
                }
            }
            else
            {
                foreach (var item in kat.Kisi)
                {
                    _HisseDetay(item, durum, et, trackGuid);
                }
            }
        }
        /// <summary>
        /// Works only on persons with a positive ZeminHisseId. Without the
        /// HisseServitut__Irtifak__Rehin bit it does nothing.
        /// </summary>
        private void _HisseDetay(KisiBE k, int durum, SorgudaDahilEt dahilEt, string trackGuid)
        {
            if (k.ZeminHisseId > 0)
            {
                // With durum 2, a share whose status description is anything other than "aktif"
                // (case-insensitive) is skipped. A null status does not cause a skip.
                if (durum == 2 && k.ZeminHisseTapuBolumDurum != null && !k.ZeminHisseTapuBolumDurum.Aciklama.Equals("aktif", StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }

                if ((dahilEt & SorgudaDahilEt.HisseServitut__Irtifak__Rehin) == SorgudaDahilEt.HisseServitut__Irtifak__Rehin)
                {
                    long aaa = k.ZeminHisseId;
                    // islemTip 2 makes GetirSerhBeyan query by share id rather than parcel id.
                    IslemBilgi serhler = GetirSerhBeyan(2, aaa, durum, trackGuid);
                    if (serhler != null && serhler.Islem.Count > 0)
                    {
                        k.Islem.AddRange(serhler.Islem);
                    }
                    IslemBilgi rehinler = HisseRehinGetir(aaa, durum, trackGuid);
                    if (rehinler != null && rehinler.Islem.Count > 0)
                    {
                        k.Islem.AddRange(rehinler.Islem);
                    }
                }
            }
        }
        /// <summary>
        /// Copies each main-parcel record that has a TesisIslem into every unit that holds no
        /// record with the same YevmiyeNo. The same IslemBE object is added, not a copy. With main
        /// records 100 and 200 and a unit already holding 200, the unit gains only record 100.
        /// </summary>
        private void SetKMRapordaAnaSBIGorunsun(TmpAnaZemin ana)
        {
            foreach (IslemBE item in ana.Islem)
            {
                if (item.TesisIslem != null)
                {
                    foreach (TmpAltZemin altItem in ana.AltZemin)
                    {
                        bool bulundu = false;
                        foreach (IslemBE innerItem in altItem.Islem)
                        {
                            if (innerItem.TesisIslem != null && innerItem.TesisIslem.YevmiyeNo == item.TesisIslem.YevmiyeNo)
                            {
                                bulundu = true;
                                break;
                            }
                        }
                        if (!bulundu)
                        {
                            altItem.Islem.Add(item);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enriches each main parcel, and optionally its units, according to the bits of dahil: map
        /// geometry, şerh/beyan, teferruat and muhdesat, and shareholders with their share details.
        /// </summary>
        private void _mZeminDetay(ResultofAnaZemin sonuc, int dahil, string trackGuid)
        {
            int durum = 2;
            SorgudaDahilEt etDahil = (SorgudaDahilEt)dahil;
            if ((etDahil & SorgudaDahilEt.TarihceDegisim) == SorgudaDahilEt.TarihceDegisim)
            {
                durum = 0;
            }
            if (sonuc != null && sonuc.Result.Count > 0)
            {
                foreach (TmpAnaZemin item in sonuc.Result)
                {
                    if (item != null)
                    {
                        long zeminId = item.ZeminID;
                        if ((etDahil & SorgudaDahilEt.Parsel_) == SorgudaDahilEt.Parsel_)
                        {
                            // For ZeminID 42 the filter is tapuzeminref=42. With history requested
                            // it becomes tapuzeminref=42 and durum in(0,1,2,3).
                            string where = "tapuzeminref=" + item.ZeminID;
                            if (durum == 0)
                            {
                                where = where + " and durum in(0,1,2,3)";
                            }
                            MegsisParselArray mps = bcWfs.MegsisParsel(string.Empty, where, 0, trackGuid, string.Empty);
                            if (mps != null && mps.Count > 0)
                            {
                                foreach (var itemmm in mps.ServiceData)
                                {
                                    // A feature whose DURUM is 3 is preferred. If none has it, the
                                    // first returned feature is used.
                                    if (itemmm.DURUM == 3)
                                    {
                                        item.MegsisParsel = itemmm;
                                        break;
                                    }
                                }
                                if (item.MegsisParsel == null)
                                {
                                    item.MegsisParsel = mps.ServiceData[0];
                                }
                            }
                        }
                        if ((etDahil & SorgudaDahilEt.Serh_) == SorgudaDahilEt.Serh_)
                        {

                            IslemBilgi islemler = GetirSerhBeyan(1, zeminId, durum, trackGuid);
                            if (islemler.Islem.Count > 0)
                            {
                                item.Islem.AddRange(islemler.Islem);
                            }
                        }
                        if ((etDahil & SorgudaDahilEt.AnaTasinma) == SorgudaDahilEt.AnaTasinma)
                        {
                            if (item.TeferruatCount > 0)
                            {
                                TeferruatBilgi teferruatBilgiler = TeferruatGetir(zeminId, durum, trackGuid);
                                if (teferruatBilgiler.Teferruat.Count > 0)
                                {
                                    item.Teferruat.AddRange(teferruatBilgiler.Teferruat);
                                }
                            }
                            if (item.MuhdesatCount > 0)
                            {
                                MuhdesatBilgi muhdesatBilgiler = MuhdesatGetir(zeminId, durum, trackGuid);
                                if (muhdesatBilgiler.Muhdesat.Count > 0)
                                {
                                    item.Muhdesat.AddRange(muhdesatBilgiler.Muhdesat);
                                }
                            }
                        }
                        if ((etDahil & SorgudaDahilEt.KatMaliki) == SorgudaDahilEt.KatMaliki)
                        {
                            // Main-parcel shares are queried with tapuBolumSorgu 0, while unit
                            // shares pass dahil for it. Neither applies a person filter to the
                            // share details.
                            KisiBilgi anaKisiler = HisseTasinmazIDDen(item.ZeminID, dahil, 0, trackGuid);
                            if (anaKisiler.Kisi.Count > 0)
                            {
                                _mZeminHisseDetay(anaKisiler, dahil, null, trackGuid);
                                item.AnaTasinmazHissedar.AddRange(anaKisiler.Kisi);
                            }
                            foreach (var alt in item.AltZemin)
                            {
                                KisiBilgi katKisiler = new KisiBilgi();
                                katKisiler = HisseTasinmazIDDen(alt.Data.ZeminID, dahil, dahil, trackGuid);
                                if (katKisiler.Kisi.Count > 0)
                                {
                                    _mZeminHisseDetay(katKisiler, dahil, null, trackGuid);
                                    alt.KatMulkiyetiHissedar.AddRange(katKisiler.Kisi);
                                }
                                // Unit şerh, teferruat and eklenti are fetched only inside the
                                // KatMaliki block. Without KatMaliki, units get none of these.
                                if ((etDahil & SorgudaDahilEt.Serh_) == SorgudaDahilEt.Serh_)
                                {
                                    IslemBilgi islemler = GetirSerhBeyan(1, alt.Data.ZeminID, durum, trackGuid);
                                    if (islemler.Islem.Count > 0)
                                    {
                                        alt.Islem.AddRange(islemler.Islem);
                                    }
                                }
                                if ((etDahil & SorgudaDahilEt.Eklentiler) == SorgudaDahilEt.Eklentiler)
                                {
                                    if (alt.Data.TeferruatCount > 0)
                                    {
                                        TeferruatBilgi teferruatBilgiler = TeferruatGetir(alt.Data.ZeminID, durum, trackGuid);
                                        if (teferruatBilgiler.Teferruat.Count > 0)
                                        {
                                            alt.Teferruat.AddRange(teferruatBilgiler.Teferruat);
                                        }
                                    }
                                    if (alt.Data.EklentiCount > 0)
                                    {
                                        EklentiBilgi eklentiler = EklentiGetir(alt.Data.ZeminID, durum, trackGuid);
                                        if (eklentiler.Eklenti.Count > 0)
                                        {
                                            alt.Eklenti.AddRange(eklentiler.Eklenti);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fetches each owner id's parcels and appends them to list. For a failed id it records the
        /// first mahalle code of mm into mahalleHatalilar.
        /// </summary>
        private void FRM3_SetTasinmazFieldsofKisi(List<Tasinmaz> list, decimal[] mm, List<decimal> mahalleHatalilar, MahalliBilesenKod sorgu, TapuBolumDurum durum, string trackGuid)
        {
            foreach (var ss in sorgu.KisiId.Split(','))
            {
                DateTime startm = DateTime.Now;
                Tasinmaz[] _Result = null;
                Exception exx = null;
                try
                {
                    // Every path through this loop ends in break, and an exception leaves the loop
                    // for the catch below. Each owner id therefore gets exactly one service call.
                    for (int i = 0; i < tryCount; i++)
                    {
                        headerOutput ho = srv.GetirTasinmazMalikBilgisinden(InputHeader, mm, Convert.ToDecimal(ss), (MalikTip)(sorgu.KisiTip + 1), durum, out _Result);
                        int mlTotal = (int)DateTime.Now.Subtract(startm).TotalMilliseconds;
                        // The trace name shows mm[0], or -1 when mm is null. The elapsed time
                        // counts from startm, which is set once per owner id.
                        Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}#{4}", startm.ToString("HHmmss"), mlTotal, i + 1, sorgu.Dahil, string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", ss, sorgu.KisiTip, (mm == null ? -1 : mm[0]), (int)durum, "TMalikten.xml")), _Result);
                        if (_Result == null)
                        {
                            break;
                        }
                        foreach (Tasinmaz item in _Result)
                        {
                            list.Add(item);
                        }
                        break;
                    }
                }
                catch (Exception ex)
                {
                    System.Threading.Thread.Sleep(500);
                    exx = ex;
                }
                if (exx != null)
                {
                    Helper.TextLog(string.Format("GetirTasinmazMalikBilgisinden() hata oldu", sorgu.MahallelerId, ss, sorgu.KisiTip), exx);
                    // With a null mm no mahalle code is recorded, so such failures appear only in
                    // the text log above.
                    if (mm != null)
                    {
                        mahalleHatalilar.Add(mm[0]);
                    }
                }
            }
        }
        /// <summary>
        /// Fills in the area of independent units that arrive without one. The area is copied from
        /// the matching main parcel, otherwise asked from AlanTasinmazIDDen, and then spread to
        /// every unit that shares the same AltTasinmazID.
        /// </summary>
        private void BBolumdeYuzolcumYok(List<Tasinmaz> tasinmaz, TapuBolumDurum durum, string trackGuid)
        {
            List<Tasinmaz> anadekiler = new List<Tasinmaz>();
            List<Tasinmaz> bbolumler = new List<Tasinmaz>();
            foreach (var item in tasinmaz)
            {
                if (item.Tip == TasinmazTip.BagimsizBolum)
                {
                    bbolumler.Add(item);
                }
                else
                {
                    anadekiler.Add(item);
                }
            }

            // Main parcels are de-duplicated with TakpasTasinmazEqualityComparer and units with
            // TakpasBBolumunAnaTasinmaziEqualityComparer. Only the units kept in bbHash are
            // updated directly; the others receive the value in the last step.
            HashSet<Tasinmaz> anaTekiller = new HashSet<Tasinmaz>(anadekiler, new TakpasTasinmazEqualityComparer());
            HashSet<Tasinmaz> bbHash = new HashSet<Tasinmaz>(bbolumler, new TakpasBBolumunAnaTasinmaziEqualityComparer());

            if (anaTekiller.Count > 0)
            {
                anadekiler = anaTekiller.ToList();
                foreach (var item in bbHash)
                {
                    // A unit takes the area of the main parcel whose ID equals its AltTasinmazID,
                    // when that parcel is in the list.
                    Tasinmaz tmp = anadekiler.Find(x => x.ID == item.AltTasinmazID);
                    if (tmp != null)
                    {
                        item.Yuzolcum = tmp.Yuzolcum;
                    }
                }
            }
            foreach (var item in bbHash)
            {
                if (item.Yuzolcum <= 0)
                {
                    // Still without an area, the unit asks the area service for its AltTasinmazID
                    // and takes the first returned entry.
                    AlanBilgi ab = AlanTasinmazIDDen((long)item.AltTasinmazID, (int)durum, trackGuid);
                    if (ab.AlanDegisim != null && ab.AlanDegisim.Count > 0)
                    {
                        item.Yuzolcum = ab.AlanDegisim[0].Yuzolcum;
                    }
                }
            }
            foreach (var item in bbHash)
            {
                // The representative's area is copied to all units with the same AltTasinmazID.
                // For example, three units under id 77 all get 350 once the representative has
                // been set to 350.
                List<Tasinmaz> aynilar = bbolumler.FindAll(x => x.AltTasinmazID == item.AltTasinmazID);
                if (aynilar != null && aynilar.Count > 1)
                {
                    foreach (var ayni in aynilar)
                    {
                        ayni.Yuzolcum = item.Yuzolcum;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a batch of parcel queries into one shared trace folder, by id when ZeminId is above
        /// zero and by ada and parsel otherwise. It then merges main parcels that appear more than
        /// once.
        /// </summary>
        public ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu)
        {
            string tmpDir = Helper.CreateGuidFolder(Prm.AppName, ProviderName, Prm.Ip + "#" + Prm.UserName + "#" + Prm.IdAuth, SourceUI.TasinmazListeIndir);
            foreach (var item in sorgu)
            {
                item.TrackGuid = tmpDir;
            }
            // The array must hold at least one query, and only the first query's reason is saved
            // for the whole batch.
            File.WriteAllText(tmpDir + "\\SorguNeden.txt", sorgu[0].SorguNeden);
            ResultofAnaZemin result = new ResultofAnaZemin();
            result.TrackGuid = tmpDir;

            foreach (var item in sorgu)
            {
                ResultofAnaZemin zeminler = null;
                if (item.ZeminId > 0)
                {
                    zeminler = ZeminBulIDden(item.ZeminId, item.Dahil, item.TrackGuid);
                }
                else
                {
                    zeminler = ZeminBul(item);
                }
                if (zeminler != null && zeminler.Result.Count > 0)
                {
                    result.Result.AddRange(zeminler.Result);
                }
            }
            List<TmpAnaZemin> newResult = GroupByAnazeminId(result.Result);
            result.Result = newResult;
            return result;
        }
        /// <summary>
        /// Keeps the first entry for each ZeminID and appends the units of later duplicates to it.
        /// Two results for parcel 9 with units [a] and [b] become one parcel 9 with [a, b]; a unit
        /// returned twice is kept twice.
        /// </summary>
        private List<TmpAnaZemin> GroupByAnazeminId(List<TmpAnaZemin> v)
        {
            List<TmpAnaZemin> tmp = new List<TmpAnaZemin>();
            foreach (var item in v)
            {
                if (item != null)
                {
                    TmpAnaZemin exist = null;

                    exist = tmp.Find(bk => bk.ZeminID == item.ZeminID);

                    if (exist == null)
                    {
                        tmp.Add(item);
                    }
                    else
                    {
                        exist.AltZemin.AddRange(item.AltZemin);
                    }
                }
            }
            return tmp;
        }

        /// <summary>
        /// The asynchronous variants are not available for this provider and always raise
        /// NotSupportedException.
        /// </summary>
        public IAsyncResult BeginZeminBul(MahalliBilesenKod sorgu, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public ResultofAnaZemin EndZeminBul(IAsyncResult asyncResult)
        {
            throw new NotSupportedException();
        }
        public IAsyncResult BeginListedenIndir(MahalliBilesenKod[] sorgu, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }
        public ResultofAnaZemin EndListedenIndir(IAsyncResult asyncResult)
        {
            throw new NotSupportedException();
        }
    }
}
