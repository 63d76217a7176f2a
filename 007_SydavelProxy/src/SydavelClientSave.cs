/*
 * Beyond the query routing described on the class, the methods share a few patterns. Where a
 * Clear* call precedes a save, it removes the stored rows for the same key, so the saved set
 * replaces the old one. Saves are skipped when the result is null, empty, or carries a ServiceInfo
 * error object. Several methods time the save and put the elapsed milliseconds into the result's
 * LogSureMilliSeconds, in the server or client slot according to IsRunOnServer. Person lookups
 * through kps, ResourceUpdate*, HisseHaraket, GercekKisiIletisimKisiIDDen, HisseIslemTarihDen,
 * HisseMalikIDDen and RaporMatbu never call IsOffLine.
 */
using Netcad.ComponentModel;
using System.Collections.Generic;

namespace Sydavel.Proxy {
    /// <summary>
    /// Online path for each query: call the current service or, when UseOld is set, the older
    /// proxy, then write the result into the local database through bcSave. When IsOffLine reports
    /// true for the Dahil flags, most queries are answered from the local copy by the Melsalia*
    /// readers and nothing is saved.
    /// </summary>
    public class SydavelClientSave : SydavelClientBase {
        /// <summary>
        /// Writer for all non-person results. It is built in both constructors from the same
        /// database and server settings passed to the base, so it always targets the same store as
        /// dbServer-based writers.
        /// </summary>
        internal readonly Sydavel.Data.SaveServiceData bcSave;

        public SydavelClientSave(melsalia.nvi.NcTapuOptions user, Netcad.Data.IDatabase db)
            : base(user, db) {
            bcSave = new Sydavel.Data.SaveServiceData(db, user.AyarlarSunucu);
        }
        /// <summary>
        /// Same as the first constructor, but hands the UAVTReader to the base class. bcSave is
        /// built identically either way.
        /// </summary>
        public SydavelClientSave(melsalia.nvi.NcTapuOptions user, Netcad.Data.IDatabase db, SyneVan.UAVTReader uavt)
            : base(user, uavt, db) {
            bcSave = new Sydavel.Data.SaveServiceData(db, user.AyarlarSunucu);
        }

        /// <summary>
        /// Person data is stored through a new TapuKimlik writer rather than bcSave. Only a
        /// non-null Kisi triggers the save; unlike GercekKisiBul, an empty Kisi collection is still
        /// saved.
        /// </summary>
        public override melsalia.nvi.KisiBilgi TuzelKisiBul(melsalia.nvi.TuzelKisiSorguArg arg) {
            if (IsOffLine(arg.Dahil)) {
                return MelsaliaKisi(arg);
            }

            melsalia.nvi.KisiBilgi kb = null;
            if (UseOld) {
                kb = srvOld.TuzelKisiBul(arg);
            }
            else {
                kb = srv.TuzelKisiBul(arg);
            }
            if (kb != null && kb.Kisi != null) {
                // SorguNeden is copied from the query onto the result before saving, so the stored
                // record carries the reason given by the caller.
                kb.SorguNeden = arg.SorguNeden;
                var kimlik = new SyneVan.TapuKimlik(dbServer, TapuOptions.AyarlarSunucu);
                kimlik.SaveKimlik(kb);
            }
            return kb;
        }

        /// <summary>
        /// The old proxy takes the Dahil flags as a separate argument, while the current one reads
        /// them from arg. A save happens only when Kisi holds at least one entry.
        /// </summary>
        public override melsalia.nvi.KisiBilgi GercekKisiBul(melsalia.nvi.GercekKisiSorguArg arg) {
            if (IsOffLine(arg.Dahil)) {
                return MelsaliaKisi(arg);
            }
            melsalia.nvi.KisiBilgi kb = null;
            if (UseOld) {
                kb = srvOld.GercekKisiBul(arg, arg.Dahil);
            }
            else {
                kb = srv.GercekKisiBul(arg);
            }
            if (kb != null && kb.Kisi != null && kb.Kisi.Count > 0) {
                kb.SorguNeden = arg.SorguNeden;
                var kimlik = new SyneVan.TapuKimlik(dbServer, TapuOptions.AyarlarSunucu);
                kimlik.SaveKimlik(kb);
            }
            return kb;
        }

        /// <summary>
        /// The local reader is called with true as its second argument on every offline Zemin path
        /// in this class. Online results are saved with NcKisiId from the query, linking the stored
        /// rows to that person record.
        /// </summary>
        public override melsalia.nvi.ResultofAnaZemin ZeminBul(melsalia.nvi.MahalliBilesenKod sorgu) {
            melsalia.nvi.ResultofAnaZemin result = null;
            if (IsOffLine(sorgu.Dahil)) {
                return MelsaliaZemin(sorgu, true);
            }

            if (UseOld) {
                result = srvOld.ZeminBul(sorgu, sorgu.Dahil);
            }
            else {
                result = srv.ZeminBul(sorgu);
            }
            if (result != null && result.Result != null && result.Result.Count > 0) {
                // dt marks the start of the save only, so the logged figure excludes the service
                // call. For example, a save that runs for 250 ms stores 250 in SaveOnServer or
                // SaveOnClient.
                var dt = System.DateTime.Now;
                bcSave.ZeminKaydet(result, sorgu.Dahil, default(long?), sorgu.NcKisiId);
                if (IsRunOnServer)
                    result.LogSureMilliSeconds.SaveOnServer = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
                else
                    result.LogSureMilliSeconds.SaveOnClient = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
            }
            return result;
        }

