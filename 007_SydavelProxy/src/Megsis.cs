/*
 * Fetches layers from a WFS GetFeature service and turns them into typed feature arrays. Each
 * public layer method calls WfsDownloadString with a layer name. That method builds a CQL filter
 * from an optional WKT geometry and attribute query, pages through results 1000 at a time, and
 * saves every raw and parsed page under a tracking folder. The merged DataSet then goes to the
 * matching MegsisTranslator method. Every layer method except MegsisParsel logs failures; all of
 * them then either put the message in ServiceInfo or rethrow, depending on
 * Prm.PxyContinueOnServiceError. MegsisParsel can also look each parcel up through the injected
 * ISydavelWebService. BolgeIndir runs the layers selected by the dahil flags against one shared
 * tracking folder.
 */
using melsalia.nvi;
using Netcad.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
namespace Sydavel.Proxy
{
    public class Megsis : SydavelServiceBase, IMegsis
    {
        /// <summary>
        /// This injected service supplies ProviderName, which is used in folder names, and performs
        /// the per-parcel ZeminBul and ZeminBulIDden lookups in SetSozelFieldOfMegsisParsel.
        /// </summary>
        ISydavelWebService bcSozel;
        public Megsis(ServerProxyProperty user, ISydavelWebService bcSozelServis)
            : base(user)
        {
            bcSozel = bcSozelServis;
        }
        public SydavelProxyTip ProviderName { get { return bcSozel.ProviderName; } }
        /// <summary>
        /// This follows the shared layer pattern, also used by the methods below except
        /// MegsisParsel. The dahil argument is not forwarded, so WfsDownloadString receives 0. When
        /// trackGuid is empty, the folder created for it is visible only inside WfsDownloadString
        /// and is not returned to the caller.
        /// </summary>
        public MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisAdaArray returnMethod = new MegsisAdaArray();
            try
            {
                // The layer name becomes part of the TYPENAME in the request URL and part of the
                // saved file names, so it must match a layer the WFS server publishes.
                DataSet ds = WfsDownloadString("adalar", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateAda(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                // With the flag set, the caller gets an array whose ServiceData was never
                // assigned, together with the error text; without it, the exception propagates
                // after being logged.
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// The annex layer uses the same download, translate and error pattern as MegsisAda, but
        /// with its own layer name and translator.
        /// </summary>
        public MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisEklentiArray returnMethod = new MegsisEklentiArray();
            try
            {
                DataSet ds = WfsDownloadString("eklentiler", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateEklenti(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the same pattern applied to the district layer.
        /// </summary>
        public MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisIlceArray returnMethod = new MegsisIlceArray();
            try
            {
                DataSet ds = WfsDownloadString("ilceler", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateIlce(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the same pattern applied to the province layer, which BolgeIndir requests first
        /// when its flag is set.
        /// </summary>
        public MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisIlArray returnMethod = new MegsisIlArray();
            try
            {
                DataSet ds = WfsDownloadString("iller", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateIl(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the same pattern applied to the easement layer.
        /// </summary>
        public MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisIrtifakhakArray returnMethod = new MegsisIrtifakhakArray();
            try
            {
                DataSet ds = WfsDownloadString("irtifakhaklari", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateIrtifakhak(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the same pattern applied to the neighbourhood layer.
        /// </summary>
        public MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisMahalleArray returnMethod = new MegsisMahalleArray();
            try
            {
                DataSet ds = WfsDownloadString("mahalleler", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateMahalle(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the same pattern applied to the layer fetched under the name "muhdesatlar".
        /// </summary>
        public MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisMuhdesatArray returnMethod = new MegsisMuhdesatArray();
            try
            {
                DataSet ds = WfsDownloadString("muhdesatlar", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateMuhdesat(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the only layer method that takes the dahil flags into account. Those flags can
        /// widen the durum filter, make a new tracking folder a GUID folder, and trigger per-parcel
        /// lookups. On failure it applies the error-flag policy without calling Helper.TextLog.
        /// </summary>
        public MegsisParselArray MegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden)
        {
            MegsisParselArray returnMethod = new MegsisParselArray();

            List<MegsisParsel> parseller = new List<MegsisParsel>();
            List<MegsisParsel> ffparseller = new List<MegsisParsel>();
            try
            {
                // The int is treated as a bit set of SorgudaDahilEt values, and each test below
                // checks a single bit.
                SorgudaDahilEt dahilEdilecek = (SorgudaDahilEt)dahil;

                // With Terk_parsel set, the durum range is widened unless the query already
                // mentions durum. For example, "ada=5" becomes "ada=5 and durum in(0,1,2,3)". An
                // empty or one-character query is replaced by " durum in(0,1,2,3)", so
                // WfsDownloadString then adds no durum=3 of its own.
                if ((dahilEdilecek & SorgudaDahilEt.Terk_parsel) == SorgudaDahilEt.Terk_parsel)
                {
                    if (attributeSorgu != null && attributeSorgu.Length > 1)
                    {
                        if (attributeSorgu.IndexOf("durum", StringComparison.InvariantCultureIgnoreCase) == -1)
                            attributeSorgu += " and durum in(0,1,2,3)";
                    }
                    else
                        attributeSorgu = " durum in(0,1,2,3)";
                }
                // This call passes dahil, so an empty trackGuid produces a GUID folder. Because
                // the argument is by ref, the new path replaces this method's local trackGuid,
                // which the next line depends on.
                DataSet ds = WfsDownloadString("parseller", wellKnownText, attributeSorgu, ref trackGuid, dahil);
                // The reason text is saved as SorguNeden.txt inside the tracking folder, next to
                // the saved WFS pages.
                if (!string.IsNullOrEmpty(sorguNeden))
                    System.IO.File.WriteAllText(trackGuid + "\\SorguNeden.txt", sorguNeden);

                parseller = MegsisTranslator.TranslateParsel(ds);
                // The translated parcels are passed through GroupByZeminRef, and only that grouped
                // list is enriched and returned.
                ffparseller = GroupByZeminRef(parseller);
                // Lookups happen only when the Sozel bit is set and the Koordinatlar bit is clear.
                // If Koordinatlar is set, the parcels are returned as translated.
                if ((dahilEdilecek & SorgudaDahilEt.Koordinatlar) != SorgudaDahilEt.Koordinatlar)
                {
                    if ((dahilEdilecek & SorgudaDahilEt.Sozel) == SorgudaDahilEt.Sozel)
                    {
                        // The Koordinatdakidahiletme bit is removed before dahil is passed on to
                        // the lookups. The subtraction only happens after the bit is found set, so
                        // it cannot disturb other bits.
                        if ((dahilEdilecek & SorgudaDahilEt.Koordinatdakidahiletme) == SorgudaDahilEt.Koordinatdakidahiletme)
                            dahil -= (int)SorgudaDahilEt.Koordinatdakidahiletme;
                        foreach (MegsisParsel item in ffparseller)
                        {
                            // This makes one or two remote calls per parcel, so a large page of
                            // parcels leads to many sequential service requests.
                            SetSozelFieldOfMegsisParsel(item, dahil, trackGuid);
                        }
                    }
                }
                returnMethod.ServiceData = ffparseller.ToArray();
            }
            catch (Exception ex)
            {
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }

            return returnMethod;
        }
        /// <summary>
        /// This fills item.Sozel in one of two ways. If the parcel has a neighbourhood reference, a
        /// parcel number and DURUM 3, it searches by block, parcel and neighbourhood code.
        /// Otherwise it searches by TAPUZEMINREF, when that is positive. If neither applies, Sozel
        /// is left untouched.
        /// </summary>
        private void SetSozelFieldOfMegsisParsel(MegsisParsel item, int dahil, string trackGuid)
        {
            ResultofAnaZemin zemin = null;
            if (item.TAPUMAHALLEREF > 0 && item.PARSELNO.Length > 0 && item.DURUM == 3)
            {
                MahalliBilesenKod mk = new MahalliBilesenKod();
                mk.AdaNo = item.ADANO;
                mk.ParselNo = item.PARSELNO;
                mk.Dahil = dahil;
                mk.TrackGuid = trackGuid;
                if (item.TAPUMAHALLEREF > 0)
                {
                    MahalleArg mh = new MahalleArg();
                    mh.Mahalle.Add(new KodAd() { Kod = item.TAPUMAHALLEREF });
                    mk.Mahalleler = mh;
                }
                zemin = bcSozel.ZeminBul(mk);
                // If the block number is "0" and nothing was found, the search is repeated with an
                // empty block number. The code treats "0" and empty as alternative spellings of
                // the same missing value.
                if (zemin.Result.Count == 0 && item.ADANO.Equals("0"))
                {
                    mk.AdaNo = "";
                    zemin = bcSozel.ZeminBul(mk);
                }
            }
            else
            {
                if (item.TAPUZEMINREF > 0)
                {
                    zemin = bcSozel.ZeminBulIDden(item.TAPUZEMINREF, dahil, trackGuid);

                }
            }
            // The first result wins when there are several. When there are no results, Sozel
            // becomes a TmpAnaZemin that carries only ZeminHata in its Hata list, provided
            // ZeminHata is not null.
            if (zemin != null)
            {
                if (zemin.Result != null)
                {
                    if (zemin.Result.Count > 0)
                        item.Sozel = zemin.Result[0];
                    else
                    {
                        if (zemin.ZeminHata != null)
                            item.Sozel = new TmpAnaZemin() { Hata = new System.Collections.Generic.List<ParametreBE>() { zemin.ZeminHata } };
                    }
                }
                else
                {
                    if (zemin.ZeminHata != null)
                        item.Sozel = new TmpAnaZemin() { Hata = new System.Collections.Generic.List<ParametreBE>() { zemin.ZeminHata } };
                }

            }
        }
        /// <summary>
        /// This is the same pattern as MegsisAda, applied to the layer fetched under
        /// "tescilharicialanlar" and translated with TranslateTescilHarici.
        /// </summary>
        public MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisTescilharicialanArray returnMethod = new MegsisTescilharicialanArray();
            try
            {
                DataSet ds = WfsDownloadString("tescilharicialanlar", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateTescilHarici(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This is the same pattern applied to the building layer.
        /// </summary>
        public MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisYapiArray returnMethod = new MegsisYapiArray();
            try
            {
                DataSet ds = WfsDownloadString("yapilar", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateYapi(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// Every occurrence of the feature name followed by a dot is removed from fid. For example,
        /// "parseller.42" with FeatureName "parseller" becomes "42".
        /// </summary>
        private void SetFid(string fid, MegsisFeature ada)
        {
            fid = fid.Replace(ada.FeatureName + ".", "");
            ada.FID = fid;
        }
        /// <summary>
        /// This is the same pattern applied to the layer fetched under "yerkontrolnoktalari", which
        /// uses TranslateYKN.
        /// </summary>
        public MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            MegsisYerkontrolnoktasiArray returnMethod = new MegsisYerkontrolnoktasiArray();
            try
            {
                DataSet ds = WfsDownloadString("yerkontrolnoktalari", wellKnownText, attributeSorgu, ref trackGuid);
                returnMethod.ServiceData = MegsisTranslator.TranslateYKN(ds).ToArray();
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                if (Prm.PxyContinueOnServiceError)
                {
                    returnMethod.ServiceInfo = new ServiceInfo() { Description = ex.Message };
                }
                else
                    throw;
            }
            return returnMethod;
        }
        /// <summary>
        /// This method creates the tracking folder if needed, builds an authenticated WebClient and
        /// a CQL filter, and then downloads pages of 1000 features. It writes each raw response and
        /// each parsed page to disk and merges the first table of every page into one DataSet. Any
        /// download failure that outlasts the retries propagates to the caller.
        /// </summary>
        private DataSet WfsDownloadString(string featureName, string wellKnownText, string attributeSorgu, ref string trackGuid, int dahil = 0)
        {
            if (string.IsNullOrEmpty(trackGuid))
            {
                // A positive dahil selects CreateGuidFolder, whose string result is used directly.
                // Otherwise the FullName of the current-user directory is used. In both cases the
                // source type depends on whether an attribute query was given.
                if (dahil > 0)
                    trackGuid = Helper.CreateGuidFolder(Prm.AppName, ProviderName, string.Format("{0}#{1}#{2}", Prm.Ip, Prm.UserName, Prm.IdAuth), string.IsNullOrEmpty(attributeSorgu) ? SourceUI.O_Sorgu : SourceUI.O_Filtreli);
                else
                    trackGuid = Helper.CreateCurrentUserDirectory(Prm.AppName, ProviderName, string.Format("{0}#{1}#{2}", Prm.Ip, Prm.UserName, Prm.IdAuth), string.IsNullOrEmpty(attributeSorgu) ? SourceUI.O_Sorgu : SourceUI.O_Filtreli).FullName;
            }
            string newUrl = string.Empty;
            // ServicePointManager is static, so this setting affects every later HTTP request in
            // the process, not only this client.
            System.Net.ServicePointManager.Expect100Continue = false;
            WebClient wclient = new WebClient();
            wclient.Encoding = Encoding.UTF8;
            // This builds a Basic authorization header from "user:password", encoded as ASCII and
            // then Base64. The header is set before the user check, so the check below must stay
            // ahead of any request.
            string auth1 = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(Prm.WfsUser + ":" + Prm.WfsPwd));
            wclient.Headers[HttpRequestHeader.Authorization] = string.Format("Basic {0}", auth1);
            if (Prm.WfsUser.Length <= 1)
                throw new Exception(string.Format("Parametre sunucu {0} uygulaması geçersiz wfs kullanıcısı", Prm.AppName));
            // A proxy is used only when PxyLan is longer than one character after trimming.
            if (!string.IsNullOrEmpty(Prm.PxyLan) && Prm.PxyLan.Trim().Length > 1)
                wclient.Proxy = wwwproxy(Prm.PxyLan);
            wclient.Headers.Add("x-app-host", Prm.Ip);
            wclient.Headers.Add("x-app-user", Prm.UserName);
            wclient.Headers.Add("x-app-name", Prm.AppName);
            // The geometry clause is added only for WKT longer than one character, and it always
            // ends with " and " so that a durum or attribute clause can follow.
            bool polybarMevcut = !string.IsNullOrEmpty(wellKnownText) && wellKnownText.Length > 1;
            StringBuilder sbFilter = new StringBuilder();
            if (polybarMevcut)
            {
                sbFilter.Append(string.Format("INTERSECTS(geom,{0}) and ", wellKnownText));
            }
            // Filters are built as follows. With no query, or a query of one character or less,
            // the filter is " durum=3". "ada=5" becomes "ada=5 and  durum=3". A query that already
            // mentions durum keeps its own condition, and the trailing "and " is cut off.
            if (attributeSorgu != null)
            {
                if (attributeSorgu.Length > 1)
                {
                    sbFilter.Append(attributeSorgu + " and ");

                    if (attributeSorgu.IndexOf("durum", StringComparison.InvariantCultureIgnoreCase) == -1)
                        sbFilter.Append(" durum=3");
                    else
                        sbFilter = sbFilter.Remove(sbFilter.Length - 4, 4);
                }
                else
                    sbFilter.Append(" durum=3");
            }
            else
            {
                sbFilter.Append(" durum=3");
            }
            DataSet dsResult = new DataSet();
            // Parameters are appended straight onto Prm.WfsAdres, so that address must already end
            // in a form that accepts further query parameters.
            newUrl = string.Format("{0}REQUEST=GetFeature&SERVICE=WFS&TYPENAME=SYDAVEL:{1}&VERSION=1.0.0&cql_filter=", Prm.WfsAdres, featureName) + sbFilter.ToString();
            int startIndex = 0;
            string retVal = string.Empty;
            DataSet ds = null;
            // Paging stops when a page is empty, has no tables, or has fewer than 1000 rows in its
            // first table. For example, 2350 features take three requests, at start indexes 0,
            // 1000 and 2000.
            do
            {
                string requestedUrl = string.Empty;
                if (startIndex == 0)
                {
                    requestedUrl = newUrl + string.Format("&maxfeatures={0}", "1000");
                }
                else
                {
                    requestedUrl = newUrl + string.Format("&startIndex={0}&maxfeatures={1}", startIndex, "1000");
                }
                double sure = 0; DateTime simdi = DateTime.Now;
                int denemeSayisi = 1;
                // DownloadString retries failed requests. The reported time counts only the
                // successful attempt, and the count shows which attempt succeeded.
                retVal = DownloadString(wclient, requestedUrl, out sure, out denemeSayisi);
                // The raw response is stored under "MegsisOrg". Its name is built from the request
                // time, the duration in milliseconds, and the page's start index plus the layer
                // name.
                Helper.WriteText(Prm.AppName, string.Format("{0}#{1}#{2}", Prm.Ip, Prm.UserName, Prm.IdAuth), "MegsisOrg", string.Format("{0}#{1}#{2}", simdi.ToString("yyyyMMddHHmmss"), (int)sure, string.Format("{0}_{1}.txt", startIndex, featureName)), retVal);
                if (retVal.Length > 1)
                {
                    Stopwatch loadDataTime = new Stopwatch();
                    loadDataTime.Start();
                    ds = LoadData(retVal);
                    // A copy is saved with an extra SORGU table that records the attribute query,
                    // the geometry and the start index. Because the copy gets the extra table, ds
                    // itself stays unchanged for the merge below.
                    DataSet kayitliDS = ds.Copy();
                    DataTable sorgu = new DataTable("SORGU");
                    sorgu.Columns.Add("ATTSORGU");
                    sorgu.Columns.Add("GEOSORGU");
                    sorgu.Columns.Add("START");

                    DataRow dr = sorgu.NewRow();
                    dr["ATTSORGU"] = attributeSorgu;
                    dr["GEOSORGU"] = wellKnownText;
                    dr["START"] = startIndex;
                    sorgu.Rows.Add(dr);
                    sorgu.AcceptChanges();

                    kayitliDS.Tables.Add(sorgu);
                    loadDataTime.Stop();
                    Helper.WriteObject(string.Concat(trackGuid, "\\", string.Format("{0}#{1}#{2}#{3}#{4}", simdi.ToString("HHmmss"), (int)sure, denemeSayisi, dahil, string.Concat(loadDataTime.ElapsedMilliseconds, "_", featureName, ".xml"))), kayitliDS);
                    // Only the first table of each page is merged, and pages keep adding rows to
                    // dsResult in request order.
                    if (ds.Tables.Count > 0)
                        dsResult.Merge(ds.Tables[0]);
                    else Helper.TextLog(Prm, requestedUrl + " sonuç dönmedi");

                    // The start index advances by the same fixed page size of 1000 that is sent as
                    // maxfeatures.
                    startIndex += 1000;

                }
                else { ds = null; Helper.TextLog(Prm, requestedUrl + " sonuç dönmedi"); }
            } while (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count >= 1000);
            return dsResult;
        }
        /// <summary>
        /// This makes up to 49 attempts, with i running from 1 to 49, and sleeps 5 seconds after
        /// every failure, including the last one. In the worst case that adds about 245 seconds of
        /// waiting. After the final failure the URL is logged and the last exception is rethrown.
        /// </summary>
        private string DownloadString(WebClient c, string url, out double sure, out int i)
        {
            string retVal = string.Empty;sure = 0;
            Exception hata = null;
            for (i = 1; i < 50; i++)
            {
                hata = null;
                try
                {
                    DateTime b = DateTime.Now;
                    retVal = c.DownloadString(url);
                    sure += DateTime.Now.Subtract(b).TotalMilliseconds;
                }
                catch (Exception ex)
                {
                    hata = ex;
                    System.Threading.Thread.Sleep(5000);
                    continue;
                }
                // On success the loop exits right away, so i still holds the number of the
                // successful attempt.
                break;
            }
            if (hata != null)
            {
                Helper.TextLog(Prm, url);
                throw hata;
            }
            return retVal;
        }
        /// <summary>
        /// This reshapes a WFS response so that DataSet.ReadXml can read it. It first drops the
        /// root's first child unconditionally. It then replaces each featureMember wrapper with the
        /// feature element inside it, after turning that feature's geom markup into plain text.
        /// </summary>
        private DataSet LoadData(string xml)
        {
            XmlDocument wfsXmlDocument = new XmlDocument();
            wfsXmlDocument.XmlResolver = null;
            wfsXmlDocument.LoadXml(xml);
            wfsXmlDocument.DocumentElement.RemoveChild(wfsXmlDocument.DocumentElement.FirstChild);
            // The child list is copied with ToArray because the loop removes and appends root
            // children while iterating.
            foreach (XmlNode feature in wfsXmlDocument.DocumentElement.ChildNodes.Cast<XmlNode>().ToArray())
            {
                if (feature.LocalName.Equals("featureMember"))
                {
                    // This expects every featureMember's first child to contain a geom element in
                    // the sydavel namespace. Copying the InnerXml into InnerText stores the
                    // geometry markup as escaped text, so it ends up in a single string column.
                    XmlElement geomElement = feature.FirstChild["geom", "http://www.sydavel.gov.tr"];
                    geomElement.InnerText = geomElement.InnerXml;
                    wfsXmlDocument.DocumentElement.RemoveChild(feature);
                    XmlNode featureMember = feature.RemoveChild(feature.FirstChild);
                    wfsXmlDocument.DocumentElement.AppendChild(featureMember);
                }
            }
            DataSet ds = new DataSet();
            // CheckCharacters is switched off so the reader does not reject characters that fall
            // outside the allowed XML character set.
            XmlReaderSettings settings = new XmlReaderSettings() { CheckCharacters = false };
            using (XmlReader xr = XmlReader.Create(new StringReader(wfsXmlDocument.OuterXml), settings))
            {
                ds.ReadXml(xr);
            }

            return ds;
        }
        /// <summary>
        /// This URL carries only the geometry filter, with no durum condition and no paging
        /// parameters.
        /// </summary>
        private string GetUrl(string tableName, string wellKnownText)
        {
            return string.Format("{0}REQUEST=GetFeature&SERVICE=WFS&TYPENAME=SYDAVEL:{1}&VERSION=1.0.0&cql_filter=INTERSECTS(geom,{2})", Prm.WfsAdres, tableName, wellKnownText);
        }
        /// <summary>
        /// This sends one request per listed layer, using NetworkCredential instead of the Basic
        /// header used elsewhere. Each layer's parsed data is written to Gecici/&lt;layer&gt;.xml
        /// under DestinationSaveDirectory and merged into the returned DataSet. Any exception ends
        /// the whole run.
        /// </summary>
        public DataSet TestAllLayer(string wellKnownText)
        {
            DataSet result = new DataSet();
            WebClient wclient = new WebClient();
            wclient.Encoding = Encoding.UTF8;
            NetworkCredential cs = new NetworkCredential(Prm.WfsUser, Prm.WfsPwd);
            wclient.Credentials = cs;
            string[] layers = new string[] { "iller", "ilceler", "mahalleler", "adalar", "parseller", "irtifakhaklari", "muhdesatlar", "eklentiler", "yapilar", "tescilharicialanlar", "yerkontrolnoktalari" };
            foreach (string item in layers)
            {
                string newUrl = GetUrl(item, wellKnownText);
                string retVal = wclient.DownloadString(newUrl);
                DataSet ds = LoadData(retVal);
                ds.WriteXml(Path.Combine(Prm.DestinationSaveDirectory, string.Format("Gecici//{0}.xml", item)));
                result.Merge(ds);
            }
            return result;
        }
        /// <summary>
        /// A single GUID folder is created up front and passed to every selected layer, so all
        /// their pages are saved together. Layers are requested in a fixed order. Only the parcel
        /// layer receives attributeSorgu and sorguNeden; the others get an empty query, which means
        /// durum=3.
        /// </summary>
        public List<MegsisFeatureArray> BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden)
        {
            string trackGuid = Helper.CreateGuidFolder(Prm.AppName, ProviderName, string.Format("{0}#{1}#{2}", Prm.Ip, Prm.UserName, Prm.IdAuth), SourceUI.O_Sorgu);
            try
            {
                List<MegsisFeatureArray> myMegsisFeatures = new List<MegsisFeatureArray>();
                int dahil1 = dahil;
                // The same dahil value, including the layer bits, is passed to every layer method,
                // though only MegsisParsel uses it.
                if ((dahil & (int)SorgudaDahilEt.Illerlayeri) == (int)SorgudaDahilEt.Illerlayeri)
                {
                    myMegsisFeatures.Add(MegsisIl(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Ilcelerlayeri) == (int)SorgudaDahilEt.Ilcelerlayeri)
                {
                    myMegsisFeatures.Add(MegsisIlce(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Mahallelerlayeri) == (int)SorgudaDahilEt.Mahallelerlayeri)
                {
                    myMegsisFeatures.Add(MegsisMahalle(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Adalarlayeri) == (int)SorgudaDahilEt.Adalarlayeri)
                {
                    myMegsisFeatures.Add(MegsisAda(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Parsellayeri) == (int)SorgudaDahilEt.Parsellayeri)
                {
                    myMegsisFeatures.Add(MegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Irtifaklayeri) == (int)SorgudaDahilEt.Irtifaklayeri)
                {
                    myMegsisFeatures.Add(MegsisIrtifakhak(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Muhdeatlayeri) == (int)SorgudaDahilEt.Muhdeatlayeri)
                {
                    myMegsisFeatures.Add(MegsisMuhdesat(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Eklentilayeri) == (int)SorgudaDahilEt.Eklentilayeri)
                {
                    myMegsisFeatures.Add(MegsisEklenti(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Yapilayeri) == (int)SorgudaDahilEt.Yapilayeri)
                {
                    myMegsisFeatures.Add(MegsisYapi(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Tescilharicilayeri) == (int)SorgudaDahilEt.Tescilharicilayeri)
                {
                    myMegsisFeatures.Add(MegsisTescilharicialan(wellKnownText, string.Empty, dahil, trackGuid));
                }
                if ((dahil1 & (int)SorgudaDahilEt.Ykntlayeri) == (int)SorgudaDahilEt.Ykntlayeri)
                {
                    myMegsisFeatures.Add(MegsisYerkontrolnoktasi(wellKnownText, string.Empty, dahil, trackGuid));
                }

                // The full result list is serialized under "VeriIndir" with a timestamped file
                // name before it is returned. A layer that swallowed its error still appears in
                // the list, with its ServiceInfo set.
                Helper.SerializeObject("VeriIndir", DateTime.Now.ToString("yyyyMMddHHmmss") + "_BolgeIndir.xml", myMegsisFeatures);
                return myMegsisFeatures;
            }
            catch (Exception ex)
            {
                // Unlike the single-layer methods, this method ignores PxyContinueOnServiceError:
                // any exception that reaches it is logged and rethrown.
                Helper.TextLog(ex);
                throw;

            }

        }
    }
}
