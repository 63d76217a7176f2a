/*
 * Logs Muhdesat queries. Each overload saves one request row to TK_REQLOG_TEFMUHEKL, then adds one
 * TK_RESLOG_TEFMUHEKL row per returned item, with Tanim as ACIKLAMA and its type as TIP, linked
 * through the request's OBJECTID in REQREF. The three overloads differ only in the item type they
 * accept and in how identifiers and the type number are stored.
 */
using melsalia.nvi;
using Netcad.Data;
using Netcad.Interop;
using System;
using Sydavel.Data;

namespace Sydavel.Proxy
{
    public class LMuhdesat : LocalLog
    {
        public LMuhdesat(IDatabase db, ServerProxyProperty user)
            : base(db, user)
        {
        }

        /// <summary>
        /// This overload takes srvClient2 items. ZEMINID and KISIID are written only when positive,
        /// so 0 leaves a column unset. A null veri throws after the request row is saved, and an
        /// empty array logs only the request.
        /// </summary>
        public void LogRequestMuhdesat(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long kisiID, DateTime start, double sure, srvClient2.Muhdesat[] veri)
        {
            if (_db == null)
                return;
            try
            {
                using (var tablereq = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tablereq);
                    INetcadRow dr = tablereq.NewRow();
                    dr["SORGUAD"] = methodName;
                    dr["TRYINDEX"] = tryIndex;
                    if (zeminId > 0) dr["ZEMINID"] = zeminId;
                    if (kisiID > 0) dr["KISIID"] = kisiID;
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    SetCurrentUser(dr, start, sure, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();

                    // The request row is saved before this table is opened, so its OBJECTID can be
                    // copied into each result's REQREF.
                    using (var tableres = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableres);
                        foreach (var item in veri)
                        {
                            // Each item gets its own row. With the offset below, a MuhdesatTip
                            // whose numeric value is 3 is saved as TIP 2.
                            INetcadRow featRes = tableres.NewRow();
                            featRes["REQREF"] = dr["OBJECTID"];
                            featRes["ACIKLAMA"] = item.Tanim;
                            // The enum is stored as the model's number, one less than the service's.
                            featRes["TIP"] = (int)item.MuhdesatTip - 1;
                            tableres.Rows.Add(featRes);
                        }
                        tableres.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the text log and rethrown with its original stack
                // trace, so the caller still receives it.
                Helper.TextLog(ex);
                throw;
            }
        }
        /// <summary>
        /// This overload takes MuhdesatBE items. KISITIP is stored only together with a positive
        /// KISIID, and TIP is copied unchanged with no offset.
        /// </summary>
        public void LogRequestMuhdesat(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long kisiID, int kisiTip, DateTime start, double sure, MuhdesatBE[] veri)
        {
            if (_db == null)
                return;
            try
            {
                using (var tablereq = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tablereq);
                    INetcadRow dr = tablereq.NewRow();
                    dr["SORGUAD"] = methodName;
                    dr["TRYINDEX"] = tryIndex;
                    if (zeminId > 0) dr["ZEMINID"] = zeminId;
                    if (kisiID > 0)
                    {
                        dr["KISIID"] = kisiID;
                        dr["KISITIP"] = kisiTip;
                    }
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    SetCurrentUser(dr, start, sure, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();

                    using (var tableres = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableres);
                        foreach (var item in veri)
                        {
                            INetcadRow featRes = tableres.NewRow();
                            featRes["REQREF"] = dr["OBJECTID"];
                            featRes["ACIKLAMA"] = item.Tanim;
                            featRes["TIP"] = item.MuhdesatTip;
                            tableres.Rows.Add(featRes);
                        }
                        tableres.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// This overload takes srvClient items. ZEMINID is always written, even when 0, and no
        /// person column is set. TIP is the enum's plain numeric value, so 3 stays 3, unlike the
        /// srvClient2 overload.
        /// </summary>
        public void LogRequestMuhdesat(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, srvClient.Muhdesat[] veri)
        {
            if (_db == null)
                return;
            try
            {
                using (var tablereq = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tablereq);
                    INetcadRow dr = tablereq.NewRow();
                    dr["SORGUAD"] = methodName;
                    dr["TRYINDEX"] = tryIndex;
                    dr["ZEMINID"] = zeminId;
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    SetCurrentUser(dr, start, sure, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();

                    using (var tableres = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableres);
                        foreach (var item in veri)
                        {
                            INetcadRow featRes = tableres.NewRow();
                            featRes["REQREF"] = dr["OBJECTID"];
                            featRes["ACIKLAMA"] = item.Tanim;
                            featRes["TIP"] = (int)item.MuhdesatTip;
                            tableres.Rows.Add(featRes);
                        }
                        tableres.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

    }
}
