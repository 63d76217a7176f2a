/*
 * Writes a single header row to TK_REQLOG_ILILCEMAH with the method name, UI source, group id and
 * the fields SetCurrentUser fills. Unlike the other request logs, it records no response rows and
 * no ZEMINID.
 */
using System;
using System.Data.SqlClient;
using melsalia.nvi;
using Netcad.Data;

namespace Sydavel.Proxy
{
    public class LIlIlceMah : LocalLog
    {
        public LIlIlceMah(Netcad.Data.IDatabase db, melsalia.nvi.ServerProxyProperty user)
            : base(db, user)
        { }

        public void LogRequestIlIlceMah(string appName, string opName, string guid, string methodName, int dahil, int tryIndex,
            DateTime start, double sure)
        {
            // A null database skips logging without an error.
            if (_db == null)
                return;

            try
            {
                using (INetcadTable table = _db.Tables["TK_REQLOG_ILILCEMAH"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, table);
                    INetcadRow header = table.NewRow();
                    header["SORGUAD"] = methodName;
                    header["UISOURCE"] = opName;
                    header["GRUPID"] = guid;

                    SetCurrentUser(header, start, sure, appName);
                    table.Rows.Add(header);
                    table.Update();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so a logging failure still reaches
                // the caller.
                Helper.TextLog(ex);
                // LOG! Hatayı logla ama client'a hatayı gönder...
                throw;
            }
        }

    }
}
