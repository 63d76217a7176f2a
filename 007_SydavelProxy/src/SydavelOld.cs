/*
 * Adapts a SOAP web service client (srv) and a Megsis instance (bcWfs) to the ISydavelWebService
 * interface. Each query method builds an argument object, times the remote call, writes the raw
 * reply as XML into a tracking folder, and translates the service types into the application's BE
 * types. When Prm.PxyContinueOnServiceError is set, most remote failures become an error field on
 * the returned object instead of an exception. _mZeminDetay enriches parcel results and RaporMatbu
 * refreshes report results; both fan out to the share, serh/beyan, Teferruat, Muhdesat and Eklenti
 * methods according to bits of the dahil value, passing one trackGuid folder down so nested calls
 * log together.
 */
using melsalia.nvi;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web.Services.Protocols;
using Sydavel.Proxy.srvClient;
using TuzelKisi = Sydavel.Proxy.srvClient.TuzelKisi;

namespace Sydavel.Proxy
{
  /// <summary>
  /// Members with no counterpart on the remote service do one of two things. Some return a result
  /// carrying a ParametreBE or ServiceInfo error (Kod 1001 or Code 1002). Others throw. Callers
  /// therefore have to handle both styles.
  /// </summary>
  public class SydavelOld : SydavelServiceBase, ISydavelWebService
  {
    /// <summary>
    /// Configured once in the constructor with URL, session header, timeout, optional proxy and
    /// optional credentials. Every remote query in this instance goes through this one client.
    /// </summary>
    private readonly wsSydavelWebServiceV2 srv;
    /// <summary>
    /// Built with this instance as its second argument. It serves topographic parcel lookups in
    /// _mZeminDetay and every Megsis pass-through member.
    /// </summary>
    private readonly Megsis bcWfs;

