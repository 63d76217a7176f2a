/*
 * Records each query call and its returned entries in two database tables: one row in
 * TK_REQLOG_ISLEM for the call and one row in TK_RESLOG_ISLEM per returned entry. Every public
 * overload follows the same order. It numbers and saves the request row, reads that row's
 * OBJECTID, then numbers, fills and saves result rows that point back to it through REQREF. The
 * overloads differ in the result type they accept and in which identifier columns they fill: the
 * srvClient2 ones share mLogRequestSerhBeyan, and the melsalia.nvi ones share _AddNviIslem.
 * Failures are text-logged and rethrown, and a null _db turns every call into a no-op.
 */
using System;
using System.Collections.Generic;
using Netcad.Data;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Uses _db, AutoNumber and SetCurrentUser from LocalLog and keeps no state of its own, so each
    /// call works only on table clones it opens and disposes itself.
    /// </summary>
    public class LSerhBeyan:LocalLog
    {
        public LSerhBeyan(IDatabase db, ServerProxyProperty user)
            : base(db, user)
        { }

        /// <summary>
        /// Overload for melsalia.nvi results grouped in IslemBilgi lists. The Islem entries of
        /// every group are flattened into one result row apiece through _AddNviIslem. A null
        /// kisiArg, or a null Islem collection on any group, throws inside the try and is logged
        /// and rethrown.
        /// </summary>
        public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg kisiArg, DateTime start, double sure, List<IslemBilgi> sonuc)
        {
            // With no database attached the call returns without writing anything and without
            // raising an error.
            if (_db != null)
            {
                try
                {
                    // Works on a clone of the named table, which the using block disposes when the
                    // request and all its results have been written.
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        // Each table gets AutoNumber before its first NewRow, the same order used
                        // on every table in these writers.
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        // Person columns stay unset unless the ID is positive, so an ID of 0 means
                        // no person is tied to this query row.
                        if (kisiArg.ID > 0)
                        {
                            reqRow["KISIID"] = kisiArg.ID;
                            reqRow["KISITIP"] = kisiArg.KisiTip;
                        }
                        reqRow["TRYINDEX"] = tryIndex;
                        reqRow["SORGUAD"] = methodName;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        // Called after the query-specific columns are set and before the row is
                        // added, so the row is complete when Update saves it.
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        // The request row is saved before any result row is built, so if building
                        // results throws, this row's Update has already run.
                        tableReq.Update();
                        // A null result set logs the call alone; an empty list still opens,
                        // numbers and updates the result table with no rows.
                        if (sonuc != null)
                        {
                            using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tableRes);
                                foreach (var item in sonuc)
                                {
                                    foreach (var islem in item.Islem)
                                    {
                                        // reqRow["OBJECTID"] is read only after the request
                                        // table's Update, so every result row carries the key the
                                        // saved request row holds at that point.
                                        _AddNviIslem(tableRes, islem, reqRow["OBJECTID"]);
                                    }

                                }
                                // One Update saves every row added in the loop, because
                                // _AddNviIslem only adds rows and never saves them.
                                tableRes.Update();
                            }
                        }
                    }
                }
                catch (Exception exc)
                {

                    // The exception is text-logged and then rethrown with a bare throw, so the
                    // caller still gets the original error and its stack trace.
                    Helper.TextLog(exc);
                    throw;
                }
            }
        }
	/// <summary>
	/// Overload for a flat melsalia.nvi IslemBE array. Of the identifiers, only ZEMINID is written,
	/// and only when positive; each entry becomes one result row through _AddNviIslem.
	/// </summary>
	public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, IslemBE[] sonuc)
        {
            if (_db != null)
            {
                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        if (zeminId > 0)
                            reqRow["ZEMINID"] = zeminId;
                        reqRow["TRYINDEX"] = tryIndex;
                        reqRow["SORGUAD"] = methodName;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        if (sonuc != null)
                        {
                            using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tableRes);
                                foreach (var item in sonuc)
                                {
                                    // Each array element goes straight to _AddNviIslem; a null
                                    // element throws there at item.YevmiyeNo and is logged and
                                    // rethrown.
                                    _AddNviIslem(tableRes, item, reqRow["OBJECTID"]);
                                }
                                tableRes.Update();
                            }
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
        /// Builds one result row for an IslemBE, links it through regRef and adds it to tableRes
        /// without saving it, because the caller runs Update once for all rows. The type checks run
        /// in order and the first match wins, tagging SBI 0, 1, 2 and 3 for SerhBE, BeyanBE,
        /// IrtifakBE and RehinBE. An item of none of these types still gets a row, with only the
        /// link and journal columns and no SBI.
        /// </summary>
        private void _AddNviIslem(INetcadTable tableRes, IslemBE item, object regRef)
        {
            
            var resRow = tableRes.NewRow();
            resRow["REQREF"] = regRef;
            resRow["YEVMIYENO"] = item.YevmiyeNo;
            // The date is stored exactly as the IslemBE holds it, while the srvClient overloads
            // pass theirs through TarihTranslator.Translate first.
            resRow["YEVMIYETARIH"] = item.YevmiyeTarih;

            if (item is SerhBE)
            {
                var t = item as SerhBE;
                resRow["CUMLE"] = t.Cumle;
                resRow["SABLONAD"] = t.SablonAd;
                resRow["SBI"] = 0;
            }
            else if (item is BeyanBE)
            {
                var t = item as BeyanBE;
                resRow["CUMLE"] = t.Cumle;
                resRow["SABLONAD"] = t.SablonAd;
                resRow["SBI"] = 1;
            }
            else if (item is IrtifakBE)
            {
                var t = item as IrtifakBE;
                resRow["CUMLE"] = t.Cumle;
                resRow["SABLONAD"] = t.SablonAd;
                resRow["SBI"] = 2;
            }
            else if (item is RehinBE)
            {
                var t = item as RehinBE;
                resRow["REHINALACAKLIAD"] = t.RehinAlacakliAd;
                resRow["REHINMIKTAR"] = t.Miktar;
                resRow["REHINDERECE"] = t.Derece;
                resRow["REHINALACAKLIKISITIP"] = t.RehinAlackliKisiTip;
                resRow["SBI"] = 3;
            }
            tableRes.Rows.Add(resRow);


        }
	/// <summary>
	/// Overload for srvClient.Rehin results, built inline rather than through _AddNviIslem and
	/// always tagged SBI 3. ZEMINID and ZEMINHISSEID are written as given, including 0, with no
	/// positive check.
	/// </summary>
	public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient.Rehin[] sonuc)
        {
            if (_db != null)
            {
                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["TRYINDEX"] = tryIndex;
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["ZEMINHISSEID"] = zeminHisseId;
                        reqRow["SORGUAD"] = methodName;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        if (sonuc != null)
                        {
                            using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tableRes);
                                foreach (var item in sonuc)
                                {
                                    var resRow = tableRes.NewRow();
                                    resRow["REQREF"] = reqRow["OBJECTID"];
                                    resRow["YEVMIYENO"] = item.YevmiyeNo;
                                    // srvClient dates are passed through TarihTranslator.Translate
                                    // before they are stored.
                                    resRow["YEVMIYETARIH"] = TarihTranslator.Translate(item.YevmiyeTarih);
                                    resRow["SBI"] = 3;
                                    resRow["REHINALACAKLIAD"] = item.RehinAlacakliAd;
                                    resRow["REHINMIKTAR"] = item.Miktar;
                                    resRow["REHINDERECE"] = item.Derece;
                                    resRow["REHINALACAKLIKISITIP"] = item.RehinAlackliKisiTip;
                                    tableRes.Rows.Add(resRow);
                                }
                                tableRes.Update();
                            }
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
        /// Overload for srvClient.Irtifak results, tagged SBI 2 and copying CUMLE and SABLONAD per
        /// entry. ZEMINID is written as given, while ZEMINHISSEID is written only when positive.
        /// </summary>
        public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient.Irtifak[] sonuc)
        {
            if (_db != null)
            {
                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["SORGUAD"] = methodName;
                        if (zeminHisseId > 0)
                            reqRow["ZEMINHISSEID"] = zeminHisseId;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        if (sonuc != null)
                        {
                            using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tableRes);
                                foreach (var item in sonuc)
                                {
                                    var resRow = tableRes.NewRow();
                                    resRow["REQREF"] = reqRow["OBJECTID"];
                                    resRow["YEVMIYENO"] = item.YevmiyeNo;
                                    resRow["YEVMIYETARIH"] = TarihTranslator.Translate(item.YevmiyeTarih);
                                    resRow["SBI"] = 2;
                                    resRow["CUMLE"] = item.Cumle;
                                    resRow["SABLONAD"] = item.SablonAd;
                                    tableRes.Rows.Add(resRow);
                                }
                                tableRes.Update();
                            }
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
        /// Overload for srvClient.Serh results, tagged SBI 0 and copying CUMLE and SABLONAD per
        /// entry. It handles identifiers the same way as the Irtifak overload.
        /// </summary>
        public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient.Serh[] sonuc)
        {
            if (_db != null)
            {
                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["SORGUAD"] = methodName;
                        if (zeminHisseId > 0)
                            reqRow["ZEMINHISSEID"] = zeminHisseId;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        if (sonuc != null)
                        {
                            using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tableRes);
                                foreach (var item in sonuc)
                                {
                                    var resRow = tableRes.NewRow();
                                    resRow["REQREF"] = reqRow["OBJECTID"];
                                    resRow["YEVMIYENO"] = item.YevmiyeNo;
                                    resRow["YEVMIYETARIH"] = TarihTranslator.Translate(item.YevmiyeTarih);
                                    resRow["SBI"] = 0;
                                    resRow["CUMLE"] = item.Cumle;
                                    resRow["SABLONAD"] = item.SablonAd;
                                    tableRes.Rows.Add(resRow);
                                }
                                tableRes.Update();
                            }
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
        /// Overload for srvClient.Beyan results, tagged SBI 1; only CUMLE is copied, so SABLONAD
        /// stays unset on these rows.
        /// </summary>
        public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient.Beyan[] sonuc)
        {
            if (_db != null)
            {
                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        reqRow["ZEMINID"] = zeminId;
                        reqRow["SORGUAD"] = methodName;
                        if (zeminHisseId > 0)
                            reqRow["ZEMINHISSEID"] = zeminHisseId;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        if (sonuc != null)
                        {
                            using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                            {
                                AutoNumber(_db, tableRes);
                                foreach (var item in sonuc)
                                {
                                    var resRow = tableRes.NewRow();
                                    resRow["REQREF"] = reqRow["OBJECTID"];
                                    resRow["YEVMIYENO"] = item.YevmiyeNo;
                                    resRow["YEVMIYETARIH"] = TarihTranslator.Translate(item.YevmiyeTarih);
                                    resRow["SBI"] = 1;
                                    resRow["CUMLE"] = item.Cumle;
                                    tableRes.Rows.Add(resRow);
                                }
                                tableRes.Update();
                            }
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
	        /// Passes zemin-keyed srvClient2 results to mLogRequestSerhBeyan with kisiId and
	        /// kisiTip as 0, so no person columns are written. This overload and the next differ
	        /// only in (long, long) versus (long, int) for the two identifiers. C# therefore picks
	        /// this one only when the second argument is a long. Literal zeros or int values, for
	        /// example (5, 0), bind to the person overload instead.
	        /// </summary>
	        public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient2.SerhBeyan[] sonuc)
            {
                mLogRequestSerhBeyan(appName, opName, guid, methodName,dahil, tryIndex, 0, 0, zeminId, zeminHisseId, start, sure, sonuc);

            }
        /// <summary>
        /// Passes person-keyed srvClient2 results to mLogRequestSerhBeyan with zeminId and
        /// zeminHisseId as 0, so only the person columns can be set, and only when kisiId is
        /// positive.
        /// </summary>
        public void LogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long kisiId,int kisiTip, DateTime start, double sure, srvClient2.SerhBeyan[] sonuc)
        {
            mLogRequestSerhBeyan(appName, opName, guid, methodName, dahil, tryIndex,kisiId,kisiTip, 0, 0, start, sure, sonuc);

        }
        /// <summary>
        /// Shared writer for srvClient2 annotation and declaration results. Identifier fields are
        /// written only when positive, so 0 means "not part of this query". As in the older
        /// overloads, a null sonuc writes only the request row.
        /// </summary>
        private void mLogRequestSerhBeyan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long kisiId, int kisiTip, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient2.SerhBeyan[] sonuc)
        {
            if (_db != null)
            {
                try
                {
                    using (var tableReq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableReq);
                        var reqRow = tableReq.NewRow();
                        // Person and zemin identifiers are guarded separately. The two callers
                        // each pass zeros for one side, so only one side is ever filled.
                        if (kisiId > 0)
                        {
                            reqRow["KISIID"] = kisiId;
                            reqRow["KISITIP"] = kisiTip;
                        }
                        if (zeminId > 0)
                            reqRow["ZEMINID"] = zeminId;
                        if (zeminHisseId > 0) reqRow["ZEMINHISSEID"] = zeminHisseId;
                        reqRow["TRYINDEX"] = tryIndex;
                        reqRow["SORGUAD"] = methodName;
                        reqRow["UISOURCE"] = opName;
                        reqRow["GRUPID"] = guid;
                        SetCurrentUser(reqRow, start, sure, appName);
                        tableReq.Rows.Add(reqRow);
                        tableReq.Update();
                        // Without braces this if governs the whole using block, so a null sonuc
                        // skips opening the result table entirely.
                        if (sonuc != null)
                        using (var tableRes = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tableRes);
                            foreach (var item in sonuc)
                            {
                                var resRow = tableRes.NewRow();
                                resRow["REQREF"] = reqRow["OBJECTID"];
                                // The initial establishing entry takes precedence over the current
                                // establishing entry for the journal number and date. If neither
                                // has a Yevmiye, both columns are left unset.
                                if (item.IlkTesisIslem != null && item.IlkTesisIslem.Yevmiye != null)
                                {
                                    resRow["YEVMIYENO"] = item.IlkTesisIslem.Yevmiye.YevmiyeNo;
                                    resRow["YEVMIYETARIH"] = item.IlkTesisIslem.Yevmiye.Tarih;
                                }
                                else if(item.TesisIslem != null && item.TesisIslem.Yevmiye!=null)
                                {
                                    resRow["YEVMIYENO"] = item.TesisIslem.Yevmiye.YevmiyeNo;
                                    resRow["YEVMIYETARIH"] = item.TesisIslem.Yevmiye.Tarih;
                                }
                                // SBI is the Tip enum's underlying value minus one: a Tip of value
                                // 1 stores 0, and a value of 4 stores 3. Any other value is stored
                                // as computed, with no range check.
                                resRow["SBI"] = (int)item.Tip - 1;
                                // Only CUMLE is copied on this path; SABLONAD is never written for
                                // srvClient2 results.
                                resRow["CUMLE"] = item.Cumle;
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
    }
}
