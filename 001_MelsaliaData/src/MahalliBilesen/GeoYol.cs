/*
 * Copies road records from the Maks service into the road table, then writes each road's center
 * lines and their direction rows beneath it. SaveOnDownload walks a road list, re-queries every
 * road, saves the road only when the service result's ServiceInfo.Code is -1, then fetches the
 * road's doors and passes them to GeoKapi.DownloadSave. Each saved row's OBJECTID goes back onto
 * the source object. That id is the parent key of the next level: road to center line, center line
 * to direction. Save(CsbmBE) resolves a road within one neighbourhood through the
 * road–neighbourhood link table, and can add both the road and the link.
 */
using Netcad.Data;
using Netcad.Data.Filtering;
using melsalia.nvi;
using Maks.Data;
using Netcad.Topology.Geometries;
using System;
using System.Data;
using System.ComponentModel;
using Netcad.Topology.CoordinateSystems;
using SyneVan;

namespace Melsalia.Data.MahalliBilesen
{
    /// <summary>
    /// Maks data ile Geoyol tablosunu doldurur
    /// </summary>
    public class GeoYol : Save2MelsaliaTables
    {
        /// <summary>
        /// Shared across all roads, so every road's doors are written through one GeoKapi instance.
        /// </summary>
        private GeoKapi gKapi;

        public GeoYol(IDatabase db, SourceInformation user)
            : base(db, user)
        {
            gKapi = new GeoKapi(db, user);
        }

