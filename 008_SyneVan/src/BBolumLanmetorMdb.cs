/*
 * Transfers building-unit rows from the source BBOLUMTUIK table into the destination BBOLUM table,
 * after matching each row to a door in GEOKAPI. A door is found either by its UAVT code or by door
 * number, neighbourhood, road name and road type. Aktar drives the whole transfer. The two private
 * lookups turn source text into destination codes through the KOD_KULLANIM_TURU and
 * KOD_FAALIYET_TURU tables, which Aktar must load before the loop uses them. Checkbox flags decide
 * whether door attributes are updated, existing units are updated, missing units are inserted and
 * matched source rows are deleted.
 */
using System;
using System.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using System.Linq;
using melsalia.nvi;
namespace SyneVan
{
    /// <summary>
    /// BBOLUMTUIK tablosu ile çalışmak için kullanılan sınıf
    /// </summary>
    public class BBolumLanmetorMdb
    {
        private readonly IDatabase dbDataSource;
        private readonly IDatabase dbDestination;
        /// <summary>
        /// Code tables are taken from the destination database here, but their rows are loaded only
        /// inside Aktar; the lookups below read whatever those tables last retrieved.
        /// </summary>
        private readonly INetcadTable dtKOD_FAALIYET_TURU;
        private readonly INetcadTable dtKOD_KULLANIM_TURU;

        public BBolumLanmetorMdb(IDatabase dbDataSource, IDatabase dbDestination)
        {
            this.dbDataSource = dbDataSource;
            this.dbDestination = dbDestination;
            this.dtKOD_FAALIYET_TURU = dbDestination.Tables["KOD_FAALIYET_TURU"];
            this.dtKOD_KULLANIM_TURU = dbDestination.Tables["KOD_KULLANIM_TURU"];

        }
        /// <summary>
        /// Finds the first KOD_FAALIYET_TURU row whose ADI equals the given text and returns its
        /// KOD, or DBNull when nothing matches, so the column is written empty. Apostrophes are
        /// doubled so a name such as O'Neil stays inside the filter's quoted literal.
        /// </summary>
        private object getFAALIYET_ID(object p)
        {
            DataRow[] Sc = ((DataTable)dtKOD_FAALIYET_TURU).Select("ADI='" + Convert.ToString(p).Replace("'", "''") + "'");
            if (Sc.Length > 0)
            {
                return Sc[0]["KOD"];
            }
            else
            {
                return DBNull.Value;
            }

        }

        /// <summary>
        /// Same lookup as getFAALIYET_ID, against KOD_KULLANIM_TURU, returning KOD or DBNull.
        /// </summary>
        private object getKULLANIM_ID(object p)
        {
            DataRow[] Sc = ((DataTable)dtKOD_KULLANIM_TURU).Select("ADI='" + Convert.ToString(p).Replace("'", "''") + "'");
            if (Sc.Length > 0)
            {
                return Sc[0]["KOD"];
            }
            else
            {
                return DBNull.Value;
            }

        }

