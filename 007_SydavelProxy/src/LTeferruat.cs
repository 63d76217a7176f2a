/*
 * Records each Teferruat query in TK_REQLOG_TEFMUHEKL and each of its returned entries in
 * TK_RESLOG_TEFMUHEKL, one result row per entry. The three overloads run the same steps and differ
 * only in the element type of veri. For srvClient2, the count is also read from Adet rather than
 * Miktar. The request row is saved first, and each result row links back to its OBJECTID through
 * REQREF and repeats the zeminId. Errors are text-logged and rethrown, and a null database skips
 * logging.
 */
using System;
using Netcad.Data;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Uses _db, AutoNumber and SetCurrentUser from LocalLog and keeps no state between calls.
    /// </summary>
    public class LTeferruat:LocalLog
    {
        public LTeferruat(IDatabase db, ServerProxyProperty user)
            : base(db, user)
        { }

        /// <summary>
        /// Overload for melsalia.nvi TeferruatBE results. veri is iterated without a null check, so
        /// null throws, is text-logged and is rethrown. The request row has already been saved by
        /// that point.
        /// </summary>
        public void LogRequestTeferruat(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, TeferruatBE[] veri)
        {
            if (_db != null)
            {

                try
                {
                    // Uses the TEFMUHEKL table pair rather than the TK_REQLOG_ISLEM pair that
                    // LSerhBeyan writes.
                    using (var tableReq = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["SORGUAD"] = methodName;
                        reqRow["TRYINDEX"] = tryIndex;
                        // ZEMINID is written as given, including 0; no positive check is made
                        // here.
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        // An empty veri array still opens, numbers and updates the result table,
                        // adding no rows.
                        using (var tableRes = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tableRes);
                            foreach (var item in veri)
                            {
                                var resRow = tableRes.NewRow();
                                // OBJECTID is read from the request row after its Update and
                                // copied to every result row as the link.
                                resRow["REQREF"] = reqRow["OBJECTID"];
                                resRow["ACIKLAMA"] = item.Aciklama;
                                resRow["MIKTAR"] = item.Miktar;
                                resRow["DEGER"] = item.Deger;
                                // zeminId is stored on each result row as well as on the request
                                // row, next to REQREF.
                                resRow["ZEMINID"] = zeminId;
                                tableRes.Rows.Add(resRow);
                            }
                            tableRes.Update();
                        }
                    }
                }
                catch (Exception exc)
                {

                    Helper.TextLog(exc);
                    throw;
                }
            }
        }
	/// <summary>
	/// Same steps as the TeferruatBE overload, for srvClient.Teferruat. veri is also iterated
	/// without a null check, so null throws after the request row is saved and is logged and
	/// rethrown.
	/// </summary>
	public void LogRequestTeferruat(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, srvClient.Teferruat[] veri)
        {
            if (_db != null)
            {

                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["SORGUAD"] = methodName;
                        reqRow["TRYINDEX"] = tryIndex;
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        using (var tableRes = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tableRes);
                            foreach (var item in veri)
                            {
                                var resRow = tableRes.NewRow();
                                resRow["REQREF"] = reqRow["OBJECTID"];
                                resRow["ACIKLAMA"] = item.Aciklama;
                                resRow["MIKTAR"] = item.Miktar;
                                resRow["DEGER"] = item.Deger;
                                resRow["ZEMINID"] = zeminId;
                                tableRes.Rows.Add(resRow);
                            }
                            tableRes.Update();
                        }
                    }
                }
                catch (Exception exc)
                {

                    Helper.TextLog(exc);
                    throw;
                }
            }
        }
        /// <summary>
        /// Same steps again for srvClient2.Teferruat, whose count field is Adet rather than Miktar.
        /// </summary>
        public void LogRequestTeferruat(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, srvClient2.Teferruat[] veri)
        {
            if (_db != null)
            {

                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["SORGUAD"] = methodName;
                        reqRow["TRYINDEX"] = tryIndex;
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        using (var tableRes = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tableRes);
                            foreach (var item in veri)
                            {
                                var resRow = tableRes.NewRow();
                                resRow["REQREF"] = reqRow["OBJECTID"];
                                resRow["ACIKLAMA"] = item.Aciklama;
                                // Adet fills the MIKTAR column, so all three overloads store the
                                // count in the same column.
                                resRow["MIKTAR"] = item.Adet;
                                resRow["DEGER"] = item.Deger;
                                resRow["ZEMINID"] = zeminId;
                                tableRes.Rows.Add(resRow);
                            }
                            tableRes.Update();
                        }
                    }
                }
                catch (Exception exc)
                {

                    // The exception is rethrown after text logging, so callers see the original
                    // error just as with the other two overloads.
                    Helper.TextLog(exc);
                    throw;
                }
            }
        }
    }
}