        /// <summary>
        /// Progress is tagged with stage 3 and the road name. Door and unit progress from GeoKapi
        /// is interleaved on the same worker. A null list does nothing.
        /// </summary>
        public void SaveOnDownload(cMaksYol[] yolListe, BackgroundWorker prog, MaksHataVerirseDurumunda currentYol, UAVTReader lLanmetorReader)
        {
            if (yolListe != null)
            {
                int sayac = 1;
                int max = yolListe.Length;
                foreach (var yol in yolListe)
                {
                    if (prog != null)
                    {
                        prog.ReportProgress(sayac * 100 / max, new object[] { 3, yol.AD });
                        sayac++;
                    }

                    // The current road's id and name are stored before any service call, so when
                    // an exception escapes, the object the caller passed in still names the road
                    // that was being handled. KIMLIKNO must have a value here.
                    currentYol.YolKimlikNo = yol.KIMLIKNO.Value;
                    currentYol.YolAd = yol.AD;

                    cMaksYol lYol = null;
                    if (KonfigHelper.Configuration.KPSHataAlincaDevamEtsin == true)
                    {
                        try
                        {
                            lYol = this.bcMaks.YolSorgula(yol.KIMLIKNO.Value);
                        }
                        catch (Exception hata)
                        {
                            Helper.TextLog(hata);
                            Helper.TextLog($"YolSorgula hata verdi. Maks_Kod:{yol.KIMLIKNO.Value}");
                        }
                    }
                    else
                    {
                        lYol = this.bcMaks.YolSorgula(yol.KIMLIKNO.Value);
                    }

                    if (lYol != null)
                    {
                        // Only a result code of -1 is treated as a success and saved; any other
                        // code is logged with the service's description, and the road's doors are
                        // still fetched below.
                        if (lYol.ServiceInfo.Code == -1)
                        {
                            Save(lYol);
                        }
                        else
                        {
                            Helper.TextLog(string.Format("Yol Ad:{0} Maks_Kod:{1} Hata:{2}", yol.AD, yol.KIMLIKNO.Value, lYol.ServiceInfo.Description));
                        }
                    }

                    MaksNumaratajArray lKapiList = null;
                    if (KonfigHelper.Configuration.KPSHataAlincaDevamEtsin == true)
                    {
                        try
                        {
                            // Doors are fetched by the road id even when the road itself could not
                            // be saved.
                            lKapiList = this.bcMaks.NumaratajSorgulaByYolKimlikNo(currentYol.YolKimlikNo);
                        }
                        catch (Exception hata)
                        {
                            Helper.TextLog(hata);
                            Helper.TextLog($"NumaratajSorgulaByYolKimlikNo hata verdi. Maks_Kod:{currentYol.YolKimlikNo}");
                        }
                    }
                    else
                    {
                        lKapiList = this.bcMaks.NumaratajSorgulaByYolKimlikNo(currentYol.YolKimlikNo);
                    }

                    if (lKapiList != null)
                    {
                        if (lKapiList.ServiceData != null)
                        {
                            cMaksNumarataj[] jj = lKapiList.ServiceData;
                            gKapi.DownloadSave(jj, prog, lLanmetorReader);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Writes each center line of a road, matched on MAKS_KOD, with YOL_ID set to the road's
        /// id. Then it writes that center line's directions under the id it got back.
        /// </summary>
        private void SaveYolOrtaHat(cMaksYolOrtaHat[] yolOrtaHatList, long? yolId)
        {
            if (string.IsNullOrEmpty(KonfigHelper.Configuration.YolOrtaHat))
                KonfigHelper.Configuration.YolOrtaHat = "YOLORTAHAT";

            foreach (var item in yolOrtaHatList)
            {
                using (var tbl = db.Tables[KonfigHelper.Configuration.YolOrtaHat].Clone() as ISpatialTable)
                {
                    // The clone is cast to a spatial table; if the configured table is not
                    // spatial, the cast gives null and this exception stops the save.
                    if (tbl == null)
                        throw new Exception($"{KonfigHelper.Configuration.YolOrtaHat} tablosu spatial mi kontrol edin.");
                    tbl.Criteria.Clear();
                    tbl.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, item.KIMLIKNO);
                    Netcad.Data.INetcadRow row = null;
                    bool yeniKayitdegil = false;
                    if (tbl.Read())
                    {
                        row = tbl.Current;
                        yeniKayitdegil = true;
                        row.BeginEdit();
                    }
                    else
                    {
                        tbl.Close();
                        row = tbl.NewRow();
                    }
                    row["MAKS_KOD"] = item.KIMLIKNO;
                    // The scale and creation-method columns are written only when the service
                    // supplies a value, so existing values survive a missing field.
                    if (item.OLCEK != null)
                        row["OLCEK_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MYOLORTAHATOLCEK", item.OLCEK.Value);
                    if (item.OLUSUMYONTEMI != null)
                        row["OLUSUMYONTEMI_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MYOLORTAHATOLUSUMYONTEMI", item.OLUSUMYONTEMI.Value);
                    row["YOL_ID"] = yolId;
                    // Unlike the door save, this uses the table's own coordinate system directly.
                    Geometry geom = DnsAndProjectionConverter.Convert2MelsaliaProjection(tbl.CoordinateSystem, item);
                    if (geom != null)
                        row.Geometry = geom;

                    if (yeniKayitdegil == false)
                        tbl.Rows.Add((DataRow)row);
                    else
                    {
                        row.EndEdit();
                        tbl.Close();
                    }
                    tbl.Update();
                    item.NCID = Convert.ToInt64(row["OBJECTID"]);
                }
                #region S.Ortalı Ortalının Yönlerini Kaydediyoruz

                // Runs after the using block because it needs the center line's NCID, which is set
                // only once the row has been written.
                SaveYolOrtaHatYon(item.YolOrtaHatYon, item.NCID);

                #endregion
            }
        }
        /// <summary>
        /// Ortalıyı olduğu gibi yollama sabit kısmı
        /// </summary>
        /// <param name="yonList"></param>
        /// <param name="yolOrtaId"></param>
        private void SaveYolOrtaHatYon(cMaksYolOrtaHatYon[] yonList, long? yolOrtaId)
        {
            if (string.IsNullOrEmpty(KonfigHelper.Configuration.YolOrtaHatYon))
                KonfigHelper.Configuration.YolOrtaHatYon = "YOLORTAHATYON";
            if (yonList != null)
            {
                foreach (var item in yonList)
                {
                    using (var tblSaty = db.Tables[KonfigHelper.Configuration.YolOrtaHatYon].Clone() as INetcadTable)
                    {
                        tblSaty.Criteria.Clear();
                        tblSaty.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, item.KIMLIKNO);
                        Netcad.Data.INetcadRow row = null;
                        bool yeniKayitdegil = false;
                        if (tblSaty.Read())
                        {
                            row = tblSaty.Current;
                            yeniKayitdegil = true;
                            row.BeginEdit();
                        }
                        else
                        {
                            tblSaty.Close();
                            row = tblSaty.NewRow();
                        }
                        row["MAKS_KOD"] = item.KIMLIKNO;
                        if (item.TUR != null)
                            row["TUR_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MYOLORTAHATYONTUR", item.TUR.Value);
                        row["UAVT_KOD"] = item.UAVTKODU;
                        if (item.MAHALLEKIMLIKNO != null)
                            row["MAHALLE_ID"] = getMahalleMelsaliaKod(item.MAHALLEKIMLIKNO.Value);
                        row["TANITIMKODU"] = item.TANITIMKODU;
                        row["YOLORTAHAT_ID"] = yolOrtaId;

                        if (yeniKayitdegil == false)
                            tblSaty.Rows.Add((DataRow)row);
                        else
                        {
                            row.EndEdit();
                            tblSaty.Close();
                        }
                        tblSaty.Update();
                        item.NCID = Convert.ToInt64(row["OBJECTID"]);
                    }
                }
            }
        }
        /// <summary>
        /// Melsalia Yolu--Maks tarafından gelen yolların basit halidir
        /// </summary>
        /// <param name="yol"></param>
        public void Save(cMaksYol yol)
        {
            if (string.IsNullOrEmpty(KonfigHelper.Configuration.Yol))
                KonfigHelper.Configuration.Yol = "GEOYOL";

            if (yol.KIMLIKNO.HasValue)
            {
                using (var tblYol = db.Tables[KonfigHelper.Configuration.Yol].Clone() as INetcadTable)
                {
                    CheckOracle.AutoNumber(db, tblYol);
                    tblYol.Criteria.Clear();
                    tblYol.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, yol.KIMLIKNO);
                    Netcad.Data.INetcadRow row = null;
                    bool yeniKayitdegil = false;
                    if (tblYol.Read())
                    {
                        row = tblYol.Current;
                        yeniKayitdegil = true;
                        row.BeginEdit();

                    }
                    else
                    {
                        tblYol.Close();
                        row = tblYol.NewRow();
                    }
                    row["MAKS_KOD"] = yol.KIMLIKNO;
                    row["YOL_ADI"] = yol.AD;
                    // The service TIP is mapped through KOD_YOL_TURU to this database's road-type
                    // id.
                    row["YOL_TURU_ID"] = MaksKodDonusum.MelsaliaKod(db,"KOD_YOL_TURU", yol.TIP);
                    row["M_DATE"] = System.DateTime.Now;
                    row["M_LOG_USER"] = ProxyUser.UserName;

                    if (yeniKayitdegil == false)
                        tblYol.Rows.Add((DataRow)row);
                    else
                    {
                        row.EndEdit();
                        tblYol.Close();
                    }
                    tblYol.Update();
                    // OBJECTID is unboxed as int here, whereas the door and center-line saves use
                    // Convert.ToInt64.
                    yol.NCID = (int)row["OBJECTID"];
                    #region S.Ortalı Ortalının Yönlerini Kaydediyoruz
                    SaveYolOrtaHat(yol.YolOrtaHat, yol.NCID);
                    #endregion


                }
            }
        }

        /// <summary>
        /// Returns the GEOYOL OBJECTID for a road inside the given neighbourhood. The lookup order
        /// is UAVT_KOD first, then name plus road type; if adYoksaEkle is true a new road and link
        /// are added. It returns null when nothing matches and nothing is added.
        /// </summary>
        public object Save(CsbmBE yol, object melsaliaMahalleId, bool adYoksaEkle)
        {
            #region Sadece Belnettable
            // The join yields one row for each road linked to the neighbourhood, with the road's
            // id, type and name aliased as geoyolkod, yolturkod and yolad for the in-memory
            // filters below.
            string sql = "SELECT LRS_YOL_MAHALLE.*,GEOYOL.OBJECTID geoyolkod,GEOYOL.YOL_TURU_ID as yolturkod,GEOYOL.YOL_ADI as yolad FROM LRS_YOL_MAHALLE,GEOMAHALLE,GEOYOL WHERE LRS_YOL_MAHALLE.MAHALLE_ID=GEOMAHALLE.OBJECTID AND LRS_YOL_MAHALLE.YOL_ID = GEOYOL.OBJECTID AND GEOMAHALLE.OBJECTID={0}";
            // melsaliaMahalleId is formatted straight into the SQL text.
            DataTable dt = db.DataHelper.GetData(sql, melsaliaMahalleId);
            // The filter runs in memory on the fetched rows; yol.Kod must have a value.
            DataRow[] dr = dt.Select($"UAVT_KOD={yol.Kod.Value}");
            object geoyolkod = null;
            if (dr.Length > 0)
            {
                // This returns the GEOYOL OBJECTID, as the new-road branch below does.
                geoyolkod = dr[0]["geoyolkod"];
            }
            else
            {
                // Single quotes in the name are doubled for the DataTable filter syntax, so a name
                // containing one quote is filtered with two.
                string filtre = "yolad='" + (yol.Ad ?? string.Empty).Replace("'", "''") + "' AND yolturkod=" + yol.Tipi.Kod.Value;
                dr = dt.Select(filtre);
                if (dr.Length > 0)
                {
                    // The link row found by name is given the UAVT_KOD and, if present, the fixed
                    // introduction number. It is then imported into a clone of LRS_YOL_MAHALLE and
                    // written back, so the next call matches it on UAVT_KOD.
                    dr[0]["UAVT_KOD"] = yol.Kod.Value;
                    geoyolkod = dr[0]["geoyolkod"];
                    if (yol.SabitTanitimNumarasi.HasValue)
                        dr[0]["TANITIM_NO"] = yol.SabitTanitimNumarasi.Value;
                    //Artık tanıtım numarasıda ekliyoruz
                    using (var tblLrsYolMahalle = db.Tables["LRS_YOL_MAHALLE"].Clone() as INetcadTable)
                    {
                        ((DataTable)tblLrsYolMahalle).ImportRow(dr[0]);
                        tblLrsYolMahalle.Update();
                    }

                }
                else if (adYoksaEkle == true)
                {
                    // The new road stores yol.Kod in MAKS_KOD, and the link row below stores the
                    // same value in UAVT_KOD.
                    using (var tblGeoyol = db.Tables["GEOYOL"].Clone() as INetcadTable)
                    {
                        CheckOracle.AutoNumber(db, tblGeoyol);
                        var row = tblGeoyol.NewRow();
                        row["YOL_ADI"] = yol.Ad;
                        row["YOL_TURU_ID"] = yol.Tipi.Kod.Value;
                        row["MAKS_KOD"] = yol.Kod.Value;
                        tblGeoyol.Rows.Add((DataRow)row);
                        tblGeoyol.Update();
                        geoyolkod = row["OBJECTID"];
                    }
                    using (var tblLrsYolMahalle = db.Tables["LRS_YOL_MAHALLE"].Clone() as INetcadTable)
                    {
                        // Links the new road to the neighbourhood; the road must be written first
                        // so geoyolkod holds its OBJECTID.
                        var lrsYolMahalle = tblLrsYolMahalle.NewRow();
                        lrsYolMahalle["YOL_ID"] = geoyolkod;
                        lrsYolMahalle["MAHALLE_ID"] = melsaliaMahalleId;
                        lrsYolMahalle["UAVT_KOD"] = yol.Kod.Value;
                        if (yol.SabitTanitimNumarasi.HasValue)
                            lrsYolMahalle["TANITIM_NO"] = yol.SabitTanitimNumarasi.Value;
                        tblLrsYolMahalle.Rows.Add((DataRow)lrsYolMahalle);
                        tblLrsYolMahalle.Update();
                    }
                }

            }
            return geoyolkod;
            #endregion
        }


    }
    
}
