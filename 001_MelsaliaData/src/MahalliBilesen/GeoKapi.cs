/*
 * Copies door-number records from the Maks service into the door table, matched on MAKS_KOD or
 * UAVT_KOD, and adds rows for records not yet present. The door Save looks up the parent building
 * or parcel and the road direction, and converts the door geometry into the table's coordinate
 * system. DownloadSave fetches each door afresh, then its independent units, then the residents of
 * each unit, and passes them to MelsaliaBBolum and MelsaliaKimlik. Each write reads the new or
 * updated row's OBJECTID back onto the source object so callers can link child records to it.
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
    /// Maks data ile Geokapı tablosunu doldurur
    /// </summary>
    public class GeoKapi : Save2MelsaliaTables
    {
        /// <summary>
        /// Writes buildings from inside the door Save, so that the YAPI_ID lookup that follows can
        /// find a building the service has only now returned.
        /// </summary>
        private MelsaliaYapi bYapi;

        public GeoKapi(IDatabase db, SourceInformation user)
            : base(db, user)
        {
            bYapi = new MelsaliaYapi(db, user);
        }

        /// <summary>
        /// Saves each door in turn. Progress is reported as the rounded-down percentage of items
        /// handled, tagged with stage 2 and the door number.
        /// </summary>
        public void Save(cMaksNumarataj[] numaratajListe, BackgroundWorker prog)
        {
            int sayac = 1;
            // With 4 items the reported values are 1*100/4=25, 50, 75 and 100. An empty array
            // never enters the loop, so the division by a zero max never runs.
            int max = numaratajListe.Length;
            foreach (var item in numaratajListe)
            {
                if (prog != null)
                {
                    prog.ReportProgress(sayac * 100 / max, new object[] { 2, item.KAPINO });
                    sayac++;
                }
                Save(item);
            }
        }

        /// <summary>
        /// For each door in the list, re-queries the door by KIMLIKNO and saves it. Then it queries
        /// the door's independent units and saves them; when a reader is given, it also saves the
        /// residents of each unit that has a KIMLIKNO. A null list does nothing.
        /// </summary>
        public void DownloadSave(cMaksNumarataj[] numaratajListe, BackgroundWorker prog, UAVTReader lLanmetorReader)
        {
            if (numaratajListe != null)
            {
                int sayac = 1;
                int max = numaratajListe.Length;
                foreach (var item in numaratajListe)
                {
                    if (prog != null)
                    {
                        prog.ReportProgress(sayac * 100 / max, new object[] { 2, item.KAPINO });
                        sayac++;
                    }

                    cMaksNumarataj lKimlikNo = null;
                    // When KPSHataAlincaDevamEtsin is true, a failing service call is logged and
                    // this door continues with a null result. Otherwise the exception ends the
                    // whole loop.
                    if (KonfigHelper.Configuration.KPSHataAlincaDevamEtsin == true)
                    {
                        try
                        {
                            lKimlikNo = this.bcMaks.NumaratajSorgula(item.KIMLIKNO.Value);
                        }
                        catch (Exception hata)
                        {
                            Helper.TextLog(hata);
                            Helper.TextLog($"NumaratajSorgula işleminde hata alındı. NumaratajNo:{item.KIMLIKNO}");
                        }
                    }
                    else
                    {
                        lKimlikNo = this.bcMaks.NumaratajSorgula(item.KIMLIKNO.Value);
                    }
                    
                    // Only the freshly queried record is saved; the list item itself is used only
                    // for its KIMLIKNO.
                    if (lKimlikNo != null)
                        Save(lKimlikNo);

                    MaksBBolumArray lKulllanimList = null;
                    if (KonfigHelper.Configuration.KPSHataAlincaDevamEtsin == true)
                    {
                        try
                        {
                            lKulllanimList = this.bcMaks.BagimsizBolumSorgulaByNumaratajKimlikNo(item.KIMLIKNO.Value);
                        }
                        catch (Exception hata)
                        {
                            Helper.TextLog(hata);
                            Helper.TextLog($"BBOLUM  SorgulaByNumaratajKimlikNo işleminde hata alındı. NumaratajNo:{item.KIMLIKNO}");
                        }
                    }
                    else
                    {
                        lKulllanimList = this.bcMaks.BagimsizBolumSorgulaByNumaratajKimlikNo(item.KIMLIKNO.Value);
                    }
                    if (lKulllanimList != null)
                    {
                        // A new MelsaliaBBolum is built for each door and is given the same
                        // progress worker, so unit progress is reported in between door progress.
                        MelsaliaBBolum bBolum = new MelsaliaBBolum(db, ProxyUser);
                        bBolum.Save(lKulllanimList.ServiceData, prog);
                        if (lLanmetorReader != null && lKulllanimList.ServiceData != null)
                        {
                            MelsaliaKimlik bKimlik = new MelsaliaKimlik(db, ProxyUser);
                            foreach (var b in lKulllanimList.ServiceData)
                            {
                                if (b.KIMLIKNO.HasValue)
                                {
                                    // Under the continue-on-error setting, a failed resident
                                    // lookup leaves this null, and SaveKimlik is still called with
                                    // it.
                                    cYerlesimYerindeOturanBilgisi[] lOturanListe = null;
                                    if (KonfigHelper.Configuration.KPSHataAlincaDevamEtsin == true)
                                    {
                                        try
                                        {
                                            lOturanListe = lLanmetorReader.YerlesimYerindeOturanlar(b.KIMLIKNO.Value);
                                        }
                                        catch (Exception we)
                                        {
                                            Helper.TextLog(we);
                                        }
                                    }
                                    else
                                    {
                                        lOturanListe = lLanmetorReader.YerlesimYerindeOturanlar(b.KIMLIKNO.Value);
                                    }
                                    bKimlik.SaveKimlik(lOturanListe);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Maks servisten bulunan numaratajlar geokapı tablosuna yazılır.
        /// </summary>
        /// <param name="sonuc"></param>
        public void Save(MaksNumaratajArray sonuc)
        {
            foreach (var item in sonuc.ServiceData)
            {
                Save(item);
            }
        }
        /// <summary>
        /// Melsalia NUMARATAJ
        /// </summary>
        /// <param name="numarataj"></param>
        public void Save(cMaksNumarataj numarataj)
        {
            // The default table name is written back into the shared configuration, so later reads
            // of Bina anywhere see GEOKAPI.
            if (string.IsNullOrEmpty(KonfigHelper.Configuration.Bina))
                KonfigHelper.Configuration.Bina = "GEOKAPI";

            if (numarataj != null)
            {
                if (numarataj.KIMLIKNO.HasValue)
                {
                    // Each call works on a clone of the table, and the using block disposes it
                    // when the door is done.
                    using (var tblBina = db.Tables[KonfigHelper.Configuration.Bina].Clone() as INetcadTable)
                    {
                        CheckOracle.AutoNumber(db,tblBina);
                        tblBina.Criteria.Clear();
                        // MAKS_KOD is the match key. A door already in the table is updated in
                        // place; otherwise a new row is added.
                        tblBina.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, numarataj.KIMLIKNO);
                        Netcad.Data.INetcadRow row = null;
                        bool yeniKayitdegil = false;
                        // Read true means a matching row exists and is edited in place. When it is
                        // false, the reader is closed before NewRow creates an empty row.
                        if (tblBina.Read())
                        {
                            row = tblBina.Current;
                            row.BeginEdit();
                            yeniKayitdegil = true;
                        }
                        else
                        {
                            tblBina.Close();
                            row = tblBina.NewRow();
                        }
                        ExtensionMethods.TrySetValue(row, "MAKS_KOD", numarataj.KIMLIKNO);//Belnetde maks kod için özel alan açılmıştır.
                        row["KAPI_NO"] = numarataj.KAPINO;
                        // The service TIP value is mapped through the KOD_KAPI_CINSI code table to
                        // this database's id.
                        row["KAPI_CINSI_ID"] = MaksKodDonusum.MelsaliaKod(db,"KOD_KAPI_CINSI", numarataj.TIP);
                        row["ACIKLAMA"] = numarataj.ACIKLAMA;

                        #region İlişkiler-Bağlantılar
                        if (numarataj.YOLORTAHATYONKIMLIKNO.HasValue)
                        {
                            var ortaHatYonKod = getYolOrtaHatYonMelsaliaKod(numarataj.YOLORTAHATYONKIMLIKNO.Value);
                            // The column is set only when the direction is found in this database;
                            // otherwise it keeps its existing value.
                            if (ortaHatYonKod != null)
                                row["YOLORTAHATYONKIMLIKID"] = ortaHatYonKod.Value;
                        }

                        #endregion İlişkiler-Bağlantılar
                        #region YOLORTAHATYON-PARSEL-YAPI-GMLID
                        long? tYapiKimlikNo = null;
                        cMaksYapiBase yapi=null;
                        string dns = string.Empty;
                        Geometry geom;

                        // DIGERYAPIKIMLIKNO takes precedence over YAPIKIMLIKNO, and the parcel is
                        // used only when neither is present. Both building queries pass a
                        // different second argument to YapiSorgula.
                        if (numarataj.DIGERYAPIKIMLIKNO.HasValue)
                        {
                            //Digeryapikimlikno daha üstün bir kimlik numarasıdır.Zaten içinde independent yapı kimlik numarasını barındırıyor.
                            tYapiKimlikNo = numarataj.DIGERYAPIKIMLIKNO.Value;
                            try
                            {
                                yapi = this.bcMaks.YapiSorgula(tYapiKimlikNo.Value, true);
                            }
                            catch (Exception hata)
                            {
                                Helper.TextLog(hata);
                            }
                            // The building is saved before getYapiMelsaliaKod runs, so the YAPI_ID
                            // lookup below can find a building written just now. A failed query is
                            // only logged, and the lookup then relies on what the table already
                            // holds.
                            if (yapi!=null)
                                this.bYapi.Save(yapi);
                        }
                        else if (numarataj.YAPIKIMLIKNO.HasValue)
                        {
                            tYapiKimlikNo = numarataj.YAPIKIMLIKNO.Value;
                            //Zaten daha öncden yapının kaydedilmiş olması lazım ama hata nedeniyle eksik o yüzden tekrar kayıt şansı
                            try
                            {
                                yapi = this.bcMaks.YapiSorgula(tYapiKimlikNo.Value, false);
                            }
                            catch (Exception hata)
                            {
                                Helper.TextLog(hata);
                            }
                            if (yapi != null)
                                this.bYapi.Save(yapi);
                        }
                        else if (numarataj.PARSELKIMLIKNO.HasValue)
                        {
                            //Parselinde gelişi yapı gibi eksik gelebiliyor.
                            var parselKodu = getParselMelsaliaKod(numarataj.PARSELKIMLIKNO.Value);
                            // PARSEL_ID is written only in this branch. A door linked to a
                            // building does not get its parcel set here.
                            if (parselKodu != null)
                                row["PARSEL_ID"] = parselKodu.Value;
                        }
                        if (tYapiKimlikNo.HasValue)
                        {
                            var yapiKodu = getYapiMelsaliaKod(tYapiKimlikNo.Value);
                            if (yapiKodu != null) row["YAPI_ID"] = yapiKodu.Value;
                        }
                        #endregion
                        dns = string.Empty;
                        // The destination coordinate system is preferred over the table's own; its
                        // WKT is turned back into a coordinate system for the conversion.
                        if (tblBina.DestinationCoordinateSystem != null)
                            dns = tblBina.DestinationCoordinateSystem.Wkt;
                        else if (tblBina.CoordinateSystem != null)
                            dns = tblBina.CoordinateSystem.Wkt;

                        geom = DnsAndProjectionConverter.Convert2MelsaliaProjection(CoordinateSystemFactory.CreateFromWkt(dns), numarataj);
                        // A null geometry from the conversion leaves any existing geometry on the
                        // row unchanged.
                        if (geom != null)
                            row.Geometry = geom;
                        row["M_DATE"] = System.DateTime.Now;
                        row["M_LOG_USER"] = ProxyUser.UserName;
                        // New rows are added to the table's rows before Update. Edited rows are
                        // ended and the reader closed first, so that Update writes the change.
                        if (yeniKayitdegil == false)
                            tblBina.Rows.Add((DataRow)row);
                        else
                        {
                            //Önce edit yapmak lazım ardından.
                            row.EndEdit();
                            tblBina.Close();
                        }
                        tblBina.Update();
                        // Reads the OBJECTID assigned on Update back onto the source object so
                        // callers can link to this door.
                        numarataj.NCID = Convert.ToInt64(row["OBJECTID"]);
                    }

                }
            }
        }

        /// <summary>
        /// Resolves a door record to a row id. It matches on UAVT_KOD first, then on road id plus
        /// outer door number, and inserts a row only when adYoksaEkle is true. It returns the row's
        /// OBJECTID, or null when numarataj or its Kod is missing, or when nothing matches and no
        /// insert is made.
        /// </summary>
        public object Save(BinaBE numarataj, object melsaliaYolId, bool adYoksaEkle)
        {
            object numarajMelsaliaKod = null;            

            if (string.IsNullOrEmpty(KonfigHelper.Configuration.Bina))
                KonfigHelper.Configuration.Bina = "GEOKAPI";
            if (numarataj != null)
            {
                if (numarataj.Kod.HasValue)
                {
                    using (var tblNumarataj = db.Tables[KonfigHelper.Configuration.Bina].Clone() as INetcadTable)
                    {
                        CheckOracle.AutoNumber(db, tblNumarataj);
                        tblNumarataj.Criteria.Clear();
                        tblNumarataj.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, numarataj.Kod.Value);
                        if (tblNumarataj.Read())
                        {
                            //Kayıt varsa numaratajMelsaliaKod ye kayıtlı OBJECTID değerini atıyoruz
                            numarajMelsaliaKod = tblNumarataj.Current["OBJECTID"];
                            tblNumarataj.Close();
                        }
                        else
                        {
                            tblNumarataj.Close();
                            // Criteria are cleared before the fallback search, so the UAVT_KOD
                            // condition does not stay in force together with the new ones.
                            tblNumarataj.Criteria.Clear();
                            tblNumarataj.Criteria.AddBinaryOperator("YOL_ID", OgcBinaryOperatorType.Equal, melsaliaYolId);
                            tblNumarataj.Criteria.AddBinaryOperator("KAPI_NO", OgcBinaryOperatorType.Equal, numarataj.DisKapiNo);
                            if (tblNumarataj.Read())
                            {
                                //diğerlerinin yanına codu da ekliyoruz
                                tblNumarataj.Current.BeginEdit();
                                // The door found by road and number is given the UAVT_KOD, so
                                // later calls match it directly on the first search.
                                tblNumarataj.Current["UAVT_KOD"] = numarataj.Kod.Value;
                                tblNumarataj.Current.EndEdit();
                                tblNumarataj.Close();
                                tblNumarataj.Update();
                                numarajMelsaliaKod = tblNumarataj.Current["OBJECTID"];
                            }
                            else
                            {
                                if (adYoksaEkle == true)
                                {
                                    tblNumarataj.Close();
                                    var row = tblNumarataj.NewRow();
                                    // A new row gets only the door number, building number, road
                                    // id and UAVT_KOD; no geometry or parent links are set.
                                    row["KAPI_NO"] = numarataj.DisKapiNo;
                                    row["UAVT_BINANO"] = numarataj.BinaNo;
                                    row["YOL_ID"] = melsaliaYolId;
                                    row["UAVT_KOD"] = numarataj.Kod.Value;
                                    tblNumarataj.Rows.Add((DataRow)row);
                                    tblNumarataj.Update();
                                    numarajMelsaliaKod = row["OBJECTID"];
                                }
                            }

                        }
                    }
                }
            }
            return numarajMelsaliaKod;
        }
    }
}