        /// <summary>
        /// Same flow as ZeminBul, but starting from an id. The save passes only the flags and no
        /// person id.
        /// </summary>
        public override melsalia.nvi.ResultofAnaZemin ZeminBulIDden(long TasinmazId, int kriter, string trackGuid) {
            melsalia.nvi.ResultofAnaZemin result;
            if (IsOffLine(kriter)) {
                // Offline readers take a MahalliBilesenKod, so the id, flag value and trackGuid
                // are packed into a fresh one.
                melsalia.nvi.MahalliBilesenKod kod = new melsalia.nvi.MahalliBilesenKod();
                kod.ZeminId = TasinmazId;
                kod.Dahil = kriter;
                kod.TrackGuid = trackGuid;
                return MelsaliaZemin(kod, true);
            }

            result = null;
            if (UseOld) {
                result = srvOld.ZeminBulIDden(TasinmazId, kriter);
            }
            else {
                result = srv.ZeminBulIDden(TasinmazId, kriter, trackGuid);
            }
            if (result != null && result.Result != null && result.Result.Count > 0) {
                var dt = System.DateTime.Now;
                bcSave.ZeminKaydet(result, kriter);
                if (IsRunOnServer)
                    result.LogSureMilliSeconds.SaveOnServer = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
                else
                    result.LogSureMilliSeconds.SaveOnClient = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
            }
            return result;
        }

        /// <summary>
        /// KisiTip selects the old-proxy call. A value of 0 goes to the GercekKisi method and any
        /// other value to the TuzelKisi method, while the current proxy handles both in one call.
        /// </summary>
        public override melsalia.nvi.ResultofAnaZemin TasinmazMalikBilgisinden(melsalia.nvi.MahalliBilesenKod sorgu) {
            if (IsOffLine(sorgu.Dahil)) {
                return MelsaliaZemin(sorgu, true);
            }
            melsalia.nvi.ResultofAnaZemin result = null;
            if (UseOld) {
                if (sorgu.KisiTip == 0) {
                    result = srvOld.GercekKisiZeminGetir(sorgu, sorgu.Dahil);
                }
                else {
                    result = srvOld.TuzelKisiZeminGetir(sorgu, sorgu.Dahil);
                }
            }
            else {
                result = srv.TasinmazMalikBilgisinden(sorgu);
            }
            if (result != null && result.Result != null && result.Result.Count > 0) {
                var dt = System.DateTime.Now;
                bcSave.ZeminKaydet(result, sorgu.Dahil, default(long?), sorgu.NcKisiId);
                if (IsRunOnServer)
                    result.LogSureMilliSeconds.SaveOnServer = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
                else
                    result.LogSureMilliSeconds.SaveOnClient = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
            }
            return result;
        }

        /// <summary>
        /// The old proxy reports failure through an out exception. It is thrown only when no array
        /// came back. With partial data, the message is kept in result.Hata, and the data is still
        /// saved.
        /// </summary>
        public override melsalia.nvi.IslemBilgi HisseRehinGetir(long ZeminHisseId, int dahil, string trackGuid) {
            if (IsOffLine(dahil)) {
                return MelsaliaHisseRehin(ZeminHisseId, GetDurum(dahil));
            }

            melsalia.nvi.IslemBilgi result = null;
            if (UseOld) {
                System.Exception exx = null;
                // ZeminHisseId is passed for all three id parameters of the old call.
                var dizi = srvOld.ZeminHisseRehinGetir(ZeminHisseId, ZeminHisseId, ZeminHisseId, out exx);
                if (dizi == null && exx != null)
                    throw exx;
                if (dizi != null) {
                    result = new melsalia.nvi.IslemBilgi();
                    result.Islem = new List<melsalia.nvi.IslemBE>(dizi);
                    if (exx != null) {
                        result.Hata = new melsalia.nvi.ServiceInfo { Description = exx.Message };
                    }
                }
            }
            else {
                result = srv.HisseRehinGetir(ZeminHisseId, GetDurum(dahil), trackGuid);
            }
            // After SetZeminHisseId, the stored rehin rows for this hisse id are cleared before
            // saving. This runs whatever the service returned, including null.
            SetZeminHisseId(result, ZeminHisseId);
            bcSave.ClearHisseRehin(ZeminHisseId);
            bcSave.ZeminHisseRehinKaydet(result);
            return result;
        }

