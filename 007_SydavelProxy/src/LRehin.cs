/*
 * Logs Rehin query results into TK_REQLOG_ISLEM and TK_RESLOG_ISLEM. Each public overload saves
 * one request row, keyed either by a person or by a zemin and its share. It then adds one result
 * row per Rehin with YEVMIYENO, YEVMIYETARIH, SBI, REHINDERECE, REHINMIKTAR and the creditor
 * columns. RehinBE items go through _AddNviIslem, while srvClient2.Rehin items are handled by
 * mLogRequestRehin, which two overloads call with zeros for the identifiers they lack.
 */
using melsalia.nvi;
using Netcad.Data;
using Netcad.Interop;
using System;
using Sydavel.Data;

namespace Sydavel.Proxy
{
    public class LRehin : LocalLog
    {
        public LRehin(IDatabase db, ServerProxyProperty user) : base(db, user) { }

        /// <summary>
        /// In this person-keyed overload, KISIID and KISITIP come from kisiArg without any positive
        /// check. The results are the flattened Islem lists of every entry in sonuc.Islemler, so
        /// two entries holding 2 and 3 items give 5 result rows.
        /// </summary>
        public void LogRequestRehin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg kisiArg, DateTime start, double sure, KisiIslemBilgi sonuc)
        {
            if (_db == null)
                return;
            try
            {
                using (var tablereq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tablereq);
                    INetcadRow dr = tablereq.NewRow();
                    dr["TRYINDEX"] = tryIndex;
                    dr["KISIID"] = kisiArg.ID;
                    dr["KISITIP"] = kisiArg.KisiTip;
                    dr["SORGUAD"] = methodName;
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    SetCurrentUser(dr, start, sure, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();

                    using (var tableres = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableres);
                        foreach (var item in sonuc.Islemler)
                        {
                            // Declaring the loop variable as RehinBE casts each element, so an
                            // element of any other type throws InvalidCastException, which is then
                            // logged and rethrown.
                            foreach (RehinBE rehin in item.Islem)
                            {
                                _AddNviIslem(tableres, rehin, dr["OBJECTID"]);
                            }
                        }
                        // One Update saves every row added by _AddNviIslem, which itself never
                        // calls Update.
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
        /// Adds one unsaved result row for a RehinBE, with regRef as the request's OBJECTID. The
        /// journal columns are filled only when TesisIslem exists and stay unset otherwise. SBI
        /// always gets 4, the same value mLogRequestRehin writes.
        /// </summary>
        void _AddNviIslem(INetcadTable tableRes, RehinBE item, object regRef)
        {
            INetcadRow dr = tableRes.NewRow();
            dr["REQREF"] = regRef;
            if (item.TesisIslem != null)
            {
                dr["YEVMIYENO"] = item.TesisIslem.YevmiyeNo;
                dr["YEVMIYETARIH"] = item.TesisIslem.YevmiyeTarih;
            }
            dr["SBI"] = 4;
            dr["REHINDERECE"] = item.Derece;
            dr["REHINMIKTAR"] = item.Miktar;
            dr["REHINALACAKLIAD"] = item.RehinAlacakliAd;
            dr["REHINALACAKLIKISITIP"] = item.RehinAlackliKisiTip;
            tableRes.Rows.Add(dr);
        }

        /// <summary>
        /// In this zemin-keyed RehinBE overload, ZEMINID and ZEMINHISSEID are written as given,
        /// zeros included. mLogRequestRehin differs by skipping non-positive values.
        /// </summary>
        public void LogRequestRehin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, RehinBE[] sonuc)
        {
            if (_db == null)
                return;
            try
            {
                using (var tablereq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tablereq);
                    INetcadRow dr = tablereq.NewRow();
                    dr["TRYINDEX"] = tryIndex;
                    dr["ZEMINID"] = zeminId;
                    dr["ZEMINHISSEID"] = zeminHisseId;
                    dr["SORGUAD"] = methodName;
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    SetCurrentUser(dr, start, sure, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();

                    using (var tableres = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableres);
                        foreach (RehinBE item in sonuc)
                        {
                            _AddNviIslem(tableres, item, dr["OBJECTID"]);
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
        /// This zemin-keyed wrapper passes 0 for kisiId, so no person columns are set. The compiler
        /// picks between this overload and the next by the second identifier's type. An int there
        /// binds to the person overload, so a share id must be passed as a long to reach this one.
        /// </summary>
        public void LogRequestRehin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient2.Rehin[] sonuc)
        {
            mLogRequestRehin(appName, opName, guid, methodName, dahil, tryIndex, 0, 0, zeminId, zeminHisseId, start, sure, sonuc);
        }
        /// <summary>
        /// This person-keyed wrapper passes 0 for zeminId and zeminHisseId, which leaves both
        /// columns unset.
        /// </summary>
        public void LogRequestRehin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long kisiId, int kisiTip, DateTime start, double sure, srvClient2.Rehin[] sonuc)
        {
            mLogRequestRehin(appName, opName, guid, methodName, dahil, tryIndex, kisiId, kisiTip, 0, 0, start, sure, sonuc);
        }
        /// <summary>
        /// This shared writer stores each identifier only when it is positive, so the wrappers'
        /// zeros disappear. KISITIP follows KISIID, so kisiId 0 with kisiTip 2 stores neither.
        /// </summary>
        void mLogRequestRehin(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long kisiId, int kisiTip, long zeminId, long zeminHisseId, DateTime start, double sure, srvClient2.Rehin[] sonuc)
        {
            if (_db == null)
                return;
            try
            {
                using (var tablereq = _db.Tables["TK_REQLOG_ISLEM"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, tablereq);
                    INetcadRow dr = tablereq.NewRow();
                    if (kisiId > 0)
                    {
                        dr["KISIID"] = kisiId;
                        dr["KISITIP"] = kisiTip;
                    }
                    dr["TRYINDEX"] = tryIndex;
                    if (zeminId > 0) dr["ZEMINID"] = zeminId;
                    if (zeminHisseId > 0) dr["ZEMINHISSEID"] = zeminHisseId;
                    dr["SORGUAD"] = methodName;
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    SetCurrentUser(dr, start, sure, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();

                    using (var tableres = _db.Tables["TK_RESLOG_ISLEM"].Clone<INetcadTable>())
                    {
                        AutoNumber(_db, tableres);
                        foreach (var item in sonuc)
                        {
                            INetcadRow featRes = tableres.NewRow();
                            featRes["REQREF"] = dr["OBJECTID"];
                            // The original establishing journal takes priority; otherwise it falls
                            // back to TesisIslem's journal when TesisIslem is present.
                            if (item.IlkTesisIslem != null && item.IlkTesisIslem.Yevmiye != null)
                            {
                                featRes["YEVMIYENO"] = item.IlkTesisIslem.Yevmiye.YevmiyeNo;
                                featRes["YEVMIYETARIH"] = item.IlkTesisIslem.Yevmiye.Tarih;
                            }
                            else if (item.TesisIslem != null && item.TesisIslem.Yevmiye != null)
                            {
                                featRes["YEVMIYENO"] = item.TesisIslem.Yevmiye.YevmiyeNo;
                                featRes["YEVMIYETARIH"] = item.TesisIslem.Yevmiye.Tarih;
                            }
                            featRes["SBI"] = 4;
                            featRes["REHINDERECE"] = item.Derece;
                            featRes["REHINMIKTAR"] = item.Miktar;
                            // Only the first creditor whose TapuBolumDurum is Aktif is used. With
                            // a null list, or with no active entry, both creditor columns stay
                            // unset.
                            if (item.RehinAlacaklilar != null)
                            {
                                foreach (var alacakli in item.RehinAlacaklilar)
                                {
                                    if (alacakli.TapuBolumDurum == srvClient2.TapuBolumDurum.Aktif)
                                    {
                                        featRes["REHINALACAKLIAD"] = alacakli.Malik.MalikOzetBilgi;
                                        // The MalikTip enum value is lowered by one before it is
                                        // stored, so 2 becomes 1. This is the same offset the
                                        // srvClient2 Muhdesat log applies to TIP.
                                        featRes["REHINALACAKLIKISITIP"] = (int)alacakli.Malik.MalikTip - 1;
                                        break;
                                    }
                                }
                            }

                            tableres.Rows.Add(featRes);
                        }
                        tableres.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the text log and rethrown unchanged, so both
                // wrappers pass failures on to their callers.
                Helper.TextLog(ex);
                throw;
            }
        }
    }
}
