/*
 * Writes the UAVT address hierarchy stored in the destination database into the Melsalia geo
 * tables, one level at a time: province, district, sub-district, village, neighbourhood, street
 * (CSBM), building and independent unit. Do_Il is the only public entry; each level reads its
 * UAVT_* source table, saves every row through the matching Geo* or MelsaliaBBolum writer and then
 * calls the next level for that row. A lower level runs only when the save returned a non-null
 * object id and the matching chk flag in the selection is set. At every level below the province a
 * positive selected code narrows the read to that one record, otherwise the parent's UAVT code is
 * used.
 */
using System;
using System.Data;
using System.ComponentModel;
using Netcad.Data;
using Netcad.Data.Filtering;
using Maks.Proxy;
using Maks.Data;
using melsalia.nvi;

namespace Melsalia.Data
{
    public class UavtKodGuncelle
    {
        // Ana Parametreler
        private readonly bool chkAdyoksaEkle;
        /// <summary>
        /// Holds the user's selection: the code chosen at each level and the chk flags that decide
        /// how deep the cascade goes.
        /// </summary>
        private readonly XmlSonSecim cvPrm;
        private readonly IDatabase dbDestination; // Belnetdb

        /// <summary>
        /// Optional; when null no progress is reported. When set, the worker needs progress
        /// reporting enabled or ReportProgress throws.
        /// </summary>
        private readonly BackgroundWorker prog;
        private readonly SourceInformation cvUser;

        /// <summary>
        /// Only stores its arguments; no table is opened until Do_Il runs.
        /// </summary>
        public UavtKodGuncelle(IDatabase db, SourceInformation user, XmlSonSecim sonSecilen, BackgroundWorker progress, bool AdyoksaEkle)
        {
            cvUser = user;
            dbDestination = db;
            cvPrm = sonSecilen;
            chkAdyoksaEkle = AdyoksaEkle;
            prog = progress;

        }


        /// <summary>
        /// Seçili Ili bulur ve Uavt den Ile ile Ilcesini aktarir.
        /// </summary>
        public void Do_Il()
        {
            // Source UAVT tables and destination geo tables both come from dbDestination; the
            // clone carries this level's filter and is disposed by the using block.
            using (INetcadTable tblILSrc = dbDestination.Tables["UAVT_IL"].Clone<INetcadTable>())
            {
                tblILSrc.Criteria.Clear();
                // The province is chosen by IlKod alone, with no parent fallback as the lower
                // levels have.
                tblILSrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.IlKod);
                // RowsCount is taken after the filter, so percentages are relative to this level's
                // rows; with 3 rows the integer division reports 33, 66 and 100.
                int AnaTableRowsCount = tblILSrc.RowsCount; int Step = 1;

                // One writer is created per call and reused for every province row read below.
                Melsalia.Data.IdariBilesen.GeoIller AktarilacakIller = new Melsalia.Data.IdariBilesen.GeoIller(dbDestination, cvUser);

                while (tblILSrc.Read())
                {
                    string iladi = tblILSrc.Current["UAVT_AD"].ToString();
                    object ilId = tblILSrc.Current["UAVT_KOD"];
                    // The array carries a level number, 8 for province counting down to 1 for
                    // independent units, together with the current row's name.
                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 8, iladi });
                    Step++;
                    // İli GeoIller'e aktar
                    object melsaliaIlObjectId = AktarilacakIller.Save(new IlBE() { Ad = iladi, Kod = Convert.ToInt32(ilId) }, chkAdyoksaEkle);

