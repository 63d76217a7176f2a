/*
 * Replays saved XML responses in place of live ISydavelWebService calls. Most methods turn their
 * query values into a file-name suffix, take the first match under the Logged folder tree,
 * deserialize it through Helper and hand it to the matching translator, so callers get the same
 * result types as from a live call. TaklitLog mirrors each file it is given into a parallel Data
 * tree. ZeminBul, ZeminBulIDden and TasinmazMalikBilgisinden pass their records to _mZeminDetay,
 * which runs the detail lookups chosen by the SorgudaDahilEt flags in dahil. RaporMatbu reloads
 * those details for checked records, and a missing file is never treated as an error.
 */
using melsalia.nvi;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Error handling falls into groups. The zemin, kişi, hisse and detail lookups either store
    /// ex.Message in the result or rethrow, depending on Prm.PxyContinueOnServiceError. IlGetir,
    /// IlceGetir, KurumGetir and MahalleGetir only log and return null. AlanTasinmazIDDen,
    /// CinsTasinmazIDDen, KisiZemin6183 and the ada and parsel lists always keep the error in the
    /// result and never rethrow. Methods without a try block let file and XML errors reach the
    /// caller: TasinmazHaraket, BenchMarkTuzelKisiBul, BolgeIndir and every Megsis layer reader
    /// except GetMegsisParsel.
    /// </summary>
    public class SydavelTaklit : SydavelServiceBase, ISydavelWebService
    {
        /// <summary>
        /// Root of nearly every replay search; only BolgeIndir scans Helper.AppFolderPath instead.
        /// Directory.GetFiles does not guarantee an order, so when several files end with the same
        /// suffix, the file system decides which one is used as element [0].
        /// </summary>
        private readonly string mLogSourceDirectory;

        public SydavelTaklit(ServerProxyProperty user)
            : base(user)
        {
            // Every search below uses SearchOption.AllDirectories, so response files may sit in
            // any subfolder.
            mLogSourceDirectory = Path.Combine(Helper.AppFolderPath, "Logged");
        }

        /// <summary>
        /// Returns the service type configured in Prm, so the replay reports whatever provider the
        /// settings name.
        /// </summary>
        public SydavelProxyTip ProviderName
        {
            get
            {
                return Prm.ServisTip;
            }
        }

        #region GetirBenchMarkTuzelKisi

        /// <summary>
        /// Collects every saved file ending in "TuzelKisi.xml" that is larger than 500 bytes and
        /// appends all translated entities to one KisiBilgi, so an entity saved in several files
        /// appears once per file. Files ending in "TuzelKisiIDDen.xml" do not end with this pattern
        /// and are not included.
        /// </summary>
        public KisiBilgi BenchMarkTuzelKisiBul()
        {
            KisiBilgi result = new KisiBilgi();
            string[] logList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisi"), SearchOption.AllDirectories);
            if (logList.Length > 0)
            {
                foreach (string s in logList)
                {
                    FileInfo info = new FileInfo(s);
                    // Files of 500 bytes or less are skipped and are not copied by TaklitLog
                    // either.
                    if (info.Length > 500)
                    {
                        Sydavel.Proxy.srvClient2.TuzelKisi[] sorgu = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.TuzelKisi[]>(info.FullName);
                        TuzelKisiBE[] org = TuzelKisiTranslator.Translate(sorgu, null);
                        result.Kisi.AddRange(org);

                        TaklitLog(info.FullName);
                    }
                }
            }
            // Both timings are fixed at 1000; no measurement is taken here.
            result.LogSureMilliSeconds.SydavelAsmx = 1000;
            result.LogSureMilliSeconds.Referans = 1000;
            return result;
        }

        #endregion

        #region TasinmazHaraket   

        /// <summary>
        /// Replays the movement list for one zemin. geldi picks the GeldigiZeminler or the
        /// GittigiZeminler file. With no matching file the method returns null, not an empty
        /// ResultofAnaZemin, so callers must test for null.
        /// </summary>
        public ResultofAnaZemin TasinmazHaraket(long tasinmazId, bool geldi, int dahil)
        {
            ResultofAnaZemin result = null;
            // Example: tasinmazId 42 with geldi false searches for names ending in
            // "ZeminId=42_GittigiZeminler.xml"; the leading * in the pattern accepts any prefix.
            string filename = string.Format("ZeminId={0}_{1}", tasinmazId, geldi ? "GeldigiZeminler.xml" : "GittigiZeminler.xml");
            string[] logList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", filename), SearchOption.AllDirectories);
            if (logList.Length > 0)
            {
                Sydavel.Proxy.srvClient2.Tasinmaz[] sorgu = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(logList[0]);
                // The translator receives a fresh, empty MahalliBilesenKod as its criterion.
                MahalliBilesenKod kriter = new MahalliBilesenKod();
                ZeminBE[] org = ZeminTranslator.Translate(sorgu, kriter);
                // No _mZeminDetay call follows, unlike ZeminBul, so the returned zemins carry no
                // detail lists.
                result = Convert2AnaAltZeminType(org);
                TaklitLog(logList[0]);
            }
            return result;
        }

        #endregion

        #region ZeminBul

        /// <summary>
        /// Reads the saved main-property file and, only if it yields at least one Tasinmaz, the
        /// saved independent-unit file for the same query. Both arrays are merged and translated
        /// together, then _mZeminDetay loads details using sorgu.Dahil. The state in both file
        /// names comes from GetDurum, so the same query with different flags or service versions
        /// can map to different files.
        /// </summary>
        public ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu)
        {
            ResultofAnaZemin resultofAnaZemin = new ResultofAnaZemin();
            List<Sydavel.Proxy.srvClient2.Tasinmaz> list = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
            Sydavel.Proxy.srvClient2.Tasinmaz[] tasinmaz = null;
            Sydavel.Proxy.srvClient2.Tasinmaz[] tasinmaz2 = null;
            // sorguText only prefixes the log message in the outer catch; it plays no part in
            // finding files.
            string sorguText = sorgu.ToString() + sorgu.Dahil;
            string methodName = string.Empty;
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            try
            {
                // methodName is set before each step so that the log line names the step that
                // failed.
                methodName = "GetirAnaTasinmaz";
                // Errors while finding or reading the main-property file are swallowed here after
                // a 500 ms pause. tasinmaz stays null, the unit step is skipped, and the method
                // returns an empty result with no ZeminHata.
                try
                {
                    // The name joins what FileNameTasinmazSorgu returns for sorgu and the numeric
                    // state with the "_AnaTasinmaz.xml" suffix.
                    string anaTasinmazFileName = FileNameTasinmazSorgu(sorgu, (int)durum) + "_AnaTasinmaz.xml";
                    string[] anaTasinmazList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", anaTasinmazFileName), SearchOption.AllDirectories);
                    if (anaTasinmazList.Length > 0)
                    {
                        tasinmaz = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(anaTasinmazList[0]);
                        TaklitLog(anaTasinmazList[0]);
                    }
                }
                catch (Exception)
                {
                    System.Threading.Thread.Sleep(500);
                }
                // Units are looked up only when main-property data exists, so a saved unit file on
                // its own never produces results.
                if (tasinmaz != null && tasinmaz.Length > 0)
                {
                    list.AddRange(tasinmaz);
                    methodName = "GetirBagimsizBolum";
                    // The file name does not depend on the comma-separated BBNo items, so the
                    // file is read once and its units are added once.
                    string bagimsizFileName = FileNameBBolumSorgu(sorgu, (int)durum) + "_BagimsizBolum.xml";
                    string[] bbolumList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", bagimsizFileName), SearchOption.AllDirectories);
                    if (bbolumList.Length > 0)
                    {
                        tasinmaz2 = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(bbolumList[0]);
                        if (tasinmaz2 != null && tasinmaz2.Length > 0)
                        {
                            list.AddRange(tasinmaz2);
                        }

                        TaklitLog(bbolumList[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the steps after the main-property read can reach this handler, because that
                // read has its own catch.
                Helper.TextLog(sorguText + methodName + " metodunda hata oluştu.", ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    ParametreBE hata = new ParametreBE
                    {
                        Aciklama = ex.Message
                    };
                    // When list already holds main-property rows, the block below replaces
                    // resultofAnaZemin, so this ZeminHata reaches the caller only when nothing was
                    // read.
                    resultofAnaZemin.ZeminHata = hata;
                }
                else
                {
                    throw;
                }
            }

            // Errors in translation or detail loading are logged and rethrown regardless of
            // PxyContinueOnServiceError.
            if (list.Count > 0)
            {
                try
                {
                    ZeminBE[] org = ZeminTranslator.Translate(list.ToArray(), sorgu);
                    resultofAnaZemin = Convert2AnaAltZeminType(org);
                    // _mZeminDetay changes the items of resultofAnaZemin in place, adding detail
                    // lists according to sorgu.Dahil.
                    _mZeminDetay(resultofAnaZemin, sorgu.Dahil, "");
                }
                catch (Exception ex2)
                {
                    Helper.TextLog(ex2);
                    throw;
                }
            }
            return resultofAnaZemin;
        }

        /// <summary>
        /// Maps the SorgudaDahilEt flags in dahil to the state used in saved file names. The result
        /// is Aktif unless KatKaydiGecmisBolumler is set; then it is Hepsi when malik is true, or
        /// otherwise when ServisVersion starts with "4". Example: with the flag set, ServisVersion
        /// "3.2" gives Aktif and "4.1" gives Hepsi, so callers that put (int)durum into a name look
        /// for different files under the two versions.
        /// </summary>
        private TapuBolumDurum GetDurum(int dahil, bool malik = false)
        {
            TapuBolumDurum durum = TapuBolumDurum.Aktif;
            SorgudaDahilEt sorgudaDahilEt1 = (SorgudaDahilEt)dahil;
            if (malik)
            {
                if ((sorgudaDahilEt1 & SorgudaDahilEt.KatKaydiGecmisBolumler) == SorgudaDahilEt.KatKaydiGecmisBolumler)
                {
                    durum = TapuBolumDurum.Hepsi;
                }
            }
            else if ((sorgudaDahilEt1 & SorgudaDahilEt.KatKaydiGecmisBolumler) == SorgudaDahilEt.KatKaydiGecmisBolumler && ServisVersion.StartsWith("4"))
            {
                durum = TapuBolumDurum.Hepsi;
            }

            return durum;
        }

        #endregion

        #region Detay

        #region ZeminBulIDden
        /// <summary>
        /// Replays a lookup by zemin id from the "ZeminId={id}_ZeminBulIDden.xml" file, which holds
        /// a single Tasinmaz rather than an array. The record is translated, given details through
        /// _mZeminDetay, and the time taken by that step is stored in LogSureMilliSeconds.Detay.
        /// Example: ZeminId 42 searches for names ending in "ZeminId=42_ZeminBulIDden.xml".
        /// </summary>
        public ResultofAnaZemin ZeminBulIDden(long ZeminId, int dahil, string trackGuid)
        {
            Sydavel.Proxy.srvClient2.Tasinmaz tasinmaz = null;
            ResultofAnaZemin resultofAnaZemin = new ResultofAnaZemin();
            try
            {
                string fileName = string.Format("ZeminId={0}_{1}", ZeminId, "ZeminBulIDden.xml");
                string[] zeminIdden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (zeminIdden.Length > 0)
                {
                    tasinmaz = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz>(zeminIdden[0]);
                    TaklitLog(zeminIdden[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ParametreBE hata = new ParametreBE
                    {
                        Aciklama = ex.Message
                    };
                    resultofAnaZemin.ZeminHata = hata;
                }
                else
                {
                    throw;
                }
            }

            // A missing file leaves tasinmaz null, so the empty result created above is returned.
            // It carries ZeminHata only if the read failed under PxyContinueOnServiceError.
            if (tasinmaz != null)
            {
                ZeminBE[] org = ZeminTranslator.Translate(tasinmaz);
                resultofAnaZemin = Convert2AnaAltZeminType(org);
                // The timing covers detail loading only, not the file search or the translation.
                DateTime now2 = DateTime.Now;
                _mZeminDetay(resultofAnaZemin, dahil, "");
                resultofAnaZemin.LogSureMilliSeconds.Detay = DateTime.Now.Subtract(now2).TotalMilliseconds;
            }
            return resultofAnaZemin;
        }
        #endregion

        #region TuzelKisiBul

        /// <summary>
        /// Replays a legal-entity search from files named after sorgu.ToString(). A positive ID
        /// selects the "...TuzelKisiIDDen.xml" file, otherwise the "...TuzelKisi.xml" list file is
        /// used. When entities are found, the caller's sorgu object is changed: it receives a
        /// reference time and the first entity's identity, and is then written to
        /// BenchMarkTuzelKisiBul.xml in the application folder, replacing the previous benchmark.
        /// </summary>
        public KisiBilgi TuzelKisiBul(TuzelKisiSorguArg sorgu)
        {
            KisiBilgi result = new KisiBilgi();
            string sorguText = sorgu.ToString();
            // sureMs is never assigned after this point. The timing written to the result is
            // always 0, and a saved benchmark time is never undercut.
            int sureMs = 0;
            srvClient2.TuzelKisi[] product = null;
            try
            {
                if (sorgu.ID > 0m)
                {
                    // The text of sorgu.ToString() is inserted verbatim before the suffix, so two
                    // queries with the same ToString output read the same file.
                    string idFileName = string.Format("{0}{1}", sorguText, "TuzelKisiIDDen.xml");
                    string[] tuzelKisiIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", idFileName), SearchOption.AllDirectories);
                    if (tuzelKisiIDden.Length > 0)
                    {
                        // The ID file may hold one serialized entity or an array. The single form
                        // is tried first, and any exception from it triggers a second read as an
                        // array. An exception from that second read is not caught here and goes to
                        // the outer handler.
                        try
                        {
                            srvClient2.TuzelKisi test = Helper.FromXmlPath<srvClient2.TuzelKisi>(tuzelKisiIDden[0]);
                            if (test != null)
                            {
                                product = new[] { test };
                            }
                        }
                        catch
                        {
                            srvClient2.TuzelKisi[] tuzelKisiler = Helper.FromXmlPath<srvClient2.TuzelKisi[]>(tuzelKisiIDden[0]);
                            if (tuzelKisiler != null)
                            {
                                product = tuzelKisiler;
                            }
                        }

                        TaklitLog(tuzelKisiIDden[0]);
                    }
                }
                else
                {
                    string listFileName = string.Format("{0}{1}", sorguText, "TuzelKisi.xml");
                    string[] tuzelKisiList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", listFileName), SearchOption.AllDirectories);
                    if (tuzelKisiList.Length > 0)
                    {
                        product = Helper.FromXmlPath<srvClient2.TuzelKisi[]>(tuzelKisiList[0]);
                        TaklitLog(tuzelKisiList[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(sorguText + " metodunda hata oluştu.", ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }

            if (product != null)
            {
                TuzelKisiBE[] source = TuzelKisiTranslator.Translate(product, null);
                if (source != null && source.Length > 0)
                {
                    string path = Path.Combine(Helper.AppFolderPath, "BenchMarkTuzelKisiBul.xml");
                    if (File.Exists(path))
                    {
                        TuzelKisiSorguArg benchmark = Helper.DeserializeObject<TuzelKisiSorguArg>(path);
                        // Trace with sureMs 0: a saved benchmark with ReferansTime 450 makes 0 <
                        // 450 true, so sorgu.ReferansTime becomes 0 and then 300 below. A saved
                        // ReferansTime of 0 or less leaves the caller's own ReferansTime
                        // untouched.
                        if (sureMs < benchmark.ReferansTime)
                        {
                            sorgu.ReferansTime = sureMs;
                        }
                    }
                    else
                    {
                        // With no benchmark file, the measured time becomes the reference
                        // directly.
                        sorgu.ReferansTime = sureMs;
                    }

                    // A zero reference is replaced by 300 before saving, so any path above that
                    // ends at 0 writes 300 to the benchmark file.
                    if (sorgu.ReferansTime == 0.0)
                    {
                        sorgu.ReferansTime = 300.0;
                    }

                    // Only the first raw entity's identity fields are copied into the benchmark,
                    // even when several entities were read.
                    sorgu.ID = product[0].ID;
                    sorgu.Ad = product[0].Ad;
                    sorgu.SicilNo = product[0].SicilNo;
                    sorgu.VergiNo = product[0].VergiNo;
                    Helper.SerializeObject(path, sorgu);
                    result.Kisi.AddRange(source);
                }

                // The timing is set whenever product was read, even if translation produced no
                // entities.
                result.LogSureMilliSeconds.SydavelAsmx = sureMs;
            }
            return result;
        }

        #endregion

        #region GercekKisiBul

        /// <summary>
        /// Replays a natural-person search. A positive ID selects "...GercekKisiIDDen.xml",
        /// otherwise "...GercekKisi.xml" is used, both prefixed with sorgu.ToString(). In the list
        /// branch the query's SorguNeden is first passed to WriteSorguNeden with the folder that
        /// holds the matched file. SetKisiAdres runs when bit 64 of sorgu.Dahil is set.
        /// </summary>
        public KisiBilgi GercekKisiBul(GercekKisiSorguArg sorgu)
        {
            KisiBilgi result = new KisiBilgi();
            string sorguText = sorgu.ToString();
            DateTime now = DateTime.Now;
            srvClient2.GercekKisi[] source = null;
            string methodName = string.Empty;
            int sureMs = 0;
            try
            {
                if (sorgu.ID > 0m)
                {
                    methodName = "_GetirGercekKisiIDDen";
                    string idFileName = sorguText + "GercekKisiIDDen.xml";
                    string[] gercekKisiIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", idFileName), SearchOption.AllDirectories);
                    if (gercekKisiIDden.Length > 0)
                    {
                        source = Helper.FromXmlPath<srvClient2.GercekKisi[]>(gercekKisiIDden[0]);
                        // In this branch sureMs covers the search and the deserialization. In the
                        // other branch it is taken before the search and covers only the
                        // statements ahead of it.
                        sureMs = (int)DateTime.Now.Subtract(now).TotalMilliseconds;
                        TaklitLog(gercekKisiIDden[0]);
                    }
                }
                else
                {
                    methodName = "_GetirGercekKisi";
                    sureMs = (int)DateTime.Now.Subtract(now).TotalMilliseconds;
                    string listFileName = sorguText + "GercekKisi.xml";
                    string[] gercekKisiList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", listFileName), SearchOption.AllDirectories);
                    if (gercekKisiList.Length > 0)
                    {

                        // WriteSorguNeden runs before the file is deserialized, so it still
                        // happens when the read below fails.
                        WriteSorguNeden(Path.GetDirectoryName(gercekKisiList[0]), sorgu.SorguNeden);
                        source = Helper.FromXmlPath<srvClient2.GercekKisi[]>(gercekKisiList[0]);
                        TaklitLog(gercekKisiList[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(sorguText + methodName + " metodunda hata oluştu.", ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }

            try
            {
                if (source != null)
                {
                    GercekKisiBE[] gercekKisiler = GercekKisiTranslator.Translate(source);
                    if (gercekKisiler != null)
                    {
                        // allKisiList keeps the first person per ID and is used only for
                        // SetKisiAdres. result.Kisi receives the full translated array, duplicates
                        // included, so later objects with an ID already seen are never passed to
                        // SetKisiAdres.
                        List<GercekKisiBE> allKisiList = new List<GercekKisiBE>();
                        foreach (GercekKisiBE kisi in gercekKisiler)
                        {
                            GercekKisiBE exist = allKisiList.Find((GercekKisiBE p) => p.ID == kisi.ID);
                            if (exist == null)
                            {
                                allKisiList.Add(kisi);
                            }
                        }

                        if ((sorgu.Dahil & 64) == 64)
                        {
                            SetKisiAdres(allKisiList, "");
                        }

                        if (gercekKisiler.Length > 0)
                        {
                            result.Kisi.AddRange(gercekKisiler);
                        }
                    }

                    // sureMs is recorded whenever a file was read, even if translation returned
                    // null.
                    result.LogSureMilliSeconds.SydavelAsmx = sureMs;
                }
                return result;
            }
            catch (Exception ex2)
            {
                // Errors in translation or address loading are logged and rethrown regardless of
                // PxyContinueOnServiceError.
                Helper.TextLog(ex2);
                throw;
            }
        }

        #endregion

        #region HisseRehinGetir

        /// <summary>
        /// Replays the Rehin records for one share id. dahil is converted by GetDurum, and the
        /// resulting state goes into the name
        /// "ZeminHisseId={id}_Durum={state}_RehinHisseIDDen.xml". A found file returns
        /// RehinTranslator's IslemBilgi, built with IslemTip.Rehin, in place of the prepared
        /// result. Otherwise the empty IslemBilgi is returned, holding Hata if the read failed
        /// under PxyContinueOnServiceError.
        /// </summary>
        public IslemBilgi HisseRehinGetir(long ZeminHisseId, int dahil, string trackGuid)
        {
            IslemBilgi result = new IslemBilgi();
            srvClient2.Rehin[] source = null;
            try
            {
                TapuBolumDurum durum = GetDurum(dahil);
                string fileName = string.Format("ZeminHisseId={0}_Durum={1}_{2}", ZeminHisseId, (int)durum, "RehinHisseIDDen.xml");
                string[] rehinHisseIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (rehinHisseIDden.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Rehin[]>(rehinHisseIDden[0]);
                    TaklitLog(rehinHisseIDden[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }

            if (source != null)
            {
                return RehinTranslator.Translate(source, ZeminHisseId, IslemTip.Rehin);
            }

            return result;
        }

        #endregion

        #region Diger

        /// <summary>
        /// Replays the full province list from the first file ending in "IlTum.xml". Errors are
        /// only logged, and both a failure and a missing file return null rather than an empty
        /// array.
        /// </summary>
        public IlBE[] IlGetir()
        {
            srvClient2.Il[] source = null;
            try
            {
                string fileName = "IlTum.xml";
                string[] ilTum = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (ilTum.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Il[]>(ilTum[0]);
                    TaklitLog(ilTum[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog("GetirIlTum metodunda hata oluştu.", ex);
            }

            if (source != null)
            {
                return IlTranslator.Translate(source);
            }

            return null;
        }

        /// <summary>
        /// Same pattern as IlGetir for the districts of one province. Example: ilId 6 searches for
        /// names ending in "IlId=6_IlceIlIDDen.xml". errorPrefix only shapes the log message.
        /// </summary>
        public IlceBE[] IlceGetir(int ilId)
        {
            string errorPrefix = string.Format("ilId={0}_GetirIlceIlIDDen", ilId);
            srvClient2.Ilce[] source = null;
            try
            {
                string fileName = string.Format("IlId={0}_{1}", ilId, "IlceIlIDDen.xml");
                string[] ilceIlIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (ilceIlIDden.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Ilce[]>(ilceIlIDden[0]);
                    TaklitLog(ilceIlIDden[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(errorPrefix + " metodunda hata oluştu.", ex);
            }

            if (source != null)
            {
                return IlceTranslator.Translate(source);
            }
            return null;
        }

        /// <summary>
        /// Same pattern for the Kurum list of one district, read from
        /// "IlceId={ilceId}_KurumIlceIDDen.xml". A failure or a missing file returns null.
        /// </summary>
        public KurumBE[] KurumGetir(int ilceId)
        {
            string errorPrefix = string.Format("ilceId={0}_GetirKurumIlceIDDen", ilceId);
            srvClient2.Kurum[] source = null;
            try
            {
                string fileName = string.Format("IlceId={0}_{1}", ilceId, "KurumIlceIDDen.xml");
                string[] kurumIlceIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (kurumIlceIDden.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Kurum[]>(kurumIlceIDden[0]);
                    TaklitLog(kurumIlceIDden[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(errorPrefix + " metodunda hata oluştu.", ex);
            }

            if (source != null)
            {
                return KurumTranslator.Translate(source);
            }
            return null;
        }

        /// <summary>
        /// Same pattern for the mahalle list of one district. ilceId also goes to MahalleTranslator
        /// along with the data.
        /// </summary>
        public MahalleBE[] MahalleGetir(int ilceId)
        {
            string errorPrefix = string.Format("ilceId={0}_GetirMahalleIlceIDDen", ilceId);
            srvClient2.Mahalle[] source = null;
            try
            {
                string fileName = string.Format("IlceId={0}_{1}", ilceId, "MahalleIlceIDDen.xml");
                string[] mahalleIlceIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (mahalleIlceIDden.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Mahalle[]>(mahalleIlceIDden[0]);
                    TaklitLog(mahalleIlceIDden[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(errorPrefix + " metodunda hata oluştu.", ex);
            }

            if (source != null)
            {
                return MahalleTranslator.Translate(source, ilceId);
            }

            return null;
        }

        /// <summary>
        /// Fills the detail lists of each ana zemin in sonuc according to the flags in dahil, with
        /// one replay lookup per flag and record. The state passed to the detail lookups is 2, or 0
        /// when KatKaydiGecmisBolumler is set, and it goes straight into names such as
        /// "ZeminId=..._DURUM=2_Muhdesat.xml". The whole alt-zemin loop sits inside the Malik
        /// branch, so without Malik no unit gets owners, serh/beyan, teferruat or eklenti.
        /// </summary>
        private void _mZeminDetay(ResultofAnaZemin sonuc, int dahil, string trackGuid)
        {
            int mTapuBolumSorgu = 2;
            SorgudaDahilEt sorgudaDahilEt1 = (SorgudaDahilEt)dahil;
            if ((sorgudaDahilEt1 & SorgudaDahilEt.KatKaydiGecmisBolumler) == SorgudaDahilEt.KatKaydiGecmisBolumler)
            {
                mTapuBolumSorgu = 0;
            }

            // A null sonuc or an empty Result does nothing, and null items are skipped.
            if (sonuc != null && sonuc.Result.Count > 0)
            {
                foreach (TmpAnaZemin item in sonuc.Result)
                {
                    if (item == null)
                    {
                        continue;
                    }

                    long zeminId = item.ZeminID;
                    // This calls GetMegsisParsel with the same dahil. When those flags ask for
                    // Sozel data, GetMegsisParsel calls ZeminBul or ZeminBulIDden, which call this
                    // method again; see the dahil adjustment there.
                    if ((sorgudaDahilEt1 & SorgudaDahilEt.MegsisParsel) == SorgudaDahilEt.MegsisParsel)
                    {
                        // Example: ZeminID 15 with past units requested gives the query text
                        // "tapuzeminref=15 and durum in(0,1,2,3)".
                        string attributeSorgu = "tapuzeminref=" + item.ZeminID;
                        if (mTapuBolumSorgu == 0)
                        {
                            attributeSorgu += " and durum in(0,1,2,3)";
                        }

                        MegsisParselArray parsels = GetMegsisParsel("", attributeSorgu, dahil, trackGuid, "");
                        if (parsels != null && parsels.Count > 0)
                        {
                            // A parcel with DURUM 3 is preferred. Without one, the first parcel is
                            // taken.
                            foreach (MegsisParsel parsel in parsels.ServiceData)
                            {
                                if (parsel.DURUM == 3)
                                {
                                    item.MegsisParsel = parsel;
                                    break;
                                }
                            }

                            if (item.MegsisParsel == null)
                            {
                                item.MegsisParsel = parsels.ServiceData[0];
                            }
                        }
                    }

                    if ((sorgudaDahilEt1 & SorgudaDahilEt.Islem) == SorgudaDahilEt.Islem)
                    {
                        // islemTip 1 makes GetirSerhBeyan key the file by ZeminId. The share-level
                        // calls in _HisseDetay use 2.
                        IslemBilgi resultList = GetirSerhBeyan(1, zeminId, mTapuBolumSorgu, trackGuid);
                        if (resultList.Islem.Count > 0)
                        {
                            item.Islem.AddRange(resultList.Islem);
                        }
                    }

                    if ((sorgudaDahilEt1 & SorgudaDahilEt.Teferruat) == SorgudaDahilEt.Teferruat)
                    {
                        // The count fields on the translated record decide whether a lookup is
                        // made at all, so a record reporting 0 never reads a teferruat or muhdesat
                        // file.
                        if (item.TeferruatCount > 0)
                        {
                            TeferruatBilgi resultList2 = this.TeferruatGetir(zeminId, mTapuBolumSorgu, trackGuid);
                            if (resultList2.Teferruat.Count > 0)
                            {
                                item.Teferruat.AddRange(resultList2.Teferruat);
                            }
                        }

                        if (item.MuhdesatCount > 0)
                        {
                            MuhdesatBilgi resultList3 = this.MuhdesatGetir(zeminId, mTapuBolumSorgu, trackGuid);
                            if (resultList3.Muhdesat.Count > 0)
                            {
                                item.Muhdesat.AddRange(resultList3.Muhdesat);
                            }
                        }
                    }

                    if ((sorgudaDahilEt1 & SorgudaDahilEt.Malik) == SorgudaDahilEt.Malik)
                    {
                        KisiBilgi resultList4 = null;
                        resultList4 = this.HisseTasinmazIDDen(item.ZeminID, dahil, 0, trackGuid);
                        if (resultList4.Kisi.Count > 0)
                        {
                            // A null kisiID makes _mZeminHisseDetay detail every owner of the ana
                            // zemin.
                            this._mZeminHisseDetay(resultList4, dahil, null);
                            item.AnaTasinmazHissedar.AddRange(resultList4.Kisi);
                        }

                        // Each unit's owners are loaded here, then its serh/beyan under the Islem
                        // flag.
                        foreach (TmpAltZemin altZemin in item.AltZemin)
                        {
                            KisiBilgi result1 = new KisiBilgi();
                            result1 = this.HisseTasinmazIDDen(altZemin.Data.ZeminID, dahil, dahil, trackGuid);
                            if (result1.Kisi.Count > 0)
                            {
                                this._mZeminHisseDetay(result1, dahil, null);
                                altZemin.KatMulkiyetiHissedar.AddRange(result1.Kisi);
                            }

                            if ((sorgudaDahilEt1 & SorgudaDahilEt.Islem) == SorgudaDahilEt.Islem)
                            {
                                IslemBilgi resultList5 = GetirSerhBeyan(1, altZemin.Data.ZeminID, mTapuBolumSorgu, trackGuid);
                                if (resultList5.Islem.Count > 0)
                                {
                                    altZemin.Islem.AddRange(resultList5.Islem);
                                }
                            }

                            // Without the Ek flag the unit's teferruat and eklenti are skipped.
                            // continue moves to the next unit once owners and serh/beyan are done.
                            if ((sorgudaDahilEt1 & SorgudaDahilEt.Ek) != SorgudaDahilEt.Ek)
                            {
                                continue;
                            }

                            if (altZemin.Data.TeferruatCount > 0)
                            {
                                TeferruatBilgi resultList6 = this.TeferruatGetir(altZemin.Data.ZeminID, mTapuBolumSorgu, trackGuid);
                                if (resultList6.Teferruat.Count > 0)
                                {
                                    altZemin.Teferruat.AddRange(resultList6.Teferruat);
                                }
                            }

                            if (altZemin.Data.EklentiCount > 0)
                            {
                                EklentiBilgi resultList7 = this.EklentiGetir(altZemin.Data.ZeminID, mTapuBolumSorgu, trackGuid);
                                if (resultList7.Eklenti.Count > 0)
                                {
                                    altZemin.Eklenti.AddRange(resultList7.Eklenti);
                                }
                            }
                        }
                    }

                }
            }
        }

        #endregion

        #region Rapor

        /// <summary>
        /// Reloads report details into the records of an existing result and returns the same
        /// object. Checked ana zemins get every detail list reloaded. Unchecked ones get only their
        /// Islem list reloaded when bit 256 of dahil is set, and are otherwise left untouched.
        /// Checked units are reloaded whatever the state of their ana zemin.
        /// </summary>
        public ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, string kisiId, int dahil)
        {
            TapuBolumDurum mTapuBolumSorgu = GetDurum(dahil);
            bool malik = (dahil & 256) == 256;
            foreach (TmpAnaZemin ana in result.Result)
            {
                if (ana.Checked)
                {
                    SetRaporFieldsofAna(ana, dahil, (int)mTapuBolumSorgu, kisiId);
                }
                else if (malik)
                {
                    SetRaporFieldsofAna(ana, dahil, (int)mTapuBolumSorgu, kisiId, true);
                }

                // Only units with Checked set are reloaded; the others keep whatever lists they
                // already had.
                foreach (TmpAltZemin alt in ana.AltZemin.FindAll((TmpAltZemin x) => x.Checked))
                {
                    SetRaporFieldsofBBolum(alt, ana.ZeminID, dahil, (int)mTapuBolumSorgu, kisiId);
                }

                // This runs after the units are reloaded because SetRaporFieldsofBBolum clears
                // each checked unit's Islem list, which would drop entries copied here earlier.
                if (malik)
                {
                    SetKMRapordaAnaSBIGorunsun(ana);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds each ana-level Islem that has a TesisIslem to every unit, checked or not, that
        /// holds no Islem with the same YevmiyeNo. Example: ana entries with YevmiyeNo 10 and 11,
        /// unit A holding 10, unit B holding neither: A gains 11, B gains both. Ana entries without
        /// TesisIslem are never added.
        /// </summary>
        private void SetKMRapordaAnaSBIGorunsun(TmpAnaZemin ana)
        {

            foreach (IslemBE ai in ana.Islem)
            {
                if (ai.TesisIslem != null)
                {
                    foreach (TmpAltZemin kat in ana.AltZemin)
                    {
                        bool exist = false;
                        foreach (IslemBE ki in kat.Islem)
                        {
                            if (ki.TesisIslem != null && ki.TesisIslem.YevmiyeNo == ai.TesisIslem.YevmiyeNo)
                            {
                                exist = true;
                                break;
                            }
                        }

                        if (!exist)
                        {
                            kat.Islem.Add(ai);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All four lists are cleared first, so repeated report runs do not pile up entries. With
        /// onlyIslem true only Islem is reloaded, which leaves Teferruat, Muhdesat and
        /// AnaTasinmazHissedar empty after the clear.
        /// </summary>
        private void SetRaporFieldsofAna(TmpAnaZemin ana, int dahil, int durum, string kisiId, bool onlyIslem = false)
        {
            ana.Islem.Clear();
            ana.Muhdesat.Clear();
            ana.Teferruat.Clear();
            ana.AnaTasinmazHissedar.Clear();

            IslemBilgi islemBilgi = GetirSerhBeyan(1, ana.ZeminID, durum, "");
            if (islemBilgi.Islem.Count > 0)
            {
                ana.Islem.AddRange(islemBilgi.Islem);
            }

            if (!onlyIslem)
            {
                TeferruatBilgi teferruatBilgi = TeferruatGetir(ana.ZeminID, durum, "");
                if (teferruatBilgi.Teferruat.Count > 0)
                {
                    ana.Teferruat.AddRange(teferruatBilgi.Teferruat);
                }

                MuhdesatBilgi muhdesatBilgi = MuhdesatGetir(ana.ZeminID, durum, "");
                if (muhdesatBilgi.Muhdesat.Count > 0)
                {
                    ana.Muhdesat.AddRange(muhdesatBilgi.Muhdesat);
                }

                KisiBilgi hisseKisiBilgi = HisseTasinmazIDDen(ana.ZeminID, dahil, durum, "");
                if (hisseKisiBilgi.Kisi.Count > 0)
                {
                    // Bit 16 is added only when it is clear, so the sum sets it without carrying
                    // into a higher bit: dahil 4 becomes 20 and 20 stays 20. The raised value is
                    // local and reaches only _mZeminHisseDetay, not the HisseTasinmazIDDen call
                    // above.
                    if ((dahil & 16) != 16)
                    {
                        dahil += 16;
                    }

                    // kisiId limits which owners get share details; null or empty means all
                    // owners.
                    _mZeminHisseDetay(hisseKisiBilgi, dahil, kisiId);
                    ana.AnaTasinmazHissedar.AddRange(hisseKisiBilgi.Kisi);
                }
            }
        }

        /// <summary>
        /// Reloads a unit's serh/beyan, teferruat, eklenti and owner lists after clearing them.
        /// Unlike the unit branch in _mZeminDetay, it does not check count fields or the Ek flag
        /// before reading.
        /// </summary>
        private void SetRaporFieldsofBBolum(TmpAltZemin alt, long anaZeminId, int dahil, int durum, string kisiId)
        {
            alt.Islem.Clear();
            alt.KatMulkiyetiHissedar.Clear();
            alt.Teferruat.Clear();
            alt.Eklenti.Clear();

            SorgudaDahilEt sorgudaDahilEt = (SorgudaDahilEt)dahil;
            IslemBilgi islemBilgi = GetirSerhBeyan(1, alt.Data.ZeminID, durum, "");
            if (islemBilgi.Islem.Count > 0)
            {
                alt.Islem.AddRange(islemBilgi.Islem);
            }

            TeferruatBilgi teferruatBilgi = TeferruatGetir(alt.Data.ZeminID, durum, "");
            if (teferruatBilgi.Teferruat.Count > 0)
            {
                alt.Teferruat.AddRange(teferruatBilgi.Teferruat);
            }

            EklentiBilgi eklentiBilgi = EklentiGetir(alt.Data.ZeminID, durum, "");
            if (eklentiBilgi.Eklenti.Count > 0)
            {
                alt.Eklenti.AddRange(eklentiBilgi.Eklenti);
            }

            KisiBilgi hisseKisiBilgi = HisseTasinmazIDDen(alt.Data.ZeminID, dahil, durum, "");
            if (hisseKisiBilgi.Kisi.Count > 0)
            {
                // Here the addition depends on KisininHisseDetay being absent from the flags, not
                // on bit 16 itself. _HisseDetay acts only when KisininHisseDetay is present in the
                // value it finally receives.
                if ((sorgudaDahilEt & SorgudaDahilEt.KisininHisseDetay) != SorgudaDahilEt.KisininHisseDetay)
                {
                    dahil += 16;
                }

                _mZeminHisseDetay(hisseKisiBilgi, dahil, kisiId);
                alt.KatMulkiyetiHissedar.AddRange(hisseKisiBilgi.Kisi);
            }
        }

        /// <summary>
        /// Loads serh/beyan and Rehin details for the owners in kat. The state is 2, or 0 under
        /// KatKaydiGecmisBolumler, as in _mZeminDetay. A non-empty kisiID is a comma-separated list
        /// compared for exact string equality with each owner's ID.ToString(): "12,15" selects
        /// owners 12 and 15, while "12, 15" misses 15 because of the space. An ID listed twice runs
        /// the lookups twice and appends the entries twice.
        /// </summary>
        private void _mZeminHisseDetay(KisiBilgi kat, int dahil, string kisiID)
        {
            int durum = 2;
            SorgudaDahilEt sorgudaDahilEt1 = (SorgudaDahilEt)dahil;

            if ((sorgudaDahilEt1 & SorgudaDahilEt.KatKaydiGecmisBolumler) == SorgudaDahilEt.KatKaydiGecmisBolumler)
            {
                durum = 0;
            }

            if (!string.IsNullOrEmpty(kisiID))
            {
                string[] kisiIdArr = kisiID.Split(new char[] { ',' });
                foreach (string kID in kisiIdArr)
                {
                    foreach (KisiBE k in kat.Kisi)
                    {
                        if (kID == k.ID.ToString())
                        {
                            _HisseDetay(k, durum, sorgudaDahilEt1);
                        }
                    }
                }
            }
            else
            {
                foreach (KisiBE k2 in kat.Kisi)
                {
                    _HisseDetay(k2, durum, sorgudaDahilEt1);
                }
            }
        }

        /// <summary>
        /// Does nothing unless the owner has a positive ZeminHisseId and KisininHisseDetay is among
        /// the flags. Serh/beyan entries (islemTip 2, keyed by ZeminHisseId) are appended first,
        /// then Rehin entries, after whatever the owner's Islem list already holds.
        /// </summary>
        private void _HisseDetay(KisiBE k, int durum, SorgudaDahilEt dahilEt)
        {
            if (k.ZeminHisseId > 0 && (dahilEt & SorgudaDahilEt.KisininHisseDetay) == SorgudaDahilEt.KisininHisseDetay)
            {
                long zeminHisseId = k.ZeminHisseId;
                IslemBilgi hisseSerhBilgi = GetirSerhBeyan(2, zeminHisseId, durum, "");
                if (hisseSerhBilgi.Islem.Count > 0)
                {
                    k.Islem.AddRange(hisseSerhBilgi.Islem);
                }

                IslemBilgi hisseRehinBilgi = HisseRehinGetir(zeminHisseId, durum, "");
                if (hisseRehinBilgi.Islem.Count > 0)
                {
                    k.Islem.AddRange(hisseRehinBilgi.Islem);
                }
            }
        }
        #endregion
        #region TasinmazMalikBilgisinden

        /// <summary>
        /// Replays the properties of one or more owners. FRM3_SetTasinmazFieldsofKisi reads one
        /// saved file per owner and mahalle, and the mahalle ids that yielded nothing are logged.
        /// The collected rows then get unit areas from BBolumdeYuzolcumYok, are deduplicated,
        /// translated and detailed like ZeminBul results. The detailed records go into a fresh
        /// result together with any ZeminHata.
        /// </summary>
        public ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu)
        {
            ResultofAnaZemin resultofAnaZemin = new ResultofAnaZemin();
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            // MahalleNullCtrl supplies the mahalle ids to search. A null array makes
            // FRM3_SetTasinmazFieldsofKisi read a single MId=-1 file per owner.
            decimal[] mm = MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod);
            List<decimal> mahalleHatalilar = new List<decimal>();
            List<Sydavel.Proxy.srvClient2.Tasinmaz> list = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
            FRM3_SetTasinmazFieldsofKisi(list, mm, mahalleHatalilar, sorgu, durum);


            if (mahalleHatalilar.Count > 0)
            {
                // Failed ids are sorted and each is followed by a comma: ids 120 and 45 give
                // "45,120," before the message, and sorgu.KisiId is appended at the end.
                List<decimal> mhl = mahalleHatalilar.ToList<decimal>();
                mhl.Sort();
                StringBuilder sb = new StringBuilder();
                foreach (decimal item in mhl)
                {
                    sb.Append(item + ",");
                }

                Helper.TextLog(sb.ToString() + " mahallelerinde hata alindi. (GetirTasinmazMalikBilgisinden) " + sorgu.KisiId);
            }

            if (list.Count > 0)
            {
                List<Sydavel.Proxy.srvClient2.Tasinmaz> tasinmazs = list.ToList<Sydavel.Proxy.srvClient2.Tasinmaz>();
                // BBolumdeYuzolcumYok changes the Tasinmaz objects in place, so the areas it sets
                // are the values the translator sees; it must run before Translate.
                BBolumdeYuzolcumYok(tasinmazs, durum);
                // The HashSet keeps the first object added from each group that
                // TasinmazEqualityComparer treats as equal, in list order; later copies are
                // dropped before translation.
                ZeminBE[] org = ZeminTranslator.Translate(new HashSet<Sydavel.Proxy.srvClient2.Tasinmaz>(tasinmazs, new TasinmazEqualityComparer()).ToArray(), sorgu);
                var temp1 = Convert2AnaAltZeminType(org);
                _mZeminDetay(temp1, sorgu.Dahil, "");
                resultofAnaZemin.Result.AddRange(temp1.Result);
                if (temp1.ZeminHata != null)
                {
                    resultofAnaZemin.ZeminHata = temp1.ZeminHata;
                }
            }
            return resultofAnaZemin;
        }

        /// <summary>
        /// For each comma-separated owner id in sorgu.KisiId, reads
        /// "KisiId={id}_KisiTip={tip}_MId={mahalle}_DURUM={state}_TMalikten.xml" for every mahalle
        /// in mm and appends all of its rows to list. Example: KisiId "7,9" with mm {101, 102}
        /// makes four searches. A mahalle whose file is missing or deserializes to null is added to
        /// mahalleHatalilar once per owner, so the same id can appear more than once.
        /// </summary>
        private void FRM3_SetTasinmazFieldsofKisi(List<Sydavel.Proxy.srvClient2.Tasinmaz> list, decimal[] mm, List<decimal> mahalleHatalilar, MahalliBilesenKod sorgu, Sydavel.Proxy.srvClient2.TapuBolumDurum durum)
        {
            // KisiId must not be null, because Split is called on it directly. Ids are used as
            // written, surrounding spaces included.
            string[] kisiIdList = sorgu.KisiId.Split(new char[] { ',' });
            foreach (string id in kisiIdList)
            {
                if (mm != null)
                {
                    foreach (decimal mahId in mm)
                    {
                        Sydavel.Proxy.srvClient2.Tasinmaz[] tasinmazByKisi = null;

                        string fileName = string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", id, sorgu.KisiTip, mahId, (int)durum, "TMalikten.xml");
                        string[] tasinmazMalikten = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                        if (tasinmazMalikten.Length > 0)
                        {
                            tasinmazByKisi = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(tasinmazMalikten[0]);
                            TaklitLog(tasinmazMalikten[0]);
                        }
                        
                        if (tasinmazByKisi != null)
                        {
                            foreach (Sydavel.Proxy.srvClient2.Tasinmaz tasinmaz in tasinmazByKisi)
                            {
                                list.Add(tasinmaz);
                            }
                        }
                        else if (mm != null)
                        {
                            mahalleHatalilar.Add(mahId);
                        }
                    }
                }
                else
                {
                    // Without a mahalle list a single file with MId=-1 is read per owner. mm is
                    // null in this branch, so a missing file adds nothing to mahalleHatalilar.
                    Sydavel.Proxy.srvClient2.Tasinmaz[] tasinmazByKisi2 = null;

                    string fileName = string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", id, sorgu.KisiTip, -1, (int)durum, "TMalikten.xml");
                    string[] tasinmazMalikten2 = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                    if (tasinmazMalikten2.Length > 0)
                    {
                        tasinmazByKisi2 = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(tasinmazMalikten2[0]);
                        TaklitLog(tasinmazMalikten2[0]);
                    }
                        
                    if (tasinmazByKisi2 != null)
                    {
                        foreach (Sydavel.Proxy.srvClient2.Tasinmaz tasinmaz in tasinmazByKisi2)
                        {
                            list.Add(tasinmaz);
                        }
                    }
                    else if (mm != null)
                    {
                        mahalleHatalilar.Add(mm[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Gives independent units (Tip BagimsizBolum) an area by changing the objects in place, in
        /// three passes. First it copies the area of the main property whose ID equals the unit's
        /// AltTasinmazID. Next, units still at 0 or below take the first AlanDegisim entry from the
        /// saved AlanTasinmazIDDen file for AltTasinmazID. Last, each representative's area is
        /// copied to every unit in the input that shares its AltTasinmazID.
        /// </summary>
        private void BBolumdeYuzolcumYok(List<Sydavel.Proxy.srvClient2.Tasinmaz> tasinmaz, TapuBolumDurum durum)
        {
            List<Sydavel.Proxy.srvClient2.Tasinmaz> tasinmazList = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
            List<Sydavel.Proxy.srvClient2.Tasinmaz> bagimsizBolumList = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
            foreach (Sydavel.Proxy.srvClient2.Tasinmaz item in tasinmaz)
            {
                if (item.Tip == Sydavel.Proxy.srvClient2.TasinmazTip.BagimsizBolum)
                {
                    bagimsizBolumList.Add(item);
                }
                else
                {
                    tasinmazList.Add(item);
                }
            }

            HashSet<Sydavel.Proxy.srvClient2.Tasinmaz> AnaTasinmazValues = new HashSet<Sydavel.Proxy.srvClient2.Tasinmaz>(tasinmazList, new TasinmazEqualityComparer());
            // Units are reduced to one representative per group with
            // BBolumunAnaTasinmaziEqualityComparer. The first two passes touch only these
            // representatives, and the third spreads their areas to the rest.
            HashSet<Sydavel.Proxy.srvClient2.Tasinmaz> bagimsizBolumValues = new HashSet<Sydavel.Proxy.srvClient2.Tasinmaz>(bagimsizBolumList, new BBolumunAnaTasinmaziEqualityComparer());

            // With no main-property rows the first pass is skipped, and every unit relies on the
            // saved area files.
            if (AnaTasinmazValues.Count > 0)
            {
                tasinmazList = AnaTasinmazValues.ToList<Sydavel.Proxy.srvClient2.Tasinmaz>();
                foreach (Sydavel.Proxy.srvClient2.Tasinmaz bb in bagimsizBolumValues)
                {
                    // Example: main property ID 100 with Yuzolcum 350 and units A and B whose
                    // AltTasinmazID is 100. If A represents both, A gets 350 here and B gets it in
                    // the third pass.
                    Sydavel.Proxy.srvClient2.Tasinmaz anaTasinmaz = tasinmazList.Find((Sydavel.Proxy.srvClient2.Tasinmaz x) => x.ID == bb.AltTasinmazID);
                    if (anaTasinmaz != null)
                    {
                        bb.Yuzolcum = anaTasinmaz.Yuzolcum;
                    }
                }
            }

            foreach (Sydavel.Proxy.srvClient2.Tasinmaz item2 in bagimsizBolumValues)
            {
                // Units that already have a positive area are left alone. If no area file is
                // found, the value stays at or below 0.
                if (item2.Yuzolcum <= 0m)
                {
                    AlanBilgi resultList2 = AlanTasinmazIDDen((long)item2.AltTasinmazID, (int)durum, "");
                    if (resultList2.AlanDegisim != null && resultList2.AlanDegisim.Count > 0)
                    {
                        item2.Yuzolcum = resultList2.AlanDegisim[0].Yuzolcum;
                    }
                }
            }

            foreach (Sydavel.Proxy.srvClient2.Tasinmaz bbolum in bagimsizBolumValues)
            {
                List<Sydavel.Proxy.srvClient2.Tasinmaz> sameBBolums = bagimsizBolumList.FindAll((Sydavel.Proxy.srvClient2.Tasinmaz x) => x.AltTasinmazID == bbolum.AltTasinmazID);
                // Only groups of more than one unit are updated.
                if (sameBBolums != null && sameBBolums.Count > 1)
                {
                    foreach (Sydavel.Proxy.srvClient2.Tasinmaz k in sameBBolums)
                    {
                        k.Yuzolcum = bbolum.Yuzolcum;
                    }
                }
            }
        }

        #endregion

        #region HisseTasinmazID

        /// <summary>
        /// Replays the Hisse records of one zemin from
        /// "ZeminId={id}_DURUM={state}_HisseTasinmazIDDen.xml", where the state comes from
        /// GetDurum(dahil), and translates them into owner entities. Under the Irtifakhak flag,
        /// each natural-person owner whose saved GercekKisiIDDen file is found has its identity
        /// fields overwritten from it. Under the KisiAdres flag, natural persons go through
        /// SetKisiAdres once per ID.
        /// </summary>
        public KisiBilgi HisseTasinmazIDDen(long tasinmazId, int dahil, int tapuBolumSorgu, string trackGuid)
        {
            KisiBilgi result = new KisiBilgi();
            srvClient2.Hisse[] source = null;
            try
            {
                TapuBolumDurum durum = GetDurum(dahil);
                string fileName = string.Format("ZeminId={0}_DURUM={1}_{2}", tasinmazId, (int)durum, "HisseTasinmazIDDen.xml");
                string[] tasinmazIDDen = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (tasinmazIDDen.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Hisse[]>(tasinmazIDDen[0]);
                    TaklitLog(tasinmazIDDen[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }

            if (source != null)
            {
                SorgudaDahilEt dahil2 = (SorgudaDahilEt)dahil;
                KisiBE[] kisiler = KisiTranslator.TranslateZemindenHisse(source, tasinmazId);
                if (kisiler != null && kisiler.Length > 0)
                {
                    if ((dahil2 & SorgudaDahilEt.Irtifakhak) == SorgudaDahilEt.Irtifakhak)
                    {
                        foreach (KisiBE entry in kisiler)
                        {
                            if (entry is GercekKisiBE)
                            {
                                Sydavel.Proxy.srvClient2.GercekKisi gercek = null;
                                // A failed person read is logged and skipped, and the owner keeps
                                // its translated values.
                                try
                                {
                                    // Example: owner ID 88 searches for names ending in
                                    // "KisiId=88_GercekKisiIDDen.xml". The file is read as one
                                    // GercekKisi, not as the array form GercekKisiBul reads.
                                    string kisiFileName = string.Format("KisiId={0}_{1}", entry.ID, "GercekKisiIDDen.xml");
                                    string[] gercekKisiIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", kisiFileName), SearchOption.AllDirectories);
                                    if (gercekKisiIDden.Length > 0)
                                    {
                                        gercek = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.GercekKisi>(gercekKisiIDden[0]);
                                        TaklitLog(gercekKisiIDden[0]);
                                    }
                                }
                                catch (Exception ex2)
                                {
                                    Helper.TextLog(ex2);
                                }

                                // Only natural persons with a found file are changed; legal-entity
                                // owners pass through as translated.
                                if (gercek != null)
                                {
                                    entry.Ad = gercek.Ad;
                                    entry.Soyadi = gercek.Soyad;
                                    entry.TCKimlikNo = gercek.TCKimlikNo;
                                    entry.AnaAdi = gercek.AnaAd;
                                    entry.BabaAdi = gercek.BabaAd;
                                    ((GercekKisiBE)entry).Cilt = gercek.Cilt;
                                    entry.Cinsiyet = (int)gercek.Cinsiyet;
                                    entry.DogumTarih = gercek.DogumTarih;
                                    entry.DogumYeri = gercek.DogumYer;
                                    entry.Durum = (int)gercek.Durum;
                                    entry.CuzdanSeri = gercek.NufusCuzdaniSeriNo;
                                    entry.OlumTarih = gercek.OlumTarih;
                                    ((GercekKisiBE)entry).Sira = gercek.Sira;
                                }
                            }
                        }
                    }

                    if ((dahil2 & SorgudaDahilEt.KisiAdres) == SorgudaDahilEt.KisiAdres)
                    {
                        // Deduplication by ID keeps the first natural-person object per ID. Later
                        // objects with the same ID skip SetKisiAdres but still reach result.Kisi.
                        List<GercekKisiBE> allKisiList2 = new List<GercekKisiBE>();
                        foreach (KisiBE entry in kisiler)
                        {
                            if (entry is GercekKisiBE && allKisiList2.Find((GercekKisiBE p) => p.ID == entry.ID) == null)
                            {
                                allKisiList2.Add((GercekKisiBE)entry);
                            }
                        }

                        SetKisiAdres(allKisiList2, "");
                    }

                    // Owners are added only when the translation returned some; a null or empty
                    // translation leaves result.Kisi empty.
                    result.Kisi.AddRange(kisiler);
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Replays serh/beyan records. islemTip 1 keys the file by "ZeminId", any other value by
        /// "ZeminHisseId", and islemTip and durum also go into the name. Example: islemTip 2,
        /// referans 55, durum 0 searches for names ending in
        /// "ZeminHisseId=55_IslemTip=2_DURUM=0_SerhBeyan.xml". A found file replaces result with
        /// the translator's IslemBilgi; otherwise the empty one is returned, holding Hata if the
        /// read failed under PxyContinueOnServiceError.
        /// </summary>
        public IslemBilgi GetirSerhBeyan(int islemTip, long referans, int durum, string trackGuid)
        {
            IslemBilgi result = new IslemBilgi();
            SerhBeyan[] source = null;
            try
            {
                string fileName = string.Format("{0}={1}_IslemTip={2}_DURUM={3}_{4}", (islemTip == 1) ? "ZeminId" : "ZeminHisseId", referans, islemTip, durum, "SerhBeyan.xml");
                string[] serh = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (serh.Length > 0)
                {
                    source = Helper.FromXmlPath<SerhBeyan[]>(serh[0]);
                    TaklitLog(serh[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }
            if (source != null)
            {
                result = SerhBeyanTranslator.Translate(source);
            }
            return result;
        }

        #region MahalledekiAda
        /// <summary>
        /// Replays the ada numbers of one mahalle as a plain string array from
        /// "MId={id}_AdaNumaralari.xml". Errors are logged and stored in Hata, with the prefix and
        /// the message on separate lines, and are never rethrown. A missing file returns the
        /// AdaBilgi with AdaNo as the constructor left it.
        /// </summary>
        public AdaBilgi MahalledekiAdaListeGetir(long MahalleId)
        {
            AdaBilgi result = new AdaBilgi();
            string errorPrefix = "GetirAdaNumaralari" + MahalleId;
            string[] source = null;
            try
            {
                string fileName = string.Format("MId={0}_{1}", MahalleId, "AdaNumaralari.xml");
                string[] ada = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (ada.Length > 0)
                {
                    source = Helper.FromXmlPath<string[]>(ada[0]);
                    TaklitLog(ada[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(errorPrefix + " metodunda hata oluştu." + ex.Message);
                ParametreBE hata = new ParametreBE
                {
                    Aciklama = errorPrefix + Environment.NewLine + ex.Message
                };
                result.Hata = hata;
            }

            if (source != null)
            {
                result.AdaNo = source;
            }

            return result;
        }

        /// <summary>
        /// Same pattern for the parsel numbers of one ada. adaNo is inserted verbatim into the file
        /// name and is also passed to ParselTranslator.
        /// </summary>
        public ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo)
        {
            ParselBilgi result = new ParselBilgi();
            string errorPrefix = "AdadakiParselListeGetir" + MahalleId + adaNo;
            string[] source = null;
            try
            {
                string fileName = string.Format("MId={0}_AdaNo={1}_{2}", MahalleId, adaNo, "ParselNumaralari.xml");
                string[] parsel = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (parsel.Length > 0)
                {
                    source = Helper.FromXmlPath<string[]>(parsel[0]);
                    TaklitLog(parsel[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(errorPrefix + " metodunda hata oluştu." + ex.Message);
                ParametreBE hata = new ParametreBE
                {
                    Aciklama = errorPrefix + Environment.NewLine + ex.Message
                };
                result.Hata = hata;
            }

            if (source != null)
            {
                result.Parseller = ParselTranslator.Translate(source, adaNo);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Returns a one-element array without reading any file.
        /// </summary>
        public string[] GetirHaklar()
        {
            return new string[1] { "" };
        }

        /// <summary>
        /// Replays the 6183 property lists per owner from "KISIID={id}_KISITIP={tip}_T6183.xml",
        /// keyed by the id parsed as long. All Tasinmaz objects inside are passed together to
        /// BBolumdeYuzolcumYok with Aktif state, which fills unit areas in place before the
        /// translator runs per owner. A failure for one id is logged and stored in Hata, replacing
        /// any earlier one, and the loop goes on with the next id.
        /// </summary>
        public Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod sorgu)
        {
            KisiZemin6183Translator translator = new KisiZemin6183Translator();
            Zemin6183Bilgi kisiZemin6183Bilgi = new Zemin6183Bilgi();
            kisiZemin6183Bilgi.Data = new List<Zemin6183>();
            Dictionary<long, Sydavel.Proxy.srvClient2.TasinmazBilgi6183[]> tasinmaz6183s = new Dictionary<long, srvClient2.TasinmazBilgi6183[]>();
            string[] ids = sorgu.KisiId.Split(new char[] { ',' });
            foreach (string id in ids)
            {
                srvClient2.TasinmazBilgi6183[] tasinmazByKisi = null;
                try
                {
                    string fileName = string.Format("KISIID={0}_KISITIP={1}_{2}", id, sorgu.KisiTip, "T6183.xml");
                    string[] tasinmazByKisis = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                    if (tasinmazByKisis.Length > 0)
                    {
                        tasinmazByKisi = Helper.FromXmlPath<srvClient2.TasinmazBilgi6183[]>(tasinmazByKisis[0]);
                        if (tasinmazByKisi != null)
                        {
                            // long.Parse throws for a non-numeric id, and Dictionary.Add throws
                            // when an id repeats. Both land in the catch below, and TaklitLog is
                            // skipped for that file. Example: KisiId "5,5" keeps the data read for
                            // the first 5 and records an error for the second.
                            tasinmaz6183s.Add(long.Parse(id), tasinmazByKisi);
                        }

                        TaklitLog(tasinmazByKisis[0]);
                    }
                }
                catch (Exception ex)
                {
                    kisiZemin6183Bilgi.Hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    Helper.TextLog("GetirTasinmaz6183SayiliYasa metodunda hata oluştu.", ex);
                }
            }

            // Only entries with a non-null Tasinmaz take part in the area fill.
            List<Sydavel.Proxy.srvClient2.Tasinmaz> tasinmazs = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
            foreach (KeyValuePair<long, Sydavel.Proxy.srvClient2.TasinmazBilgi6183[]> zemin6183List in tasinmaz6183s)
            {
                foreach (Sydavel.Proxy.srvClient2.TasinmazBilgi6183 tasinmazBilgi in zemin6183List.Value)
                {
                    if (tasinmazBilgi.Tasinmaz != null)
                    {
                        tasinmazs.Add(tasinmazBilgi.Tasinmaz);
                    }
                }
            }

            // This must run before translation so the areas are already set. Aktif fixes the state
            // used for any AlanTasinmazIDDen files it reads.
            BBolumdeYuzolcumYok(tasinmazs, TapuBolumDurum.Aktif);
            foreach (KeyValuePair<long, srvClient2.TasinmazBilgi6183[]> zemin6183List2 in tasinmaz6183s)
            {
                // The dictionary key is passed to the translator as a decimal owner id.
                kisiZemin6183Bilgi.Data.AddRange(translator.Translate(zemin6183List2.Value, Convert.ToDecimal(zemin6183List2.Key)));
            }
            return kisiZemin6183Bilgi;
        }

        /// <summary>
        /// Returns an empty object without reading any file.
        /// </summary>
        public GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId)
        {
            return new GercekKisiIletisimBilgi();
        }

        /// <summary>
        /// Replays the area changes of one zemin from
        /// "ZeminId={id}_DURUM={durum}_AlanTasinmazIDDen.xml". durum is used as given, not passed
        /// through GetDurum. Errors are always logged and kept in ServiceInfo with Code 745, never
        /// rethrown. BBolumdeYuzolcumYok uses the first AlanDegisim entry of this result.
        /// </summary>
        public AlanBilgi AlanTasinmazIDDen(long tasinmazId, int durum, string trackGuid)
        {
            AlanBilgi result = new AlanBilgi();
            Sydavel.Proxy.srvClient2.Alan[] source = null;
            try
            {
                string fileName = string.Format("ZeminId={0}_DURUM={1}_{2}", tasinmazId, durum, "AlanTasinmazIDDen.xml");
                string[] alanTasinmazIDDen = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (alanTasinmazIDDen.Length > 0)
                {
                    source = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Alan[]>(alanTasinmazIDDen[0]);
                    TaklitLog(alanTasinmazIDDen[0]);
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog("GetirAlanTasinmazIDDen metodunda hata oluştu.", ex);
                ServiceInfo hata = new ServiceInfo
                {
                    Code = 745,
                    Description = ex.Message
                };
                result.ServiceInfo = hata;
            }

            if (source != null)
            {
                return AlanTranslator.Translate(source);
            }

            return result;
        }

        /// <summary>
        /// Replays the cins changes of a zemin and, when anaZeminId differs, of its ana zemin too,
        /// and returns them merged with the zemin's own entries first. Example: ZeminId 5 with
        /// anaZeminId 3 reads both files, while 3 with 3 reads one. An error stops further reading,
        /// but entries already deserialized are still translated and merged.
        /// </summary>
        public CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum, string trackGuid)
        {
            CinsBilgi result = new CinsBilgi();
            Sydavel.Proxy.srvClient2.Cins[] source = null;
            Sydavel.Proxy.srvClient2.Cins[] source2 = null;
            try
            {
                string fileName = string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "CinsTasinmazIDDen.xml");
                string[] cinsTasinmazIDDen = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (cinsTasinmazIDDen.Length > 0)
                {
                    source = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Cins[]>(cinsTasinmazIDDen[0]);
                }

                if (ZeminId != anaZeminId)
                {
                    fileName = string.Format("ZeminId={0}_DURUM={1}_{2}", anaZeminId, durum, "CinsTasinmazIDDen.xml");
                    cinsTasinmazIDDen = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                    if (cinsTasinmazIDDen.Length > 0)
                    {
                        source2 = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Cins[]>(cinsTasinmazIDDen[0]);
                        TaklitLog(cinsTasinmazIDDen[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog("GetirCinsTasinmazIDDen metodunda hata oluştu.", ex);
                ServiceInfo hata = new ServiceInfo
                {
                    Code = 745,
                    Description = ex.Message
                };
                result.ServiceInfo = hata;
            }

            CinsBilgi cinsBilgi = null;
            if (source != null)
            {
                cinsBilgi = CinsTranslator.Translate(source, ZeminId);
            }

            CinsBilgi cinsBilgi2 = null;
            if (source2 != null)
            {
                cinsBilgi2 = CinsTranslator.Translate(source2, anaZeminId);
            }

            if (cinsBilgi != null)
            {
                result.CinsDegisim.AddRange(cinsBilgi.CinsDegisim);
            }

            if (cinsBilgi2 != null)
            {
                result.CinsDegisim.AddRange(cinsBilgi2.CinsDegisim);
            }

            return result;
        }


        /// <summary>
        /// Returns an empty KisiBilgi without reading any file.
        /// </summary>
        public KisiBilgi GetirHisseHaraket(long zeminHisseId, long ZeminId, bool geldi)
        {
            return new KisiBilgi();
        }

        /// <summary>
        /// For each comma-separated owner id, reads
        /// "KisiId=..._KisiTip=..._MID={sorgu.IlkMahalle}_DURUM=..._MuhdesatMalikIDDen.xml" and
        /// appends the translated records to one list. Under PxyContinueOnServiceError a failure
        /// for one id stores Hata, replacing earlier ones, and the loop moves on. Otherwise the
        /// error is rethrown and the records gathered so far are not returned.
        /// </summary>
        public MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu)
        {
            MuhdesatBilgi result = new MuhdesatBilgi();
            List<MuhdesatBE> muhdesatBEs = new List<MuhdesatBE>();
            string[] kisiIdList = sorgu.KisiId.Split(new char[] { ',' });
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            foreach (string id in kisiIdList)
            {
                srvClient2.Muhdesat[] source = null;
                try
                {
                    string fileName = string.Format("KisiId={0}_KisiTip={1}_MID={2}_DURUM={3}_{4}", id, sorgu.KisiTip, sorgu.IlkMahalle, (int)durum, "MuhdesatMalikIDDen.xml");
                    string[] muhdesatMalikIDDen = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                    if (muhdesatMalikIDDen.Length > 0)
                    {
                        source = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Muhdesat[]>(muhdesatMalikIDDen[0]);
                        TaklitLog(muhdesatMalikIDDen[0]);
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog("GetirMuhdesatMalikIDDen metodunda hata oluştu.", ex);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        ServiceInfo hata = new ServiceInfo
                        {
                            Description = ex.Message
                        };
                        result.Hata = hata;
                    }
                    else
                    {
                        throw;
                    }
                }
                if (source != null)
                {
                    // long.Parse runs only for ids whose file was read. It sits outside the try,
                    // so a non-numeric id that still matched a file throws to the caller.
                    muhdesatBEs.AddRange(MuhdesatTranslator.Translate(source, sorgu.KisiTip, long.Parse(id)));
                }
            }

            result.Muhdesat = muhdesatBEs;
            return result;
        }

        /// <summary>
        /// Same per-owner pattern as MuhdesatMalikIDDen, except that each owner's records become a
        /// separate IslemBilgi in result.Islemler, in the order of the ids. Owners without a file
        /// add nothing, and stored errors carry Code 745.
        /// </summary>
        public KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu)
        {
            KisiIslemBilgi result = new KisiIslemBilgi();
            string[] kisiIdList = sorgu.KisiId.Split(new char[] { ',' });
            TapuBolumDurum durum = GetDurum(sorgu.Dahil);
            foreach (string id in kisiIdList)
            {
                srvClient2.Rehin[] source = null;
                try
                {
                    string fileName = string.Format("KisiId={0}_KisiTip={1}_MId={2}_DURUM={3}_{4}", id, sorgu.KisiTip, sorgu.IlkMahalle, (int)durum, "RehinLehtarIDDen.xml");
                    string[] rehinLehtarIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                    if (rehinLehtarIDden.Length > 0)
                    {
                        source = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Rehin[]>(rehinLehtarIDden[0]);
                        TaklitLog(rehinLehtarIDden[0]);
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog("GetirRehinLehtarIDDen metodunda hata oluştu.", ex);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        ServiceInfo hata = new ServiceInfo
                        {
                            Code = 745,
                            Description = ex.Message
                        };
                        result.Hata = hata;
                    }
                    else
                    {
                        throw;
                    }
                }
                if (source != null)
                {
                    IslemBilgi item = RehinTranslator.Translate(source, sorgu.KisiTip, long.Parse(id));
                    result.Islemler.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Per-owner serh/beyan lookup like RehinLehtarIDDen. Its file name carries no state, only
        /// the id, KisiTip and sorgu.IlkMahalle.
        /// </summary>
        public KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu)
        {
            KisiIslemBilgi result = new KisiIslemBilgi();
            decimal[] mm = MahalleNullCtrl(sorgu.CheckedMahalle, sorgu.IlceKod, sorgu.IlKod);
            string[] kisiIdList = sorgu.KisiId.Split(new char[] { ',' });
            foreach (string id in kisiIdList)
            {
                srvClient2.SerhBeyan[] source = null;
                try
                {
                    string fileName = string.Format("KisiId={0}_KisiTip={1}_MId={2}_{3}", id, sorgu.KisiTip, sorgu.IlkMahalle, "SerhBeyanLehtarIDDen.xml");
                    string[] serhBeyanLehtarIDden = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                    if (serhBeyanLehtarIDden.Length > 0)
                    {
                        source = Helper.FromXmlPath<srvClient2.SerhBeyan[]>(serhBeyanLehtarIDden[0]);
                        TaklitLog(serhBeyanLehtarIDden[0]);
                    }
                }
                catch (Exception ex)
                {
                    Helper.TextLog("GetirSerhBeyanLehtarIDDen metodunda hata oluştu.", ex);
                    if (Prm.PxyContinueOnServiceError)
                    {
                        ServiceInfo hata = new ServiceInfo
                        {
                            Code = 745,
                            Description = ex.Message
                        };
                        result.Hata = hata;
                    }
                    else
                    {
                        throw;
                    }
                }
                if (source != null)
                {
                    IslemBilgi item = SerhBeyanTranslator.Translate(source, sorgu.KisiTip, long.Parse(id));
                    result.Islemler.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Replays a zemin's eklenti records from "ZeminId={id}_DURUM={durum}_Eklenti.xml", with
        /// durum used as given. A found file replaces the empty result with the translator's
        /// output.
        /// </summary>
        public EklentiBilgi EklentiGetir(long ZeminId, int durum, string trackGuid)
        {
            EklentiBilgi result = new EklentiBilgi();
            srvClient2.Eklenti[] source = null;
            try
            {
                string fileName = string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "Eklenti.xml");
                string[] eklenti = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (eklenti.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Eklenti[]>(eklenti[0]);
                    TaklitLog(eklenti[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }
            if (source != null)
            {
                result = EklentiTranslator.Translate(source, ZeminId);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as EklentiGetir, for the "ZeminId={id}_DURUM={durum}_Muhdesat.xml" file.
        /// </summary>
        public MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, string trackGuid)
        {
            MuhdesatBilgi result = new MuhdesatBilgi();
            srvClient2.Muhdesat[] source = null;
            try
            {
                string fileName = string.Format("ZeminId={0}_DURUM={1}_{2}", ZeminId, durum, "Muhdesat.xml");
                string[] muhdesat = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (muhdesat.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Muhdesat[]>(muhdesat[0]);
                    TaklitLog(muhdesat[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }
            if (source != null)
            {
                result = MuhdesatTranslator.Translate(source, ZeminId);
            }
            return result;
        }

        /// <summary>
        /// Same pattern again, except that this file name spells the state part as "Durum=" where
        /// the Eklenti and Muhdesat names use "DURUM=".
        /// </summary>
        public TeferruatBilgi TeferruatGetir(long ZeminId, int durum, string trackGuid)
        {
            TeferruatBilgi result = new TeferruatBilgi();
            srvClient2.Teferruat[] source = null;
            try
            {
                string fileName = string.Format("ZeminId={0}_Durum={1}_{2}", ZeminId, durum, "Teferruat.xml");
                string[] teferuat = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}", fileName), SearchOption.AllDirectories);
                if (teferuat.Length > 0)
                {
                    source = Helper.FromXmlPath<srvClient2.Teferruat[]>(teferuat[0]);
                    TaklitLog(teferuat[0]);
                }
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    ServiceInfo hata = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    result.Hata = hata;
                }
                else
                {
                    throw;
                }
            }
            if (source != null)
            {
                result = TeferruatTranslator.Translate(source, ZeminId);
            }
            return result;
        }

        /// <summary>
        /// Returns the ada layer from the first saved file ending in "adalar.xml" that is larger
        /// than 500 bytes; the enum member's ToString supplies that name. The file is read into a
        /// DataSet and translated. Without such a file the method returns null. TaklitLog copies
        /// the file before it is parsed, so a file that fails to parse is still copied, and the
        /// exception reaches the caller.
        /// </summary>
        public MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisAdaArray megsisAdaArray = new MegsisAdaArray();
            string[] megsisAdaList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.adalar).ToString()), SearchOption.AllDirectories);
            if (megsisAdaList.Length > 0)
            {
                foreach (string inputFile in megsisAdaList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisAda> megsisList = MegsisTranslator.TranslateAda(inputTable);
                        megsisAdaArray.ServiceData = megsisList.ToArray();
                        return megsisAdaArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "eklentiler.xml".
        /// </summary>
        public MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisEklentiArray megsisEklentiArray = new MegsisEklentiArray();
            string[] megsisEklentiList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.eklentiler).ToString()), SearchOption.AllDirectories);
            if (megsisEklentiList.Length > 0)
            {
                foreach (string inputFile in megsisEklentiList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisEklenti> megsisList = MegsisTranslator.TranslateEklenti(inputTable);
                        megsisEklentiArray.ServiceData = megsisList.ToArray();
                        return megsisEklentiArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "iller.xml".
        /// </summary>
        public MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisIlArray megsisIlArray = new MegsisIlArray();
            string[] megsisIlList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.iller).ToString()), SearchOption.AllDirectories);
            if (megsisIlList.Length > 0)
            {
                foreach (string inputFile in megsisIlList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisIl> megsisList = MegsisTranslator.TranslateIl(inputTable);
                        megsisIlArray.ServiceData = megsisList.ToArray();
                        return megsisIlArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "muhdesatlar.xml".
        /// </summary>
        public MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisMuhdesatArray megsisMuhdesatArray = new MegsisMuhdesatArray();
            string[] megsisMuhdesatList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.muhdesatlar).ToString()), SearchOption.AllDirectories);
            if (megsisMuhdesatList.Length > 0)
            {
                foreach (string inputFile in megsisMuhdesatList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisMuhdesat> megsisList = MegsisTranslator.TranslateMuhdesat(inputTable);
                        megsisMuhdesatArray.ServiceData = megsisList.ToArray();
                        return megsisMuhdesatArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the other readers, this searches the whole application folder for files ending in
        /// "BolgeIndir.xml" and uses Helper.DeserializeObject instead of a DataSet. It makes no
        /// TaklitLog copy and returns the first file larger than 500 bytes as deserialized, or
        /// null.
        /// </summary>
        public MegsisFeatureArray[] BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden)
        {
            string[] bolgeIndirList = Directory.GetFiles(Helper.AppFolderPath, "*BolgeIndir.xml", SearchOption.AllDirectories);
            if (bolgeIndirList.Length > 0)
            {
                foreach (string inputFile in bolgeIndirList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        return Helper.DeserializeObject<MegsisFeatureArray[]>(fileInfo.FullName);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "ilceler.xml".
        /// </summary>
        public MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisIlceArray ilceArray = new MegsisIlceArray();
            string[] megsisIlceList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.ilceler).ToString()), SearchOption.AllDirectories);
            if (megsisIlceList.Length > 0)
            {
                foreach (string inputFile in megsisIlceList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisIlce> megsisList = MegsisTranslator.TranslateIlce(inputTable);
                        ilceArray.ServiceData = megsisList.ToArray();
                        return ilceArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Attaches a Sozel record to a parcel. A parcel with a positive TAPUMAHALLEREF, a
        /// non-empty PARSELNO and DURUM 3 is searched by ada and parsel within that mahalle through
        /// ZeminBul. Otherwise a positive TAPUZEMINREF is looked up through ZeminBulIDden, and with
        /// neither, Sozel is left unchanged. PARSELNO must not be null when TAPUMAHALLEREF is
        /// positive, since its Length is read.
        /// </summary>
        private void SetSozelFieldOfMegsisParsel(MegsisParsel item, int dahil, string trackGuid)
        {
            ResultofAnaZemin resultofAnaZemin = null;
            if (item.TAPUMAHALLEREF > 0 && item.PARSELNO.Length > 0 && item.DURUM == 3)
            {
                MahalliBilesenKod sorgu = new MahalliBilesenKod
                {
                    AdaNo = item.ADANO,
                    ParselNo = item.PARSELNO,
                    Dahil = dahil,
                    TrackGuid = trackGuid
                };
                if (item.TAPUMAHALLEREF > 0)
                {
                    MahalleArg mahalleler = new MahalleArg();
                    mahalleler.Mahalle.Add(new KodAd
                    {
                        Kod = item.TAPUMAHALLEREF
                    });
                    sorgu.Mahalleler = mahalleler;
                }

                resultofAnaZemin = ZeminBul(sorgu);
                // An ada number of "0" gets one retry with AdaNo cleared when the first search
                // found nothing. Example: ADANO "0" and PARSELNO "12" with no hit lead to a second
                // ZeminBul with the same parsel.
                if (resultofAnaZemin.Result.Count == 0 && item.ADANO.Equals("0"))
                {
                    sorgu.AdaNo = "";
                    resultofAnaZemin = ZeminBul(sorgu);
                }
            }
            else if (item.TAPUZEMINREF > 0)
            {
                resultofAnaZemin = ZeminBulIDden(item.TAPUZEMINREF, dahil, trackGuid);
            }


            if (resultofAnaZemin != null)
            {
                // Only the first record is kept. An error becomes a placeholder TmpAnaZemin
                // holding it, and an empty result without an error leaves Sozel unchanged.
                if (resultofAnaZemin.Result != null && resultofAnaZemin.Result.Count > 0)
                {
                    item.Sozel = resultofAnaZemin.Result[0];
                }
                else if (resultofAnaZemin.ZeminHata != null)
                {
                    item.Sozel = new TmpAnaZemin
                    {
                        Hata = new List<ParametreBE> { resultofAnaZemin.ZeminHata }
                    };
                }
            }
        }

        /// <summary>
        /// Merges the parcels from every saved file ending in "parseller.xml" that is larger than
        /// 500 bytes and groups them with GroupByZeminRef. When the flags ask for Sozel but not
        /// MegsisTesisIslem, a record is attached to each grouped parcel through
        /// SetSozelFieldOfMegsisParsel. Errors are stored in ServiceInfo under
        /// PxyContinueOnServiceError and rethrown otherwise.
        /// </summary>
        public MegsisParselArray GetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden)
        {
            MegsisParselArray megsisParselArray = new MegsisParselArray();
            List<MegsisParsel> megsisList = new List<MegsisParsel>();
            List<MegsisParsel> megsisList2 = new List<MegsisParsel>();
            try
            {
                SorgudaDahilEt sorgudaDahilEt1 = (SorgudaDahilEt)dahil;
                string[] megsisParselList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.parseller).ToString()), SearchOption.AllDirectories);
                if (megsisParselList.Length > 0)
                {
                    foreach (string inputFile in megsisParselList)
                    {
                        FileInfo fileInfo = new FileInfo(inputFile);
                        if (fileInfo.Length > 500)
                        {
                            DataSet inputTable = new DataSet();
                            inputTable.ReadXml(fileInfo.FullName);
                            List<MegsisParsel> megsisList3 = MegsisTranslator.TranslateParsel(inputTable);
                            megsisList.AddRange(megsisList3);
                        }
                    }
                }

                // Grouping happens before the Sozel step, so each grouped parcel triggers at most
                // one zemin search, plus the single retry for ada "0".
                megsisList2 = GroupByZeminRef(megsisList);
                if ((sorgudaDahilEt1 & SorgudaDahilEt.MegsisTesisIslem) != SorgudaDahilEt.MegsisTesisIslem && (sorgudaDahilEt1 & SorgudaDahilEt.Sozel) == SorgudaDahilEt.Sozel)
                {
                    if ((sorgudaDahilEt1 & SorgudaDahilEt.MegsisParsel) == SorgudaDahilEt.MegsisParsel)
                    {
                        // The reduced dahil goes to SetSozelFieldOfMegsisParsel, then on to
                        // ZeminBul or ZeminBulIDden and _mZeminDetay. That method calls back into
                        // this one whenever the MegsisParsel flag is present in the value it
                        // receives.
                        dahil -= 8192;
                    }

                    foreach (MegsisParsel item in megsisList2)
                    {
                        SetSozelFieldOfMegsisParsel(item, dahil, trackGuid);
                    }
                }

                megsisParselArray.ServiceData = megsisList2.ToArray();

                return megsisParselArray;
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    megsisParselArray.ServiceInfo = new ServiceInfo
                    {
                        Description = ex.Message
                    };
                    return megsisParselArray;
                }
                throw;
            }
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "tescilharicialanlar.xml".
        /// </summary>
        public MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisTescilharicialanArray megsisTescilharicialanArray = new MegsisTescilharicialanArray();
            string[] megsisTescilharicialanList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.tescilharicialanlar).ToString()), SearchOption.AllDirectories);
            if (megsisTescilharicialanList.Length > 0)
            {
                foreach (string inputFile in megsisTescilharicialanList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisTescilharicialan> megsisList = MegsisTranslator.TranslateTescilHarici(inputTable);
                        megsisTescilharicialanArray.ServiceData = megsisList.ToArray();
                        return megsisTescilharicialanArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "yapilar.xml".
        /// </summary>
        public MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisYapiArray megsisYapiArray = new MegsisYapiArray();
            string[] megsisYapiList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.yapilar).ToString()), SearchOption.AllDirectories);
            if (megsisYapiList.Length > 0)
            {
                foreach (string inputFile in megsisYapiList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisYapi> megsisList = MegsisTranslator.TranslateYapi(inputTable);
                        megsisYapiArray.ServiceData = megsisList.ToArray();
                        return megsisYapiArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "yerkontrolnoktalari.xml".
        /// </summary>
        public MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisYerkontrolnoktasiArray megsisYerkontrolnoktasiArray = new MegsisYerkontrolnoktasiArray();
            string[] megsisYerkontrolnoktasiList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.yerkontrolnoktalari).ToString()), SearchOption.AllDirectories);
            if (megsisYerkontrolnoktasiList.Length > 0)
            {
                foreach (string inputFile in megsisYerkontrolnoktasiList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisYerkontrolnoktasi> megsisList = MegsisTranslator.TranslateYKN(inputTable);
                        megsisYerkontrolnoktasiArray.ServiceData = megsisList.ToArray();
                        return megsisYerkontrolnoktasiArray;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Mirrors a used response file into the Data tree. Every "Logged" in its full path is
        /// replaced with "Data", the target folders are created and any earlier copy is
        /// overwritten. Example: a file under AppFolderPath\Logged\run1 is copied to the same name
        /// under AppFolderPath\Data\run1, provided no other part of the path contains "Logged".
        /// </summary>
        private void TaklitLog(string fullName)
        {
            FileInfo info2 = new FileInfo(fullName.Replace("Logged", "Data"));
            info2.Directory.Create();
            File.Copy(fullName, info2.FullName, true);
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "irtifakhaklari.xml".
        /// </summary>
        public MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisIrtifakhakArray megsisIrtifakhakArray = new MegsisIrtifakhakArray();
            string[] megsisIrtifakhakList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.irtifakhaklari).ToString()), SearchOption.AllDirectories);
            if (megsisIrtifakhakList.Length > 0)
            {
                foreach (string inputFile in megsisIrtifakhakList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisIrtifakhak> megsisList = MegsisTranslator.TranslateIrtifakhak(inputTable);
                        megsisIrtifakhakArray.ServiceData = megsisList.ToArray();
                        return megsisIrtifakhakArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same first-file pattern as MegsisAda, for files ending in "mahalleler.xml".
        /// </summary>
        public MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisMahalleArray megsisMahalleArray = new MegsisMahalleArray();
            string[] megsisMahalleList = Directory.GetFiles(this.mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.mahalleler).ToString()), SearchOption.AllDirectories);
            if (megsisMahalleList.Length > 0)
            {
                foreach (string inputFile in megsisMahalleList)
                {
                    FileInfo fileInfo = new FileInfo(inputFile);
                    if (fileInfo.Length > 500)
                    {
                        TaklitLog(fileInfo.FullName);
                        DataSet inputTable = new DataSet();
                        inputTable.ReadXml(fileInfo.FullName);
                        List<MegsisMahalle> megsisList = MegsisTranslator.TranslateMahalle(inputTable);
                        megsisMahalleArray.ServiceData = megsisList.ToArray();
                        return megsisMahalleArray;
                    }
                }
            }
            return null;
        }

        #endregion

        #region NotSupported

        /// <summary>
        /// HisseHaraket, HisseIslemTarihDen and HisseMalikIDDen have no replay and throw
        /// NotSupportedException for any input.
        /// </summary>
        public KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid)
        {
            throw new NotSupportedException();
        }

        public KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih)
        {
            throw new NotSupportedException();
        }

        public KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Async

        #region Taslak

        /// <summary>
        /// Runs each query in turn: by id through ZeminBulIDden when ZeminId is positive, through
        /// ZeminBul otherwise. The records are joined, and those with equal ZeminID are merged.
        /// Errors stored in a single query's ZeminHata are not carried into the combined result.
        /// </summary>
        public ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu)
        {
            ResultofAnaZemin result = new ResultofAnaZemin();

            foreach (MahalliBilesenKod s in sorgu)
            {
                ResultofAnaZemin temp = null;
                if (s.ZeminId > 0)
                {
                    temp = ZeminBulIDden(s.ZeminId, s.Dahil, s.TrackGuid);
                }
                else
                {
                    temp = ZeminBul(s);
                }

                if (temp != null && temp.Result.Count > 0)
                {
                    result.Result.AddRange(temp.Result);
                }
            }

            // Merging must follow the loop because the same ana zemin can come back from several
            // queries, one per unit searched.
            List<TmpAnaZemin> anaZemins = this.GroupByAnazeminId(result.Result);
            result.Result = anaZemins;

            return result;
        }

        /// <summary>
        /// Keeps the first record per ZeminID and appends the AltZemin lists of later records to
        /// it, whose other lists are dropped. Example: records 7[a], 9[c], 7[b] give 7[a,b] and
        /// 9[c]. Units are not deduplicated, so a unit present in both records appears twice. Null
        /// records are skipped, and the first record's AltZemin list is changed in place.
        /// </summary>
        private List<TmpAnaZemin> GroupByAnazeminId(List<TmpAnaZemin> v)
        {
            List<TmpAnaZemin> list = new List<TmpAnaZemin>();
            foreach (TmpAnaZemin item in v)
            {
                if (item != null)
                {
                    TmpAnaZemin exist = null;
                    exist = list.Find((TmpAnaZemin bk) => bk.ZeminID == item.ZeminID);
                    if (exist == null)
                    {
                        list.Add(item);
                    }
                    else
                    {
                        exist.AltZemin.AddRange(item.AltZemin);
                    }
                }
            }

            return list;
        }

        #endregion

        /// <summary>
        /// The asynchronous Begin/End pairs have no replay and throw NotSupportedException.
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

        #endregion
    }
}
