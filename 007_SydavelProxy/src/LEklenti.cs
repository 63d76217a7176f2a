/*
 * Logs Eklenti query results. Each of the three LogRequestEklenti overloads writes one header row
 * to TK_REQLOG_TEFMUHEKL, then one TK_RESLOG_TEFMUHEKL row per item in veri, linked by REQREF to
 * the header's OBJECTID. The overloads differ only in which Eklenti type they accept and how its
 * type value becomes the TIP column. A null database makes each overload a silent no-op. Any
 * exception is written through Helper.TextLog and rethrown with its original stack trace.
 */
using System;
using System.Data.SqlClient;
using melsalia.nvi;
using Netcad.Data;
using Sydavel.Proxy.srvClient;
using srv2 = Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public class LEklenti : LocalLog
    {
        public LEklenti(Netcad.Data.IDatabase db, melsalia.nvi.ServerProxyProperty user)
            : base(db, user)
        { }

        public void LogRequestEklenti(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, srv2.Eklenti[] veri)
        {
            if (_db == null)
                return;

            try
            {
                // Unlike the Cins log, the header records TRYINDEX but no DURUM.
                using (INetcadTable table = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, table);
                    INetcadRow header = table.NewRow();
                    header["SORGUAD"] = methodName;
                    header["TRYINDEX"] = tryIndex;
                    header["ZEMINID"] = zeminId;
                    header["UISOURCE"] = opName;
                    header["GRUPID"] = guid;

                    SetCurrentUser(header, start, sure, appName);
                    table.Rows.Add(header);
                    table.Update();

                    // Response rows are built only after the header has gone through
                    // table.Update(), so REQREF reads the OBJECTID the header holds at that point.
                    // An empty veri leaves a header with no response rows.
                    using (INetcadTable respTable = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, respTable);
                        foreach (srv2.Eklenti item in veri)
                        {
                            Netcad.Data.INetcadRow row = respTable.NewRow();
                            row["REQREF"] = header["OBJECTID"];
                            row["ACIKLAMA"] = item.Aciklama;
                            // The cast binds before the subtraction, so the stored TIP is the
                            // enum's integer value minus one: an item whose Tip is 3 is stored as
                            // 2.
                            row["TIP"] = (int)item.Tip - 1;

                            respTable.Rows.Add(row);
                        }
                        respTable.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                // Helper.TextLog records the exception, and throw; rethrows it unchanged, so the
                // caller still sees the failure.
                Helper.TextLog(ex);
                // LOG! Hatayı logla ama client'a hatayı gönder...
                throw;
            }
        }

        /// <summary>
        /// Same flow as the srv2.Eklenti overload, for EklentiBE items.
        /// </summary>
        public void LogRequestEklenti(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, EklentiBE[] veri)
        {
            if (_db == null)
                return;

            try
            {
                using (INetcadTable table = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, table);
                    INetcadRow header = table.NewRow();
                    header["SORGUAD"] = methodName;
                    header["TRYINDEX"] = tryIndex;
                    header["ZEMINID"] = zeminId;
                    header["UISOURCE"] = opName;
                    header["GRUPID"] = guid;

                    SetCurrentUser(header, start, sure, appName);
                    table.Rows.Add(header);
                    table.Update();

                    // Each overload clones the response table separately and disposes it before
                    // the header table's clone.
                    using (INetcadTable respTable = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, respTable);
                        foreach (EklentiBE item in veri)
                        {
                            Netcad.Data.INetcadRow row = respTable.NewRow();
                            row["REQREF"] = header["OBJECTID"];
                            row["ACIKLAMA"] = item.Aciklama;
                            // EklentiTip is written as is, with no offset, unlike the srv2.Eklenti
                            // overload.
                            row["TIP"] = item.EklentiTip;

                            respTable.Rows.Add(row);
                        }
                        respTable.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                // LOG! Hatayı logla ama client'a hatayı gönder...
                throw;
            }
        }

        /// <summary>
        /// Same flow again, for srvClient.Eklenti items.
        /// </summary>
        public void LogRequestEklenti(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, DateTime start, double sure, srvClient.Eklenti[] veri)
        {
            if (_db == null)
                return;

            try
            {
                using (INetcadTable table = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, table);
                    INetcadRow header = table.NewRow();
                    header["SORGUAD"] = methodName;
                    header["TRYINDEX"] = tryIndex;
                    header["ZEMINID"] = zeminId;
                    header["UISOURCE"] = opName;
                    header["GRUPID"] = guid;

                    SetCurrentUser(header, start, sure, appName);
                    table.Rows.Add(header);
                    table.Update();

                    using (INetcadTable respTable = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, respTable);
                        // A null veri throws inside this loop after the header is already written,
                        // and the catch below rethrows that exception.
                        foreach (srvClient.Eklenti item in veri)
                        {
                            Netcad.Data.INetcadRow row = respTable.NewRow();
                            row["REQREF"] = header["OBJECTID"];
                            row["ACIKLAMA"] = item.Aciklama;
                            // Here the enum is cast to int without the minus-one shift, so a value
                            // of 3 is stored as 3.
                            row["TIP"] = (int)item.EklentiTip;

                            respTable.Rows.Add(row);
                        }
                        respTable.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                // LOG! Hatayı logla ama client'a hatayı gönder...
                throw;
            }
        }
    }
}
