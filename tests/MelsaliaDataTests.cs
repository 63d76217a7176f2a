/*
 * Exercises the data jobs end to end against a fresh TestDatabase per test. Each test seeds rows
 * with raw SQL through Sql, runs one job class, and reads the resulting GIS and document tables
 * back through Rows for its assertions. A local MaksServer, started in the constructor with
 * records from maks-data.xml and stopped in Dispose, answers the MAKS calls at the URL held in the
 * shared SourceInformation; xUnit builds a new instance for each test, so each test gets its own
 * server. Links between tables are checked by comparing an OBJECTID read from one table with the
 * foreign key column stored in another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using MaksService;
using Maks.Data;
using melsalia.nvi;
using Melsalia.Data;
using Melsalia.Data.MahalliBilesen;
using Melsalia.Data.YapiBelgeleri;
using Netcad.Data;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The jobs of 001: UAVT codes and MAKS records saved into the GIS tables (GEO*, BBOLUM, YAPI),
    /// the MAKS records coming from the MAKS stand-in endpoint; building documents saved with their
    /// details.
    /// </summary>
    public class MelsaliaDataTests : IDisposable
    {
        /// <summary>
        /// Built per test instance on a port from TestDatabase.FreePort and disposed in Dispose.
        /// </summary>
        readonly MaksServer maks;
        /// <summary>
        /// The user passed to every job. It carries the MAKS service URL, and the resident test
        /// also sets KpsWsUrl on it; that change lasts only for that test's instance.
        /// </summary>
        readonly SourceInformation user;

        public MelsaliaDataTests()
        {
            // The same port feeds both the server and the URL in user, so the two must agree.
            int port = TestDatabase.FreePort();
            // The data file is read from the test assembly's base directory, so it must be present
            // in the build output.
            maks = new MaksServer(port, MaksVeri.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "maks-data.xml")));
            // Started before any test body runs, so every job that calls MAKS finds the server
            // listening.
            maks.Start();
            // The URL names the asmx endpoint on the chosen local port; UserName is a fixed test
            // user.
            user = new SourceInformation { MaksWsUrl = "http://127.0.0.1:" + port + "/SrvMahalliBilesen.asmx", UserName = "ali" };
        }

        public void Dispose()
        {
            // Runs after each test and stops the server started in the constructor.
            maks.Dispose();
        }

        /// <summary>
        /// Runs a statement with optional parameter values; the tests here pass literal SQL and no
        /// values.
        /// </summary>
        static void Sql(IDatabase db, string sql, params object[] values)
        {
            db.DataHelper.ExecuteNonQuery(sql, values);
        }

        /// <summary>
        /// Returns the query result as a DataTable. Assertions index rows by position, so a missing
        /// row fails with an index error rather than an assertion message.
        /// </summary>
        static DataTable Rows(IDatabase db, string sql)
        {
            return db.DataHelper.GetData(sql);
        }

        /// <summary>
        /// Seeds one chain of UAVT levels under province code 6, down to a building with two units,
        /// and a second province 34. Only IlKod 6 is selected, so GEOILLER must end up with exactly
        /// one row.
        /// </summary>
        [Fact]
        public void UavtKodGuncelleCarriesTheUavtLevelsOfAProvinceIntoTheGisTables()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                Sql(db, "insert into UAVT_IL (UAVT_KOD, UAVT_AD) values (6, 'ANKARA'), (34, 'İSTANBUL')");
                Sql(db, "insert into UAVT_ILCE (UAVT_KOD, UAVT_AD, UAVT_ILKOD) values (1130, 'ÇANKAYA', 6)");
                Sql(db, "insert into UAVT_BUCAK (UAVT_KOD, UAVT_AD, UAVT_ILCEKOD) values (11, 'MERKEZ', 1130)");
                Sql(db, "insert into UAVT_KOY (UAVT_KOD, UAVT_AD, UAVT_BUCAKKOD) values (111, 'MERKEZ', 11)");
                Sql(db, "insert into UAVT_MAHALLE (UAVT_KOD, UAVT_AD, UAVT_TANITIMNO, UAVT_KOYKOD) values (2001, 'KIZILAY', 17, 111)");
                Sql(db, "insert into UAVT_CSBM (UAVT_KOD, UAVT_AD, UAVT_TIPI, UAVT_TANITIMNO, UAVT_MAHALLEKOD) values (3001, 'ATATÜRK BULVARI', 1, 5, 2001)");
                Sql(db, "insert into UAVT_BINA (UAVT_KOD, UAVT_DISKAPINO, UAVT_BINANO, UAVT_CSBMKOD) values (4001, '12', 7, 3001)");
                Sql(db, "insert into UAVT_BBOLUM (UAVT_KOD, UAVT_ICKAPINO, UAVT_BINAKOD) values (5001, '1', 4001), (5002, '2', 4001)");
                // Every level flag is on, so Do_Il walks the whole chain. The last constructor
                // argument is true here; the next test passes false and expects no new rows.
                var sec = new XmlSonSecim { IlKod = 6, chkIlce = true, chkBucak = true, chkKoy = true, chkMahalle = true, chkCSBM = true, chkBina = true, chkHane = true };

                new UavtKodGuncelle(db, user, sec, null, true).Do_Il();

                DataTable il = Rows(db, "select OBJECTID, IL_ADI from GEOILLER where UAVT_KOD = 6");
                Assert.Equal("ANKARA", il.Rows[0]["IL_ADI"]);
                Assert.Single(Rows(db, "select * from GEOILLER").Rows);
                // Parent links are compared as strings because the key and foreign key columns may
                // not share a type.
                Assert.Equal(il.Rows[0]["OBJECTID"].ToString(), Rows(db, "select IL_ID from GEOILCELER where UAVT_KOD = 1130").Rows[0][0].ToString());
                Assert.Single(Rows(db, "select * from GEOBELDE where UAVT_KOD = 11").Rows);
                Assert.Single(Rows(db, "select * from GEOKOY where UAVT_KOD = 111").Rows);
                DataTable mahalle = Rows(db, "select OBJECTID, ADI_NUMARASI, TANITIM_NO from GEOMAHALLE where UAVT_KOD = 2001");
                Assert.Equal("KIZILAY", mahalle.Rows[0]["ADI_NUMARASI"]);
                // The street's neighbourhood link and UAVT code are read through LRS_YOL_MAHALLE,
                // not from GEOYOL itself.
                DataTable yol = Rows(db, "select G.OBJECTID, G.YOL_ADI, L.MAHALLE_ID, L.TANITIM_NO from GEOYOL G join LRS_YOL_MAHALLE L on L.YOL_ID = G.OBJECTID where L.UAVT_KOD = 3001");
                Assert.Equal("ATATÜRK BULVARI", yol.Rows[0]["YOL_ADI"]);
                Assert.Equal(mahalle.Rows[0]["OBJECTID"].ToString(), yol.Rows[0]["MAHALLE_ID"].ToString());
                DataTable kapi = Rows(db, "select OBJECTID, KAPI_NO, YOL_ID from GEOKAPI where UAVT_KOD = 4001");
                Assert.Equal("12", kapi.Rows[0]["KAPI_NO"]);
                Assert.Equal(yol.Rows[0]["OBJECTID"].ToString(), kapi.Rows[0]["YOL_ID"].ToString());
                // Ordered by UAVT_KOD, so row 1 is unit 5002 with inner door '2'.
                DataTable bolum = Rows(db, "select IC_KAPI_NO, KAPI_ID from BBOLUM order by UAVT_KOD");
                Assert.Equal(2, bolum.Rows.Count);
                Assert.Equal("2", bolum.Rows[1]["IC_KAPI_NO"]);
                Assert.Equal(kapi.Rows[0]["OBJECTID"].ToString(), bolum.Rows[1]["KAPI_ID"].ToString());
            }
        }

        /// <summary>
        /// GEOILLER and GEOILCELER already hold rows named like the UAVT ones but without codes.
        /// With adding off, the job only writes codes onto rows whose names match.
        /// </summary>
        [Fact]
        public void UavtKodGuncelleWithoutAddingOnlyStampsTheCodeOnRowsFoundByName()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                Sql(db, "insert into GEOILLER (IL_ADI) values ('ANKARA')");
                // IL_ID 1 relies on the province inserted just above getting OBJECTID 1 in the
                // fresh database.
                Sql(db, "insert into GEOILCELER (ILCE_ADI, IL_ID) values ('ÇANKAYA', 1)");
                Sql(db, "insert into UAVT_IL (UAVT_KOD, UAVT_AD) values (6, 'ANKARA')");
                // KEÇİÖREN has no GIS row. With adding off it must not be created, which the
                // Assert.Single on GEOILCELER checks.
                Sql(db, "insert into UAVT_ILCE (UAVT_KOD, UAVT_AD, UAVT_ILKOD) values (1130, 'ÇANKAYA', 6), (1302, 'KEÇİÖREN', 6)");

                new UavtKodGuncelle(db, user, new XmlSonSecim { IlKod = 6, chkIlce = true }, null, false).Do_Il();

                Assert.Equal("6", Rows(db, "select UAVT_KOD from GEOILLER").Rows[0][0].ToString());
                DataTable ilce = Rows(db, "select ILCE_ADI, UAVT_KOD from GEOILCELER");
                Assert.Single(ilce.Rows);
                Assert.Equal("1130", ilce.Rows[0]["UAVT_KOD"].ToString());
            }
        }

        /// <summary>
        /// The code tables map MAKS codes to local KOD values. Road type 1 becomes 10, direction
        /// types 1 and 2 become 21 and 22, unit uses 1 and 2 become 31 and 32, and building state 1
        /// becomes 41. The asserted 10, 22, 32 and 41 show each mapping being applied.
        /// </summary>
        [Fact]
        public void SaveOnDownloadSavesTheRoadItsDoorsBuildingsAndUnitsFromMaks()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                // SRIDs for the two geometry tables; the coordinate range check further down
                // depends on the one for GEOKAPI.
                Sql(db, "insert into GEOMETRY_COLUMNS (TABLE_NAME, SRID) values ('GEOKAPI', 5255), ('YOLORTAHAT', 5255)");
                Sql(db, "insert into GEOMAHALLE (ADI_NUMARASI, UAVT_KOD) values ('KIZILAY', 9001)");
                Sql(db, "insert into KOD_YOL_TURU (KOD, ADI, MAKS_KOD) values (10, 'CADDE', 1)");
                Sql(db, "insert into KOD_MYOLORTAHATYONTUR (KOD, MAKS_KOD) values (21, 1), (22, 2)");
                Sql(db, "insert into KOD_MBBOLUMKLLNIMTUR (KOD, MAKS_KOD) values (31, 1), (32, 2)");
                Sql(db, "insert into KOD_MYAPIDURUM (KOD, MAKS_KOD) values (41, 1)");
                // Receives the id of the road being saved; the test expects it to hold 1001 after
                // the call.
                var currentYol = new MaksHataVerirseDurumunda();

                // Only the road's KIMLIKNO and name are given. The middle line, directions, doors,
                // buildings and units all come from the MAKS server's data.
                new GeoYol(db, user).SaveOnDownload(new[] { new cMaksYol { KIMLIKNO = 1001, AD = "ATATÜRK CADDESİ" } }, null, currentYol, null);

                Assert.Equal(1001, currentYol.YolKimlikNo);
                DataTable yol = Rows(db, "select OBJECTID, YOL_ADI, YOL_TURU_ID from GEOYOL where MAKS_KOD = 1001");
                Assert.Equal("ATATÜRK CADDESİ", yol.Rows[0]["YOL_ADI"]);
                Assert.Equal("10", yol.Rows[0]["YOL_TURU_ID"].ToString());
                // The test expects the middle line with MAKS code 2001 and the direction with
                // 3002, each linked upward by its parent's OBJECTID.
                DataTable ortaHat = Rows(db, "select OBJECTID, YOL_ID from YOLORTAHAT where MAKS_KOD = 2001");
                Assert.Equal(yol.Rows[0]["OBJECTID"].ToString(), ortaHat.Rows[0]["YOL_ID"].ToString());
                DataTable yon = Rows(db, "select OBJECTID, TUR_ID, MAHALLE_ID, YOLORTAHAT_ID from YOLORTAHATYON where MAKS_KOD = 3002");
                // 22 is the local code for MAKS direction type 2.
                Assert.Equal("22", yon.Rows[0]["TUR_ID"].ToString());
                Assert.Equal(ortaHat.Rows[0]["OBJECTID"].ToString(), yon.Rows[0]["YOLORTAHAT_ID"].ToString());
                // Only the doors on this road's directions come, with the building behind each.
                DataTable kapi = Rows(db, "select OBJECTID, MAKS_KOD, KAPI_NO, YAPI_ID, YOLORTAHATYONKIMLIKID, GEOMETRY from GEOKAPI order by MAKS_KOD");
                // Exactly two doors are expected, ordered by MAKS code.
                Assert.Equal(2, kapi.Rows.Count);
                Assert.Equal("5", kapi.Rows[0]["KAPI_NO"]);
                Assert.Equal(yon.Rows[0]["OBJECTID"].ToString(), kapi.Rows[1]["YOLORTAHATYONKIMLIKID"].ToString());
                // The door's WGS 84 point is stored in the table's TUREF/TM33 metres.
                var nokta = (Netcad.Topology.Geometries.Point)Netcad.Topology.Geometries.Geometry.Parse(kapi.Rows[0]["GEOMETRY"].ToString());
                // The checks use ranges, so small differences in the transformed coordinates still
                // pass.
                Assert.InRange(nokta.X, 487000, 489000);
                Assert.InRange(nokta.Y, 4420000, 4421500);
                DataTable yapi = Rows(db, "select OBJECTID, MAKS_KOD, YAPI_ADI, MAKS_DURUM_ID, NORMAL_KAT, DIGER_YAPI from YAPI order by MAKS_KOD");
                Assert.Equal(2, yapi.Rows.Count);
                // Building state MAKS 1 is stored as local 41, and the first door points to the
                // first building.
                Assert.Equal("41", yapi.Rows[0]["MAKS_DURUM_ID"].ToString());
                Assert.Equal(yapi.Rows[0]["OBJECTID"].ToString(), kapi.Rows[0]["YAPI_ID"].ToString());
                // The second building by MAKS code is named TRAFO and sits behind the second door.
                Assert.Equal("TRAFO", yapi.Rows[1]["YAPI_ADI"]);
                Assert.Equal(yapi.Rows[1]["OBJECTID"].ToString(), kapi.Rows[1]["YAPI_ID"].ToString());
                DataTable bolum = Rows(db, "select MAKS_KOD, IC_KAPI_NO, KAPI_ID, MAKS_KULLANIM_ID from BBOLUM order by MAKS_KOD");
                Assert.Equal(2, bolum.Rows.Count);
                // The second unit's use, MAKS 2, is stored as 32, and that unit hangs off the
                // first door.
                Assert.Equal("32", bolum.Rows[1]["MAKS_KULLANIM_ID"].ToString());
                Assert.Equal(kapi.Rows[0]["OBJECTID"].ToString(), bolum.Rows[1]["KAPI_ID"].ToString());
            }
        }

        /// <summary>
        /// Runs its own KPS server besides the class's MAKS server; the using blocks dispose both
        /// it and the database at the end.
        /// </summary>
        [Fact]
        public void DownloadSaveSavesTheResidentsOfEachUnitAndLinksThemToIt()
        {
            int port = TestDatabase.FreePort();
            using (var kps = new KpsService.KpsServer(port, KpsService.KpsVeri.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kps-data.xml"))))
            using (var t = new TestDatabase())
            {
                kps.Start();
                IDatabase db = t.Db;
                Sql(db, "insert into GEOMETRY_COLUMNS (TABLE_NAME, SRID) values ('GEOKAPI', 5255)");
                // Set after construction on the shared user; the change only reaches this test's
                // instance.
                user.KpsWsUrl = "http://127.0.0.1:" + port + "/";

                // Only the door's MAKS id 4001 is given. The UAVTReader built on user is passed in
                // to read the residents.
                new GeoKapi(db, user).DownloadSave(new[] { new cMaksNumarataj { KIMLIKNO = 4001 } }, null, new SyneVan.UAVTReader(user));

                // Each unit's residents are saved and linked to the unit that MAKS gave.
                DataTable oturan = Rows(db, "select K.KISI_TC_KIMLIK_NO, B.MAKS_KOD from KIMLIK K join KIMLIK_BBOLUM L on L.KIMLIK_ID = K.KIMLIK_ID join BBOLUM B on B.OBJECTID = L.BBOLUM_ID order by K.KIMLIK_ID");
                // Residents are taken in KIMLIK_ID order, each paired with the MAKS code of its
                // unit: two on 6001 and one on 6002.
                Assert.Equal(new[] { "34567890123/6001", "45678901234/6001", "56789012345/6002" }, oturan.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
            }
        }

        /// <summary>
        /// Builds a technical feature list from the given codes. With no codes it returns an empty
        /// list, not null, so SuYakitList and TesisatList exist but hold nothing.
        /// </summary>
        static List<YapiTeknikOzellik> Ozellik(params int[] kodlar)
        {
            return kodlar.Select(k => new YapiTeknikOzellik { Kod = new ParametreBE { Kod = k } }).ToList();
        }

        /// <summary>
        /// Fills the sections shared by all three document kinds: document info with status code 1,
        /// an address at building 5001 and unit 6001 with inner door '1', one owner, one section
        /// row, and the technical lists. Callers change fields afterwards, because this method
        /// replaces those sections wholesale.
        /// </summary>
        static void Belge(YapiBelgeBE belge, string bultenNo)
        {
            belge.YapiBelge = new YapiBelgeBilgi { BultenNo = bultenNo, YapiBelgeDurumKod = new ParametreBE { Kod = 1 } };
            belge.YapiBelgeAdres = new YapiBelgeAdresBilgi { AdaNo = "101", ParselNo = "5", MahalleAdi = "KIZILAY", CsbmAdi = "ATATÜRK CADDESİ", DisKapiNo = "5", BinaKimlikNo = 5001 };
            belge.YapiBelgeBagimsizBolumList = new List<YapiBelgeBagimsizBolumBilgi> { new YapiBelgeBagimsizBolumBilgi { BagimsizBolumKimlikNo = 6001, IcKapiNo = "1" } };
            belge.YapiSahip = new YapiSahipBilgi { Ad = "AYŞE", Soyad = "YILMAZ", TCKimlikNo = 10000000146, VergiDaire = "ÇANKAYA", YapiSahipKurumKod = new ParametreBE { Kod = 2 }, YapiSahipKurumTurKod = new ParametreBE { Kod = 1 } };
            belge.KisimOzellikList = new List<KisimOzellikBilgi> { new KisimOzellikBilgi { Sira = 1, BagimsizBolumSayi = 8, KullanimAmacKod = new ParametreBE { Kod = 1 }, YuzOlcum = 120 } };
            belge.TasiyiciSistem = new YapiTeknikOzellik { Kod = new ParametreBE { Kod = 2 } };
            belge.IsitmaSistemList = Ozellik(3);
            belge.IsitmaYakitList = Ozellik(1, 4);
            belge.SuTeminList = Ozellik(1);
            belge.SuYakitList = Ozellik();
            belge.IcmeSuList = Ozellik(1);
            belge.AtikSuList = Ozellik(2);
            belge.TesisatList = Ozellik();
            belge.OrtakAlanList = Ozellik(5);
            belge.DuvarDolguList = Ozellik(1);
            belge.DosemeList = Ozellik(2);
        }

        [Fact]
        public void APermitAUsePermitAndABurntBuildingDocumentAreSavedWithTheirDetails()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                // The address unit 6001 matches the BBOLUM row below, whose KAPI_ID 1 is this
                // door. The saved permit is expected to carry door 1 and this door's YAPI_ID 77.
                Sql(db, "insert into GEOKAPI (MAKS_KOD, KAPI_NO, YAPI_ID) values (4001, '5', 77)");
                Sql(db, "insert into BBOLUM (UAVT_ADRES_KOD, IC_KAPI_NO, KAPI_ID) values (6001, '1', 1)");
                // The owner's tax office name ÇANKAYA resolves to code 6100, and parcel use KONUT
                // resolves to 3. The permit stores these codes, not the names.
                Sql(db, "insert into KOD_VERGI_DAIRELERI (KOD, ADI) values (6100, 'ÇANKAYA')");
                Sql(db, "insert into KOD_PARSEL_KULLANIM_AMACI (KOD, ADI) values (3, 'KONUT')");

                var ruhsatBelge = new YapiRuhsatModelBilgi
                {
                    Ruhsat = new RuhsatBilgi { RuhsatNo = "R-2024-17", RuhsatOnayTarih = new DateTime(2024, 3, 1), ParselKullanmaAmac = "KONUT", RuhsatVerilisAmacKod = new ParametreBE { Kod = 1 } }
                };
                Belge(ruhsatBelge, "900001");
                // Kaydet returns the new document's id, which is checked against YAPI_RUHSATI_ID.
                int ruhsatId = new MelsaliaYapiRuhsati(db, user) { Belge = ruhsatBelge }.Kaydet();

                var izinBelge = new YapiKullanmaIzinModelBilgi
                {
                    YapiKullanmaIzin = new YapiKullanmaIzinBilgi { BelgeNo = "K-2025-3", BelgeOnayTarih = new DateTime(2025, 6, 2), KullanmaVerilisAmacKod = new ParametreBE { Kod = 1 }, ParselKullanmaAmac = "KONUT" },
                    KonutOzellikList = new List<KonutOzellikBilgi> { new KonutOzellikBilgi { OdaSayi = 3, DaireSayi = 8 } },
                    MimariProjeMuellif = new MimariProjeMuellifBilgi { Ad = "CAN", Soyad = "DEMİR", OdaSicilNo = "M-55" },
                    YapiMuteahhit = new YapiMuteahhitBilgi { Ad = "EMİN", Soyad = "ÖZ", VergiKimlikNo = "2220001111" }
                };
                Belge(izinBelge, "900002");
                // Set after Belge, which replaces YapiSahip, so an earlier assignment would be
                // lost.
                izinBelge.YapiSahip.VergiKimlikNo = "1110002222";
                int izinId = new MelsaliaYapiKullanim(db, user) { Belge = izinBelge }.Kaydet();

                DataTable ruhsat = Rows(db, "select * from YAPI_RUHSATI");
                Assert.Single(ruhsat.Rows);
                Assert.Equal(ruhsatId.ToString(), ruhsat.Rows[0]["YAPI_RUHSATI_ID"].ToString());
                Assert.Equal("R-2024-17", ruhsat.Rows[0]["YR_NO"]);
                Assert.Equal("1", ruhsat.Rows[0]["KAPI_ID"].ToString());
                Assert.Equal("77", ruhsat.Rows[0]["YAPI_ID"].ToString());
                Assert.Equal("3", ruhsat.Rows[0]["YR_PARS_KULL_AMACI"].ToString());
                Assert.Equal("6100", ruhsat.Rows[0]["YR_YAPI_SAH_VERGI_D"].ToString());
                // The detail tables are keyed by YAPI_RUHSATI_ID. Heating fuel has two rows
                // because Belge passes Ozellik(1, 4).
                Assert.Equal("1", Rows(db, "select YUKA_ID from YAPI_UNITE_KULLANIM_AMACI where YAPI_RUHSATI_ID = " + ruhsatId).Rows[0][0].ToString());
                Assert.Equal("1", Rows(db, "select KOD from YAPI_VERILIS_AMACI where YAPI_RUHSATI_ID = " + ruhsatId).Rows[0][0].ToString());
                Assert.Equal("2", Rows(db, "select KOD from YAPI_TASIYICI_SISTEM where YAPI_RUHSATI_ID = " + ruhsatId).Rows[0][0].ToString());
                Assert.Equal(2, Rows(db, "select KOD from YAPI_ISITMA_YAKITI where YAPI_RUHSATI_ID = " + ruhsatId).Rows.Count);

                DataTable izin = Rows(db, "select * from YAPI_KULL_IZIN_BELGESI");
                Assert.Equal("K-2025-3", izin.Rows[0]["YKIB_NO"]);
                Assert.Equal(izinId.ToString(), izin.Rows[0]["YAPI_KULL_IZIN_BELG_ID"].ToString());
                // The owner's and the contractor's tax ids land in separate columns of the use
                // permit.
                Assert.Equal("1110002222", izin.Rows[0]["YKIB_YAPI_SAH_VERG_D_SICILNO"]);
                Assert.Equal("2220001111", izin.Rows[0]["YKIB_MUT_VERGI_SICILNO"]);
                Assert.Equal("8", Rows(db, "select KO_DAIRE_SAY from KONUT_OZELLIK where YAPI_KULL_IZIN_BELG_ID = " + izinId).Rows[0][0].ToString());
                // The use permit's parcel use is stored as code 3 in YKIB_YR_BILGI, keyed by
                // YKIB_ID.
                Assert.Equal("3", Rows(db, "select YKIB_PARS_KULL_AMACI from YKIB_YR_BILGI where YKIB_ID = " + izinId).Rows[0][0].ToString());
                Assert.Equal("1", Rows(db, "select YYUKA_ID from YKIB_YAPI_UNITE_KULLANIM_AMACI where YAPI_KULL_IZIN_BELG_ID = " + izinId).Rows[0][0].ToString());
                Assert.Equal("3", Rows(db, "select KOD from YAPI_ISITMA_SISTEMI where YAPI_KULL_IZIN_BELG_ID = " + izinId).Rows[0][0].ToString());

                // A user with no MAKS address saves a burnt/demolished building document; saved again, it is updated.
                var yananBelge = new YananYikilanModelBilgi
                {
                    YananYikilan = new YananYikilanBilgi { FormNo = "F-9", YanmaYikilmaTarih = new DateTime(2025, 1, 20), YananYikilanVerAmacKod = new ParametreBE { Kod = 2 }, YanmaYikilmaDurumuKod = new ParametreBE { Kod = 1 }, YapiRuhsatNo = "R-2024-17" },
                    YikimSorumlu = new YikimSorumluBilgi { Ad = "EMRE", Soyad = "KAYA", OdaSicilNo = "I-7" },
                    YapiOzellik = new YapiOzellikBilgi { YolKotAltKatSayi = 1, YolKotUstKatSayi = 3, YolKotAltYukseklik = 3.2m, YolKotUstYukseklik = 9.4m },
                    GorevliList = new[] { "TUNA", "SEZER", "KURT" }.Select((ad, i) => new GorevliBilgi { Ad = ad, Soyad = "B", GorevliTipKod = new ParametreBE { Kod = i + 1 }, Tarih = new DateTime(2025, 2, i + 1) }).ToList(),
                    YapiBelgeDigerHusus = "KAT İLAVESİ YOK"
                };
                Belge(yananBelge, "900003");
                // The door is still expected as KAPI_ID 1 below, so the address resolves from the
                // database's BBOLUM row.
                var veli = new SourceInformation { UserName = "veli" };
                int yananId = new MelsaliaYapiYanan(db, veli) { Belge = yananBelge }.Kaydet();
                // The second save must return the same id even though FormNo changed, so the
                // existing row is found by something other than the form number.
                yananBelge.YananYikilan.FormNo = "F-10";
                // Resent with other section rows, the document's section rows are replaced.
                yananBelge.KisimOzellikList = new List<KisimOzellikBilgi> { new KisimOzellikBilgi { BagimsizBolumSayi = 2, KullanimAmacKod = new ParametreBE { Kod = 3 }, YuzOlcum = 40 }, new KisimOzellikBilgi { BagimsizBolumSayi = 5, KullanimAmacKod = new ParametreBE { Kod = 4 }, YuzOlcum = 75 } };
                Assert.Equal(yananId, new MelsaliaYapiYanan(db, veli) { Belge = yananBelge }.Kaydet());
                DataTable yanan = Rows(db, "select * from YANAN_YIKILAN_YAPILAR");
                Assert.Single(yanan.Rows);
                Assert.Equal("F-10", yanan.Rows[0]["FORM_NO"]);
                Assert.Equal("1", yanan.Rows[0]["KAPI_ID"].ToString());
                // The first and last names of the person responsible for the demolition are stored
                // joined by a space.
                Assert.Equal("EMRE KAYA", yanan.Rows[0]["FENN_MES_AD_SOYAD"]);
                Assert.Equal(new[] { 3.2m, 9.4m }, new[] { "YAPI_YOL_KOT_ALT_KAT_YUK", "YAPI_YOL_KOT_UST_KAT_YUK" }.Select(c => Convert.ToDecimal(yanan.Rows[0][c])));
                Assert.Equal("KAT İLAVESİ YOK", yanan.Rows[0]["DIGER_HUSUSLAR"]);
                DataTable gorevli = Rows(db, "select YAPI_GOREVLI_ID, AD_SOYAD from YAPI_GOREVLI");
                // Looks up the YAPI_GOREVLI_ID for a joined name with DataTable.Select. The filter
                // is built by string concatenation, so it only works for names without quotes.
                string Gorevli(string adSoyad) => gorevli.Select("AD_SOYAD = '" + adSoyad + "'")[0][0].ToString();
                // The three officials map by list order to the drafter, checker and approver
                // columns. Their dates fall on days one, two and three of the month.
                Assert.Equal(new[] { Gorevli("TUNA B"), Gorevli("SEZER B"), Gorevli("KURT B") }, new[] { "DUZENLEYEN_KODU", "KONTROLEDEN_KODU", "ONAYLAYAN_KODU" }.Select(c => yanan.Rows[0][c].ToString()));
                Assert.Equal(new[] { 1, 2, 3 }.Select(g => new DateTime(2025, 2, g)), new[] { "DUZENLEYEN_TRH", "KONTROLEDEN_TRH", "ONAYLAYAN_TRH" }.Select(c => Convert.ToDateTime(yanan.Rows[0][c])));
                // Each row is read as use code/count/area in OBJECTID order. Only the two resent
                // rows remain, so the first save's single row was replaced.
                Assert.Equal(new[] { "3/2/40", "4/5/75" }, Rows(db, "select BBOLUM_ORTAK, BBOLUM_SAYISI, YUZOLCUM from FORM_DUZ_KSM_ILGILI_OZELLIKLER where YANAN_YIKILAN_YAPI_ID = " + yananId + " order by OBJECTID").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1] + "/" + r[2]));
                Assert.Equal("2", Rows(db, "select KOD from YAPI_TASIYICI_SISTEM where YANAN_YIKILAN_YAPI_ID = " + yananId).Rows[0][0].ToString());
                // The owner named on all three documents is kept once.
                Assert.Single(Rows(db, "select * from YAPI_SAHIBI where ADSOYAD = 'AYŞE YILMAZ'").Rows);
            }
        }

        /// <summary>
        /// A permit with a null address section and an owner without an institution code still
        /// saves. The database has no door or code rows, and only the permit number is checked.
        /// </summary>
        [Fact]
        public void APermitWithoutAnAddressSectionOrAnOwnerInstitutionIsSaved()
        {
            using (var t = new TestDatabase())
            {
                var belge = new YapiRuhsatModelBilgi { Ruhsat = new RuhsatBilgi { RuhsatNo = "R-2024-18", RuhsatVerilisAmacKod = new ParametreBE { Kod = 1 } } };
                Belge(belge, "900004");
                belge.YapiBelgeAdres = null;
                // Cleared after Belge, which always sets the institution code.
                belge.YapiSahip.YapiSahipKurumKod = null;

                int ruhsatId = new MelsaliaYapiRuhsati(t.Db, user) { Belge = belge }.Kaydet();

                Assert.Equal("R-2024-18", Rows(t.Db, "select YR_NO from YAPI_RUHSATI where YAPI_RUHSATI_ID = " + ruhsatId).Rows[0][0]);
            }
        }
    }
}