                    // Districts are filtered by the UAVT province code, while the Melsalia object
                    // id becomes the parent for the district saves.
                    if (melsaliaIlObjectId != null && cvPrm.chkIlce)
                        Do_Ilce(melsaliaIlObjectId, tblILSrc.Current["UAVT_KOD"]);
                }
            }
        }
        /// <summary>
        /// Seçili Il içindeki Ilceleri bulur ve Uavt den Ilce ile Beldesini aktarir.
        /// </summary>
        void Do_Ilce(object melsaliaIlObjectId, object uavtIlObjectId)
        {
            // Karar
            // Ilce yoksa eklensinmi
            using (INetcadTable tblILCESrc = dbDestination.Tables["UAVT_ILCE"].Clone<INetcadTable>())
            {
                // Clearing first leaves the clone with only the filter added next.
                tblILCESrc.Criteria.Clear();
                // A positive IlceKod overrides the parent filter, so that district is read
                // whatever province code was passed in; a null or non-positive code falls back to
                // UAVT_ILKOD.
                if (cvPrm.IlceKod != null && cvPrm.IlceKod > 0)
                    tblILCESrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.IlceKod);
                else
                    tblILCESrc.Criteria.AddBinaryOperator("UAVT_ILKOD", OgcBinaryOperatorType.Equal, uavtIlObjectId);


                int AnaTableRowsCount = tblILCESrc.RowsCount; int Step = 1;
                Melsalia.Data.IdariBilesen.GeoIlceler GeoIlcelerHedefDB = new Melsalia.Data.IdariBilesen.GeoIlceler(dbDestination, cvUser);

                while (tblILCESrc.Read())
                {
                    string ilceadi = tblILCESrc.Current["UAVT_AD"].ToString();
                    object ilceId = tblILCESrc.Current["UAVT_KOD"];

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 7, ilceadi });
                    Step++;

                    // Ilceyi GeoIlcelere aktar

                    object melsaliaIlceObjectId = GeoIlcelerHedefDB.Save(new IlceBE() { Ad = ilceadi, Kod = Convert.ToInt32(ilceId) }, melsaliaIlObjectId, chkAdyoksaEkle);

                    // The district's new object id and its UAVT code go down together: the first
                    // is the parent link for sub-district saves, the second filters UAVT_BUCAK.
                    if (melsaliaIlceObjectId != null && cvPrm.chkBucak)
                        Do_Bucak(melsaliaIlceObjectId, tblILCESrc.Current["UAVT_KOD"]);

                } // while ilce       
            }
        }
        /// <summary>
        /// Seçili Ilcedeki Beldeleri bulur ve Uavt den Belde ile Koyunu aktarir.
        /// </summary>
        void Do_Bucak(object melsaliaBeldeObjectId, object uavtIlceObjectId)
        {
            // Karar
            // Belde yoksa eklensinmi
            using (INetcadTable tblBucakSrc = dbDestination.Tables["UAVT_BUCAK"].Clone<INetcadTable>())
            {

                tblBucakSrc.Criteria.Clear();
                // Same override as the district level: a positive BucakKod selects that
                // sub-district directly, otherwise rows are matched on UAVT_ILCEKOD.
                if (cvPrm.BucakKod != null && cvPrm.BucakKod > 0)
                    tblBucakSrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.BucakKod);
                else
                    tblBucakSrc.Criteria.AddBinaryOperator("UAVT_ILCEKOD", OgcBinaryOperatorType.Equal, uavtIlceObjectId);


                int AnaTableRowsCount = tblBucakSrc.RowsCount; int Step = 1;
                Melsalia.Data.IdariBilesen.GeoBelde GeoBeldeHedefDB = new Melsalia.Data.IdariBilesen.GeoBelde(dbDestination, cvUser);

                while (tblBucakSrc.Read())
                {
                    string beldeadi = tblBucakSrc.Current["UAVT_AD"].ToString();
                    object bucakId = tblBucakSrc.Current["UAVT_KOD"];

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 6, beldeadi });
                    Step++;

                    // melsaliaBeldeObjectId here holds the district object id passed from Do_Ilce,
                    // so each sub-district is saved under its district.
                    object belnetbeldeObjectId = GeoBeldeHedefDB.Save(new BucakBE() { Ad = beldeadi, Kod = Convert.ToInt32(bucakId) }, melsaliaBeldeObjectId, chkAdyoksaEkle);

                    // Do_Koy receives the district id forwarded unchanged, the sub-district id
                    // just saved, and the UAVT sub-district code for its filter.
                    if (belnetbeldeObjectId != null && cvPrm.chkKoy)
                        Do_Koy(melsaliaBeldeObjectId, belnetbeldeObjectId, tblBucakSrc.Current["UAVT_KOD"]);

                }

            }
        }
        /// <summary>
        /// Seçili Beldedeki Koyleri bulur ve Uavt den Koy ile Mahallesini aktarir.
        /// </summary>
        void Do_Koy(object melsaliaIlceObjectId, object melsaliaBucakObjectId, object uavtBucakObjectId)
        {
            // Karar
            // Belde yoksa eklensinmi
            using (INetcadTable tblKoySrc = dbDestination.Tables["UAVT_KOY"].Clone<INetcadTable>())
            {
                tblKoySrc.Criteria.Clear();
                // A positive KoyKod reads that village directly; otherwise villages are found by
                // UAVT_BUCAKKOD, the sub-district code passed in.
                if (cvPrm.KoyKod != null && cvPrm.KoyKod > 0)
                    tblKoySrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.KoyKod);
                else
                    tblKoySrc.Criteria.AddBinaryOperator("UAVT_BUCAKKOD", OgcBinaryOperatorType.Equal, uavtBucakObjectId);

                int AnaTableRowsCount = tblKoySrc.RowsCount; int Step = 1;
                Melsalia.Data.IdariBilesen.GeoKoy GeoKoyHedefDB = new Melsalia.Data.IdariBilesen.GeoKoy(dbDestination, cvUser);

                while (tblKoySrc.Read())
                {
                    string mahallAdi = tblKoySrc.Current["UAVT_AD"].ToString();
                    object melsaliaMahalle = tblKoySrc.Current["UAVT_KOD"];

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 5, mahallAdi });
                    Step++;

                    // Villages are saved under the sub-district id; the district id is only
                    // carried down for the neighbourhood save. Kod uses Convert.ToInt64 here,
                    // while the upper levels use ToInt32.
                    object melsaliaKoyObjectId = GeoKoyHedefDB.Save(new KoyBE() { Ad = mahallAdi, Kod = Convert.ToInt64(melsaliaMahalle) }, melsaliaBucakObjectId, chkAdyoksaEkle);

                    // Descent here tests the village id just saved, so neighbourhoods are
                    // skipped when the village save returned null.
                    if (melsaliaKoyObjectId != null && cvPrm.chkMahalle)
                        Do_Mahalle(melsaliaIlceObjectId, melsaliaBucakObjectId, melsaliaKoyObjectId, tblKoySrc.Current["UAVT_KOD"]);

                }

            }
        }
        /// <summary>
        /// Seçili Koydeki Mahalleleri bulur ve Uavt den GeoMahalle içine aktarir.
        /// </summary>
        void Do_Mahalle(object melsaliaIlceObjectId, object melsaliaBucakObjectId, object melsaliaKoyObjectId, object uavtKoyObjectId)
        {
            using (INetcadTable tblMahalleSrc = dbDestination.Tables["UAVT_MAHALLE"].Clone<INetcadTable>())
            {
                tblMahalleSrc.Criteria.Clear();
                if (cvPrm.MahalleKod != null && cvPrm.MahalleKod > 0)
                    tblMahalleSrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.MahalleKod);
                else
                    tblMahalleSrc.Criteria.AddBinaryOperator("UAVT_KOYKOD", OgcBinaryOperatorType.Equal, uavtKoyObjectId);

                int AnaTableRowsCount = tblMahalleSrc.RowsCount; int Step = 1;
                Melsalia.Data.IdariBilesen.GeoMahalle GeoMahalleHedefDB = new Melsalia.Data.IdariBilesen.GeoMahalle(dbDestination, cvUser);

                while (tblMahalleSrc.Read())
                {
                    string mahallAdi = tblMahalleSrc.Current["UAVT_AD"].ToString();
                    object melsaliaMahalle = tblMahalleSrc.Current["UAVT_KOD"];
                    // Get<int> yields an int, so tanitimno always has a value even though it is
                    // declared int?; 0 is the fallback handed to Get.
                    int? tanitimno = tblMahalleSrc.Current.Get<int>("UAVT_TANITIMNO", DataRowVersion.Default, Netcad.Interop.Data.DataColumnVersion.Default, 0);

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 4, mahallAdi });
                    Step++;

                    // The neighbourhood save gets all three ancestor ids: district, sub-district
                    // and village.
                    object melsaliaMahalleObjectId = GeoMahalleHedefDB.Save(new MahalleBE()
                    {
                        Ad = mahallAdi,
                        Kod = Convert.ToInt64(melsaliaMahalle),
                        SabitTanitimNumarasi = tanitimno
                    }, melsaliaIlceObjectId, melsaliaBucakObjectId, melsaliaKoyObjectId, chkAdyoksaEkle);

                    // Only the Melsalia neighbourhood id and the UAVT neighbourhood code are
                    // passed on; the higher-level ids stop here.
                    if (melsaliaMahalleObjectId != null && cvPrm.chkCSBM)
                        Do_CSBM(melsaliaMahalleObjectId, tblMahalleSrc.Current["UAVT_KOD"]);

                } // while mahalle       

            }
        }
        /// <summary>
        /// Seçili Mahalledeki CSBM leri bulur ve Uavt den GeoYol içine aktarir.
        /// </summary>
        void Do_CSBM(object melsaliaMahalleObjectId, object uavtMahalleObjectId)
        {
            using (INetcadTable tblCSBMSrc = dbDestination.Tables["UAVT_CSBM"].Clone<INetcadTable>())
            {
                tblCSBMSrc.Criteria.Clear();
                if (cvPrm.CSBMKod != null && cvPrm.CSBMKod > 0)
                    tblCSBMSrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.CSBMKod);
                else
                    tblCSBMSrc.Criteria.AddBinaryOperator("UAVT_MAHALLEKOD", OgcBinaryOperatorType.Equal, uavtMahalleObjectId);


                int AnaTableRowsCount = tblCSBMSrc.RowsCount; int Step = 1;
                Melsalia.Data.MahalliBilesen.GeoYol GeoYolHedefDB = new Melsalia.Data.MahalliBilesen.GeoYol(dbDestination, cvUser);
                while (tblCSBMSrc.Read())
                {
                    string CSBMAdi = tblCSBMSrc.Current["UAVT_AD"].ToString();
                    object uavtID = tblCSBMSrc.Current["UAVT_KOD"];

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 3, CSBMAdi });
                    Step++;

                    // Street type and fixed identity number are read with 0 as the Get fallback;
                    // the identity number is read as decimal here but as int for neighbourhoods.
                    var yolBE = new CsbmBE() { Ad = CSBMAdi, Kod = Convert.ToInt32(uavtID), Tipi = new ParametreBE { Kod = tblCSBMSrc.Current.Get<int>("UAVT_TIPI", DataRowVersion.Default, Netcad.Interop.Data.DataColumnVersion.Default, 0) }, SabitTanitimNumarasi = tblCSBMSrc.Current.Get<decimal>("UAVT_TANITIMNO", DataRowVersion.Default, Netcad.Interop.Data.DataColumnVersion.Default, 0) };
                    object uavtCSBM = GeoYolHedefDB.Save(yolBE, melsaliaMahalleObjectId, chkAdyoksaEkle);

                    // The object returned by GeoYol.Save is the parent passed to the building
                    // level.
                    if (uavtCSBM != null && cvPrm.chkBina)
                        Do_Bina(uavtCSBM, tblCSBMSrc.Current["UAVT_KOD"]);

                }

            }
        }

        /// <summary>
        /// Seçili CSBM deki Binalari bulur ve Uavt den GeoKapi içine aktarir.
        /// </summary>
        void Do_Bina(object melsaliaYolObjectId, object uavtCSBMObjectId)
        {
            using (INetcadTable tblBINASrc = dbDestination.Tables["UAVT_BINA"].Clone<INetcadTable>())
            {
                tblBINASrc.Criteria.Clear();
                // A positive BinaKod selects one building; otherwise every building whose
                // UAVT_CSBMKOD equals the street code is read.
                if (cvPrm.BinaKod != null && cvPrm.BinaKod > 0)
                    tblBINASrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.BinaKod);
                else
                    tblBINASrc.Criteria.AddBinaryOperator("UAVT_CSBMKOD", OgcBinaryOperatorType.Equal, uavtCSBMObjectId);



                int AnaTableRowsCount = tblBINASrc.RowsCount; int Step = 1;
                Melsalia.Data.MahalliBilesen.GeoKapi GeoKapiHedefDB = new Melsalia.Data.MahalliBilesen.GeoKapi(dbDestination, cvUser);
                while (tblBINASrc.Read())
                {
                    // For buildings the progress label is the outer door number, not a name, and
                    // the same value is stored as DisKapiNo.
                    string CSBMAdi = tblBINASrc.Current["UAVT_DISKAPINO"].ToString();
                    object uavtID = tblBINASrc.Current["UAVT_KOD"];

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 2, CSBMAdi });
                    Step++;

                    var kapi = GeoKapiHedefDB.Save(new BinaBE
                    {
                        Kod = Convert.ToInt64(uavtID),
                        DisKapiNo = CSBMAdi,
                        BinaNo = tblBINASrc.Current.Get<int>("UAVT_BINANO", DataRowVersion.Default, Netcad.Interop.Data.DataColumnVersion.Default, 0)
                    }, melsaliaYolObjectId, chkAdyoksaEkle);

                    // The GeoKapi save result is the parent handed to Do_Hane for independent
                    // units.
                    if (kapi != null && cvPrm.chkHane)
                        Do_Hane(kapi, tblBINASrc.Current["UAVT_KOD"]);

                }

            }
        }
        /// <summary>
        /// Seçili Binadaki Bagimsiz Bolumleri bulur ve Uavt den aktarir.
        /// </summary>
        void Do_Hane(object melsaliaKapiObjectId, object uavtBinaObjectId)
        {
            using (INetcadTable tblBBolumSrc = dbDestination.Tables["UAVT_BBOLUM"].Clone<INetcadTable>())
            {
                tblBBolumSrc.Criteria.Clear();
                // A positive HaneKod selects one unit; otherwise all units with the given
                // UAVT_BINAKOD are read.
                if (cvPrm.HaneKod != null && cvPrm.HaneKod > 0)
                    tblBBolumSrc.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, cvPrm.HaneKod);
                else
                    tblBBolumSrc.Criteria.AddBinaryOperator("UAVT_BINAKOD", OgcBinaryOperatorType.Equal, uavtBinaObjectId);

                int AnaTableRowsCount = tblBBolumSrc.RowsCount; int Step = 1;
                Melsalia.Data.MahalliBilesen.MelsaliaBBolum GeoBBolumHedefDB = new Melsalia.Data.MahalliBilesen.MelsaliaBBolum(dbDestination, cvUser);

                while (tblBBolumSrc.Read())
                {
                    // Inner door number falls back to null and the UAVT code to 0L; the inner door
                    // number also serves as the progress label.
                    string CSBMAdi = tblBBolumSrc.Current.Get<string>("UAVT_ICKAPINO", DataRowVersion.Default, Netcad.Interop.Data.DataColumnVersion.Default, null);
                    long uavtID = tblBBolumSrc.Current.Get<long>("UAVT_KOD", DataRowVersion.Default, Netcad.Interop.Data.DataColumnVersion.Default, 0L);

                    if (prog != null) prog.ReportProgress(((Step * 100) / AnaTableRowsCount), new object[] { 1, CSBMAdi });
                    Step++;

                    // Independent units are the last level: the save result is not used and
                    // nothing is called below.
                    GeoBBolumHedefDB.Save(new BBolumBE { IcKapiNo = CSBMAdi, Kod = uavtID }, melsaliaKapiObjectId, chkAdyoksaEkle);

                }

            }
        }
    }
}
