/*
 * Routes land-registry, parcel-map and population-registry queries to one of three sources: local
 * offline lookups (the Melsalia* helpers), an older service proxy (srvOld) or the current service
 * proxy (srv). Most query methods follow the same order: first they test the request's inclusion
 * value with IsOffLine and return a local result if it is offline. Next they use srvOld when
 * UseOld is set, and otherwise call srv. Where srvOld returns bare arrays, the method wraps them
 * in the same result containers that srv returns, so callers see one shape from every path. The
 * constructors pass the options, optional address reader and optional database to the base class,
 * which holds the shared proxies and flags.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using melsalia.nvi;
using Netcad.Interop.Topology;

using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology;
using Netcad.Xml;
using Netcad.Interop;
using SyneVan;
using System.Security.Principal;
using Netcad.ComponentModel;
using Netcad.Windows.Controls;
using System.Windows.Forms;
using Sydavel.Data;
using Netcad.Core;
using Netcad;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Adapter over the base client that picks, for each query, between the offline helpers, the
    /// old proxy and the new proxy. The base class supplies all of these members.
    /// </summary>
    public class SydavelClient : SydavelClientBase
    {
        /// <summary>
        /// Builds a client without a database by passing null for the database to the base
        /// constructor.
        /// </summary>
        public SydavelClient(NcTapuOptions user)
            : base(user, null) { }

        public SydavelClient(NcTapuOptions user, IDatabase db)
            : base(user, db) { }

        public SydavelClient(NcTapuOptions user, UAVTReader uavt, IDatabase db)
            : base(user, uavt, db) { }

        /// <summary>
        /// Legal-entity lookup. The offline check runs before UseOld, so an offline request never
        /// reaches either proxy, whatever the UseOld setting.
        /// </summary>
        public override KisiBilgi TuzelKisiBul(TuzelKisiSorguArg arg)
        {
            if (IsOffLine(arg.Dahil))
            {
                return MelsaliaKisi(arg);
            }
            KisiBilgi del = null;
            if (UseOld)
            {
                del = srvOld.TuzelKisiBul(arg);
            }
            else
                del = srv.TuzelKisiBul(arg);
            return del;
        }
        /// <summary>
        /// Real-person lookup. The old proxy is given arg.Dahil as a separate argument, while the
        /// new proxy reads it from arg.
        /// </summary>
        public override KisiBilgi GercekKisiBul(GercekKisiSorguArg arg)
        {
            if (IsOffLine(arg.Dahil))
                return MelsaliaKisi(arg);
            if (UseOld)
                return srvOld.GercekKisiBul(arg, arg.Dahil);
            return srv.GercekKisiBul(arg);
        }

        #region ZEMIN
        /// <summary>
        /// Parcel lookup by the codes in sorgu. The offline helper is called with true, and the old
        /// proxy is given sorgu.Dahil as a separate argument.
        /// </summary>
        public override ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu)
        {
            ResultofAnaZemin del = null;
            if (IsOffLine(sorgu.Dahil))
            {
                return MelsaliaZemin(sorgu, true);
            }
            if (UseOld)
            {

                del = srvOld.ZeminBul(sorgu, sorgu.Dahil);
            }
            else
            {
                del = srv.ZeminBul(sorgu);
            }
            return del;
        }
        /// <summary>
        /// Parcel lookup by id. The old proxy takes no tracking id, so trackGuid only reaches the
        /// new proxy or the offline query object.
        /// </summary>
        public override ResultofAnaZemin ZeminBulIDden(long TasinmazId, int kriter, string trackGuid)
        {

            if (IsOffLine(kriter))
            {
                // The offline helper works on a query object, so the id, criterion and tracking id
                // are copied into a new MahalliBilesenKod. This lets the same offline routine used
                // by ZeminBul serve the id lookup.
                MahalliBilesenKod sorgu = new MahalliBilesenKod();
                sorgu.ZeminId = TasinmazId;
                sorgu.Dahil = kriter;
                sorgu.TrackGuid = trackGuid;
                return MelsaliaZemin(sorgu, true);
            }
            if (UseOld)
            {
                return srvOld.ZeminBulIDden(TasinmazId, kriter);
            }
            return srv.ZeminBulIDden(TasinmazId, kriter, trackGuid);
        }

        /// <summary>
        /// Finds parcels from owner data in sorgu. The old proxy has separate calls per owner kind,
        /// while the new proxy takes the whole query.
        /// </summary>
        public override ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu)
        {
            if (IsOffLine(sorgu.Dahil))
                return MelsaliaZemin(sorgu, true);
            if (UseOld)
            {
                // KisiTip 0 selects the real-person call. Any other value, for example 1, goes to
                // the legal-entity call.
                if (sorgu.KisiTip == 0)
                {
                    return srvOld.GercekKisiZeminGetir(sorgu, sorgu.Dahil);
                }
                return srvOld.TuzelKisiZeminGetir(sorgu, sorgu.Dahil);
            }
            return srv.TasinmazMalikBilgisinden(sorgu); ;
        }
        #endregion

        #region HISSE
        /// <summary>
        /// Fetches liens on a share. The offline and new paths get the inclusion value converted by
        /// GetDurum, and the old path gets no inclusion value at all.
        /// </summary>
        public override IslemBilgi HisseRehinGetir(long ZeminHisseId, int dahil, string trackGuid)
        {
            IslemBilgi del = null;
            if (IsOffLine(dahil))
            {
                return MelsaliaHisseRehin(ZeminHisseId, GetDurum(dahil));
            }
            if (UseOld)
            {
                Exception err = null;

                // The old proxy takes the share id in three positions and reports failure through
                // err instead of the return value.
                IslemBE[] ret = srvOld.ZeminHisseRehinGetir(ZeminHisseId, ZeminHisseId, ZeminHisseId, out err);
                // When the old proxy returns null, the method returns null and err is not carried
                // to the caller. An error message only travels inside a result that has a non-null
                // array.
                if (ret != null)
                {
                    del = new IslemBilgi();
                    del.Islem = new List<IslemBE>(ret);
                    if (err != null)
                        del.Hata = new ServiceInfo() { Description = err.Message };
                }
            }
            else
                del = srv.HisseRehinGetir(ZeminHisseId, GetDurum(dahil), trackGuid);
            return del;
        }

        /// <summary>
        /// Fetches shareholders of a property. On the old path, tapuBolumSorgu picks between the
        /// main-property and condominium owner calls. The new proxy receives the value unchanged.
        /// </summary>
        public override KisiBilgi HisseTasinmazIDDen(long TasinmazId, int dahilEt, int tapuBolumSorgu, string sorguNeden, string trackGuid)
        {
            KisiBilgi del = null;
            if (IsOffLine(dahilEt))
            {
                return MelsaliaHissedar(TasinmazId, dahilEt, tapuBolumSorgu);
            }
            if (UseOld)
            {
                Exception err = null;
                // Only AnaTasinmazMalik selects the main-property call. Every other value,
                // including ones unrelated to ownership, falls to the condominium call.
                if (tapuBolumSorgu == (int)TapuBolumSorgu.AnaTasinmazMalik)
                {
                    del = srvOld.AnaTasinmazHissedarGetir(TasinmazId, dahilEt, out err);
                }
                else
                {
                    del = srvOld.KatMulkiyetiHissedarGetir(TasinmazId, TasinmazId, dahilEt, out err);
                }
            }
            else
                del = srv.HisseTasinmazIDDen(TasinmazId, dahilEt, tapuBolumSorgu, trackGuid);
            // SorguNeden is stamped only on results from the two proxy paths. The offline branch
            // returns earlier, so its result keeps whatever the helper set.
            if (del != null)
                del.SorguNeden = sorguNeden;
            return del;
        }
        #endregion
        #region MEGSIS

        /// <summary>
        /// The map-layer methods in this region have no offline branch, except GetMegsisParseller.
        /// Each one sends the geometry text and attribute filter to the chosen proxy, and dahil and
        /// trackGuid are passed only to the new proxy.
        /// </summary>
        public override MegsisAdaArray MegsisAdalar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.MegsisAda(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisAda(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisEklentiArray MegsisEklentiler(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.MegsisEklenti(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisEklenti(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisIlceArray MegsisIlceler(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            // VgaNotKnowOldProxy runs before the UseOld test, so it takes effect on both proxy
            // paths.
            VgaNotKnowOldProxy();
            if (UseOld)
            {
                return srvOld.MegsisIlce(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisIlce(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisIlArray MegsisIller(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            VgaNotKnowOldProxy();
            if (UseOld)
            {
                return srvOld.MegsisIl(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisIl(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisIrtifakhakArray MegsisIrtifakhaklari(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.MegsisIrtifakhak(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisIrtifakhak(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisMahalleArray MegsisMahalleler(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            VgaNotKnowOldProxy();
            if (UseOld)
            {
                return srvOld.MegsisMahalle(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisMahalle(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisMuhdesatArray MegsisMuhdesatlar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.MegsisMuhdesat(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisMuhdesat(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        /// <summary>
        /// Parcel map query, the only map-layer method with an offline path. VgaNotKnowOldProxy is
        /// called only in the online branch, so offline requests skip it.
        /// </summary>
        public override MegsisParselArray GetMegsisParseller(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden, ISupportProgress prog)
        {
            MegsisParselArray parsel = null;
            if (IsOffLine(dahil))
            {
                parsel = MelsaliaMegsisParsel(wellKnownText, attributeSorgu, dahil);
            }
            else
            {
                VgaNotKnowOldProxy();
                if (UseOld)
                {
                    // The old proxy uses its GetMegsisParsel2 call and receives dahil but not
                    // trackGuid or sorguNeden.
                    parsel = srvOld.GetMegsisParsel2(wellKnownText, attributeSorgu, dahil);
                }
                else
                    parsel = srv.GetMegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid, sorguNeden);
            }

            return parsel;
        }

        public override MegsisTescilharicialanArray MegsisTescilharicialanlar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.MegsisTescilharicialan(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisTescilharicialan(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisYapiArray MegsisYapilar(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {

            if (UseOld)
            {
                return srvOld.MegsisYapi(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisYapi(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        public override MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktalari(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.MegsisYerkontrolnoktasi(wellKnownText, attributeSorgu);
            }
            else
                return srv.MegsisYerkontrolnoktasi(wellKnownText, attributeSorgu, dahil, trackGuid);
        }

        /// <summary>
        /// Downloads all features inside a geometry as an array of feature arrays. The old proxy
        /// does not receive sorguNeden.
        /// </summary>
        public override MegsisFeatureArray[] BolgeIndir(string geom, string attributeSorgu, int dahil, string sorguNeden)
        {
            if (UseOld)
            {
                return srvOld.BolgeIndir(geom, attributeSorgu, dahil);
            }
            else
                return srv.BolgeIndir(geom, attributeSorgu, dahil, sorguNeden);
        }
        #endregion

        #region MELSALIA

        /// <summary>
        /// The population-registry methods in this region always call kps directly. They check
        /// neither IsOffLine nor UseOld.
        /// </summary>
        public override cAileBilgisi AileListesiAraTCNo(long[] tckimlikNo, int tip)
        {
            return kps.AileListesiSorgula(tckimlikNo, tip);
        }
        public override cKisiAdresBilgisi[] AksAcikAdres(long adresNo)
        {
            return kps.AksAcikAdres(adresNo);
        }

        public override KisiListe TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(long[] tckimlikNo, bool bBolumOlustur, bool kimlikIndir, KimlikManuel eslestirim)
        {
            // Only the identity numbers are forwarded, together with a fixed false argument.
            return kps.TCKimlikNodanYerlesimYeriAdresBilgisiSorgulaCoklu(tckimlikNo, false);

        }

        public override cYerlesimYerindeOturanBilgisi[] AdresNodanYerlesimYerindeOturanlariSorgula(long adresNo)
        {
            // The address number is wrapped in a UavtCriteria because the kps calls take a
            // criteria object rather than a bare number.
            UavtCriteria kriter = new UavtCriteria { AdresNo = adresNo };
            return kps.AdresNodanYerlesimYerindeOturanlariSorgula(kriter);
        }

        public override cYerlesimYerindeOturanBilgisi[] YerlesimYerindeOturanlarYetkiliIdareBilgiServis(long adresNo)
        {
            UavtCriteria kriter = new UavtCriteria { AdresNo = adresNo };
            return kps.YerlesimYerindeOturanlar(kriter);
        }

        #endregion

        /// <summary>
        /// Fetches the movement history of a parcel. The geldi flag is passed through on all three
        /// paths, and dahil reaches only the new proxy.
        /// </summary>
        public override ResultofAnaZemin TasinmazHareket(long zeminId, bool geldi, int dahil)
        {
            if (IsOffLine(dahil))
            {
                return MelsaliaTasinmazHaraket(zeminId, geldi);
            }
            if (UseOld)
            {
                return srvOld.TasinmazHaraket(zeminId, geldi);
            }
            else
                return srv.TasinmazHaraket(zeminId, geldi, dahil);
        }

        /// <summary>
        /// The resource-list methods (districts, institutions, neighbourhoods) always use the new
        /// proxy, even when UseOld is set.
        /// </summary>
        public override IlceBE[] ResourceUpdateIlce(int ilKod)
        {
            return srv.IlceGetir(ilKod);
        }

        public override KurumBE[] ResourceUpdateKurum(int ilceKod)
        {
            return srv.KurumGetir(ilceKod);
        }

        public override MahalleBE[] ResourceUpdateMahalle(int ilceKod)
        {
            return srv.MahalleGetir(ilceKod);
        }

        /// <summary>
        /// Fetches parcels for a person under the 6183 procedure. Unlike the other methods, an
        /// offline request whose helper returns null is not ended here. It falls through to the
        /// proxy calls below.
        /// </summary>
        public override Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod kriter)
        {

            if (IsOffLine(kriter.Dahil))
            {
                Zemin6183Bilgi res = Melsalia6183(kriter);
                if (res != null) return res;
            }
            if (UseOld)
            {
                // The old proxy numbers person kinds starting at 1, so KisiTip is shifted by one.
                // For example, KisiTip 0 is sent as 1 and KisiTip 1 as 2.
                return srvOld.KisiZemin6183(kriter.KisiTip + 1, kriter.KisiId, kriter.SorguNeden);
            }
            return srv.KisiZemin6183(kriter); ;
        }

        /// <summary>
        /// Contact details are always fetched from the new proxy, with no offline or old-proxy
        /// branch.
        /// </summary>
        public override GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId)
        {
            return srv.GercekKisiIletisimKisiIDDen(malikId);
        }

        /// <summary>
        /// Fetches area data for a property. All three paths receive the inclusion value after
        /// conversion by GetDurum.
        /// </summary>
        public override AlanBilgi AlanTasinmazIDDen(long tasinmazId, int dahil, string trackGuid)
        {
            if (IsOffLine(dahil))
            {
                return MelsaliaAlanTasinmazIDDen(tasinmazId, GetDurum(dahil));
            }
            if (UseOld)
            {
                return srvOld.GetirAlanTasinmazIDDen(tasinmazId, GetDurum(dahil));
            }
            else
                return srv.AlanTasinmazIDDen(tasinmazId, GetDurum(dahil), trackGuid);
        }

        /// <summary>
        /// Fetches land-use type data. Both the parcel id and the main parcel id are passed on
        /// every path.
        /// </summary>
        public override CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int dahil, string trackGuid)
        {
            if (IsOffLine(dahil))
            {
                return MelsaliaCinsTasinmazIDDen(ZeminId, anaZeminId, GetDurum(dahil));
            }
            if (UseOld)
            {
                return srvOld.GetirCinsTasinmazIDDen(ZeminId, anaZeminId, GetDurum(dahil));
            }
            else
                return srv.CinsTasinmazIDDen(ZeminId, anaZeminId, GetDurum(dahil), trackGuid);
        }

        /// <summary>
        /// Share movement history has no offline branch. The old proxy takes the share id twice and
        /// takes no tracking id.
        /// </summary>
        public override KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid)
        {
            if (UseOld)
            {
                return srvOld.GetirHisseHaraket(zeminHisseId, zeminHisseId, geldi);
            }
            else
                return srv.HisseHaraket(zeminHisseId, geldi, trackGuid);
        }

        /// <summary>
        /// Fetches buildings on land by owner. All three paths take the whole query object, so only
        /// the routing differs.
        /// </summary>
        public override MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu)
        {
            if (IsOffLine(sorgu.Dahil))
            {
                return MelsaliaMuhdesatMalikIDDen(sorgu);
            }
            if (UseOld)
            {
                return srvOld.GetirMuhdesatMalikIDDen(sorgu);
            }
            else
                return srv.MuhdesatMalikIDDen(sorgu);
        }

        /// <summary>
        /// Fetches lien beneficiaries from the owner query. It is routed the same way as
        /// MuhdesatMalikIDDen.
        /// </summary>
        public override KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu)
        {
            if (IsOffLine(sorgu.Dahil))
            {
                return MelsaliaRehinLehtarIDDen(sorgu);
            }

            if (UseOld)
            {
                return srvOld.GetirRehinLehtarIDDen(sorgu);
            }
            else
                return srv.RehinLehtarIDDen(sorgu);
        }

        /// <summary>
        /// Fetches annotation and declaration beneficiaries. It is routed the same way as
        /// RehinLehtarIDDen.
        /// </summary>
        public override KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu)
        {
            if (IsOffLine(sorgu.Dahil))
            {
                return MelsaliaSerhBeyanLehtarIDDen(sorgu);
            }
            if (UseOld)
            {
                return srvOld.GetirSerhBeyanLehtarIDDen(sorgu);
            }
            else
                return srv.SerhBeyanLehtarIDDen(sorgu);
        }

        /// <summary>
        /// Fetches annexes of a parcel. The old proxy's array is wrapped in an EklentiBilgi so
        /// callers get the same type as from the new proxy.
        /// </summary>
        public override EklentiBilgi EklentiGetir(long ZeminId, int dahil, string trackGuid)
        {
            EklentiBilgi del = null;
            if (IsOffLine(dahil))
            {
                return MelsaliaEklenti(ZeminId, GetDurum(dahil));
            }
            else if (UseOld)
            {
                Exception err = null;

                // The parcel id fills both id arguments. err is received but not copied into the
                // result, and a null array leaves the result null.
                EklentiBE[] ret = srvOld.EklentiGetir2(ZeminId, ZeminId, out err, GetDurum(dahil));
                if (ret != null)
                {
                    del = new EklentiBilgi();
                    del.Eklenti = new List<EklentiBE>(ret);
                }
            }
            else
                del = srv.EklentiGetir(ZeminId, GetDurum(dahil), trackGuid);
            return del;
        }

        /// <summary>
        /// Fetches buildings on a parcel. The array is wrapped in a MuhdesatBilgi in the same way
        /// as in EklentiGetir.
        /// </summary>
        public override MuhdesatBilgi MuhdesatGetir(long ZeminId, int dahil, string trackGuid)
        {
            MuhdesatBilgi del = null;
            if (IsOffLine(dahil))
            {
                return MelsaliaMuhdesat(ZeminId, GetDurum(dahil));
            }
            if (UseOld)
            {
                Exception err = null;

                MuhdesatBE[] ret = srvOld.MuhdesatGetir2(ZeminId, ZeminId, out err, GetDurum(dahil));
                if (ret != null)
                {
                    del = new MuhdesatBilgi();
                    del.Muhdesat = new List<MuhdesatBE>(ret);
                }
            }
            else
                del = srv.MuhdesatGetir(ZeminId, GetDurum(dahil), trackGuid);
            return del;
        }

        /// <summary>
        /// Fetches accessories of a parcel. The old array is wrapped in a TeferruatBilgi in the
        /// same way as in EklentiGetir.
        /// </summary>
        public override TeferruatBilgi TeferruatGetir(long ZeminId, int dahil, string trackGuid)
        {
            TeferruatBilgi del = null;
            if (IsOffLine(dahil))
            {
                return MelsaliaTeferruat(ZeminId, GetDurum(dahil));
            }
            if (UseOld)
            {
                Exception err = null;

                TeferruatBE[] ret = srvOld.TeferruatGetir2(ZeminId, ZeminId, out err, GetDurum(dahil));
                if (ret != null)
                {
                    del = new TeferruatBilgi();
                    del.Teferruat = new List<TeferruatBE>(ret);
                }
            }
            else
                del = srv.TeferruatGetir(ZeminId, GetDurum(dahil), trackGuid);
            return del;
        }

        /// <summary>
        /// Fetches annotations, declarations or easements by record kind. islemTip is a
        /// TapuBolumSorgu value, and referans is the id that value refers to.
        /// </summary>
        public override IslemBilgi GetirSerhBeyan(int islemTip, long referans, int dahil, string trackGuid)
        {
            IslemBilgi del = null;
            // Offline handling exists only for SerhSorgu (parcel records) and BeyanSorgu (share
            // records). Any other islemTip on an offline request continues to the proxy calls
            // below.
            if (IsOffLine(dahil))
            {
                if (islemTip == (int)TapuBolumSorgu.SerhSorgu)
                    return MelsaliaZeminIslem(referans, GetDurum(dahil));
                else if (islemTip == (int)TapuBolumSorgu.BeyanSorgu)
                    return MelsaliaHisseIslem(referans, GetDurum(dahil));
            }

            if (UseOld)
            {
                IslemBE[] ret = null;
                Exception err = null;
                // Each record kind maps to one old-proxy call, which takes the reference in every
                // id position. Kinds with an empty case, and values with no case at all, leave ret
                // null, so the method returns null.
                switch ((TapuBolumSorgu)islemTip)
                {
                    case TapuBolumSorgu.TasinmazSerhSorgu:
                        {
                            ret = srvOld.ZeminSerhGetir(referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.AnaTasinmazMalik: { break; }//not implemented
                    case TapuBolumSorgu.KatTasinmazMalik: { break; } //not implemented
                    case TapuBolumSorgu.GercekKisiSerhSorgu:
                        {
                            ret = srvOld.GercekKisiSerhGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.TuzelKisiSerhSorgu:
                        {
                            ret = srvOld.TuzelKisiSerhGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.ZeminSerhSorgu:
                        {
                            ret = srvOld.ZeminSerhGetir(referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.ZeminBeyanSorgu:
                        {
                            ret = srvOld.ZeminBeyanGetir(referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.ZeminIrtifakSorgu:
                        {
                            ret = srvOld.ZeminIrtifakGetir(referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.GercekKisiBeyanSorgu:
                        {
                            ret = srvOld.GercekKisiSerhGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.GercekBeyanSorgu:
                        {
                            ret = srvOld.GercekKisiBeyanGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.GercekKisiIrtifakSorgu:
                        {
                            ret = srvOld.GercekKisiIrtifakGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.TuzelKisiBeyanSorgu:
                        {
                            ret = srvOld.TuzelKisiSerhGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.TuzelBeyanSorgu:
                        {
                            ret = srvOld.TuzelKisiBeyanGetir(referans, referans, referans, out err);
                            break;
                        }
                    case TapuBolumSorgu.TuzelKisiIrtifakSorgu:
                        {
                            ret = srvOld.TuzelKisiIrtifakGetir(referans, referans, referans, out err);
                            break;
                        }
                }

                // The old proxy's array is wrapped into an IslemBilgi only when one was returned.
                if (ret != null)
                {
                    del = new IslemBilgi();
                    del.Islem = new List<IslemBE>(ret);
                }
            }
            else
                del = srv.GetirSerhBeyan(islemTip, referans, GetDurum(dahil), trackGuid);
            return del;
        }

        /// <summary>
        /// Prepares a printed report. It works on the copy returned by Clone, passing it through
        /// CleanMegsis before sending it, rather than on the caller's result. The old proxy does
        /// not receive kisiId.
        /// </summary>
        public override ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, string kisiId, int dahil)
        {
            ResultofAnaZemin sonuc = result.Clone();
            this.CleanMegsis(sonuc);
            if (UseOld)
            {
                return srvOld.RaporMatbu(sonuc, dahil);
            }
            else
                return srv.RaporMatbu(sonuc, kisiId, dahil);
        }

        /// <summary>
        /// Date-based and owner-based share lookups always use the new proxy.
        /// </summary>
        public override KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih)
        {
            return srv.HisseIslemTarihDen(kriter, tarih);
        }

        public override KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter)
        {
            return srv.HisseMalikIDDen(kriter);
        }

        /// <summary>
        /// Bulk download of several parcel queries. The new proxy takes the whole array in one
        /// call, while the old path queries item by item and merges the results.
        /// </summary>
        public override ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu)
        {
            if (UseOld)
            {
                var liste = new ResultofAnaZemin();
                // For each item, KisiId takes priority and is split by KisiTip, then a positive
                // ZeminId, then the location codes. For example, an item with an empty KisiId and
                // ZeminId 42 is fetched by id, even if its codes are also set.
                foreach (var item in sorgu)
                {
                    ResultofAnaZemin res = null;
                    if (!string.IsNullOrEmpty(item.KisiId))
                    {
                        if (item.KisiTip == 0)
                        {
                            res = srvOld.GercekKisiZeminGetir(item, item.Dahil);
                        }
                        else
                            res = srvOld.TuzelKisiZeminGetir(item, item.Dahil);
                    }
                    else if (item.ZeminId > 0)
                        res = srvOld.ZeminBulIDden(item.ZeminId, item.Dahil);
                    else
                        res = srvOld.ZeminBul(item, item.Dahil);
                    // Null results and results with no entries are skipped. Results from all items
                    // are appended into one list, and an empty input array returns an empty
                    // ResultofAnaZemin.
                    if (res != null && res.Result.Count > 0)
                        liste.Result.AddRange(res.Result);
                }
                return liste;
            }
            else
            {
                return srv.ListedenIndir(sorgu);
            }
        }
    }
}