        /// <summary>
        /// tapuBolumSorgu chooses between the two old-proxy calls. HisseleriGetir_AnaTasinmaz reads
        /// hissedar of the main parcel, and any other value uses the kat mülkiyeti call. The
        /// exception from the old proxy is not inspected.
        /// </summary>
        public override melsalia.nvi.KisiBilgi HisseTasinmazIDDen(long TasinmazId, int dahilEt, int tapuBolumSorgu, string sorguNeden, string trackGuid) {
            if (IsOffLine(dahilEt)) {
                return MelsaliaHissedar(TasinmazId, dahilEt, tapuBolumSorgu);
            }
            melsalia.nvi.KisiBilgi result = null;
            if (UseOld) {
                System.Exception exx = null;
                if (tapuBolumSorgu == (int)melsalia.nvi.TapuBolumSorgu.HisseleriGetir_AnaTasinmaz) {
                    result = srvOld.AnaTasinmazHissedarGetir(TasinmazId, dahilEt, out exx);
                }
                else {
                    result = srvOld.KatMulkiyetiHissedarGetir(TasinmazId, TasinmazId, dahilEt, out exx);
                }
            }
            else {
                result = srv.HisseTasinmazIDDen(TasinmazId, dahilEt, tapuBolumSorgu, trackGuid);
            }
            if (result != null && result.Kisi != null) {
                result.SorguNeden = sorguNeden;
                // Existing hisse rows for the parcel are cleared before the timer starts, so only
                // the SaveKimlikHisseli call is measured.
                bcSave.ClearHisse(TasinmazId);
                var dt = System.DateTime.Now;
                var kimlik = new SyneVan.TapuKimlik(dbServer, TapuOptions.AyarlarSunucu);
                kimlik.SaveKimlikHisseli(result, true);
                if (IsRunOnServer)
                    result.LogSureMilliSeconds.SaveOnServer = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
                else
                    result.LogSureMilliSeconds.SaveOnClient = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
            }
            return result;
        }

