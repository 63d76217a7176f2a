/*
 * Writes a log of each parcel query into two tables. First it writes one request row to
 * TK_REQLOG_ZEMIN, describing the query and the caller. Then it writes result rows to
 * TK_RESLOG_ZEMIN, and each result row's REQREF holds the request row's OBJECTID. The five
 * LogRequestZemin overloads share that flow and differ only in the result type they accept and how
 * they map it onto the same result columns. The request row is added and saved with Update before
 * the result table is opened, and all result rows are saved by one Update at the end. Nothing is
 * written when _db is null.
 */
using System;
using Sydavel.Data;
using Netcad.Data;
using System.Net.NetworkInformation;
using Sydavel.Proxy.Logging;
using Netcad.Data.Filtering;
using Netcad.Topology;
using Netcad.Data.NetReader;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Relies on members inherited from LocalLog (_db, AutoNumber, SetCurrentUser) and keeps no
    /// state of its own.
    /// </summary>
    public class LZemin : LocalLog
    {
        /// <summary>
        /// Hands both arguments to LocalLog unchanged.
        /// </summary>
        public LZemin(IDatabase db, ServerProxyProperty user)
            : base(db, user) { }

        /// <summary>
        /// Overload for the melsalia.nvi result. Each main parcel gives one result row, followed by
        /// one row for each sub-item under it, all in the same table.
        /// </summary>
        public void LogRequestZemin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, MahalliBilesenKod sorgu, DateTime start, double sure, melsalia.nvi.ResultofAnaZemin tasinmaz)
        {
            // When _db is null the method returns without writing anything, and the result
            // argument is never read.
            if (_db != null)
            {
                // The table object is cloned and the clone is disposed when the using block ends.
                // The result table below follows the same pattern.
                using (INetcadTable tbl = _db.Tables["TK_REQLOG_ZEMIN"].Clone<INetcadTable>())
                {
                    // AutoNumber is run on the cloned table before any row is created from it.
                    AutoNumber(_db, tbl);

                    INetcadRow r = tbl.NewRow();
                    r["SORGUAD"] = methodName;
                    r["SORGUDADAHILET"] = dahil;
                    r["ACIKLAMA"] = sorgu.SorguNeden;

                    r["ZEMINID"] = sorgu.ZeminId;
                    r["ILID"] = sorgu.IlKod;
                    r["ILCEID"] = sorgu.IlceKod;
                    // MahallelerId is read with .Length directly, so it must not be null. A value
                    // of 1001 or more characters is cut to its first 1000, e.g. 1500 characters
                    // become 1000, while exactly 1000 is kept.
                    string mahaller = sorgu.MahallelerId;
                    if (mahaller.Length >= 1001) mahaller = mahaller.Substring(0, 1000);
                    // An empty string leaves the column unset rather than storing an empty value.
                    if (mahaller.Length > 0) r["MAHALLEID"] = mahaller;

                    // The same 1000-character cap and empty-string rule apply to MahallelerAd,
                    // which must not be null either.
                    string mahallead = sorgu.MahallelerAd;
                    if (mahallead.Length >= 1001) mahallead = mahallead.Substring(0, 1000);
                    if (mahallead.Length > 0) r["MAHALLEAD"] = mahallead;

                    // ADA and PARSEL are copied unconditionally, unlike MAHALLEID and MAHALLEAD,
                    // which are skipped when empty.
                    r["ADA"] = sorgu.AdaNo;
                    r["PARSEL"] = sorgu.ParselNo;

                    r["TRYINDEX"] = tryIndex;
                    // KISIID and KISITIP are written as a pair only when KisiId has text. A null
                    // or empty KisiId leaves both unset, even if KisiTip has a value.
                    if (!String.IsNullOrEmpty(sorgu.KisiId))
                    {
                        r["KISIID"] = sorgu.KisiId;
                        r["KISITIP"] = sorgu.KisiTip;
                    }

                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;

                    // Hands the start time, duration and application name to the inherited helper
                    // for this row before the row is added.
                    SetCurrentUser(r, start, sure, appName);

                    // The request row is added and saved here, before any result row exists. Each
                    // result row later reads this row's OBJECTID for REQREF.
                    tbl.Rows.Add(r);
                    tbl.Update();

                    using (INetcadTable tblRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tblRes);

                        // Result must not be null. An empty list leaves the saved request row with
                        // no result rows.
                        foreach (TmpAnaZemin item in tasinmaz.Result)
                        {
                            INetcadRow rr = tblRes.NewRow();
                            // Links the result row back to its request row; every result row of
                            // this call carries the same value.
                            rr["REQREF"] = r["OBJECTID"];

                            // A main parcel gets its own ZeminID in ANAZEMINID too, so it acts as
                            // its own parent, e.g. ZeminID 42 gives ZEMINID 42 and ANAZEMINID 42.
                            rr["ZEMINID"] = item.ZeminID;
                            rr["ANAZEMINID"] = item.ZeminID;

                            rr["ZEMINTIP"] = item.ZeminTip;
                            // MahKoy is read without a check, so each main item must carry it.
                            rr["MAHALLEAD"] = item.MahKoy.Ad;
                            rr["CILTNO"] = item.CiltNo;
                            rr["SAYFANO"] = item.SayfaNo;
                            rr["MEVKII"] = item.Mevkii;
                            rr["PAFTANO"] = item.Pafta;
                            rr["ADANO"] = item.Ada;
                            rr["PARSELNO"] = item.ParselNo;
                            rr["ALAN"] = item.Alan;
                            rr["NITELIK"] = item.Nitelik;
                            rr["ZEMINID"] = item.ZeminID;

                            tblRes.Rows.Add(rr);

                            // Sub-items are added right after their parent row, under the same
                            // REQREF; ANAZEMINID also links them to a supplied parent parcel.
                            foreach (TmpAltZemin item2 in item.AltZemin)
                            {
                                // Unlike the main row, a sub-item row never gets MAHALLEAD.
                                INetcadRow rr2 = tblRes.NewRow();
                                rr2["REQREF"] = r["OBJECTID"];
                                // Only three concrete types fill in detail columns. Any other type
                                // still produces a row, holding just its id, type, volume and page.
                                if (item2.Data is KatMulkiyetiBE)
                                {
                                    KatMulkiyetiBE myItem = (item2.Data as KatMulkiyetiBE);

                                    rr2["ARSAPAY"] = myItem.ArsaPay;
                                    rr2["ARSAPAYDA"] = myItem.ArsaPayda;
                                    rr2["BAGBOLNO"] = myItem.BagBolNo;
                                    rr2["KAT"] = myItem.Kat;
                                    rr2["BLOK"] = myItem.Blok;
                                    rr2["GIRIS"] = myItem.Giris;
                                    rr2["NITELIK"] = myItem.Nitelik;
                                    rr2["ZEMINID"] = myItem.ZeminID;

                                    // Without AnaTasinmaz the row gets no ANAZEMINID, MEVKII,
                                    // PAFTANO, ADANO, PARSELNO or ALAN. With it, all of these come
                                    // from the parent rather than from the unit.
                                    if (myItem.AnaTasinmaz != null)
                                    {
                                        rr2["ANAZEMINID"] = myItem.AnaTasinmaz.ZeminID;
                                        rr2["MEVKII"] = myItem.AnaTasinmaz.Mevkii;
                                        rr2["PAFTANO"] = myItem.AnaTasinmaz.Pafta;
                                        rr2["ADANO"] = myItem.AnaTasinmaz.Ada;
                                        rr2["PARSELNO"] = myItem.AnaTasinmaz.ParselNo;
                                        rr2["ALAN"] = myItem.AnaTasinmaz.Alan;
                                        rr2["ANAZEMINID"] = myItem.AnaTasinmaz.ZeminID;

                                    }
                                }
                                else if (item2.Data is KamuOrtaMaliBE)
                                {
                                    // This type fills the location columns from itself and sets no
                                    // ANAZEMINID or NITELIK.
                                    KamuOrtaMaliBE hamu = (item2.Data as KamuOrtaMaliBE);
                                    rr2["MEVKII"] = hamu.Mevkii;
                                    rr2["PAFTANO"] = hamu.Pafta;
                                    rr2["ADANO"] = hamu.Ada;
                                    rr2["PARSELNO"] = hamu.ParselNo;
                                    rr2["ALAN"] = hamu.Alan;

                                }
                                else if (item2.Data is DmhBE)
                                {
                                    DmhBE dmh = (item2.Data as DmhBE);
                                    rr2["NITELIK"] = dmh.Nitelik;
                                    rr2["PARSELNO"] = dmh.ParselNo;
                                    // PARSELNO was just taken from the item and is replaced by the
                                    // parent's when AnaTasinmaz exists, e.g. item ParselNo 7 under
                                    // a parent with ParselNo 12 stores 12.
                                    if (dmh.AnaTasinmaz != null)
                                    {
                                        rr2["ANAZEMINID"] = dmh.AnaTasinmaz.ZeminID;
                                        rr2["MEVKII"] = dmh.AnaTasinmaz.Mevkii;
                                        rr2["PAFTANO"] = dmh.AnaTasinmaz.Pafta;
                                        rr2["ADANO"] = dmh.AnaTasinmaz.Ada;
                                        rr2["PARSELNO"] = dmh.AnaTasinmaz.ParselNo;
                                        rr2["ALAN"] = dmh.AnaTasinmaz.Alan;
                                        rr2["ANAZEMINID"] = dmh.AnaTasinmaz.ZeminID;
                                    }
                                }
                                // These columns are read from the base Data type, so every
                                // sub-item type fills them.
                                rr2["ZEMINID"] = item2.Data.ZeminID;
                                rr2["ZEMINTIP"] = item2.Data.ZeminTip;
                                rr2["CILTNO"] = item2.Data.CiltNo;
                                rr2["SAYFANO"] = item2.Data.SayfaNo;

                                // Sub-item rows are only added to the clone here; nothing reaches
                                // the database until the single Update after the outer loop.
                                tblRes.Rows.Add(rr2);

                            }
                        }
                        // One Update writes every main and sub-item row of this call together. An
                        // exception before this point leaves the request row saved without its
                        // results.
                        tblRes.Update();
                    }
                }

            }
        }
        /// <summary>
        /// Maps a flat array of srvClient.Zemin objects, and each element gives exactly one result
        /// row. Its columns are chosen first by ZeminTip and then by the concrete class, with both
        /// a v1 and a v2 class accepted for most types.
        /// </summary>
        public void LogRequestZemin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, MahalliBilesenKod sorgu, DateTime start, double sure, Sydavel.Proxy.srvClient.Zemin[] tasinmaz)
        {
            if (_db != null)
            {
                // The request row is built exactly as in the first overload, including the
                // 1000-character cap on MahallelerId and MahallelerAd.
                using (INetcadTable tbl = _db.Tables["TK_REQLOG_ZEMIN"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tbl);

                    INetcadRow r = tbl.NewRow();
                    r["SORGUAD"] = methodName;
                    r["SORGUDADAHILET"] = dahil;
                    r["ACIKLAMA"] = sorgu.SorguNeden;

                    r["ZEMINID"] = sorgu.ZeminId;
                    r["ILID"] = sorgu.IlKod;
                    r["ILCEID"] = sorgu.IlceKod;
                    string mahaller = sorgu.MahallelerId;
                    if (mahaller.Length >= 1001) mahaller = mahaller.Substring(0, 1000);
                    if (mahaller.Length > 0) r["MAHALLEID"] = mahaller;

                    string mahallead = sorgu.MahallelerAd;
                    if (mahallead.Length >= 1001) mahallead = mahallead.Substring(0, 1000);
                    if (mahallead.Length > 0) r["MAHALLEAD"] = mahallead;

                    r["ADA"] = sorgu.AdaNo;
                    r["PARSEL"] = sorgu.ParselNo;

                    r["TRYINDEX"] = tryIndex;
                    if (!String.IsNullOrEmpty(sorgu.KisiId))
                    {
                        r["KISIID"] = sorgu.KisiId;
                        r["KISITIP"] = sorgu.KisiTip;
                    }

                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;

                    SetCurrentUser(r, start, sure, appName);

                    tbl.Rows.Add(r);
                    tbl.Update();

                    using (INetcadTable tblRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tblRes);

                        // A null array throws here, after the request row has already been saved.
                        foreach (Sydavel.Proxy.srvClient.Zemin item in tasinmaz)
                        {
                            INetcadRow rr = tblRes.NewRow();
                            rr["REQREF"] = r["OBJECTID"];

                            // ANAZEMINID starts as the item's own id. Only the KatMulkiyeti and
                            // DMH branches replace it, and only when their AnaTasinmaz is set.
                            rr["ZEMINID"] = item.ZeminID;
                            rr["ANAZEMINID"] = item.ZeminID;

                            // The enum is stored as its integer value, and that same integer is
                            // compared with 0 just below.
                            rr["ZEMINTIP"] = (Int32)item.ZeminTip;
                            // MahKoy must be set on every element, since it is read without a
                            // check.
                            rr["MAHALLEAD"] = item.MahKoy.Ad;
                            rr["CILTNO"] = item.CiltNo;
                            rr["SAYFANO"] = item.SayfaNo;
                            // Type 0 is matched by its integer value, while the other types use
                            // named enum members. An item of type 0 whose class is neither
                            // AnaTasinmaz nor AnaTasinmazv2 keeps only the common columns.
                            if ((Int32)item.ZeminTip == 0)
                            {
                                if (item is Sydavel.Proxy.srvClient.AnaTasinmaz)
                                {
                                    Sydavel.Proxy.srvClient.AnaTasinmaz myitem = item as Sydavel.Proxy.srvClient.AnaTasinmaz;
                                    rr["MEVKII"] = myitem.Mevkii;
                                    rr["PAFTANO"] = myitem.Pafta;
                                    rr["ADANO"] = myitem.Ada;
                                    rr["PARSELNO"] = myitem.ParselNo;
                                    rr["ALAN"] = myitem.Alan;
                                    rr["NITELIK"] = myitem.Nitelik;
                                    rr["ZEMINID"] = myitem.ZeminID;
                                }
                                else if (item is Sydavel.Proxy.srvClient.AnaTasinmazv2)
                                {
                                    Sydavel.Proxy.srvClient.AnaTasinmazv2 myitem = item as Sydavel.Proxy.srvClient.AnaTasinmazv2;
                                    rr["MEVKII"] = myitem.Mevkii;
                                    rr["PAFTANO"] = myitem.Pafta;
                                    rr["ADANO"] = myitem.Ada;
                                    rr["PARSELNO"] = myitem.ParselNo;
                                    rr["ALAN"] = myitem.Alan;
                                    rr["NITELIK"] = myitem.Nitelik;
                                    rr["ZEMINID"] = myitem.ZeminID;
                                }
                            }
                            else if (item.ZeminTip == Sydavel.Proxy.srvClient.ZeminTip.KatMulkiyeti)
                            {
                                if (item is Sydavel.Proxy.srvClient.KatMulkiyeti)
                                {
                                    Sydavel.Proxy.srvClient.KatMulkiyeti myItem = (item as Sydavel.Proxy.srvClient.KatMulkiyeti);

                                    rr["ARSAPAY"] = myItem.ArsaPay;
                                    rr["ARSAPAYDA"] = myItem.ArsaPayda;
                                    rr["BAGBOLNO"] = myItem.BagBolNo;
                                    rr["KAT"] = myItem.Kat;
                                    rr["BLOK"] = myItem.Blok;
                                    rr["GIRIS"] = myItem.Giris;
                                    rr["NITELIK"] = myItem.Nitelik;
                                    rr["ZEMINID"] = myItem.ZeminID;

                                    if (myItem.AnaTasinmaz != null)
                                    {
                                        rr["ANAZEMINID"] = myItem.AnaTasinmaz.ZeminID;
                                        rr["MEVKII"] = myItem.AnaTasinmaz.Mevkii;
                                        rr["PAFTANO"] = myItem.AnaTasinmaz.Pafta;
                                        rr["ADANO"] = myItem.AnaTasinmaz.Ada;
                                        rr["PARSELNO"] = myItem.AnaTasinmaz.ParselNo;
                                        rr["ALAN"] = myItem.AnaTasinmaz.Alan;
                                        rr["ANAZEMINID"] = myItem.AnaTasinmaz.ZeminID;

                                    }
                                }
                                else if (item is Sydavel.Proxy.srvClient.KatMulkiyetiv2)
                                {

                                    Sydavel.Proxy.srvClient.KatMulkiyetiv2 myItem = item as Sydavel.Proxy.srvClient.KatMulkiyetiv2;

                                    rr["ARSAPAY"] = myItem.ArsaPay;
                                    rr["ARSAPAYDA"] = myItem.ArsaPayda;
                                    rr["BAGBOLNO"] = myItem.BagBolNo;
                                    rr["KAT"] = myItem.Kat;
                                    rr["BLOK"] = myItem.Blok;
                                    rr["GIRIS"] = myItem.Giris;
                                    rr["NITELIK"] = myItem.Nitelik;
                                    rr["ZEMINID"] = myItem.ZeminID;

                                    if (myItem.AnaTasinmaz != null)
                                    {
                                        rr["ANAZEMINID"] = myItem.AnaTasinmaz.ZeminID;
                                        rr["MEVKII"] = myItem.AnaTasinmaz.Mevkii;
                                        rr["PAFTANO"] = myItem.AnaTasinmaz.Pafta;
                                        rr["ADANO"] = myItem.AnaTasinmaz.Ada;
                                        rr["PARSELNO"] = myItem.AnaTasinmaz.ParselNo;
                                        rr["ALAN"] = myItem.AnaTasinmaz.Alan;
                                        rr["ANAZEMINID"] = myItem.AnaTasinmaz.ZeminID;

                                    }

                                }
                            }

                            else if (item.ZeminTip == Sydavel.Proxy.srvClient.ZeminTip.KamuOrtaMali)
                            {

                                if (item is Sydavel.Proxy.srvClient.KamuOrtaMali)
                                {
                                    Sydavel.Proxy.srvClient.KamuOrtaMali hamu = item as Sydavel.Proxy.srvClient.KamuOrtaMali;
                                    rr["MEVKII"] = hamu.Mevkii;
                                    rr["PAFTANO"] = hamu.Pafta;
                                    rr["ADANO"] = hamu.Ada;
                                    rr["PARSELNO"] = hamu.ParselNo;
                                    rr["ALAN"] = hamu.Alan;

                                }
                                else if (item is Sydavel.Proxy.srvClient.KamuOrtaMaliv2)
                                {
                                    Sydavel.Proxy.srvClient.KamuOrtaMaliv2 hamu = item as Sydavel.Proxy.srvClient.KamuOrtaMaliv2;
                                    rr["MEVKII"] = hamu.Mevkii;
                                    rr["PAFTANO"] = hamu.Pafta;
                                    rr["ADANO"] = hamu.Ada;
                                    rr["PARSELNO"] = hamu.ParselNo;
                                    rr["ALAN"] = hamu.Alan;

                                }
                            }
                            else if (item.ZeminTip == Sydavel.Proxy.srvClient.ZeminTip.DMH)
                            {
                                if (item is Sydavel.Proxy.srvClient.DMH)
                                {
                                    Sydavel.Proxy.srvClient.DMH dmh = item as Sydavel.Proxy.srvClient.DMH;
                                    rr["NITELIK"] = dmh.Nitelik;
                                    rr["PARSELNO"] = dmh.ParselNo;
                                    // When the parent is present, its ParselNo overwrites the one
                                    // just copied from the DMH item.
                                    if (dmh.AnaTasinmaz != null)
                                    {
                                        rr["ANAZEMINID"] = dmh.AnaTasinmaz.ZeminID;
                                        rr["MEVKII"] = dmh.AnaTasinmaz.Mevkii;
                                        rr["PAFTANO"] = dmh.AnaTasinmaz.Pafta;
                                        rr["ADANO"] = dmh.AnaTasinmaz.Ada;
                                        rr["PARSELNO"] = dmh.AnaTasinmaz.ParselNo;
                                        rr["ALAN"] = dmh.AnaTasinmaz.Alan;
                                        rr["ANAZEMINID"] = dmh.AnaTasinmaz.ZeminID;
                                    }
                                }
                            }

                            rr["CILTNO"] = item.CiltNo;
                            rr["SAYFANO"] = item.SayfaNo;
                            // An item whose type matches none of the branches above still yields a
                            // row holding the common columns.
                            tblRes.Rows.Add(rr);
                        }
                        // All rows from the array are written in this one Update.
                        tblRes.Update();
                    }
                }

            }
        }
        /// <summary>
        /// Maps srvClient2.Tasinmaz elements one to one into result rows, copying each column
        /// straight from the element without branching on its type.
        /// </summary>
        public void LogRequestZemin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, MahalliBilesenKod sorgu, DateTime start, double sure, Sydavel.Proxy.srvClient2.Tasinmaz[] tasinmaz)
        {

            if (_db != null)
            {
                // The request row is built as in the first overload, including the empty-string
                // and 1000-character rules.
                using (INetcadTable tbl = _db.Tables["TK_REQLOG_ZEMIN"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tbl);

                    INetcadRow r = tbl.NewRow();
                    r["SORGUAD"] = methodName;
                    r["SORGUDADAHILET"] = dahil;
                    r["ACIKLAMA"] = sorgu.SorguNeden;

                    r["ZEMINID"] = sorgu.ZeminId;
                    r["ILID"] = sorgu.IlKod;
                    r["ILCEID"] = sorgu.IlceKod;
                    string mahaller = sorgu.MahallelerId;
                    if (mahaller.Length >= 1001) mahaller = mahaller.Substring(0, 1000);
                    if (mahaller.Length > 0) r["MAHALLEID"] = mahaller;

                    string mahallead = sorgu.MahallelerAd;
                    if (mahallead.Length >= 1001) mahallead = mahallead.Substring(0, 1000);
                    if (mahallead.Length > 0) r["MAHALLEAD"] = mahallead;

                    r["ADA"] = sorgu.AdaNo;
                    r["PARSEL"] = sorgu.ParselNo;

                    r["TRYINDEX"] = tryIndex;
                    if (!String.IsNullOrEmpty(sorgu.KisiId))
                    {
                        r["KISIID"] = sorgu.KisiId;
                        r["KISITIP"] = sorgu.KisiTip;
                    }

                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;

                    SetCurrentUser(r, start, sure, appName);

                    tbl.Rows.Add(r);
                    tbl.Update();

                    using (INetcadTable tblRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tblRes);

                        foreach (Sydavel.Proxy.srvClient2.Tasinmaz item in tasinmaz)
                        {
                            INetcadRow rr = tblRes.NewRow();
                            rr["REQREF"] = r["OBJECTID"];
                            // ANAZEMINID comes from AltTasinmazID for every element, whether or
                            // not it has a BagimsizBolum.
                            rr["ANAZEMINID"] = item.AltTasinmazID;
                            // The stored type is one less than the Tip enum's integer value, e.g.
                            // a Tip with value 2 is stored as 1.
                            rr["ZEMINTIP"] = (Int32)item.Tip - 1;
                            // MAHALLEAD here takes the element's Mahalle string directly rather
                            // than a nested object's name.
                            rr["MAHALLEAD"] = item.Mahalle;
                            rr["CILTNO"] = item.CiltNo;
                            rr["SAYFANO"] = item.SayfaNo;
                            rr["MEVKII"] = item.Mevkii;
                            rr["PAFTANO"] = item.Pafta;
                            rr["ADANO"] = item.Ada;
                            rr["PARSELNO"] = item.Parsel;
                            rr["ALAN"] = item.Yuzolcum;
                            rr["NITELIK"] = item.Nitelik;
                            rr["ZEMINID"] = item.ID;

                            // The unit columns are filled only when BagimsizBolum is present;
                            // otherwise ARSAPAY through GIRIS stay unset.
                            if (item.BagimsizBolum != null)
                            {
                                rr["ARSAPAY"] = item.BagimsizBolum.ArsaPay;
                                rr["ARSAPAYDA"] = item.BagimsizBolum.ArsaPayda;
                                rr["BAGBOLNO"] = item.BagimsizBolum.No;
                                rr["KAT"] = item.BagimsizBolum.Kat;
                                rr["BLOK"] = item.BagimsizBolum.Blok;
                                rr["GIRIS"] = item.BagimsizBolum.Giris;
                            }
                            rr["NITELIK"] = item.Nitelik;
                            rr["CILTNO"] = item.CiltNo;
                            rr["SAYFANO"] = item.SayfaNo;
                            tblRes.Rows.Add(rr);
                        }
                        tblRes.Update();
                    }
                }

            }
        }
        /// <summary>
        /// Writes nothing, not even the request row, when veri is null or empty. This overload's
        /// own code writes no ZEMINID, ILID, ILCEID, MAHALLEID, MAHALLEAD, ADA, PARSEL, TRYINDEX or
        /// SORGUDADAHILET on the request row.
        /// </summary>
        public void LogRequestZemin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, MahalliBilesenKod sorgu, DateTime start, double sure, Sydavel.Proxy.srvClient2.TasinmazBilgi6183[] veri)
        {
            if (_db != null && veri != null && veri.Length != 0)
            {
                // Any exception is written out through Helper.TextLog and then rethrown with
                // throw;, which keeps its original stack trace, so callers still see the failure.
                try
                {
                    if (_db != null)
                    {
                        using (INetcadTable tbl = _db.Tables["TK_REQLOG_ZEMIN"].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tbl);

                            INetcadRow r = tbl.NewRow();

                            r["SORGUAD"] = methodName;

                            if (!string.IsNullOrEmpty(sorgu.KisiId))
                            {
                                r["KISIID"] = sorgu.KisiId;
                                r["KISITIP"] = sorgu.KisiTip;
                            }
                            r["ACIKLAMA"] = sorgu.SorguNeden;
                            r["UISOURCE"] = opName;
                            r["GRUPID"] = guid;

                            SetCurrentUser(r, start, sure, appName);

                            tbl.Rows.Add(r);
                            tbl.Update();

                            using (INetcadTable tblRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tblRes);

                                foreach (Sydavel.Proxy.srvClient2.TasinmazBilgi6183 item in veri)
                                {
                                    // An entry with a null Tasinmaz yields no row. If every entry
                                    // is like that, the request row stays saved with no results.
                                    if (item.Tasinmaz != null)
                                    {
                                        Sydavel.Proxy.srvClient2.Tasinmaz tasinmaz = item.Tasinmaz;

                                        INetcadRow rr = tblRes.NewRow();
                                        rr["REQREF"] = r["OBJECTID"];
                                        // With a BagimsizBolum, the row points ANAZEMINID at
                                        // AltTasinmazID. Without one, both ids are the element's
                                        // own ID, so it reads as its own parent, e.g. ID 55 gives
                                        // 55 in both columns.
                                        if (tasinmaz.BagimsizBolum != null)
                                        {
                                            rr["ANAZEMINID"] = tasinmaz.AltTasinmazID;
                                            rr["ZEMINID"] = tasinmaz.ID;
                                            rr["ARSAPAY"] = tasinmaz.BagimsizBolum.ArsaPay;
                                            rr["ARSAPAYDA"] = tasinmaz.BagimsizBolum.ArsaPayda;
                                            rr["BAGBOLNO"] = tasinmaz.BagimsizBolum.No;
                                            rr["KAT"] = tasinmaz.BagimsizBolum.Kat;
                                            rr["BLOK"] = tasinmaz.BagimsizBolum.Blok;
                                            rr["GIRIS"] = tasinmaz.BagimsizBolum.Giris;
                                        }
                                        else
                                        {
                                            rr["ANAZEMINID"] = tasinmaz.ID;
                                            rr["ZEMINID"] = tasinmaz.ID;
                                        }

                                        // Uses the same offset as the array overload: the enum's
                                        // integer value minus one.
                                        rr["ZEMINTIP"] = (Int32)tasinmaz.Tip - 1;
                                        rr["MAHALLEAD"] = tasinmaz.Mahalle;
                                        rr["CILTNO"] = tasinmaz.CiltNo;
                                        rr["SAYFANO"] = tasinmaz.SayfaNo;
                                        rr["MEVKII"] = tasinmaz.Mevkii;
                                        rr["PAFTANO"] = tasinmaz.Pafta;
                                        rr["ADANO"] = tasinmaz.Ada;
                                        rr["PARSELNO"] = tasinmaz.Parsel;
                                        rr["ALAN"] = tasinmaz.Yuzolcum;
                                        rr["NITELIK"] = tasinmaz.Nitelik;
                                        tblRes.Rows.Add(rr);
                                    }
                                }
                                tblRes.Update();
                            }
                        }
                    }
                }
                catch (Exception e)
                {

                    Helper.TextLog(e);

                    throw;
                }



            }
        }
        /// <summary>
        /// Only veri.Data is checked, so veri itself must not be null, and a null or empty Data
        /// list writes nothing. The request row fills the same reduced set of columns as the
        /// previous overload.
        /// </summary>
        public void LogRequestZemin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, MahalliBilesenKod sorgu, DateTime start, double sure, melsalia.nvi.Zemin6183Bilgi veri)
        {
            if (_db != null && veri.Data != null && veri.Data.Count > 0)
            {



                try
                {
                    if (_db != null)
                    {
                        using (INetcadTable tbl = _db.Tables["TK_REQLOG_ZEMIN"].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tbl);

                            INetcadRow r = tbl.NewRow();

                            r["SORGUAD"] = methodName;
                            r["ACIKLAMA"] = sorgu.SorguNeden;

                            if (!string.IsNullOrEmpty(sorgu.KisiId))
                            {
                                r["KISIID"] = sorgu.KisiId;
                                r["KISITIP"] = sorgu.KisiTip;
                            }
                            r["UISOURCE"] = opName;
                            r["GRUPID"] = guid;

                            SetCurrentUser(r, start, sure, appName);

                            tbl.Rows.Add(r);
                            tbl.Update();

                            using (INetcadTable tblRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tblRes);

                                // Each Zemin6183 gives one row, with every column copied straight
                                // from it, including the unit columns, and no branching. MahKoy
                                // must not be null.
                                foreach (melsalia.nvi.Zemin6183 item in veri.Data)
                                {
                                    INetcadRow rr = tblRes.NewRow();
                                    rr["REQREF"] = r["OBJECTID"];
                                    // ANAZEMINID comes from the item's own AnaZeminID field rather
                                    // than from its ZeminID.
                                    rr["ANAZEMINID"] = item.AnaZeminID;
                                    rr["ZEMINID"] = item.ZeminID;
                                    rr["ARSAPAY"] = item.ArsaPay;
                                    rr["ARSAPAYDA"] = item.ArsaPayda;
                                    rr["BAGBOLNO"] = item.BagBolNo;
                                    rr["KAT"] = item.Kat;
                                    rr["BLOK"] = item.Blok;
                                    rr["ZEMINTIP"] = item.ZeminTip;
                                    rr["MAHALLEAD"] = item.MahKoy.Ad;
                                    rr["CILTNO"] = item.CiltNo;
                                    rr["SAYFANO"] = item.SayfaNo;
                                    rr["MEVKII"] = item.Mevkii;
                                    rr["PAFTANO"] = item.Pafta;
                                    rr["ADANO"] = item.Ada;
                                    rr["PARSELNO"] = item.ParselNo;
                                    rr["ALAN"] = item.Alan;
                                    rr["NITELIK"] = item.Nitelik;
                                    tblRes.Rows.Add(rr);
                                }
                                tblRes.Update();
                            }
                        }
                    }
                }
                catch (Exception e)
                {

                    // Logs and rethrows as in the previous overload; rows already saved by an
                    // earlier Update stay in the table.
                    Helper.TextLog(e);

                    throw;
                }



            }
        }


    }
}
