/*
 * Copies property declaration rows from the source database into the destination EMLAK_BEYAN
 * table, adding owner names through a join with ORT_SICIL. Aktar reads every source row in one
 * query. For each row it looks in the destination for a record with the same four key values, then
 * skips the row, queues it as an update or queues it as an insert. Queued rows are written in
 * batches of 1000 with progress reports between batches, and one last Update writes the rest.
 */
using System;
using Netcad.Data;
using System.Data;
using System.ComponentModel;

namespace SyneVan
{
    public class EmlakBeyan
    {
        private readonly IDatabase dbDataSource;
        private readonly IDatabase dbDestination;

        public EmlakBeyan(IDatabase dbDataSource, IDatabase dbDestination)
        {
            this.dbDataSource = dbDataSource;
            this.dbDestination = dbDestination;
        }

        /// <summary>
        /// eskiKayitGuncellensin decides whether rows already in the destination are overwritten
        /// (true) or left alone (false). When prog is null, no progress is reported.
        /// </summary>
        public void Aktar(bool eskiKayitGuncellensin,BackgroundWorker prog)
        {
            string sqlText = "SELECT DONEM_KODU,EML_BEYAN.SICIL_KODU,BEYAN_TURU,BEYAN_SIRASI,MAHALLE_KODU," +
                             "CADDE_SOKAK_KODU,KAPI_NO,ALT_KAPI_NO,DAIRE_NO,BEYAN_KABUL_TARIHI,ADA,PARSEL,SOKAK," +
                             "RAYIC_BEDELI,MUKELLIFIYET_BITIS_KODU,ISTISNA_DEGERI_1,ISTISNA_DEGERI_2,ISTISNA_DEGERI_3," +
                             "ISTISNA_DEGERI_4,BINA_NO,BAGIMSIZ_NO,KISIT_KAT,KISIT_ORAN,MAHALLE,CADDE,KISITLILIK_BASLANGIC_TARIHI," +
                             "ORT_SICIL.ADI,ORT_SICIL.SOYADI " +
                             "FROM EML_BEYAN INNER JOIN ORT_SICIL ON  ORT_SICIL.SICIL_KODU = EML_BEYAN.SICIL_KODU";
            // All source rows are loaded into memory at once. totalRows is the denominator of
            // every progress percentage.
            DataTable dt=dbDataSource.DataHelper.GetData(sqlText);
            int totalRows = dt.Rows.Count;
            INetcadTable dbDestTable = dbDestination.Tables["EMLAK_BEYAN"];
            // adet is the 1-based number of the current source row and counts skipped rows too.
            // gosterge is the next row number at which a batch is flushed. For 2500 rows, flushes
            // happen at rows 1000 and 2000, and the last 500 rows are written after the loop.
            int adet = 1;
            int gosterge = 1000;
            foreach (DataRow dr in dt.Rows)
            {
                // Period, registry code, declaration type and declaration order together identify
                // a declaration. The count decides between skip, update and insert.
                object bulundu = dbDestination.DataHelper.ExecuteScalar("SELECT COUNT(0) FROM EMLAK_BEYAN WHERE DONEM_KODU={0} " +
                                               "AND SICIL_KODU={1} AND BEYAN_TURU={2} AND BEYAN_SIRASI={3} ",
                    dr["DONEM_KODU"], dr["SICIL_KODU"], dr["BEYAN_TURU"], dr["BEYAN_SIRASI"]);
                // Skipped rows still advance adet and can trigger a progress report, so the
                // percentage follows rows read rather than rows written.
                if (Convert.ToInt32(bulundu) > 0 && !eskiKayitGuncellensin)
                {
                    if (adet == gosterge)
                    {
                        gosterge = gosterge + 1000;
                        if (prog != null)
                        {
                            prog.ReportProgress(adet * 100 / totalRows,adet+"/"+ totalRows);
                        }
                    }
                    adet++;
                    continue;
                }
                INetcadRow dbDestTableRow = dbDestTable.NewRow();
                dbDestTableRow["DONEM_KODU"] = dr["DONEM_KODU"];
                dbDestTableRow["SICIL_KODU"] = dr["SICIL_KODU"];
                dbDestTableRow["BEYAN_TURU"] = dr["BEYAN_TURU"];
                dbDestTableRow["BEYAN_SIRASI"] = dr["BEYAN_SIRASI"];
                dbDestTableRow["MAHALLE_KODU"] = dr["MAHALLE_KODU"];
                dbDestTableRow["CADDE_SOKAK_KODU"] = dr["CADDE_SOKAK_KODU"];
                dbDestTableRow["KAPI_NO"] = dr["KAPI_NO"];
                dbDestTableRow["ALT_KAPI_NO"] = dr["ALT_KAPI_NO"];
                dbDestTableRow["DAIRE_NO"] = dr["DAIRE_NO"];
                dbDestTableRow["BEYAN_KABUL_TARIHI"] = dr["BEYAN_KABUL_TARIHI"];
                dbDestTableRow["ADA"] = dr["ADA"];                             
                dbDestTableRow["PARSEL"] = dr["PARSEL"];
                dbDestTableRow["SOKAK"] = dr["SOKAK"];
                dbDestTableRow["RAYIC_BEDELI"] = dr["RAYIC_BEDELI"];
                dbDestTableRow["MUKELLIFIYET_BITIS_KODU"] = dr["MUKELLIFIYET_BITIS_KODU"];
                dbDestTableRow["ISTISNA_DEGERI_1"] = dr["ISTISNA_DEGERI_1"];
                dbDestTableRow["ISTISNA_DEGERI_2"] = dr["ISTISNA_DEGERI_2"];
                dbDestTableRow["ISTISNA_DEGERI_3"] = dr["ISTISNA_DEGERI_3"];
                dbDestTableRow["ISTISNA_DEGERI_4"] = dr["ISTISNA_DEGERI_4"];
                dbDestTableRow["BINA_NO"] = dr["BINA_NO"];
                dbDestTableRow["BAGIMSIZ_NO"] = dr["BAGIMSIZ_NO"];
                dbDestTableRow["KISIT_KAT"] = dr["KISIT_KAT"];
                dbDestTableRow["KISIT_ORAN"] = dr["KISIT_ORAN"];
                dbDestTableRow["MAHALLE"] = dr["MAHALLE"];
                dbDestTableRow["CADDE"] = dr["CADDE"];
                dbDestTableRow["KISITLILIK_BASLANGIC_TARIHI"] = dr["KISITLILIK_BASLANGIC_TARIHI"];
                dbDestTableRow["ADI"] = dr["ADI"];
                dbDestTableRow["SOYADI"] = dr["SOYADI"];
                // An existing record is added from its values, then marked Unchanged and then
                // Modified, so Update sends it as an update of the stored row. A plain Add would
                // leave it Added, which means an insert.
                if (eskiKayitGuncellensin && Convert.ToInt32(bulundu) > 0)
                {
                    DataRow drEski = dbDestTable.Rows.Add(dbDestTableRow.ItemArray);
                    drEski.AcceptChanges();
                    drEski.SetModified();
                }
                else
                {
                    dbDestTable.Rows.Add(dbDestTableRow);
                }
                // Every 1000th row writes the queue and clears the table, which bounds memory.
                // With 2500 rows, row 1000 reports 1000*100/2500 = 40 percent.
                if (adet == gosterge)
                {
                    dbDestTable.Update();
                    gosterge = gosterge + 1000;
                    dbDestTable.Clear();
                    if (prog != null)
                    {
                        prog.ReportProgress(adet * 100 / totalRows, adet + "/" + totalRows);
                    }
                }
                adet++;
            }
            // Writes the rows queued since the last flush.
            dbDestTable.Update();
        }
    }    
}
