/*
 * Logs one Alan query to the local database. It writes a request row to TK_REQLOG_ALAN describing
 * the call, then one row per returned Alan to TK_RESLOG_ALAN, linked back to the request through
 * REQREF. It relies on LocalLog for the database handle, row numbering and user columns.
 */
using System;
using Netcad.Data;
using Sydavel.Data;
using System.Data;
using melsalia.nvi;
namespace Sydavel.Proxy
{
    public class LAlan : LocalLog
    {   
        public LAlan(Netcad.Data.IDatabase db, melsalia.nvi.ServerProxyProperty user) : base(db, user)
        {
        }

        public void LogRequestAlan(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, int durum, DateTime start, double sure, Sydavel.Proxy.srvClient2.Alan[] veri)
        {
            // With no database, nothing is logged and no error is raised.
            if (_db != null)
            {
                try
                {
                    // Works on a clone of the table, which is disposed at the end of the using
                    // block.
                    using (INetcadTable logtable = _db.Tables["TK_REQLOG_ALAN"].Clone<INetcadTable>())
                    {
                        LocalLog.AutoNumber(_db, logtable);
                        INetcadRow nrow = logtable.NewRow();                        
                        nrow["SORGUAD"] = methodName;
                        nrow["ZEMINID"] = zeminId;                        
                        nrow["DURUM"] = durum;                        
                        nrow["UISOURCE"] = opName;
                        nrow["GRUPID"] = guid;
                        SetCurrentUser(nrow,start,sure,appName);
                        logtable.Rows.Add((DataRow)nrow);
                        // The request row is saved before any result rows, and its OBJECTID is
                        // read only afterwards to fill each REQREF.
                        logtable.Update();
                        using (INetcadTable resTable = _db.Tables["TK_RESLOG_ALAN"].Clone<INetcadTable>())
                        {
                            LocalLog.AutoNumber(_db, resTable);
                            // A null veri throws here after the request row is already saved; the
                            // catch below logs it and rethrows.
                            foreach (srvClient2.Alan item in veri)
                            {
                                INetcadRow reqRow = resTable.NewRow();
                                reqRow["REQREF"] = nrow["OBJECTID"];
                                reqRow["ZEMINID"] = zeminId;
                                // TESISREF and TERKINREF stay unset when the Alan has no
                                // TesisIslem or TerkinIslem.
                                if (item.TesisIslem != null)
                                    reqRow["TESISREF"] = item.TesisIslem.ID;
                                if (item.TerkinIslem != null)
                                    reqRow["TERKINREF"] = item.TerkinIslem.ID;
                                reqRow["YUZOLCUM"] = item.Yuzolcum;
                                reqRow["TAPUBOLUMDURUM"] = (int)item.TapuBolumDurum;
                                resTable.Rows.Add((DataRow)reqRow);
                            }
                            resTable.Update();
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Errors are written to the text log and then rethrown with their original
                    // stack trace.
                    melsalia.nvi.Helper.TextLog(exp);
                    throw;
                }
            }  
        }
    }
}