        /// <summary>
        /// Megsis layer queries have no offline branch. The old proxy receives only the geometry
        /// text and attribute filter, so dahil and trackGuid affect only the current proxy. A
        /// result is saved only when ServiceInfo is null.
        /// </summary>
        public override melsalia.nvi.MegsisAdaArray MegsisAdalar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisAdaArray result = null;
            if (UseOld) {
                result = srvOld.MegsisAda(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisAda(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisAdaKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisEklentiArray MegsisEklentiler(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisEklentiArray result = null;
            if (UseOld) {
                result = srvOld.MegsisEklenti(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisEklenti(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisEklentiKaydet(result.ServiceData);
            }
            return result;
        }

        /// <summary>
        /// VgaNotKnowOldProxy is called before the proxy is chosen, as in MegsisIller,
        /// MegsisMahalleler and GetMegsisParseller.
        /// </summary>
        public override melsalia.nvi.MegsisIlceArray MegsisIlceler(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            VgaNotKnowOldProxy();
            melsalia.nvi.MegsisIlceArray result = null;
            if (UseOld) {
                result = srvOld.MegsisIlce(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisIlce(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisIlceKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisIlArray MegsisIller(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisIlArray result = null;
            VgaNotKnowOldProxy();
            if (UseOld) {
                result = srvOld.MegsisIl(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisIl(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisIlKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisIrtifakhakArray MegsisIrtifakhaklari(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisIrtifakhakArray result = null;
            if (UseOld) {
                result = srvOld.MegsisIrtifakhak(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisIrtifakhak(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisIrtifakhakKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisMahalleArray MegsisMahalleler(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            VgaNotKnowOldProxy();
            melsalia.nvi.MegsisMahalleArray result = null;
            if (UseOld) {
                result = srvOld.MegsisMahalle(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisMahalle(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisMahalleKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisMuhdesatArray MegsisMuhdesatlar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisMuhdesatArray result = null;
            if (UseOld) {
                result = srvOld.MegsisMuhdesat(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisMuhdesat(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisMuhdesatKaydet(result.ServiceData);
            }
            return result;
        }

        /// <summary>
        /// Downloads map parcels. bw may be null; when set, it is cast to NetcadForm to show
        /// progress, so it has to be that form type.
        /// </summary>
        public override melsalia.nvi.MegsisParselArray GetMegsisParseller(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden, ISupportProgress bw) {
            // Offline, the MegsisSonuc bit is removed before the local read. The mask test ensures
            // the subtraction happens only when the bit is set. For a flag value F, dahil = F | X
            // becomes X, while X alone stays unchanged.
            if (IsOffLine(dahil)) {
                if ((dahil & (int)(melsalia.nvi.SydavelProxyResultDahil.MegsisSonuc)) == (int)(melsalia.nvi.SydavelProxyResultDahil.MegsisSonuc)) {
                    dahil -= (int)(melsalia.nvi.SydavelProxyResultDahil.MegsisSonuc);
                }
                return MelsaliaMegsisParsel(wellKnownText, attributeSorgu, dahil);
            }
            VgaNotKnowOldProxy();
            melsalia.nvi.MegsisParselArray result = null;
            if (UseOld) {
                result = srvOld.GetMegsisParsel2(wellKnownText, attributeSorgu, dahil);
            }
            else {
                result = srv.GetMegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden);
            }
            // With a progress host, the count is shown first. If cancellation is pending, the
            // downloaded parcels are returned without being saved. Otherwise DoEvents lets the
            // form repaint before the save.
            if (result != null && result.ServiceInfo == null) {
                if (bw != null) {
                    ((Netcad.Windows.Forms.NetcadForm)bw).Header.SecondaryText = result.Count + " adet Megsis Parsel kaydı bulundu.";
                    if (bw.CancellationPending)
                        return result;
                    System.Windows.Forms.Application.DoEvents();
                }
                // For a MelsaliaDb service, the value after the first '=' in the attribute filter is
                // written as TAPUZEMINREF on every parcel. With the filter "ID=123", every parcel
                // gets 123. Convert.ToInt64 throws if that value is not numeric.
                if (TapuOptions.AyarlarSunucu.ServisTip == melsalia.nvi.SydavelProxyTip.MelsaliaDb) {
                    if (!string.IsNullOrEmpty(attributeSorgu)) {
                        // Only the piece after the first '=' is used. With "A=1=2" that piece is
                        // "1". A filter without '=' gives one piece and leaves TAPUZEMINREF
                        // untouched.
                        var arrsorgu = attributeSorgu.Split(new char[] { '=' });
                        if (arrsorgu.Length > 1) {
                            foreach (var item in result.ServiceData) {
                                item.TAPUZEMINREF = System.Convert.ToInt64(arrsorgu[1]);
                            }
                        }
                    }
                }

                // bw is passed on so the save itself can report progress or observe cancellation.
                bcSave.MegsisParselKaydet(result.ServiceData, dahil, bw);
            }
            return result;
        }

        public override melsalia.nvi.MegsisTescilharicialanArray MegsisTescilharicialanlar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisTescilharicialanArray result = null;
            if (UseOld) {
                result = srvOld.MegsisTescilharicialan(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisTescilharicialan(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisTescilharicialanKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisYapiArray MegsisYapilar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisYapiArray result = null;
            if (UseOld) {
                result = srvOld.MegsisYapi(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisYapi(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisYapiKaydet(result.ServiceData);
            }
            return result;
        }

        public override melsalia.nvi.MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktalari(string wellKnownText, string attributeSorgu, int dahil, string trackGuid) {
            melsalia.nvi.MegsisYerkontrolnoktasiArray result = null;
            if (UseOld) {
                result = srvOld.MegsisYerkontrolnoktasi(wellKnownText, attributeSorgu);
            }
            else {
                result = srv.MegsisYerkontrolnoktasi(wellKnownText, attributeSorgu, dahil, trackGuid);
            }
            if (result != null && result.ServiceInfo == null) {
                bcSave.MegsisYerkontrolnoktasiKaydet(result.ServiceData);
            }
            return result;
        }

        /// <summary>
        /// Area download returns one feature array per layer group. Any non-null result, even an
        /// empty array, is handed to AlanKaydet with the same flags.
        /// </summary>
        public override melsalia.nvi.MegsisFeatureArray[] BolgeIndir(string geom, string attributeSorgu, int dahil, string sorguNeden) {
            melsalia.nvi.MegsisFeatureArray[] result = null;
            if (UseOld) {
                result = srvOld.BolgeIndir(geom, attributeSorgu, dahil);
            }
            else {
                result = srv.BolgeIndir(geom, attributeSorgu, dahil, sorguNeden);
            }
            if (result != null) {
                bcSave.AlanKaydet(result, dahil);
            }
            return result;
        }

        /// <summary>
        /// The kps lookups go through a MelsaliaKimlik writer and have no old or offline path. Here
        /// the result is saved without a check on its content.
        /// </summary>
        public override melsalia.nvi.cAileBilgisi AileListesiAraTCNo(long[] tckimlikNo, int tip) {
            var result = kps.AileListesiSorgula(tckimlikNo, tip);
            var kimlik = new SyneVan.MelsaliaKimlik(dbServer, TapuOptions.AyarlarSunucu);
            kimlik.SaveKimlik(result);
            return result;
        }

        public override melsalia.nvi.cKisiAdresBilgisi[] AksAcikAdres(long adresNo) {
            return kps.AksAcikAdres(adresNo);
        }

        /// <summary>
        /// Saving happens only when ServiceInfo is null and at least one person came back. An empty
        /// string and a null last argument are passed to SaveKimlik together with the caller's
        /// bBolumOlustur and eslestirim. kimlikIndir goes only to the query.
        /// </summary>
        public override melsalia.nvi.KisiListe TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(long[] tckimlikNo, bool bBolumOlustur, bool kimlikIndir, melsalia.nvi.KimlikManuel eslestirim) {
            var result = kps.TCKimlikNodanYerlesimYeriAdresBilgisiSorgulaCoklu(tckimlikNo, kimlikIndir);
            if (result.ServiceInfo == null && result.Kisiler.Count > 0) {
                var kimlik = new SyneVan.MelsaliaKimlik(dbServer, TapuOptions.AyarlarSunucu);
                var kisiler = result.Kisiler.ToArray();
                kimlik.SaveKimlik(kisiler, "", bBolumOlustur, eslestirim, null);
            }
            return result;
        }
        /// <summary>
        /// The address number is wrapped in a UavtCriteria for the query. Whatever comes back is
        /// saved and returned.
        /// </summary>
        public override melsalia.nvi.cYerlesimYerindeOturanBilgisi[] AdresNodanYerlesimYerindeOturanlariSorgula(long adresNo) {
            var cri = new SyneVan.UavtCriteria { AdresNo = adresNo };
            var result = kps.AdresNodanYerlesimYerindeOturanlariSorgula(cri);

            var kimlik = new SyneVan.MelsaliaKimlik(dbServer, TapuOptions.AyarlarSunucu);
            kimlik.SaveKimlik(result);
            return result;
        }
        public override melsalia.nvi.cYerlesimYerindeOturanBilgisi[] YerlesimYerindeOturanlarYetkiliIdareBilgiServis(long adresNo) {
            var cri = new SyneVan.UavtCriteria { AdresNo = adresNo };
            var result = kps.YerlesimYerindeOturanlar(cri);

            var kimlik = new SyneVan.MelsaliaKimlik(dbServer, TapuOptions.AyarlarSunucu);
            kimlik.SaveKimlik(result);
            return result;
        }

        /// <summary>
        /// Online results are saved with zeminId as the third ZeminKaydet argument, and the save
        /// time is logged as in ZeminBul.
        /// </summary>
        public override melsalia.nvi.ResultofAnaZemin TasinmazHareket(long zeminId, bool geldi, int dahil) {
            if (IsOffLine(dahil)) {
                return MelsaliaTasinmazHaraket(zeminId, geldi);
            }
            melsalia.nvi.ResultofAnaZemin result = null;
            if (UseOld) {
                result = srvOld.TasinmazHaraket(zeminId, geldi);
            }
            else {
                result = srv.TasinmazHaraket(zeminId, geldi, dahil);
            }
            if (result != null && result.Result != null && result.Result.Count > 0) {
                var dt = System.DateTime.Now;
                bcSave.ZeminKaydet(result, dahil, zeminId);
                if (IsRunOnServer)
                    result.LogSureMilliSeconds.SaveOnServer = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
                else
                    result.LogSureMilliSeconds.SaveOnClient = System.DateTime.Now.Subtract(dt).TotalMilliseconds;
            }
            return result;
        }

        /// <summary>
        /// Reference lists always come from the current proxy. When UseFixedMahalle is set, the
        /// fixed list is merged into result before saving, so the stored rows include the merge.
        /// </summary>
        public override melsalia.nvi.IlceBE[] ResourceUpdateIlce(int ilKod) {
            melsalia.nvi.IlceBE[] result = srv.IlceGetir(ilKod);
            if (TapuOptions.UseFixedMahalle) {
                Sydavel.Proxy.FixedIlIlceInstance.Instance.MergeIlceler(result);
            }
            bcSave.IlceKaydet(result);
            return result;
        }

        public override melsalia.nvi.KurumBE[] ResourceUpdateKurum(int ilceKod) {
            melsalia.nvi.KurumBE[] result = srv.KurumGetir(ilceKod);
            if (TapuOptions.UseFixedMahalle) {
                Sydavel.Proxy.FixedIlIlceInstance.Instance.MergeKurumlar(result);
            }
            bcSave.KurumKaydet(result);
            return result;
        }

        public override melsalia.nvi.MahalleBE[] ResourceUpdateMahalle(int ilceKod) {
            melsalia.nvi.MahalleBE[] result = srv.MahalleGetir(ilceKod);
            if (TapuOptions.UseFixedMahalle) {
                Sydavel.Proxy.FixedIlIlceInstance.Instance.MergeMahalleler(result);
            }
            bcSave.MahalleKaydet(result);
            return result;
        }

        /// <summary>
        /// Offline here is a preference, not a stop. If the local reader returns null, the method
        /// falls through to the online call.
        /// </summary>
        public override melsalia.nvi.Zemin6183Bilgi KisiZemin6183(melsalia.nvi.MahalliBilesenKod kriter) {
            if (IsOffLine(kriter.Dahil)) {
                var zem6183 = Melsalia6183(kriter);
                if (zem6183 != null)
                    return zem6183;
            }
            melsalia.nvi.Zemin6183Bilgi result = null;
            if (UseOld) {
                // The old proxy takes KisiTip shifted by one, so KisiTip 0 is sent as 1.
                result = srvOld.KisiZemin6183(kriter.KisiTip + 1, kriter.KisiId, kriter.SorguNeden);
            }
            else {
                result = srv.KisiZemin6183(kriter);
            }
            // The save receives the original query as well as the data, and runs only when Data is
            // non-empty.
            if (result != null && result.Data != null && result.Data.Count > 0) {
                bcSave.ZeminKaydet6183(result, kriter);
            }

            return result;
        }

        /// <summary>
        /// Pass-through to the current proxy with no offline branch and no save.
        /// </summary>
        public override melsalia.nvi.GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId) {
            return srv.GercekKisiIletisimKisiIDDen(malikId);
        }

        /// <summary>
        /// GetDurum converts the flag value before it reaches either the local reader or a proxy.
        /// Stored alan rows are cleared and replaced only when AlanDegisim has entries, so an empty
        /// answer leaves the local data as it was.
        /// </summary>
        public override melsalia.nvi.AlanBilgi AlanTasinmazIDDen(long tasinmazId, int dahil, string trackGuid) {
            if (IsOffLine(dahil)) {
                return MelsaliaAlanTasinmazIDDen(tasinmazId, GetDurum(dahil));
            }

            melsalia.nvi.AlanBilgi result = null;
            if (UseOld) {
                result = srvOld.GetirAlanTasinmazIDDen(tasinmazId, GetDurum(dahil));
            }
            else {
                result = srv.AlanTasinmazIDDen(tasinmazId, GetDurum(dahil), trackGuid);
            }
            if (result != null && result.AlanDegisim != null && result.AlanDegisim.Count > 0) {
                bcSave.ClearAlan(tasinmazId);
                bcSave.ZeminAlanKaydet(tasinmazId, result);
            }
            return result;
        }

        /// <summary>
        /// Both the clear and the save are keyed by anaZeminId, not ZeminId.
        /// </summary>
        public override melsalia.nvi.CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int dahil, string trackGuid) {
            if (IsOffLine(dahil)) {
                return MelsaliaCinsTasinmazIDDen(ZeminId, anaZeminId, GetDurum(dahil));
            }

            melsalia.nvi.CinsBilgi result = null;
            if (UseOld) {
                result = srvOld.GetirCinsTasinmazIDDen(ZeminId, anaZeminId, GetDurum(dahil));
            }
            else {
                result = srv.CinsTasinmazIDDen(ZeminId, anaZeminId, GetDurum(dahil), trackGuid);
            }
            if (result != null && result.CinsDegisim != null && result.CinsDegisim.Count > 0) {
                bcSave.ClearCins(anaZeminId);
                bcSave.ZeminCinsKaydet(anaZeminId, result);
            }
            return result;
        }

        /// <summary>
        /// Movement history of a hisse is fetched online only and is not stored. The old proxy gets
        /// the id twice.
        /// </summary>
        public override melsalia.nvi.KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid) {
            if (UseOld) {
                return srvOld.GetirHisseHaraket(zeminHisseId, zeminHisseId, geldi);
            }
            else {
                return srv.HisseHaraket(zeminHisseId, geldi, trackGuid);
            }
        }

        /// <summary>
        /// Stored muhdesat rows are cleared by the query's NcKisiId, and only when the service
        /// returned at least one entry.
        /// </summary>
        public override melsalia.nvi.MuhdesatBilgi MuhdesatMalikIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            if (IsOffLine(sorgu.Dahil)) {
                return MelsaliaMuhdesatMalikIDDen(sorgu);
            }

            melsalia.nvi.MuhdesatBilgi result = null;
            if (UseOld) {
                result = srvOld.GetirMuhdesatMalikIDDen(sorgu);
            }
            else {
                result = srv.MuhdesatMalikIDDen(sorgu);
            }
            if (result != null && result.Muhdesat != null && result.Muhdesat.Count > 0) {
                bcSave.ClearMuhdesatKisiIdden(sorgu.NcKisiId);
                bcSave.MuhdesatKaydet(result);
            }
            return result;
        }

        public override melsalia.nvi.KisiIslemBilgi RehinLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            if (IsOffLine(sorgu.Dahil)) {
                return MelsaliaRehinLehtarIDDen(sorgu);
            }

            melsalia.nvi.KisiIslemBilgi result = null;
            if (UseOld) {
                result = srvOld.GetirRehinLehtarIDDen(sorgu);
            }
            else {
                result = srv.RehinLehtarIDDen(sorgu);
            }
            // The clear runs before the null check, even when the service returned nothing. Its
            // returned trackGuid is passed to HisseRehinKaydet so the new rows use it.
            string trackGuid = bcSave.ClearHisseRehinKisiIDden(sorgu);
            if (result != null) {
                bcSave.HisseRehinKaydet(result, trackGuid);
            }

            return result;
        }

        public override melsalia.nvi.KisiIslemBilgi SerhBeyanLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            if (IsOffLine(sorgu.Dahil)) {
                return MelsaliaSerhBeyanLehtarIDDen(sorgu);
            }

            melsalia.nvi.KisiIslemBilgi result = null;
            if (UseOld) {
                result = srvOld.GetirSerhBeyanLehtarIDDen(sorgu);
            }
            else {
                result = srv.SerhBeyanLehtarIDDen(sorgu);
            }
            // Same clear-then-save order as RehinLehtarIDDen, using the hisse islem tables.
            string trackGuid = bcSave.ClearHisseIslemKisiIDden(sorgu);
            if (result != null) {
                bcSave.HisseIslemKaydet(result, trackGuid);
            }

            return result;
        }

        /// <summary>
        /// The offline reader receives the raw flag value, not GetDurum(dahil). Online, the stored
        /// eklenti rows for ZeminId are cleared even when the result is null, so a null answer
        /// empties the local copy.
        /// </summary>
        public override melsalia.nvi.EklentiBilgi EklentiGetir(long ZeminId, int dahil, string trackGuid) {
            if (IsOffLine(dahil))
                return MelsaliaEklenti(ZeminId, dahil);

            melsalia.nvi.EklentiBilgi result = null;
            if (UseOld) {
                System.Exception exx = null;
                // An exception from the old proxy is thrown only when no array came back; with
                // data, it is dropped.
                var dizi = srvOld.EklentiGetir2(ZeminId, ZeminId, out exx, GetDurum(dahil));
                if (dizi == null && exx != null)
                    throw exx;
                if (dizi != null) {
                    result = new melsalia.nvi.EklentiBilgi();
                    result.Eklenti = new List<melsalia.nvi.EklentiBE>(dizi);
                }
            }
            else {
                result = srv.EklentiGetir(ZeminId, GetDurum(dahil), trackGuid);
            }
            bcSave.ClearEklenti(ZeminId);
            if (result != null)
                bcSave.EklentiKaydet(result);
            return result;
        }

        /// <summary>
        /// Same flow as EklentiGetir. The offline reader gets GetDurum(dahil), and the clear runs
        /// before the null check.
        /// </summary>
        public override melsalia.nvi.MuhdesatBilgi MuhdesatGetir(long ZeminId, int dahil, string trackGuid) {
            melsalia.nvi.MuhdesatBilgi result = null;
            if (IsOffLine(dahil))
                return MelsaliaMuhdesat(ZeminId, GetDurum(dahil));
            else if (UseOld) {
                System.Exception exx = null;
                var dizi = srvOld.MuhdesatGetir2(ZeminId, ZeminId, out exx, GetDurum(dahil));
                if (dizi == null && exx != null)
                    throw exx;
                if (dizi != null) {
                    result = new melsalia.nvi.MuhdesatBilgi();
                    result.Muhdesat = new List<melsalia.nvi.MuhdesatBE>(dizi);
                }
            }
            else {
                result = srv.MuhdesatGetir(ZeminId, GetDurum(dahil), trackGuid);
            }
            bcSave.ClearMuhdesat(ZeminId);
            if (result != null)
                bcSave.MuhdesatKaydet(result);
            return result;
        }

        /// <summary>
        /// Same flow as MuhdesatGetir, applied to teferruat rows for ZeminId.
        /// </summary>
        public override melsalia.nvi.TeferruatBilgi TeferruatGetir(long ZeminId, int dahil, string trackGuid) {
            melsalia.nvi.TeferruatBilgi result = null;
            if (IsOffLine(dahil))
                return MelsaliaTeferruat(ZeminId, GetDurum(dahil));
            else if (UseOld) {
                System.Exception exx = null;
                var dizi = srvOld.TeferruatGetir2(ZeminId, ZeminId, out exx, GetDurum(dahil));
                if (dizi == null && exx != null)
                    throw exx;
                if (dizi != null) {
                    result = new melsalia.nvi.TeferruatBilgi();
                    result.Teferruat = new List<melsalia.nvi.TeferruatBE>(dizi);
                }
            }
            else {
                result = srv.TeferruatGetir(ZeminId, GetDurum(dahil), trackGuid);
            }
            bcSave.ClearTeferruat(ZeminId);
            if (result != null)
                bcSave.TeferruatKaydet(result);
            return result;
        }



        /// <summary>
        /// islemTip selects both the offline reader and the old-proxy call. Offline only
        /// MalikaitSerhEtaDon and MalikaitIslemDon are answered locally; other types fall through
        /// to the online path.
        /// </summary>
        public override melsalia.nvi.IslemBilgi GetirSerhBeyan(int islemTip, long referans, int dahil, string trackGuid) {
            melsalia.nvi.IslemBilgi result = null;
            if (IsOffLine(dahil)) {
                if (islemTip == (int)melsalia.nvi.TapuBolumSorgu.MalikaitSerhEtaDon) {
                    return MelsaliaZeminIslem(referans, GetDurum(dahil));
                }
                else if (islemTip == (int)melsalia.nvi.TapuBolumSorgu.MalikaitIslemDon) {
                    return MelsaliaHisseIslem(referans, GetDurum(dahil));
                }
            }
            if (UseOld) {
                melsalia.nvi.IslemBE[] dizi = null;
                System.Exception exx = null;
                // An islemTip with no case leaves both dizi and exx null, so result stays null.
                // Several cases share one old call: the Serh, Beyan and ToupBeyan variants are
                // mapped as listed.
                switch ((melsalia.nvi.TapuBolumSorgu)islemTip) {
                    case melsalia.nvi.TapuBolumSorgu.ZeminGercekKisiSerhleriniGetir:
                        dizi = srvOld.ZeminSerhGetir(referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiGercekSerhGetir:
                        dizi = srvOld.GercekKisiSerhGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiTuzelSerhGetir:
                        dizi = srvOld.TuzelKisiSerhGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.ZeminTuzelKisiSerhleriniGetir:
                        dizi = srvOld.ZeminSerhGetir(referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.ZeminGercekKisiBeyanlariniGetir:
                        dizi = srvOld.ZeminBeyanGetir(referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.ZeminGercekKisiIrtifaklariniGetir:
                        dizi = srvOld.ZeminIrtifakGetir(referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiGercekBeyanGetir:
                        dizi = srvOld.GercekKisiSerhGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiGercekToupBeyanGetir:
                        dizi = srvOld.GercekKisiBeyanGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiGercekIrtifakGetir:
                        dizi = srvOld.GercekKisiIrtifakGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiTuzelBeyanGetir:
                        dizi = srvOld.TuzelKisiSerhGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiTuzelToupBeyanGetir:
                        dizi = srvOld.TuzelKisiBeyanGetir(referans, referans, referans, out exx);
                        break;
                    case melsalia.nvi.TapuBolumSorgu.KisiTuzelIrtifakGetir:
                        dizi = srvOld.TuzelKisiIrtifakGetir(referans, referans, referans, out exx);
                        break;
                }
                if (dizi == null && exx != null)
                    throw exx;
                if (dizi != null) {
                    result = new melsalia.nvi.IslemBilgi();
                    result.Islem = new List<melsalia.nvi.IslemBE>(dizi);
                }
            }
            else {
                result = srv.GetirSerhBeyan(islemTip, referans, GetDurum(dahil), trackGuid);
            }
            // referans is used as the hisse id for SetZeminHisseId and the clear. The save then
            // runs on whatever result holds.
            SetZeminHisseId(result, referans);
            bcSave.ClearHisseIslem(referans);
            bcSave.ZeminHisseIslemKaydet(result);
            return result;
        }

        /// <summary>
        /// The query goes out on a clone, and CleanMegsis runs on that clone, so the caller's
        /// result object is not passed to the service. The returned report is saved with the extra
        /// ZeminKaydet arguments set to null and false.
        /// </summary>
        public override melsalia.nvi.ResultofAnaZemin RaporMatbu(melsalia.nvi.ResultofAnaZemin result, string kisiId, int dahil) {
            melsalia.nvi.ResultofAnaZemin clone = result.Clone();
            CleanMegsis(clone);
            melsalia.nvi.ResultofAnaZemin res;

            if (UseOld) {
                res = srvOld.RaporMatbu(clone, dahil);
            }
            else {
                res = srv.RaporMatbu(clone, kisiId, dahil);
            }
            if (res != null && res.Result != null && res.Result.Count > 0) {
                bcSave.ZeminKaydet(res, dahil, default(long?), null, null, false);
            }
            return res;
        }

        public override melsalia.nvi.KisiBilgi HisseIslemTarihDen(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih) {
            return srv.HisseIslemTarihDen(kriter, tarih);
        }

        public override melsalia.nvi.KisiBilgi HisseMalikIDDen(melsalia.nvi.MahalliBilesenKod kriter) {
            return srv.HisseMalikIDDen(kriter);
        }

        /// <summary>
        /// On the old proxy each item is sent on its own and the rows are gathered into one result.
        /// A KisiId selects the person call by KisiTip, otherwise a positive ZeminId selects the id
        /// call, otherwise the code query.
        /// </summary>
        public override melsalia.nvi.ResultofAnaZemin ListedenIndir(melsalia.nvi.MahalliBilesenKod[] sorgu) {
            melsalia.nvi.ResultofAnaZemin result = new melsalia.nvi.ResultofAnaZemin();
            if (UseOld) {
                foreach (var item in sorgu) {
                    melsalia.nvi.ResultofAnaZemin kisi = null;
                    if (!string.IsNullOrEmpty(item.KisiId)) {
                        if (item.KisiTip == 0) {
                            kisi = srvOld.GercekKisiZeminGetir(item, item.Dahil);
                        }
                        else {
                            kisi = srvOld.TuzelKisiZeminGetir(item, item.Dahil);
                        }
                    }
                    else if (item.ZeminId > 0) {
                        kisi = srvOld.ZeminBulIDden(item.ZeminId, item.Dahil);
                    }
                    else {
                        kisi = srvOld.ZeminBul(item, item.Dahil);
                    }
                    if (kisi != null && kisi.Result.Count > 0) {
                        result.Result.AddRange(kisi.Result);
                    }
                }
            }
            else {
                result = srv.ListedenIndir(sorgu);
            }
            // The whole batch is saved with the Dahil of the first item. An empty input produces
            // no rows, so sorgu[0] is not read.
            if (result != null && result.Result != null && result.Result.Count > 0) {
                bcSave.ZeminKaydet(result, sorgu[0].Dahil);
            }
            return result;
        }

        /// <summary>
        /// Asynchronous area download is only possible with the wsSydavel web-service proxy. Any other
        /// proxy gets a null IAsyncResult.
        /// </summary>
        public override System.IAsyncResult BeginBolgeIndir(string geom, string attributeSorgu, int dahil, string sorguNeden, System.AsyncCallback callback, object asyncState) {
            if (srv is Sydavel.Proxy.wsSydavel.wsSydavel) {
                return ((Sydavel.Proxy.wsSydavel.wsSydavel)srv).BeginBolgeIndir(geom, attributeSorgu, dahil, sorguNeden, callback, asyncState);
            }
            return null;
        }
        /// <summary>
        /// The async state is unboxed to int and used as the flag value for AlanKaydet. Callers of
        /// BeginBolgeIndir must therefore pass dahil as asyncState, or the cast throws.
        /// </summary>
        public override melsalia.nvi.MegsisFeatureArray[] EndBolgeIndir(System.IAsyncResult asyncResult) {
            melsalia.nvi.MegsisFeatureArray[] result = null;
            if (srv is Sydavel.Proxy.wsSydavel.wsSydavel) {
                result = ((Sydavel.Proxy.wsSydavel.wsSydavel)srv).EndBolgeIndir(asyncResult);
                bcSave.AlanKaydet(result, (int)asyncResult.AsyncState);
            }
            return result;
        }
    }
}