        public void Aktar(bool chkBBolumUpd, bool chkKapiUpd, bool chkBBolumNew, bool chkDestBBolumBosta, bool chkBulursanSil, bool searchWithUavt, System.ComponentModel.BackgroundWorker prog, string mahalleAdi)
        {

            // In UAVT mode every BBOLUMTUIK row is read and must carry GEOKAPI_UAVTKOD; otherwise
            // only rows whose MAHALLE equals mahalleAdi are read.
            INetcadTable tb = dbDataSource.Tables["BBOLUMTUIK"];
            tb.Criteria.Clear();
            if (searchWithUavt)
            {
                if (!tb.Columns.Contains("GEOKAPI_UAVTKOD"))
                {
                    throw new Exception("BBOLUMTUIK tablosunda GEOKAPI_UAVTKOD kolonu bulunamadı.");
                }
            }
            else
            {
                tb.Criteria.AddBinaryOperator("MAHALLE", OgcBinaryOperatorType.Equal, mahalleAdi);
            }

            tb.RetrieveData();
            // These loads must happen before the loop, because getFAALIYET_ID and getKULLANIM_ID
            // filter the rows already in memory.
            dtKOD_FAALIYET_TURU.RetrieveData();
            dtKOD_KULLANIM_TURU.RetrieveData();

            // A clone is used for the per-door fetch, so its criteria and rows change on each
            // match without reusing the GEOKAPI table object itself.
            INetcadTable geoKapi = dbDestination.Tables["GEOKAPI"].Clone<INetcadTable>();

            INetcadTable dtKOD_YOL_TURU = dbDestination.Tables["KOD_YOL_TURU"];
            INetcadTable dtBBOLUM = dbDestination.Tables["BBOLUM"];

            dtKOD_YOL_TURU.RetrieveData();

            string query = "";
            if (searchWithUavt)
            {
                query =
                "SELECT GEOKAPI.OBJECTID FROM GEOKAPI INNER JOIN GEOMAHALLE ON GEOMAHALLE.OBJECTID = GEOKAPI.MAHALLE_ID INNER JOIN GEOYOL ON GEOYOL.OBJECTID = GEOKAPI.YOL_ID WHERE GEOKAPI.UAVT_KOD={0}";
            }
            else
            {
                // The arguments passed with this text fill {0} to {3} in order: door number,
                // neighbourhood, road name and road-type code. Only records with GEO_DURUM=1 on
                // the door, road and neighbourhood can match.
                query =
                "SELECT GEOKAPI.OBJECTID FROM GEOKAPI INNER JOIN GEOMAHALLE ON GEOMAHALLE.OBJECTID = GEOKAPI.MAHALLE_ID INNER JOIN GEOYOL ON GEOYOL.OBJECTID = GEOKAPI.YOL_ID WHERE GEOKAPI.KAPI_NO={0} AND GEOMAHALLE.ADI_NUMARASI={1} AND GEOYOL.YOL_ADI={2} AND YOL_TURU_ID={3} AND GEOKAPI.GEO_DURUM=1 AND GEOYOL.GEO_DURUM=1 AND GEOMAHALLE.GEO_DURUM=1";
            }
            int i = 1;
            int toplam = tb.Rows.Count;
            object kapiId = null;
            // i counts processed rows for progress; for example i=3 of toplam=12 reports
            // (3*100)/12 = 25 percent. An empty table never enters the loop, so toplam is never a
            // divisor when it is zero.
            foreach (DataRow dr in tb.Rows)
            {
                kapiId = null;
                if (searchWithUavt)
                {
                    kapiId = dbDestination.DataHelper.ExecuteScalar(query, dr["GEOKAPI_UAVTKOD"]);

                }
                else
                {
                    // The door number is built from both parts: "12" and "3" give "12/3" when the
                    // second part is numeric, while "12" and "A" give "12A". A blank second part
                    // is ignored.
                    string kapiNo = dr["DIS_KAPI_NO1"].ToString();
                    if (!dr.IsNull("DIS_KAPI_NO2") && dr["DIS_KAPI_NO2"].ToString().Trim().Length > 0)
                    {
                        if (Helper.isNumeric(dr["DIS_KAPI_NO2"].ToString()))
                        {
                            kapiNo = kapiNo + "/" + dr["DIS_KAPI_NO2"];
                        }
                        else
                        {
                            kapiNo = kapiNo + dr["DIS_KAPI_NO2"];
                        }
                    }
                    // When the road type text has no code in KOD_YOL_TURU, no query runs and
                    // kapiId stays null, so the row is reported as not found.
                    DataRow[] Sc = ((DataTable)dtKOD_YOL_TURU).Select("ADI='" + Convert.ToString(dr["YOL_TURU"]).Replace("'", "''") + "'");
                    if (Sc.Length > 0)
                    {
                        kapiId = dbDestination.DataHelper.ExecuteScalar(query, kapiNo, mahalleAdi, dr["YOL_ADI"], Sc[0]["KOD"]);
                    }
                }
                // Only a non-null scalar counts as a matched door.
                if (kapiId != null)
                {
                    if (chkKapiUpd)
                    {
                        if (prog != null) { prog.ReportProgress((i * 100) / toplam, i + "/" + toplam + "  bulunan kapı kaydı güncelleniyor."); }
                        geoKapi.Criteria.Clear();
                        geoKapi.Criteria.AddBinaryOperator("OBJECTID", OgcBinaryOperatorType.Equal, kapiId);
                        geoKapi.RetrieveData();
                        geoKapi.Rows[0]["SITE_ADI"] = dr["SITE_ADI"];
                        geoKapi.Rows[0]["BLOK_NO"] = dr["BLOK_ADI"];
                        geoKapi.Update();
                    }
                    // The unit is matched by its inner door number within the matched door; only
                    // the first match is updated.
                    dtBBOLUM.Criteria.Clear();
                    dtBBOLUM.Criteria.AddBinaryOperator("IC_KAPI_NO", OgcBinaryOperatorType.Equal, dr["IC_KAPI_NO"]);
                    dtBBOLUM.Criteria.AddBinaryOperator("KAPI_ID", OgcBinaryOperatorType.Equal, kapiId);
                    dtBBOLUM.RetrieveData();
                    if (dtBBOLUM.Rows.Count > 0)
                    {
                        if (chkBBolumUpd)
                        {
                            if (prog != null) { prog.ReportProgress((i * 100) / toplam, i + "/" + toplam + "  bulunan BBolum kaydı güncelleniyor."); }
                            dtBBOLUM.Rows[0]["KULLANIM_ID"] = getKULLANIM_ID(dr["NITELIK_TURU"]);
                            dtBBOLUM.Rows[0]["FAALIYET_ID"] = getFAALIYET_ID(dr["NITELIK_TURU_DETAY"]);
                            dtBBOLUM.Update();
                        }

                        // The source row is only marked deleted here; the deletion is written by
                        // tb.Update after the loop, and only when this flag is set.
                        if (chkBulursanSil)
                        {
                            dr.Delete();
                        }
                    }
                    else
                    {

                        // New units get GEO_DURUM 1 and a fixed ACIKLAMA marker, and each one is
                        // saved at once.
                        if (chkBBolumNew)
                        {
                            if (prog != null) { prog.ReportProgress((i * 100) / toplam, i + "/" + toplam + "  yeni BBolum kaydı ekleniyor."); }
                            INetcadRow drb = dtBBOLUM.NewRow();
                            drb["IC_KAPI_NO"] = dr["IC_KAPI_NO"];
                            drb["KULLANIM_ID"] = getKULLANIM_ID(dr["NITELIK_TURU"]);
                            drb["FAALIYET_ID"] = getFAALIYET_ID(dr["NITELIK_TURU_DETAY"]);
                            drb["KAPI_ID"] = kapiId;
                            drb["GEO_DURUM"] = 1;
                            drb["ACIKLAMA"] = "BelneteVeriAktarimi";
                            dtBBOLUM.Rows.Add((DataRow)drb);
                            dtBBOLUM.Update();
                        }
                    }
                }
                else
                {
                    if (prog != null) { prog.ReportProgress((i * 100) / toplam, i + "/" + toplam + "  kapı kaydı bulunamadı."); }
                }
                i++;
            }
            // Without this flag nothing is written back to BBOLUMTUIK.
            if (chkBulursanSil)
            {
                tb.Update();
            }

        }
    }
}