    /// <summary>
    /// Runs once for the type, before the first instance is created. It appends a handler to the
    /// process-wide ServicePointManager callback, so it applies to every request made through that
    /// manager in the AppDomain, not just this client. The handler accepts a server certificate
    /// only when sslPolicyErrors is None.
    /// </summary>
    static SydavelOld()
    {
      ServicePointManager.ServerCertificateValidationCallback += (RemoteCertificateValidationCallback) ((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);
    }

    /// <summary>
    /// Order matters here: srv.Url must be set before the credential cache is built, because new
    /// Uri(this.srv.Url) keys the Basic credentials to that address. An empty or relative URL makes
    /// the Uri constructor throw.
    /// </summary>
    public SydavelOld(ServerProxyProperty user) : base(user)
    {
      // new Guid throws FormatException when Prm.KurumGuid is not a GUID string, so construction
      // fails before any client exists.
      Guid kullaniciKod = new Guid(Prm.KurumGuid);
      OturumBilgisi oturumBilgisi = new OturumBilgisi();
      oturumBilgisi.KullaniciKod = kullaniciKod;
      this.srv = new wsSydavelWebServiceV2();
      this.srv.OturumBilgi = user;
      this.srv.Url = Prm.KurumAsmxAdres;
      this.srv.OturumBilgisiValue = oturumBilgisi;
      this.srv.Timeout = ProtocolMaxTimeOut;
      // A proxy is configured only when PxyLan has more than one non-blank character. A blank or
      // single-character value leaves srv.Proxy unchanged.
      if (!string.IsNullOrEmpty(((SourceInformation) Prm).PxyLan) && ((SourceInformation) Prm).PxyLan.Trim().Length > 1)
        this.srv.Proxy = (IWebProxy) wwwproxy(((SourceInformation) Prm).PxyLan);
      // Institution credentials take priority and need both KurumUserName and KurumPassWord at
      // least two characters long. Otherwise the per-user UserName/Password pair is used if
      // Password is non-empty. With neither, no credentials are assigned.
      if (!string.IsNullOrEmpty(((SourceInformation) user).KurumUserName) && !string.IsNullOrEmpty(((SourceInformation) user).KurumPassWord) && (((SourceInformation) user).KurumUserName.Length > 1 && ((SourceInformation) user).KurumPassWord.Length > 1))
      {
        NetworkCredential networkCredential = new NetworkCredential(((SourceInformation) user).KurumUserName, ((SourceInformation) user).KurumPassWord);
        CredentialCache credentialCache = new CredentialCache();
        // Registered under the "Basic" scheme, so the cache offers these credentials only for
        // Basic challenges from URIs under this prefix.
        credentialCache.Add(new Uri(this.srv.Url), "Basic", networkCredential);
        this.srv.Credentials = (ICredentials) credentialCache;
      }
      else if (!string.IsNullOrEmpty(((SourceInformation) user).Password))
      {
        NetworkCredential networkCredential = new NetworkCredential(((SourceInformation) user).UserName, ((SourceInformation) user).Password);
        CredentialCache credentialCache = new CredentialCache();
        credentialCache.Add(new Uri(this.srv.Url), "Basic", networkCredential);
        this.srv.Credentials = (ICredentials) credentialCache;
      }
      // Created after srv is fully configured, because Megsis receives this instance.
      this.bcWfs = new Megsis(user, this);
    }

    /// <summary>
    /// Also passed to every Helper.CreateGuidFolder call below along with the application name.
    /// </summary>
    public SydavelProxyTip ProviderName => SydavelProxyTip.Sydavel;

    /// <summary>
    /// Exposes the same object held in bcWfs through the IMegsis interface.
    /// </summary>
    public IMegsis bcMegsis => (IMegsis) this.bcWfs;

    /// <summary>
    /// Replays the sample query that TuzelKisiBul saved in BenchMarkTuzelKisiBul.xml. It reports
    /// the new elapsed time (SydavelAsmx) next to the stored ReferansTime so callers can compare
    /// them. Without that file no remote call is made and Hata gets a fixed description.
    /// </summary>
    public KisiBilgi BenchMarkTuzelKisiBul()
    {
      // The identity part is "Ip#UserName#IdAuth" taken from Prm. The returned path is the folder
      // that receives the raw XML of the reply.
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.BenchMark);
      KisiBilgi kisiBilgi = new KisiBilgi();
      try
      {
        string path = Path.Combine(Helper.AppFolderPath, "BenchMarkTuzelKisiBul.xml");
        if (File.Exists(path))
        {
          TuzelKisiSorguArg tuzelKisiSorguArg = Helper.DeserializeObject<TuzelKisiSorguArg>(path);
          TuzelKisiArg args = KisiSorgu.Translate(tuzelKisiSorguArg);
          DateTime now = DateTime.Now;
          TuzelKisi[] tuzelKisiArray;
          // A positive saved ID takes the direct ID lookup; otherwise the translated search
          // arguments are used. The ulong cast drops any fractional part of the decimal ID.
          if (tuzelKisiSorguArg.ID > new Decimal(0))
            tuzelKisiArray = this.srv.TuzelKisiBulIDDen((ulong) tuzelKisiSorguArg.ID);
          else
            tuzelKisiArray = this.srv.TuzelKisiBul(args);
          // Only the remote call sits inside the timed window, so file writing and translation are
          // not counted. The int cast drops fractional milliseconds.
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          // The file name follows HHmmss#elapsed#details. For example, a call started at 14:30:05
          // that takes 250 ms, with Ad "ABC" and ID 12, writes
          // 143005#250#Ad=ABC_KisiId=12_TuzelKisiBul.xml in the folder. Free-text values go
          // through ReplaceInvalidFileNameChars before being embedded.
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("Ad={0}_KisiId={1}_{2}", (object) ReplaceInvalidFileNameChars(((KisiSorguArg) tuzelKisiSorguArg).Ad), (object) ((KisiSorguArg) tuzelKisiSorguArg).ID, (object) "TuzelKisiBul.xml")), (object) tuzelKisiArray);
          // Timings are recorded whenever the service returned an array, even an empty one. A null
          // reply leaves kisiBilgi empty and without an error.
          if (tuzelKisiArray != null)
          {
            TuzelKisiBE[] tuzelKisiBeArray = TuzelKisiTranslator.Translate(tuzelKisiArray, null);
            if (tuzelKisiBeArray != null && tuzelKisiBeArray.Length != 0)
              kisiBilgi.Kisi.AddRange((IEnumerable<KisiBE>) tuzelKisiBeArray);
            kisiBilgi.LogSureMilliSeconds.SydavelAsmx = (double) totalMilliseconds;
            kisiBilgi.LogSureMilliSeconds.Referans = tuzelKisiSorguArg.ReferansTime;
          }
        }
        else
          kisiBilgi.Hata = new ServiceInfo()
          {
            Description = "Servis kontrol edilemiyor."
          };
      }
      catch (Exception ex)
      {
        // With PxyContinueOnServiceError set, any failure in the try becomes Hata, including
        // reading or deserializing the saved file. Otherwise throw; rethrows the original
        // exception with its stack trace.
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          kisiBilgi.Hata = new ServiceInfo()
          {
            Description = ex.Message
          };
        else
          throw;
      }
      return kisiBilgi;
    }

    /// <summary>
    /// Looks up one parcel by ID and shapes it into the main/sub-unit tree with
    /// Convert2AnaAltZeminType. It then enriches the tree through _mZeminDetay with whatever dahil
    /// selects. A caller-supplied trackGuid keeps nested calls in one folder; a null or empty one
    /// starts a new folder.
    /// </summary>
    public ResultofAnaZemin ZeminBulIDden(long ZeminId, int dahil, string trackGuid)
    {
      if (string.IsNullOrEmpty(trackGuid))
        trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.ZeminBulTasinmazId);
      ResultofAnaZemin anaZemin = new ResultofAnaZemin();
      string msg = string.Format("TasinmazId={0}_ZeminBulIDden", (object) ZeminId);
      DateTime now = DateTime.Now;
      Zemin[] zeminArray = null;
      try
      {
        // The long ZeminId is cast to ulong in the default unchecked context, so a negative value
        // wraps to a large unsigned number rather than throwing.
        zeminArray = this.srv.ZeminBulIDDenv2((ulong) ZeminId);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_{1}", (object) ZeminId, (object) "ZeminBulIDDenv2.xml")), (object) zeminArray);
      }
      catch (Exception ex)
      {
        // Logging happens before the continue decision, so the error is recorded even when the
        // exception is rethrown.
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          anaZemin.ZeminHata = new ParametreBE()
          {
            Aciklama = ex.Message
          };
        else
          throw;
      }
      // If the service failed with continue enabled, zeminArray stays null and the empty anaZemin
      // carrying ZeminHata is returned. On success a new result object is built and anaZemin is
      // discarded. Exceptions from translation or enrichment propagate.
      if (zeminArray != null)
      {
        ZeminBE[] allZeminBE = ZeminTranslator.Translate(zeminArray);
        ResultofAnaZemin result = Convert2AnaAltZeminType(allZeminBE);
        // Detay measures only the enrichment step, which can itself issue many further remote
        // calls per parcel.
        DateTime detayNow = DateTime.Now;
        this._mZeminDetay(result, dahil, trackGuid);
        result.LogSureMilliSeconds.Detay = DateTime.Now.Subtract(detayNow).TotalMilliseconds;
        return result;
      }
      return anaZemin;
    }

    /// <summary>
    /// Searches by the location fields of sorgu (mapped by ZeminSorgu.Translate), then shapes and
    /// enriches the result like ZeminBulIDden.
    /// </summary>
    public ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu)
    {
      // ?? replaces only a null TrackGuid. An empty string is kept and used as the folder, whereas
      // ZeminBulIDden treats empty as missing.
      string trackGuid = sorgu.TrackGuid ?? Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.ZeminBul);
      ResultofAnaZemin anaZemin = new ResultofAnaZemin();
      Zemin[] sonuc = null;
      try
      {
        // Translation runs inside the try, so a sorgu the translator rejects falls under the same
        // continue-or-rethrow rule as a service failure.
        ZeminArg args = ZeminSorgu.Translate(sorgu);
        DateTime now = DateTime.Now;
        sonuc = this.srv.ZeminBul(args);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("Ada={0}_Parsel={1}_MId={2}_IlceId={3}_{4}", (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.AdaNo)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.ParselNo)), (object) sorgu.IlkMahalle, (object) sorgu.IlceKod, (object) "ZeminBul.xml")), (object) sonuc);
      }
      catch (Exception ex)
      {
        // sorgu is appended through its ToString so the log line shows the query.
        Helper.TextLog("ZeminBul metodunda hata oluştu." + (object) sorgu, ex);
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          anaZemin.ZeminHata = new ParametreBE()
          {
            Aciklama = ex.Message
          };
        else
          throw;
      }
      if (sonuc != null)
      {
        // A query without AdaNo keeps only records whose Ada is empty, null or "0"; see
        // RemoveNotNullAda.
        if (string.IsNullOrEmpty(sorgu.AdaNo))
          sonuc = SydavelOld.RemoveNotNullAda(sonuc);
        // Failures while translating or enriching are logged and always rethrown, whatever
        // PxyContinueOnServiceError says.
        try
        {
          ZeminBE[] allZeminBE = ZeminTranslator.Translate(sonuc);
          anaZemin = Convert2AnaAltZeminType(allZeminBE);
          this._mZeminDetay(anaZemin, sorgu.Dahil, trackGuid);
        }
        catch (Exception ex)
        {
          Helper.TextLog(ex);
          throw;
        }
      }
      return anaZemin;
    }

    /// <summary>
    /// Drops each record whose Ada is non-null, non-empty and not "0". Depending on the concrete
    /// type, Ada is read from the record itself or from its AnaTasinmaz. Records of any other type
    /// keep ada null and are retained. For example, records with Ada "12", null and "0" leave the
    /// last two.
    /// </summary>
    private static Zemin[] RemoveNotNullAda(Zemin[] sonuc)
    {
      List<Zemin> list = ((IEnumerable<Zemin>) sonuc).ToList<Zemin>();
      for (int index = list.Count - 1; index > -1; --index)
      {
        Zemin zemin = list[index];
        object ada = null;
        if (zemin is KatMulkiyeti)
          ada = (object) ((KatMulkiyeti) zemin).AnaTasinmaz.Ada;
        else if (zemin is AnaTasinmaz)
          ada = (object) ((AnaTasinmaz) zemin).Ada;
        else if (zemin is DMH)
          ada = (object) ((DMH) zemin).AnaTasinmaz.Ada;
        else if (zemin is KatMulkiyetiv2)
          ada = (object) ((KatMulkiyetiv2) zemin).AnaTasinmaz.Ada;
        else if (zemin is AnaTasinmazv2)
          ada = (object) ((AnaTasinmazv2) zemin).Ada;
        else if (zemin is KamuOrtaMali)
          ada = (object) ((KamuOrtaMali) zemin).Ada;
        else if (zemin is KamuOrtaMaliv2)
          ada = (object) ((KamuOrtaMaliv2) zemin).Ada;
        // ToString lets numeric and string Ada values be compared the same way. Both "0" and an
        // empty string count as no Ada.
        if (ada != null && ada.ToString().Length > 0 && !ada.ToString().Equals("0"))
          list.Remove(zemin);
      }
      return list.ToArray();
    }

    /// <summary>
    /// Collects the parcels linked to each comma-separated ID in sorgu.KisiId and merges them into
    /// one ResultofAnaZemin. KisiTip 0 selects GercekKisiZeminGetir and any other value selects
    /// TuzelKisiZeminGetir.
    /// </summary>
    public ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.MalikBilgi);
      // Built once from sorgu's ToString plus the name of the chosen remote call, and reused in
      // every error log of the loop.
      string msg = string.Concat((object) sorgu, sorgu.KisiTip == 0 ? (object) "GercekKisiZeminGetir" : (object) "TuzelKisiZeminGetir");
      ResultofAnaZemin anaZemin = new ResultofAnaZemin();
      foreach (string kisiId in sorgu.KisiId.Split(','))
      {
        KisiZeminArg args = KisiZeminSorgu.Translate(sorgu);
        // For example, KisiId "101,202" issues two remote calls and concatenates their Result
        // lists. Convert.ToInt64 runs outside the try, so an empty or non-numeric piece, such as
        // one left by a trailing comma, throws FormatException whatever the continue setting.
        args.KisiId = Convert.ToInt64(kisiId);
        DateTime now = DateTime.Now;
        Zemin[] zeminArray = null;
        try
        {
          if (sorgu.KisiTip == 0)
            zeminArray = this.srv.GercekKisiZeminGetir(args);
          else
            zeminArray = this.srv.TuzelKisiZeminGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("KisiId={0}_KisiTip={1}_MId={2}_IlceId={3}_{4}", (object) kisiId, (object) sorgu.KisiTip, (object) sorgu.IlkMahalle, (object) sorgu.IlceKod, sorgu.KisiTip == 0 ? (object) "GercekKisiZeminGetir.xml" : (object) "TuzelKisiZeminGetir.xml")), (object) zeminArray);
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg + " metodunda hata oluştu.", ex);
          // ZeminHata is overwritten for each failing ID, so only the latest error survives; the
          // remaining IDs are still queried.
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            anaZemin.ZeminHata = new ParametreBE()
            {
              Aciklama = ex.Message
            };
          else
            throw;
        }
        if (zeminArray != null)
        {
          // This translator variant receives the owner ID, unlike the plain Translate used by the
          // location searches.
          ZeminBE[] allZeminBE = ZeminTranslator.mTranslateEskiServis(zeminArray, Convert.ToInt64(kisiId));
          ResultofAnaZemin result = Convert2AnaAltZeminType(allZeminBE);
          // Each ID's partial result is enriched separately with the same folder before being
          // merged, so enrichment calls repeat for parcels returned under several IDs.
          this._mZeminDetay(result, sorgu.Dahil, folder);
          anaZemin.Result.AddRange((IEnumerable<TmpAnaZemin>) result.Result);
          // An error carried by any ID's partial result also replaces the merged result's
          // ZeminHata.
          if (result.ZeminHata != null)
            anaZemin.ZeminHata = result.ZeminHata;
        }
      }
      return anaZemin;
    }

    /// <summary>
    /// Returns the string array from the service for MahalleId in AdaNo. On a handled failure,
    /// AdaNo keeps its default value and Hata is set.
    /// </summary>
    public AdaBilgi MahalledekiAdaListeGetir(long MahalleId)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.General);
      AdaBilgi adaBilgi = new AdaBilgi();
      DateTime now = DateTime.Now;
      string[] adaNoArray = null;
      try
      {
        adaNoArray = this.srv.MahalledekiAdaListeGetir(MahalleId);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("MahalleId={0}_{1}", (object) MahalleId, (object) "MahalledekiAdaListeGetir.xml")), (object) adaNoArray);
      }
      catch (Exception ex)
      {
        // This log call passes only ex.Message inside the text, not the exception object.
        Helper.TextLog(string.Format("MahalledekiAdaListeGetir metodunda hata oluştu. MahalleId:{0} {1}", (object) MahalleId, (object) ex.Message));
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          adaBilgi.Hata = new ParametreBE()
          {
            Aciklama = ex.Message
          };
        else
          throw;
      }
      if (adaNoArray != null)
        adaBilgi.AdaNo = adaNoArray;
      return adaBilgi;
    }

    /// <summary>
    /// Lists the parcels for one MahalleId and adaNo, translated by ParselTranslator. A handled
    /// failure leaves Parseller at its default and sets Hata.
    /// </summary>
    public ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.General);
      ParselBilgi parselBilgi = new ParselBilgi();
      DateTime now = DateTime.Now;
      TsuyParsel[] tsuyParselArray = null;
      try
      {
        tsuyParselArray = this.srv.AdadakiParselListeGetir(MahalleId, adaNo);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("MahalleId={0}_AdaNo={1}_{2}", (object) MahalleId, (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) adaNo)), (object) "AdadakiParselListeGetir.xml")), (object) tsuyParselArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(string.Format("AdadakiParselListeGetir metodunda hata oluştu. MahalleId:{0} adaNo:{1}{2}", (object) MahalleId, (object) adaNo, (object) ex.Message));
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          parselBilgi.Hata = new ParametreBE()
          {
            Aciklama = ex.Message
          };
        else
          throw;
      }
      // Translation happens only after a non-null reply, outside the try, so translator exceptions
      // propagate.
      if (tsuyParselArray != null)
        parselBilgi.Parseller = ParselTranslator.Translate(tsuyParselArray);
      return parselBilgi;
    }

    /// <summary>
    /// Fetches the share holders of a parcel. When bit 4194304 of dahil is set (durum 0), one
    /// MalikGetirTum call covers everything. Otherwise tapuBolumSorgu 25 calls
    /// AnaTasinmazHissedarGetir and any other value calls KatMulkiyetiHissedarGetir. With the
    /// MalikAdresi flag, addresses are filled for the distinct real persons found.
    /// </summary>
    public KisiBilgi HisseTasinmazIDDen(
      long tasinmazId,
      int dahil,
      int tapuBolumSorgu,
      string trackGuid)
    {
      // msg records which remote call was in flight so the catch block can name it in the log.
      string msg = "";
      if (string.IsNullOrEmpty(trackGuid))
        trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiHisseTasinmazId);
      KisiBilgi kisiBilgi = new KisiBilgi();
      TasinmazHissedarArg tasinmazHissedarArg = new TasinmazHissedarArg();
      tasinmazHissedarArg.TasinmazId = tasinmazId;
      DateTime now = DateTime.Now;
      int totalMilliseconds = 0;
      Kisi[] kisiArray = null;
      List<KisiBE> kisiBeList = new List<KisiBE>();
      // The same dahil value is read both as SorgudaDahilEt flags and, through GetDurum, as a raw
      // int bit mask.
      SorgudaDahilEt sorgudaDahilEt = (SorgudaDahilEt) dahil;
      int durum = this.GetDurum(dahil);
      try
      {
        if (durum == 0)
        {
          msg = string.Format("MalikGetirTum({0})", (object) tasinmazId);
          // The MalikGetirTum reply goes through its own translator, which also receives
          // tasinmazId, rather than KisiTranslator.
          MalikTum[] malikTumArray = this.srv.MalikGetirTum(tasinmazHissedarArg);
          totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_{1}", (object) tasinmazId, (object) "MalikGetirTum.xml")), (object) malikTumArray);
          if (malikTumArray != null)
            kisiBeList.AddRange((IEnumerable<KisiBE>) MalikTumTranslator.Translate(malikTumArray, tasinmazId));
        }
        else
        {
          // now is restarted here so the measured window covers only the chosen call.
          now = DateTime.Now;
          if (tapuBolumSorgu == 25)
          {
            msg = string.Format("AnaTasinmazHissedarGetir({0})", (object) tasinmazId);
            kisiArray = this.srv.AnaTasinmazHissedarGetir(tasinmazHissedarArg);
            totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
            Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_{1}", (object) tasinmazId, (object) "AnaTasinmazHissedarGetir.xml")), (object) kisiArray);
          }
          else
          {
            msg = string.Format("KatMulkiyetiHissedarGetir({0})", (object) tasinmazId);
            kisiArray = this.srv.KatMulkiyetiHissedarGetir(tasinmazHissedarArg);
            totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
            Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_{1}", (object) tasinmazId, (object) "KatMulkiyetiHissedarGetir.xml")), (object) kisiArray);
          }
          if (kisiArray != null)
            kisiBeList.AddRange((IEnumerable<KisiBE>) KisiTranslator.TranslateZemindenHisse(kisiArray, tasinmazId));
        }
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          kisiBilgi.Hata = new ServiceInfo()
          {
            Description = ex.Message
          };
        else
          throw;
      }
      // The address lookup needs results and the MalikAdresi flag. Duplicates are removed by ID
      // first, so someone holding several shares is looked up once; for example, IDs 7, 7, 9 give
      // a list of 7 and 9.
      if (kisiBeList.Count > 0 && (sorgudaDahilEt & SorgudaDahilEt.MalikAdresi) == SorgudaDahilEt.MalikAdresi)
      {
        List<GercekKisiBE> gercekKisiler = new List<GercekKisiBE>();
        foreach (KisiBE kisiBe in kisiBeList)
        {
          if (kisiBe is GercekKisiBE && gercekKisiler.Find((Predicate<GercekKisiBE>) (p => ((KisiBE) p).ID == kisiBe.ID)) == null)
            gercekKisiler.Add((GercekKisiBE) kisiBe);
        }
        // The de-duplicated list holds the same objects as kisiBeList, so whatever SetKisiAdres
        // stores on them shows up in the returned list.
        this.SetKisiAdres(gercekKisiler, trackGuid);
      }
      // The full list is returned, with one entry per share even when a person repeats.
      kisiBilgi.Kisi = kisiBeList;
      return kisiBilgi;
    }

    /// <summary>
    /// Finds legal entities by ID when sorgu.ID &gt; 0, otherwise by the translated search fields.
    /// On a non-empty hit it rewrites BenchMarkTuzelKisiBul.xml, which BenchMarkTuzelKisiBul
    /// replays, and it changes the caller's sorgu object in doing so.
    /// </summary>
    public KisiBilgi TuzelKisiBul(TuzelKisiSorguArg sorgu)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiTuzelKisiAra);
      KisiBilgi kisiBilgi = new KisiBilgi();
      // Captured before sorgu is altered further down, so error logs show the query as it was
      // received.
      string msg = ((object) sorgu).ToString();
      int totalMilliseconds = 0;
      DateTime now = DateTime.Now;
      TuzelKisi[] tuzelKisiArray = null;
      if (sorgu.ID > new Decimal(0))
      {
        try
        {
          tuzelKisiArray = this.srv.TuzelKisiBulIDDen((ulong) sorgu.ID);
          totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("Ad={0}_VergiNo={1}_KisiId={2}_{3}", (object) SydavelOld.ReplaceInvalidFileNameChars(((KisiSorguArg) sorgu).Ad), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.VergiNo)), (object) ((KisiSorguArg) sorgu).ID, (object) "TuzelKisiBul.xml")), (object) tuzelKisiArray);
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg + " metodunda hata oluştu.", ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            kisiBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      else
      {
        try
        {
          // Here translation sits inside the try, so its failures follow the continue-or-rethrow
          // rule.
          TuzelKisiArg args = KisiSorgu.Translate(sorgu);
          tuzelKisiArray = this.srv.TuzelKisiBul(args);
          totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("Ad={0}_VergiNo={1}_KisiId={2}_{3}", (object) SydavelOld.ReplaceInvalidFileNameChars(((KisiSorguArg) sorgu).Ad), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.VergiNo)), (object) ((KisiSorguArg) sorgu).ID, (object) "TuzelKisiBul.xml")), (object) tuzelKisiArray);
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg + " metodunda hata oluştu.", ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            kisiBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      if (tuzelKisiArray != null)
      {
        TuzelKisiBE[] tuzelKisiBeArray = TuzelKisiTranslator.Translate(tuzelKisiArray, null);
        if (tuzelKisiBeArray != null && tuzelKisiBeArray.Length != 0)
        {
          // ReferansTime rule: if the file exists, the new time replaces sorgu.ReferansTime only
          // when it is faster than the stored reference. Without the file, the new time is always
          // taken. For example, stored 400 ms and a 250 ms call give 250, while a 500 ms call
          // leaves whatever the caller put in sorgu.ReferansTime.
          string path = Path.Combine(Helper.AppFolderPath, "BenchMarkTuzelKisiBul.xml");
          if (File.Exists(path))
          {
            if ((double) totalMilliseconds < Helper.DeserializeObject<TuzelKisiSorguArg>(path).ReferansTime)
              sorgu.ReferansTime = (double) totalMilliseconds;
          }
          else
            sorgu.ReferansTime = (double) totalMilliseconds;
          // A reference of zero, from a 0 ms call or from an untouched caller value of 0, falls
          // back to 300 ms.
          if (sorgu.ReferansTime == 0.0)
            sorgu.ReferansTime = 300.0;
          ((KisiSorguArg) sorgu).ID = (Decimal) tuzelKisiArray[0].ID;
          ((KisiSorguArg) sorgu).Ad = tuzelKisiArray[0].Ad;
          sorgu.SicilNo = tuzelKisiArray[0].SicilNo;
          sorgu.VergiNo = tuzelKisiArray[0].VergiNo;
          // The file is rewritten on every non-empty result and replaces the previous sample.
          Helper.SerializeObject(path, (object) sorgu);
          kisiBilgi.Kisi.AddRange((IEnumerable<KisiBE>) tuzelKisiBeArray);
          kisiBilgi.LogSureMilliSeconds.SydavelAsmx = (double) totalMilliseconds;
        }
      }
      return kisiBilgi;
    }

    /// <summary>
    /// Finds real persons by ID when sorgu.ID &gt; 0, otherwise by the translated search fields.
    /// Addresses are filled when bit 64 of sorgu.Dahil is set.
    /// </summary>
    public KisiBilgi GercekKisiBul(GercekKisiSorguArg sorgu)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiTuzelKisiAra);
      KisiBilgi kisiBilgi = new KisiBilgi();
      int totalMilliseconds = 0;
      DateTime now = DateTime.Now;
      GercekKisi[] gercekKisiArray = null;
      string msg = ((object) sorgu).ToString();
      if (sorgu.ID > new Decimal(0))
      {
        try
        {
          gercekKisiArray = this.srv.GercekKisiBulIDDen((ulong) sorgu.ID);
          totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("Ad={0}_Soyad={1}_TC={2}_DTarih={3}_DYer={4}_BAd={5}_AAd={6}_KisiId={7}_{8}", (object) SydavelOld.ReplaceInvalidFileNameChars(((KisiSorguArg) sorgu).Ad), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.Soyad)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.TCKimlikNo)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.DogumTarih)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.DogumYer)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.BabaAd)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.AnaAd)), (object) ((KisiSorguArg) sorgu).ID, (object) "GercekKisiBul.xml")), (object) gercekKisiArray);
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg + " metodunda hata oluştu.", ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            kisiBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      else
      {
        // Translation sits outside the try here, so exceptions from KisiSorgu.Translate propagate
        // whatever PxyContinueOnServiceError says.
        GercekKisiArg args = KisiSorgu.Translate(sorgu);
        try
        {
          gercekKisiArray = this.srv.GercekKisiBul(args);
          totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("Ad={0}_Soyad={1}_TC={2}_DTarih={3}_DYer={4}_BAd={5}_AAd={6}_KisiId={7}_{8}", (object) SydavelOld.ReplaceInvalidFileNameChars(((KisiSorguArg) sorgu).Ad), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.Soyad)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.TCKimlikNo)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.DogumTarih)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.DogumYer)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.BabaAd)), (object) SydavelOld.ReplaceInvalidFileNameChars(Convert.ToString((object) sorgu.AnaAd)), (object) ((KisiSorguArg) sorgu).ID, (object) "GercekKisiBul.xml")), (object) gercekKisiArray);
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg + " metodunda hata oluştu.", ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            kisiBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      if (gercekKisiArray != null)
      {
        GercekKisiBE[] gercekKisiBeArray = GercekKisiTranslator.Translate(gercekKisiArray);
        if (gercekKisiBeArray != null)
        {
          // De-duplicates by ID only for the address lookup; the returned Kisi list still takes
          // every translated entry.
          List<GercekKisiBE> gercekKisiler = new List<GercekKisiBE>();
          foreach (GercekKisiBE gercekKisiBe in gercekKisiBeArray)
          {
            if (gercekKisiler.Find((Predicate<GercekKisiBE>) (p => ((KisiBE) p).ID == ((KisiBE) gercekKisiBe).ID)) == null)
              gercekKisiler.Add(gercekKisiBe);
          }
          // Only bit 64 is tested, so other bits in Dahil do not affect this method. SetKisiAdres
          // works on the same objects that go into kisiBilgi.Kisi.
          if ((((KisiSorguArg) sorgu).Dahil & 64) == 64)
            this.SetKisiAdres(gercekKisiler, folder);
          if (gercekKisiBeArray.Length != 0)
            kisiBilgi.Kisi.AddRange((IEnumerable<KisiBE>) gercekKisiBeArray);
        }
        // Elapsed time is set whenever the service returned an array, even if translation yielded
        // null.
        kisiBilgi.LogSureMilliSeconds.SydavelAsmx = (double) totalMilliseconds;
      }
      return kisiBilgi;
    }

    /// <summary>
    /// Fetches Eklenti records for one parcel ID. On success the whole EklentiBilgi is replaced by
    /// the translator's output. On a handled failure the empty object with Hata is returned.
    /// </summary>
    public EklentiBilgi EklentiGetir(long ZeminId, int durum, string trackGuid)
    {
      if (string.IsNullOrEmpty(trackGuid))
        trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiHisseTasinmazId);
      EklentiBilgi eklentiBilgi = new EklentiBilgi();
      EklentiArg args = new EklentiArg();
      args.ZeminId = ZeminId;
      string msg = "ZeminId=" + (object) ZeminId + "_EklentiGetir";
      Eklenti[] eklentiArray = null;
      DateTime now = DateTime.Now;
      try
      {
        eklentiArray = this.srv.EklentiGetir(args);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_{1}", (object) ZeminId, (object) "EklentiGetir.xml")), (object) eklentiArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          eklentiBilgi.Hata = new ServiceInfo()
          {
            Description = ex.Message
          };
        else
          throw;
      }
      // Replacing the object means a successful call never carries Hata, and its lists come
      // entirely from EklentiTranslator.
      if (eklentiArray != null)
        eklentiBilgi = EklentiTranslator.Translate(eklentiArray, ZeminId);
      return eklentiBilgi;
    }

    /// <summary>
    /// Same pattern as EklentiGetir for Muhdesat records: a successful reply replaces the whole
    /// MuhdesatBilgi.
    /// </summary>
    public MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, string trackGuid)
    {
      if (string.IsNullOrEmpty(trackGuid))
        trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiHisseTasinmazId);
      MuhdesatBilgi muhdesatBilgi = new MuhdesatBilgi();
      string msg = "ZeminId=" + (object) ZeminId + "_MuhdesatGetir";
      MuhdesatArg muhdesatArg = new MuhdesatArg();
      muhdesatArg.ZeminId = ZeminId;
      Muhdesat[] muhdesatArray = null;
      DateTime now = DateTime.Now;
      try
      {
        muhdesatArray = this.srv.MuhdesatGetir(muhdesatArg);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_{1}", (object) ZeminId, (object) "MuhdesatGetir.xml")), (object) muhdesatArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          muhdesatBilgi.Hata = new ServiceInfo()
          {
            Description = ex.Message
          };
        else
          throw;
      }
      if (muhdesatArray != null)
        muhdesatBilgi = MuhdesatTranslator.Translate(muhdesatArray, ZeminId);
      return muhdesatBilgi;
    }

    /// <summary>
    /// Same pattern as EklentiGetir for Teferruat records, used by _mZeminDetay and both report
    /// refresh methods.
    /// </summary>
    public TeferruatBilgi TeferruatGetir(long ZeminId, int durum, string trackGuid)
    {
      if (string.IsNullOrEmpty(trackGuid))
        trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiHisseTasinmazId);
      TeferruatBilgi teferruatBilgi = new TeferruatBilgi();
      TeferruatArg args = new TeferruatArg();
      args.ZeminId = ZeminId;
      string msg = "ZeminId=" + (object) ZeminId + "_TeferruatGetir";
      Teferruat[] teferruatArray = null;
      DateTime now = DateTime.Now;
      try
      {
        teferruatArray = this.srv.TeferruatGetir(args);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        // This uses the WriteObject overload that takes folder and file name separately; the name
        // still follows HHmmss#elapsed#details.
        Helper.WriteObject(trackGuid, now.ToString("HHmmss") + "#" + (object) totalMilliseconds + "#" + string.Format("ZeminId={0}_{1}", (object) ZeminId, (object) "TeferruatGetir.xml"), (object) teferruatArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        if (((SourceInformation) Prm).PxyContinueOnServiceError)
          teferruatBilgi.Hata = new ServiceInfo()
          {
            Description = ex.Message
          };
        else
          throw;
      }
      if (teferruatArray != null)
        teferruatBilgi = TeferruatTranslator.Translate(teferruatArray, ZeminId);
      return teferruatBilgi;
    }

    /// <summary>
    /// Collects serh, beyan and irtifak records for a reference chosen by tapuBolumSorgu. 24 reads
    /// them for a parcel ID. 22 and 23 read them for a share ID through the real-person or
    /// legal-entity calls and add the share's rehin records. Any other value returns an empty
    /// IslemBilgi.
    /// </summary>
    public IslemBilgi GetirSerhBeyan(int tapuBolumSorgu, long referans, int durum, string trackGuid)
    {
      if (string.IsNullOrEmpty(trackGuid))
        trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiHisseTasinmazId);
      IslemBilgi islemBilgi = new IslemBilgi();
      // islemler aliases islemBilgi.Islem, so each AddRange below fills the returned object
      // directly.
      List<IslemBE> islemler = islemBilgi.Islem;
      string msg = string.Format("referans={0}_GetirSerhBeyan", (object) referans);
      DateTime now;
      // Each remote call has its own try. With continue enabled, one failure still lets the
      // following calls run, records from successful calls stay in Islem, and Hata holds only the
      // last failure.
      if (tapuBolumSorgu == 24)
      {
        ZeminSBIArg args = new ZeminSBIArg();
        args.ZeminId = referans;
        now = DateTime.Now;
        try
        {
          Serh[] serhArray = this.srv.ZeminSerhGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          // The numbers after IslemTip= only label the log file names. The translators receive
          // IslemTip.Zemin or IslemTip.ZeminHisse instead.
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 27, (object) durum, (object) "ZeminSerhGetir.xml")), (object) serhArray);
          if (serhArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) SerhTranslator.Translate(serhArray, IslemTip.Zemin));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        // The same ZeminSBIArg is reused for the beyan and irtifak calls, and now is restarted for
        // each so every file records its own duration.
        try
        {
          now = DateTime.Now;
          Beyan[] beyanArray = this.srv.ZeminBeyanGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          string path = trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 28, (object) durum, (object) "ZeminBeyanGetir.xml"));
          Helper.WriteObject(path, (object) beyanArray);
          if (beyanArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) BeyanTranslator.Translate(beyanArray, IslemTip.Zemin));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          now = DateTime.Now;
          Irtifak[] irtifakArray = this.srv.ZeminIrtifakGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 29, (object) durum, (object) "ZeminIrtifakGetir.xml")), (object) irtifakArray);
          if (irtifakArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) IrtifakTranslator.Translate(irtifakArray, IslemTip.Zemin));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      else if (tapuBolumSorgu == 22)
      {
        // Branches 22 and 23 share one KisiSBIArg for their first three calls and build a separate
        // ZeminHisseRehinArg for the rehin query.
        KisiSBIArg args = new KisiSBIArg();
        args.ZeminHisseId = referans;
        now = DateTime.Now;
        try
        {
          Serh[] serhArray = this.srv.GercekKisiSerhGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 30, (object) durum, (object) "GercekKisiSerhGetir.xml")), (object) serhArray);
          if (serhArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) SerhTranslator.Translate(serhArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          now = DateTime.Now;
          Beyan[] beyanArray = this.srv.GercekKisiBeyanGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 31, (object) durum, (object) "GercekKisiBeyanGetir.xml")), (object) beyanArray);
          if (beyanArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) BeyanTranslator.Translate(beyanArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          now = DateTime.Now;
          Irtifak[] irtifakArray = this.srv.GercekKisiIrtifakGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 32, (object) durum, (object) "GercekKisiIrtifakGetir.xml")), (object) irtifakArray);
          if (irtifakArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) IrtifakTranslator.Translate(irtifakArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          // The rehin call and its file name are identical in branches 22 and 23; only the serh,
          // beyan and irtifak calls differ by person type.
          ZeminHisseRehinArg rehinArgs = new ZeminHisseRehinArg();
          rehinArgs.ZeminHisseId = referans;
          now = DateTime.Now;
          Rehin[] rehinArray = this.srv.ZeminHisseRehinGetirv2(rehinArgs);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 13, (object) durum, (object) "ZeminHisseRehinGetirv2.xml")), (object) rehinArray);
          if (rehinArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) RehinTranslator.Translate(rehinArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      else if (tapuBolumSorgu == 23)
      {
        KisiSBIArg args = new KisiSBIArg();
        args.ZeminHisseId = referans;
        now = DateTime.Now;
        try
        {
          Serh[] serhArray = this.srv.TuzelKisiSerhGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 33, (object) durum, (object) "TuzelKisiSerhGetir.xml")), (object) serhArray);
          if (serhArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) SerhTranslator.Translate(serhArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          now = DateTime.Now;
          Beyan[] beyanArray = this.srv.TuzelKisiBeyanGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 34, (object) durum, (object) "TuzelKisiBeyanGetir.xml")), (object) beyanArray);
          if (beyanArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) BeyanTranslator.Translate(beyanArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          now = DateTime.Now;
          Irtifak[] irtifakArray = this.srv.TuzelKisiIrtifakGetir(args);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 35, (object) durum, (object) "TuzelKisiIrtifakGetir.xml")), (object) irtifakArray);
          if (irtifakArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) IrtifakTranslator.Translate(irtifakArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
        try
        {
          ZeminHisseRehinArg rehinArgs = new ZeminHisseRehinArg();
          rehinArgs.ZeminHisseId = referans;
          now = DateTime.Now;
          Rehin[] rehinArray = this.srv.ZeminHisseRehinGetirv2(rehinArgs);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("ZeminHisseId={0}_IslemTip={1}_DURUM={2}_{3}", (object) referans, (object) 13, (object) durum, (object) "ZeminHisseRehinGetirv2.xml")), (object) rehinArray);
          if (rehinArray != null)
            islemler.AddRange((IEnumerable<IslemBE>) RehinTranslator.Translate(rehinArray, IslemTip.ZeminHisse));
        }
        catch (Exception ex)
        {
          Helper.TextLog(msg, ex);
          if (((SourceInformation) Prm).PxyContinueOnServiceError)
            islemBilgi.Hata = new ServiceInfo()
            {
              Description = ex.Message
            };
          else
            throw;
        }
      }
      return islemBilgi;
    }

    /// <summary>
    /// Enriches each main parcel in sonuc in place with the data selected by the dahil flags.
    /// Sub-unit (AltZemin) details are fetched only inside the HissedarMalik branch, so without
    /// that flag units get no holders, serh/beyan, Teferruat or Eklenti. Every enabled flag adds
    /// remote calls per parcel and per unit.
    /// </summary>
    public void _mZeminDetay(ResultofAnaZemin sonuc, int dahil, string trackGuid)
    {
      SorgudaDahilEt sorgudaDahilEt = (SorgudaDahilEt) dahil;
      // durum is 2 by default and 0 when PasiflerDahil20 is among the flags. It is passed on to
      // GetirSerhBeyan, TeferruatGetir, MuhdesatGetir and EklentiGetir.
      int durum = 2;
      if ((sorgudaDahilEt & SorgudaDahilEt.PasiflerDahil20) == SorgudaDahilEt.PasiflerDahil20)
        durum = 0;
      // A null or empty sonuc does nothing, and null entries inside Result are skipped.
      if (sonuc != null && sonuc.Result.Count > 0)
      {
        foreach (TmpAnaZemin ana in sonuc.Result)
        {
          if (ana != null)
          {
            long zeminId = ana.ZeminID;
            if ((sorgudaDahilEt & SorgudaDahilEt.TopografikParsel) == SorgudaDahilEt.TopografikParsel)
            {
              // Queries the feature service with the attribute filter "tapuzeminref=" plus the
              // ZeminID. Only the first returned feature is kept, and an empty reply leaves
              // MegsisParsel unset.
              MegsisParselArray megsisParselArray = this.bcWfs.MegsisParsel("", "tapuzeminref=" + (object) ana.ZeminID, dahil, trackGuid, "");
              if (megsisParselArray != null && megsisParselArray.ServiceData != null && megsisParselArray.ServiceData.Length != 0)
                ana.MegsisParsel = megsisParselArray.ServiceData[0];
            }
            if ((sorgudaDahilEt & SorgudaDahilEt.SerhVeBeyanlar) == SorgudaDahilEt.SerhVeBeyanlar)
            {
              IslemBilgi serhBeyan = this.GetirSerhBeyan(24, zeminId, durum, trackGuid);
              if (serhBeyan.Islem.Count > 0)
                ana.Islem.AddRange((IEnumerable<IslemBE>) serhBeyan.Islem);
            }
            if ((sorgudaDahilEt & SorgudaDahilEt.MuhdesatBeratKabul) == SorgudaDahilEt.MuhdesatBeratKabul)
            {
              // For the main parcel, MuhdesatBeratKabul brings both Teferruat and Muhdesat. For
              // units, Teferruat is paired with Eklenti under EklentiVeTeferruat.
              TeferruatBilgi teferruatBilgi = this.TeferruatGetir(zeminId, durum, trackGuid);
              if (teferruatBilgi.Teferruat.Count > 0)
                ana.Teferruat.AddRange((IEnumerable<TeferruatBE>) teferruatBilgi.Teferruat);
              MuhdesatBilgi muhdesatBilgi = this.MuhdesatGetir(zeminId, durum, trackGuid);
              if (muhdesatBilgi.Muhdesat.Count > 0)
                ana.Muhdesat.AddRange((IEnumerable<MuhdesatBE>) muhdesatBilgi.Muhdesat);
            }
            if ((sorgudaDahilEt & SorgudaDahilEt.HissedarMalik) == SorgudaDahilEt.HissedarMalik)
            {
              // 25 asks for main-parcel holders, unless durum 0 makes HisseTasinmazIDDen use
              // MalikGetirTum. Share-level records are then added by _mZeminHisseDetay with kisiID
              // null, which covers every qualifying holder.
              KisiBilgi kisiBilgi = this.HisseTasinmazIDDen(zeminId, dahil, 25, trackGuid);
              if (kisiBilgi.Kisi.Count > 0)
              {
                this._mZeminHisseDetay(kisiBilgi, dahil, null, trackGuid);
                ana.AnaTasinmazHissedar.AddRange((IEnumerable<KisiBE>) kisiBilgi.Kisi);
              }
              foreach (TmpAltZemin tmpAltZemin in ana.AltZemin)
              {
                // 26 selects the unit holder call for each AltZemin. Units are visited even when
                // the main parcel has no holders.
                KisiBilgi kat = this.HisseTasinmazIDDen(tmpAltZemin.Data.ZeminID, dahil, 26, trackGuid);
                if (kat.Kisi.Count > 0)
                {
                  this._mZeminHisseDetay(kat, dahil, null, trackGuid);
                  tmpAltZemin.KatMulkiyetiHissedar.AddRange((IEnumerable<KisiBE>) kat.Kisi);
                }
                if ((sorgudaDahilEt & SorgudaDahilEt.SerhVeBeyanlar) == SorgudaDahilEt.SerhVeBeyanlar)
                {
                  IslemBilgi serhBeyan = this.GetirSerhBeyan(24, tmpAltZemin.Data.ZeminID, durum, trackGuid);
                  if (serhBeyan.Islem.Count > 0)
                    tmpAltZemin.Islem.AddRange((IEnumerable<IslemBE>) serhBeyan.Islem);
                }
                if ((sorgudaDahilEt & SorgudaDahilEt.EklentiVeTeferruat) == SorgudaDahilEt.EklentiVeTeferruat)
                {
                  TeferruatBilgi teferruatBilgi = this.TeferruatGetir(tmpAltZemin.Data.ZeminID, durum, trackGuid);
                  if (teferruatBilgi.Teferruat.Count > 0)
                    tmpAltZemin.Teferruat.AddRange((IEnumerable<TeferruatBE>) teferruatBilgi.Teferruat);
                  EklentiBilgi eklentiBilgi = this.EklentiGetir(tmpAltZemin.Data.ZeminID, durum, trackGuid);
                  if (eklentiBilgi.Eklenti.Count > 0)
                    tmpAltZemin.Eklenti.AddRange((IEnumerable<EklentiBE>) eklentiBilgi.Eklenti);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Adds serh/beyan records to each holder, but only when bit 16 of dahil is set. A holder
    /// qualifies with a positive ZeminHisseId and a state that is missing or reads "aktif" in any
    /// case. With a comma-separated kisiID only matching holders are processed; for example, "7,9"
    /// skips holder 8. A null or empty kisiID processes every qualifying holder.
    /// </summary>
    private void _mZeminHisseDetay(KisiBilgi kat, int dahil, string kisiID, string trackGuid)
    {
      if ((dahil & 16) != 16)
        return;
      if (!string.IsNullOrEmpty(kisiID))
      {
        foreach (string kisiId in kisiID.Split(','))
        {
          foreach (KisiBE kisiBe in kat.Kisi)
          {
            // IDs are compared as text, so "007" does not match 7 and a space after a comma
            // prevents a match. An ID listed twice gets its records added twice.
            if (kisiBe.ZeminHisseId > 0L && (kisiBe.ZeminHisseTapuBolumDurum == null || kisiBe.ZeminHisseTapuBolumDurum.Aciklama.Equals("aktif", StringComparison.InvariantCultureIgnoreCase)) && kisiId == kisiBe.ID.ToString())
            {
              // KisiTip.Kod 0 selects the real-person query (22) and any other value the
              // legal-entity query (23). durum is fixed at 2 here regardless of the caller's
              // flags.
              IslemBilgi serhBeyan = this.GetirSerhBeyan(kisiBe.KisiTip.Kod == 0 ? 22 : 23, kisiBe.ZeminHisseId, 2, trackGuid);
              if (serhBeyan.Islem.Count > 0)
                kisiBe.Islem.AddRange((IEnumerable<IslemBE>) serhBeyan.Islem);
            }
          }
        }
      }
      else
      {
        foreach (KisiBE kisiBe in kat.Kisi)
        {
          if (kisiBe.ZeminHisseId > 0L && (kisiBe.ZeminHisseTapuBolumDurum == null || kisiBe.ZeminHisseTapuBolumDurum.Aciklama.Equals("aktif", StringComparison.InvariantCultureIgnoreCase)))
          {
            IslemBilgi serhBeyan = this.GetirSerhBeyan(kisiBe.KisiTip.Kod == 0 ? 22 : 23, kisiBe.ZeminHisseId, 2, trackGuid);
            if (serhBeyan.Islem.Count > 0)
              kisiBe.Islem.AddRange((IEnumerable<IslemBE>) serhBeyan.Islem);
          }
        }
      }
    }

    /// <summary>
    /// The lookup lists IlGetir through MahalleGetir ignore PxyContinueOnServiceError: every
    /// failure is logged and rethrown. A null reply returns null, not an empty array.
    /// </summary>
    public IlBE[] IlGetir()
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.General);
      Il[] ilArray = null;
      try
      {
        ilArray = this.srv.IlGetir();
      }
      catch (Exception ex)
      {
        Helper.TextLog("IlGetir metodunda hata oluştu.", ex);
        throw;
      }
      if (ilArray != null)
      {
        // The reply is written without the timing prefix and only when it is non-empty, although a
        // new folder is still created on every call.
        if (ilArray.Length != 0)
          Helper.WriteObject(folder + "\\IlGetir.xml", (object) ilArray);
        return IlTranslator.Translate(ilArray);
      }
      return null;
    }

    public IlceBE[] IlceGetir(int ilId)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.General);
      string msg = string.Format("ilId={0}_IlceGetir", (object) ilId);
      Ilce[] ilceArray = null;
      try
      {
        DateTime now = DateTime.Now;
        ilceArray = this.srv.IlceGetir(ilId);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("IlId={0}_{1}", (object) ilId, (object) "IlceGetir.xml")), (object) ilceArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        throw;
      }
      if (ilceArray != null)
        return IlceTranslator.Translate(ilceArray);
      return null;
    }

    public KurumBE[] KurumGetir(int ilceId)
    {
      string msg = string.Format("ilceId={0}_KurumGetir", (object) ilceId);
      Kurum[] kurumArray = null;
      try
      {
        DateTime now = DateTime.Now;
        kurumArray = this.srv.KurumGetir(ilceId);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        // The tracking folder is created only after the remote call has succeeded, inside the
        // WriteObject argument.
        Helper.WriteObject(Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.General) + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("IlceId={0}_{1}", (object) ilceId, (object) "KurumGetir.xml")), (object) kurumArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        throw;
      }
      if (kurumArray != null)
        return KurumTranslator.Translate(kurumArray);
      return null;
    }

    public MahalleBE[] MahalleGetir(int kurumId)
    {
      string msg = string.Format("kurumId={0}_MahalleGetir", (object) kurumId);
      Mahalle[] mahalleArray = null;
      try
      {
        DateTime now = DateTime.Now;
        mahalleArray = this.srv.MahalleGetir(kurumId);
        int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
        Helper.WriteObject(Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.General) + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("KurumId={0}_{1}", (object) kurumId, (object) "MahalleGetir.xml")), (object) mahalleArray);
      }
      catch (Exception ex)
      {
        Helper.TextLog(msg + " metodunda hata oluştu.", ex);
        throw;
      }
      if (mahalleArray != null)
        return MahalleTranslator.Translate(mahalleArray);
      return null;
    }

    /// <summary>
    /// Reports absence through ZeminHata with Kod 1001 instead of throwing, so callers must check
    /// ZeminHata.
    /// </summary>
    public ResultofAnaZemin TasinmazHaraket(long ZeminId, bool geldi, int dahil)
    {
      return new ResultofAnaZemin()
      {
        ZeminHata = new ParametreBE()
        {
          Aciklama = "Eski servislerde TasinmazHaraket metodu bulunmuyor.",
          Kod = new int?(1001)
        }
      };
    }

    public string[] GetirHaklar() => throw new NotSupportedException();

    /// <summary>
    /// The Megsis members from here to BolgeIndir forward their arguments unchanged to bcWfs and
    /// return its result.
    /// </summary>
    public MegsisParselArray GetMegsisParsel(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid,
      string sorguNeden)
    {
      return this.bcWfs.MegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden);
    }

    public MegsisAdaArray MegsisAda(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisAda(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisEklentiArray MegsisEklenti(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisEklenti(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisIlArray MegsisIl(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisIl(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisIlceArray MegsisIlce(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisIlce(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisIrtifakhakArray MegsisIrtifakhak(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisIrtifakhak(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisMahalleArray MegsisMahalle(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisMahalle(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisMuhdesatArray MegsisMuhdesat(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisMuhdesat(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisTescilharicialanArray MegsisTescilharicialan(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisTescilharicialan(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisYapiArray MegsisYapi(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisYapi(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string trackGuid)
    {
      return this.bcWfs.MegsisYerkontrolnoktasi(wellKnownText, attributeSorgu, dahil, trackGuid);
    }

    public MegsisFeatureArray[] BolgeIndir(
      string wellKnownText,
      string attributeSorgu,
      int dahil,
      string sorguNeden)
    {
      // ToArray turns whatever sequence bcWfs.BolgeIndir returns into the array the interface
      // requires.
      return this.bcWfs.BolgeIndir(wellKnownText, attributeSorgu, dahil, sorguNeden).ToArray();
    }

    /// <summary>
    /// This member and several below report that the operation is not offered by returning an
    /// object whose error carries Code 1002, rather than throwing.
    /// </summary>
    public Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod sorgu)
    {
      return new Zemin6183Bilgi()
      {
        Hata = new ServiceInfo()
        {
          Description = "Eski servislerde KisiZemin6183 metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    public GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId)
    {
      return new GercekKisiIletisimBilgi()
      {
        ServiceInfo = new ServiceInfo()
        {
          Description = "Eski servislerde GercekKisiIletisimKisiIDDen metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    public AlanBilgi AlanTasinmazIDDen(long tasinmazId, int durum, string trackGuid)
    {
      return new AlanBilgi()
      {
        ServiceInfo = new ServiceInfo()
        {
          Description = "Eski servislerde GetirAlanTasinmazIDDen metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    public CinsBilgi CinsTasinmazIDDen(
      long ZeminId,
      long anaZeminId,
      int durum,
      string trackGuid)
    {
      return new CinsBilgi()
      {
        ServiceInfo = new ServiceInfo()
        {
          Description = "Eski servislerde GetirCinsTasinmazIDDen metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    public KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid)
    {
      return new KisiBilgi()
      {
        Hata = new ServiceInfo()
        {
          Description = "Eski servislerde GetirHisseHaraket metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    public MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu)
    {
      return new MuhdesatBilgi()
      {
        Hata = new ServiceInfo()
        {
          Description = "Eski servislerde GetirMuhdesatMalikIDDen metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    /// <summary>
    /// Calls RehinGetirKisiLehine for each comma-separated ID in sorgu.KisiId with sorgu.KisiTip,
    /// adding one IslemBilgi per non-null reply. Failures are always caught regardless of
    /// PxyContinueOnServiceError and stored in Hata with Code 745. The last failing ID's message
    /// wins.
    /// </summary>
    public KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu)
    {
      string folder = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.KisiHisseTasinmazId);
      KisiIslemBilgi kisiIslemBilgi = new KisiIslemBilgi();
      foreach (string kisiId in sorgu.KisiId.Split(','))
      {
        RehinKisiArg rehinKisiArg = new RehinKisiArg();
        // Convert.ToInt64 is outside the try, so a non-numeric piece throws FormatException to the
        // caller.
        rehinKisiArg.MalikId = Convert.ToInt64(kisiId);
        rehinKisiArg.MalikTip = sorgu.KisiTip;
        Rehin2[] rehin2Array = null;
        try
        {
          DateTime now = DateTime.Now;
          rehin2Array = this.srv.RehinGetirKisiLehine(rehinKisiArg);
          int totalMilliseconds = (int) DateTime.Now.Subtract(now).TotalMilliseconds;
          Helper.WriteObject(folder + "\\" + string.Format("{0}#{1}#{2}", (object) now.ToString("HHmmss"), (object) totalMilliseconds, (object) string.Format("KisiId={0}_KisiTip={1}_{2}", (object) kisiId, (object) sorgu.KisiTip, (object) "RehinGetirKisiLehine.xml")), (object) rehin2Array);
        }
        catch (Exception ex)
        {
          Helper.TextLog("RehinGetirKisiLehine metodunda hata oluştu.", ex);
          kisiIslemBilgi.Hata = new ServiceInfo()
          {
            Code = 745,
            Description = ex.Message
          };
        }
        if (rehin2Array != null)
        {
          // The translator receives the person type and the parsed ID, so each IslemBilgi in
          // Islemler is tied to its own ID.
          IslemBilgi islemBilgi = RehinTranslator.Translate(rehin2Array, sorgu.KisiTip, long.Parse(kisiId));
          kisiIslemBilgi.Islemler.Add(islemBilgi);
        }
      }
      return kisiIslemBilgi;
    }

    public KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu)
    {
      return new KisiIslemBilgi()
      {
        Hata = new ServiceInfo()
        {
          Description = "Eski servislerde GetirSerhBeyanLehtarIDDen metodu bulunmuyor.",
          Code = 1002
        }
      };
    }

    /// <summary>
    /// Throws a plain Exception, not NotSupportedException, so a handler that catches only
    /// NotSupportedException will not catch it.
    /// </summary>
    public IslemBilgi HisseRehinGetir(long ZeminHisseId, int durum, string trackGuid)
    {
      throw new Exception("Eski servislerde HisseRehin pasifler dahil metodu bulunmuyor.");
    }

    /// <summary>
    /// Refreshes the parcels selected for a report in place and returns the same result object.
    /// Checked main parcels get a full refresh. Unchecked ones reload only their serh/beyan when
    /// bit 256 of dahil is set. Checked units get a full refresh. With bit 256, main-parcel records
    /// are then copied to the units.
    /// </summary>
    public ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, string kisiId, int dahil)
    {
      int durum = 2;
      // durum becomes 0 only when dahil masked with 4194304 equals PasiflerDahil20; otherwise it
      // stays 2.
      if ((SorgudaDahilEt) (dahil & 4194304) == SorgudaDahilEt.PasiflerDahil20)
        durum = 0;
      // All queries for one report share one new tracking folder.
      string trackGuid = Helper.CreateGuidFolder(((SourceInformation) Prm).AppName, this.ProviderName, string.Format("{0}#{1}#{2}", (object) ((SourceInformation) Prm).Ip, (object) ((SourceInformation) Prm).UserName, (object) ((SourceInformation) Prm).IdAuth), SourceUI.HasarliTask);
      int kmRapordaAnaSBIGorunsun = (dahil & 256) == 256 ? 1 : 0;
      // Every main parcel is visited whether or not it is checked, so its checked units are
      // refreshed even when the main parcel itself is not selected.
      foreach (TmpAnaZemin tmpAnaZemin in result.Result)
      {
        if (tmpAnaZemin.Checked)
          this.SetRaporFieldsofAna(tmpAnaZemin, dahil, durum, kisiId, trackGuid);
        else if (kmRapordaAnaSBIGorunsun != 0)
          this.SetRaporFieldsofAna(tmpAnaZemin, dahil, durum, kisiId, trackGuid, true);
        foreach (TmpAltZemin tmpAltZemin in tmpAnaZemin.AltZemin)
        {
          if (tmpAltZemin.Checked)
            this.SetRaporFieldsofBBolum(tmpAltZemin, dahil, durum, kisiId, trackGuid);
        }
        // Must follow the unit refresh, because SetRaporFieldsofBBolum clears alt.Islem and would
        // wipe the copied records.
        if (kmRapordaAnaSBIGorunsun != 0)
          this.SetKMRapordaAnaSBIGorunsun(tmpAnaZemin);
      }
      return result;
    }

    /// <summary>
    /// Copies each main-parcel record with a TesisIslem into every unit that has no record with the
    /// same YevmiyeNo. For example, main records numbered 5 and 7 and a unit holding 5 leave the
    /// unit with 5 plus the main record 7. Records are added by reference, so one IslemBE object
    /// can sit in several lists.
    /// </summary>
    private void SetKMRapordaAnaSBIGorunsun(TmpAnaZemin ana)
    {
      foreach (IslemBE islemBe in ana.Islem)
      {
        if (islemBe.TesisIslem != null)
        {
          foreach (TmpAltZemin tmpAltZemin in ana.AltZemin)
          {
            bool ayniYevmiyeVar = false;
            foreach (IslemBE islem in tmpAltZemin.Islem)
            {
              if (islem.TesisIslem != null && islem.TesisIslem.YevmiyeNo == islemBe.TesisIslem.YevmiyeNo)
              {
                ayniYevmiyeVar = true;
                break;
              }
            }
            if (!ayniYevmiyeVar)
              tmpAltZemin.Islem.Add(islemBe);
          }
        }
      }
    }

    /// <summary>
    /// Clears the four lists first so a repeated refresh replaces data instead of duplicating it.
    /// With onlyIslem the method returns after reloading serh/beyan, which leaves Teferruat,
    /// Muhdesat and AnaTasinmazHissedar empty.
    /// </summary>
    private void SetRaporFieldsofAna(
      TmpAnaZemin ana,
      int dahil,
      int durum,
      string kisiId,
      string trackGuid,
      bool onlyIslem = false)
    {
      ana.Islem.Clear();
      ana.AnaTasinmazHissedar.Clear();
      ana.Muhdesat.Clear();
      ana.Teferruat.Clear();
      IslemBilgi serhBeyan = this.GetirSerhBeyan(24, ana.ZeminID, durum, trackGuid);
      if (serhBeyan.Islem.Count > 0)
        ana.Islem.AddRange((IEnumerable<IslemBE>) serhBeyan.Islem);
      if (onlyIslem)
        return;
      TeferruatBilgi teferruatBilgi = this.TeferruatGetir(ana.ZeminID, durum, trackGuid);
      if (teferruatBilgi.Teferruat.Count > 0)
        ana.Teferruat.AddRange((IEnumerable<TeferruatBE>) teferruatBilgi.Teferruat);
      MuhdesatBilgi muhdesatBilgi = this.MuhdesatGetir(ana.ZeminID, durum, trackGuid);
      if (muhdesatBilgi.Muhdesat.Count > 0)
        ana.Muhdesat.AddRange((IEnumerable<MuhdesatBE>) muhdesatBilgi.Muhdesat);
      // kisiId narrows only the share-level serh/beyan lookup to the listed holders; every holder
      // is still added to AnaTasinmazHissedar.
      KisiBilgi kisiBilgi = this.HisseTasinmazIDDen(ana.ZeminID, dahil, 25, trackGuid);
      if (kisiBilgi == null || kisiBilgi.Kisi == null || kisiBilgi.Kisi.Count <= 0)
        return;
      this._mZeminHisseDetay(kisiBilgi, dahil, kisiId, trackGuid);
      ana.AnaTasinmazHissedar.AddRange((IEnumerable<KisiBE>) kisiBilgi.Kisi);
    }

    /// <summary>
    /// Does the same refresh for a unit. It clears four lists, reloads serh/beyan, Teferruat and
    /// Eklenti, then loads unit holders through tapuBolumSorgu 26. Share-level records are limited
    /// by kisiId as in the main-parcel case.
    /// </summary>
    private void SetRaporFieldsofBBolum(
      TmpAltZemin alt,
      int dahil,
      int durum,
      string kisiId,
      string trackGuid)
    {
      alt.Islem.Clear();
      alt.KatMulkiyetiHissedar.Clear();
      alt.Teferruat.Clear();
      alt.Eklenti.Clear();
      IslemBilgi serhBeyan = this.GetirSerhBeyan(24, alt.Data.ZeminID, durum, trackGuid);
      if (serhBeyan.Islem.Count > 0)
        alt.Islem.AddRange((IEnumerable<IslemBE>) serhBeyan.Islem);
      TeferruatBilgi teferruatBilgi = this.TeferruatGetir(alt.Data.ZeminID, durum, trackGuid);
      if (teferruatBilgi.Teferruat.Count > 0)
        alt.Teferruat.AddRange((IEnumerable<TeferruatBE>) teferruatBilgi.Teferruat);
      EklentiBilgi eklentiBilgi = this.EklentiGetir(alt.Data.ZeminID, durum, trackGuid);
      if (eklentiBilgi.Eklenti.Count > 0)
        alt.Eklenti.AddRange((IEnumerable<EklentiBE>) eklentiBilgi.Eklenti);
      KisiBilgi kisiBilgi = this.HisseTasinmazIDDen(alt.Data.ZeminID, dahil, 26, trackGuid);
      if (kisiBilgi.Kisi.Count <= 0)
        return;
      this._mZeminHisseDetay(kisiBilgi, dahil, kisiId, trackGuid);
      alt.KatMulkiyetiHissedar.AddRange((IEnumerable<KisiBE>) kisiBilgi.Kisi);
    }

    public KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih)
    {
      throw new NotSupportedException();
    }

    public KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter) => throw new NotSupportedException();

    /// <summary>
    /// Maps the 4194304 bit of dahil to durum 0 and anything else to 2. For example, dahil 4194320
    /// (4194304 + 16) gives 0, and dahil 16 gives 2.
    /// </summary>
    private int GetDurum(int dahil)
    {
      int durum = 2;
      if ((dahil & 4194304) == 4194304)
        durum = 0;
      return durum;
    }

    /// <summary>
    /// The bulk and asynchronous members from here on throw NotSupportedException for every input.
    /// </summary>
    public ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu)
    {
      throw new NotSupportedException();
    }

    public int IsinProgress(string guid) => throw new NotSupportedException();

    public ResultofAnaZemin GetListedenIndir(string guid)
    {
      throw new NotSupportedException();
    }

    public IAsyncResult BeginZeminBul(
      MahalliBilesenKod sorgu,
      AsyncCallback callback,
      object asyncState)
    {
      throw new NotSupportedException();
    }

    public ResultofAnaZemin EndZeminBul(IAsyncResult asyncResult) => throw new NotSupportedException();

    public IAsyncResult BeginListedenIndir(
      MahalliBilesenKod[] sorgu,
      AsyncCallback callback,
      object asyncState)
    {
      throw new NotSupportedException();
    }

    public ResultofAnaZemin EndListedenIndir(IAsyncResult asyncResult)
    {
      throw new NotSupportedException();
    }
  }
}
