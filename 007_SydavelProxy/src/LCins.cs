/*
 * Writes one request-log header row for a Cins query into TK_REQLOG_CINS, then one TK_RESLOG_CINS
 * row per returned Cins item, each linked back to the header through REQREF. Both tables are used
 * through clones that are disposed at the end of their using blocks. Any failure is passed to
 * Helper.TextLog and rethrown to the caller.
 */
using System;
using System.Data.SqlClient;
using melsalia.nvi;
using Netcad.Data;
using Sydavel.Proxy.srvClient2;

namespace Sydavel.Proxy
{
    public class LCins : LocalLog
    {
        public LCins(Netcad.Data.IDatabase db, melsalia.nvi.ServerProxyProperty user)
            : base(db, user)
        { }

        public void LogRequestCins(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, int durum, DateTime start, double sure, Cins[] veri)
        {
            // With no database the call returns without logging and without throwing.
            if (_db == null)
                return;

            try
            {
                using (INetcadTable table = _db.Tables["TK_REQLOG_CINS"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, table);
                    INetcadRow header = table.NewRow();
                    header["SORGUAD"] = methodName;
                    header["ZEMINID"] = zeminId;
                    header["DURUM"] = durum;
                    header["UISOURCE"] = opName;
                    header["GRUPID"] = guid;

                    SetCurrentUser(header, start, sure, appName);
                    table.Rows.Add(header);
                    table.Update();

                    // The header's OBJECTID is read only after table.Update() has run for it. If
                    // veri is null or a response row fails, the exception is rethrown with the
                    // header already written.
                    using (INetcadTable respTable = _db.Tables["TK_RESLOG_CINS"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, respTable);
                        foreach (Cins item in veri)
                        {
                            Netcad.Data.INetcadRow row = respTable.NewRow();
                            row["REQREF"] = header["OBJECTID"];
                            row["ZEMINID"] = zeminId;

                            // TESISREF and TERKINREF stay unset when the item has no matching
                            // operation.
                            if (item.TesisIslem != null)
                                row["TESISREF"] = item.TesisIslem.ID;

                            if (item.TerkinIslem != null)
                                row["TERKINREF"] = item.TerkinIslem.ID;

                            row["ACIKLAMA"] = item.Aciklama;
                            row["TAPUBOLUMDURUM"] = (int)item.TapuBolumDurum;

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
