/*
 * Records one Megsis query and its results in local log tables. A single request row, built from
 * the first row of the DataSet's SORGU table, goes into TK_REQLOG_MEGSIS. When the DataSet also
 * holds a non-empty table named after the log type, one result row per translated feature goes
 * into the matching TK_RESLOG_M* table. GetTableName picks that table, and the switch picks the
 * MegsisTranslator call and the extra columns to fill. Every result row carries the request's
 * OBJECTID in REQREF, and the database handle, identity setting and user columns come from
 * LocalLog.
 */
using melsalia.nvi;
using Netcad.Data;
using Netcad.Interop;
using Netcad.Topology.Geometries;
using Netcad.Topology.IO.GML2;
using System;
using System.Data;
using System.Linq;
using Sydavel.Data;

namespace Sydavel.Proxy
{
    public class LMegsis : LocalLog
    {
        public LMegsis(IDatabase db, ServerProxyProperty user)
            : base(db, user)
        {
        }

        /// <summary>
        /// logType has two roles: it is stored as FEATURENAME on the request, and it names the
        /// DataSet table whose rows are translated. It therefore has to be one of the keys
        /// GetTableName knows, such as "parseller", whenever that table exists and has rows.
        /// </summary>
        public void LogMegsis(string appName, string opName, string guid, string logType, int dahil, int tryIndex, DateTime app_start_time, double app_millisecond, DataSet ds)
        {
            // With no database nothing is written and no error is raised, so a missing connection
            // turns this call into a no-op.
            if (_db == null)
                return;
            try
            {
                // DataTableCollection's string indexer yields null for a missing table, so a
                // DataSet without SORGU, or with an empty one, logs nothing at all. Only the first
                // SORGU row is ever read.
                var dtsorgu = ds.Tables["SORGU"];
                if (dtsorgu == null)
                    return;
                if (dtsorgu.Rows.Count == 0)
                    return;
                var drsorgu = dtsorgu.Rows[0];
                // The request row is saved first because its OBJECTID is read afterwards as REQREF
                // for every result row, so the Update below must stay ahead of the result loop.
                using (var tablereq = _db.Tables["TK_REQLOG_MEGSIS"].Clone<INetcadTable>())
                {
                    // AutoNumber is called on each cloned table before its rows are saved. Under
                    // an Oracle factory it switches on identity assignment, and elsewhere it
                    // changes nothing.
                    AutoNumber(_db, tablereq);
                    var dr = tablereq.NewRow();
                    dr["FEATURENAME"] = logType;
                    // ATTSORGU, like GEOSORGU below, is read without a column check, and DataRow's
                    // indexer throws on an unknown name, so SORGU must contain both columns. START
                    // is the only optional one.
                    dr["ATTCRITERIA"] = drsorgu["ATTSORGU"];
                    if (dtsorgu.Columns.Contains("START"))
                        dr["START"] = drsorgu["START"];
                    // Geometry is parsed only when GEOSORGU is neither DBNull nor an empty string.
                    // A row with no GEOSORGU text is stored without geometry instead of failing in
                    // Geometry.Parse.
                    if (!drsorgu.IsNull("GEOSORGU") && drsorgu["GEOSORGU"].ToString().Length > 0)
                    {
                        Geometry geo = Geometry.Parse(drsorgu["GEOSORGU"].ToString());
                        dr.Geometry = geo;
                    }
                    dr["UISOURCE"] = opName;
                    dr["GRUPID"] = guid;
                    // Adds the proxy user's IP, id and name together with appName, app_start_time
                    // and app_millisecond, so a request row is complete before Rows.Add.
                    SetCurrentUser(dr, app_start_time, app_millisecond, appName);
                    tablereq.Rows.Add(dr);
                    tablereq.Update();
                    // Result rows are written only when ds has a table named logType with at least
                    // one row; otherwise only the request is logged. GetTableName is reached only
                    // inside this branch, so an unknown logType throws only when such a table
                    // exists, after the request's Update has already run.
                    if (ds.Tables[logType] != null && ds.Tables[logType].Rows.Count > 0)
                    {
                        var tableName = GetTableName(logType);
                        // This is a separate clone of the result table, and all of its new rows
                        // are sent by the single Update after the switch.
                        using (var tableres = _db.Tables[tableName].Clone<INetcadTable>())
                        {
                            AutoNumber(_db, tableres);

                            // drres is shared by every case, but each item gets a fresh row from
                            // NewRow, so no values carry over between features.
                            INetcadRow drres = null;
                            // Every name GetTableName can return has a case here, so no default
                            // branch is reached. A table name added there needs a matching case
                            // here, or its features are never added and only an empty Update runs.
                            switch (tableName)
                            {
                                // All cases follow one pattern. ds is translated into typed items,
                                // and for each item REQREF, ORGID (from FID), DURUM and
                                // SISTEMKAYITTARIHI are copied along with the case's own columns.
                                // Geometry is read from TapuGML by GMLReader only when that text
                                // is non-empty. For example, three translated items give three
                                // rows that share one REQREF.
                                case "TK_RESLOG_MADA":
                                    var adalar = MegsisTranslator.TranslateAda(ds);
                                    foreach (MegsisAda item in adalar)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["AD"] = item.AD;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }

                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Eklenti rows use the same columns as adalar: the common set plus
                                // AD.
                                case "TK_RESLOG_MEKLENTI":
                                    var eklentiler = MegsisTranslator.TranslateEklenti(ds);
                                    foreach (MegsisEklenti item in eklentiler)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["AD"] = item.AD;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Il rows likewise store only AD besides the common columns.
                                case "TK_RESLOG_MIL":
                                    var iller = MegsisTranslator.TranslateIl(ds);
                                    foreach (MegsisIl item in iller)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["AD"] = item.AD;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Ilce rows store ILREF in addition to AD, the only case here with
                                // that column.
                                case "TK_RESLOG_MILCE":
                                    var ilceler = MegsisTranslator.TranslateIlce(ds);
                                    foreach (MegsisIlce item in ilceler)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["AD"] = item.AD;
                                        drres["ILREF"] = item.ILREF;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Irtifak rows store TANIM where most other cases use AD.
                                case "TK_RESLOG_MIRTIFAK":
                                    var irtifaklar = MegsisTranslator.TranslateIrtifakhak(ds);
                                    foreach (MegsisIrtifakhak item in irtifaklar)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["TANIM"] = item.TANIM;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Mahalle rows have no AD. They store KADASTROMAHALLEAD and
                                // TAPUMAHALLEAD side by side, plus TAPUKIMLIKNO, ILCEREF and TIP.
                                case "TK_RESLOG_MMAH":
                                    var mahalleler = MegsisTranslator.TranslateMahalle(ds);
                                    foreach (MegsisMahalle item in mahalleler)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["KADASTROMAHALLEAD"] = item.KADASTROMAHALLEAD;
                                        drres["TAPUKIMLIKNO"] = item.TAPUKIMLIKNO;
                                        drres["TAPUMAHALLEAD"] = item.TAPUMAHALLEAD;
                                        drres["ILCEREF"] = item.ILCEREF;
                                        drres["TIP"] = item.TIP;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Muhdesat rows keep only the common columns and the geometry.
                                case "TK_RESLOG_MMUHDESAT":
                                    var muhdesatlar = MegsisTranslator.TranslateMuhdesat(ds);
                                    foreach (MegsisMuhdesat item in muhdesatlar)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;

                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Parsel rows set geometry before their ten attribute columns. The
                                // order has no effect because every value is set before Rows.Add.
                                case "TK_RESLOG_MPARSEL":
                                    var parseller = MegsisTranslator.TranslateParsel(ds);
                                    foreach (MegsisParsel item in parseller)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        drres["TAPUZEMINREF"] = item.TAPUZEMINREF;
                                        drres["TAPUKIMLIKNO"] = item.TAPUKIMLIKNO;
                                        drres["ADANO"] = item.ADANO;
                                        drres["PARSELNO"] = item.PARSELNO;
                                        drres["KADASTROALAN"] = item.KADASTROALAN;
                                        drres["TAPUALAN"] = item.TAPUALAN;
                                        drres["TAPUCINSACIKLAMA"] = item.TAPUCINSACIKLAMA;
                                        drres["TAPUCINSID"] = item.TAPUCINSID;
                                        drres["TAPUMAHALLEREF"] = item.TAPUMAHALLEREF;
                                        drres["TIP"] = item.TIP;
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Tescil harici rows store TANIM, like the irtifak case.
                                case "TK_RESLOG_MTESCILH":
                                    var tescilharicis = MegsisTranslator.TranslateTescilHarici(ds);
                                    foreach (MegsisTescilharicialan item in tescilharicis)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["TANIM"] = item.TANIM;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // Yapi rows store AD besides the common columns.
                                case "TK_RESLOG_MYAPI":
                                    var yapilar = MegsisTranslator.TranslateYapi(ds);
                                    foreach (MegsisYapi item in yapilar)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["AD"] = item.AD;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                                // YKN rows store AD besides the common columns.
                                case "TK_RESLOG_MYKN":
                                    var yknler = MegsisTranslator.TranslateYKN(ds);
                                    foreach (MegsisYerkontrolnoktasi item in yknler)
                                    {
                                        drres = tableres.NewRow();
                                        drres["REQREF"] = dr["OBJECTID"];
                                        drres["ORGID"] = item.FID;
                                        drres["DURUM"] = item.DURUM;
                                        drres["SISTEMKAYITTARIHI"] = item.SISTEMKAYITTARIHI;
                                        drres["AD"] = item.AD;
                                        if (!string.IsNullOrEmpty(item.TapuGML))
                                        {
                                            Geometry geo = GMLReader.Read(item.TapuGML);
                                            drres.Geometry = geo;
                                        }
                                        tableres.Rows.Add(drres);
                                    }
                                    break;
                            }
                            // A single Update sends all result rows. If the translator returned no
                            // items, no rows were added, and the call then saves nothing new.
                            tableres.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the text log and then rethrown with throw;, which
                // keeps the original stack trace, so callers still see the failure. A request row
                // already sent by its Update is not removed here.
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Maps a log type to its result table by exact, case-sensitive ordinal comparison. For
        /// example, "parseller" gives "TK_RESLOG_MPARSEL", while "Parseller" matches nothing.
        /// </summary>
        private string GetTableName(string logType)
        {
            string tableName = string.Empty;
            if (logType.Equals("adalar"))
                tableName = "TK_RESLOG_MADA";
            else if (logType.Equals("eklentiler"))
                tableName = "TK_RESLOG_MEKLENTI";
            else if (logType.Equals("iller"))
                tableName = "TK_RESLOG_MIL";
            else if (logType.Equals("ilceler"))
                tableName = "TK_RESLOG_MILCE";
            else if (logType.Equals("irtifakhaklari"))
                tableName = "TK_RESLOG_MIRTIFAK";
            else if (logType.Equals("mahalleler"))
                tableName = "TK_RESLOG_MMAH";
            else if (logType.Equals("muhdesatlar"))
                tableName = "TK_RESLOG_MMUHDESAT";
            else if (logType.Equals("parseller"))
                tableName = "TK_RESLOG_MPARSEL";
            else if (logType.Equals("tescilharicialanlar"))
                tableName = "TK_RESLOG_MTESCILH";
            else if (logType.Equals("yapilar"))
                tableName = "TK_RESLOG_MYAPI";
            else if (logType.Equals("yerkontrolnoktalari"))
                tableName = "TK_RESLOG_MYKN";
            // An unmatched type leaves the empty string, which becomes an exception whose message
            // starts with the log type. In LogMegsis that exception is then logged and rethrown.
            if (string.IsNullOrEmpty(tableName))
                throw new Exception(logType + " bulunamadı.");
            return tableName;
        }
    }
}
