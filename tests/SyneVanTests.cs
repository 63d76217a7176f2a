/*
 * Runs the SyneVan jobs, each test on a fresh SQLite database. The jobs are the UAVT address
 * download and its resume, the KPS address query for identity numbers with saving into KIMLIK,
 * saving land registry persons, and importers that copy from a second source database. The
 * constructor starts a KpsServer on a free loopback port, loading kps-data.xml, and points the
 * user's KpsWsUrl at it. Every reader built from user therefore queries that server, and Dispose
 * stops it. Importer tests open two TestDatabase instances, one as source and one as target.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KpsService;
using melsalia.nvi;
using Netcad.Data;
using SyneVan;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The jobs of 008: the UAVT address download and the KPS address of persons through the KPS
    /// stand-in endpoint, identity saving, and the importers from a source database.
    /// </summary>
    public class SyneVanTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own server.
        /// UavtIndirReportsTheLevelWhoseQueryFailed disposes it early, and Dispose then disposes it
        /// a second time.
        /// </summary>
        readonly KpsServer kps;
        /// <summary>
        /// The field readers and savers take. Only KpsWsUrl is tied to the test server; the other
        /// values are fixed.
        /// </summary>
        readonly SourceInformation user;

        public SyneVanTests()
        {
            // The port is chosen at run time and written into KpsWsUrl below, which is how the
            // readers find this server.
            int port = TestDatabase.FreePort();
            kps = new KpsServer(port, KpsVeri.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kps-data.xml")));
            kps.Start();
            user = new SourceInformation
            {
                KpsWsUrl = "http://127.0.0.1:" + port + "/",
                SessionId = "s1", Ip = "127.0.0.1", UserName = "ali", IdAuth = "7", AppName = "test", CheckSum = "x"
            };
        }

        public void Dispose()
        {
            kps.Dispose();
        }

        /// <summary>
        /// Returns the whole result of a query. Callers read numbers through Convert.ToInt64 rather
        /// than a cast, so the assertions do not depend on the integer type the provider returns.
        /// </summary>
        static DataTable Rows(IDatabase db, string sql)
        {
            return db.DataHelper.GetData(sql);
        }

        [Fact]
        public void UavtIndirWritesTheAddressLevelsOfTheProvinceIntoTheUavtTables()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var reader = new UAVTReader(db, user);
                // Every level is ticked for province 6, so the run fills tables from UAVT_IL down
                // to UAVT_BINA and UAVT_BBOLUM.
                var prm = new XmlSonSecim { IlKod = 6, chkIlce = true, chkBucak = true, chkKoy = true, chkMahalle = true, chkCSBM = true, chkBina = true, chkHane = true };

                // The returned record marks success with a null ErrMsg. On failure it names the
                // level instead, as the failure test below shows.
                UavtErrorRecord sonuc = new UavtIndir(db, reader, prm, null).UavtTablolarinaAktar();

                Assert.Null(sonuc.ErrMsg);
                Assert.Equal(new[] { "ANKARA" }, Rows(db, "SELECT UAVT_AD FROM UAVT_IL").Rows.Cast<DataRow>().Select(r => (string)r[0]));
                Assert.Equal(new[] { "ÇANKAYA" }, Rows(db, "SELECT UAVT_AD FROM UAVT_ILCE").Rows.Cast<DataRow>().Select(r => (string)r[0]));
                Assert.Equal(2, Rows(db, "SELECT * FROM UAVT_MAHALLE WHERE UAVT_KOYKOD = 20500").Rows.Count);
                DataTable csbm = Rows(db, "SELECT UAVT_AD, UAVT_MAHALLEKOD, UAVT_TIPI FROM UAVT_CSBM WHERE UAVT_KOD = 50100");
                Assert.Equal("ATATÜRK", csbm.Rows[0]["UAVT_AD"]);
                // CSBM 50100 is stored under neighbourhood 40100; the resume test relies on this.
                Assert.Equal(40100L, Convert.ToInt64(csbm.Rows[0]["UAVT_MAHALLEKOD"]));
                Assert.Equal(3, Rows(db, "SELECT * FROM UAVT_BINA").Rows.Count);
                // Building 700100 has two units, whose UAVT_ADRESNO values are 1000100 and 1000200
                // in UAVT_KOD order.
                DataTable bbolum = Rows(db, "SELECT UAVT_KOD, UAVT_ADRESNO FROM UAVT_BBOLUM WHERE UAVT_BINAKOD = 700100 ORDER BY UAVT_KOD");
                Assert.Equal(new[] { 1000100L, 1000200L }, bbolum.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["UAVT_ADRESNO"])));
                // Neighbourhood code 40300 must not be written by this run.
                Assert.Equal(0, Rows(db, "SELECT * FROM UAVT_MAHALLE WHERE UAVT_KOD = 40300").Rows.Count);
            }
        }

        [Fact]
        public void UavtIndirResumesAtTheSavedNeighbourhood()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                // Hata holds where an earlier run stopped: district 1130, sub-district 1500,
                // village 20500, neighbourhood 40200. The run starts there, so only CSBM 50200 is
                // written, and 50100 under neighbourhood 40100 is skipped. chkBina is not set, so
                // no buildings are read.
                var prm = new XmlSonSecim { IlKod = 6, chkIlce = true, chkBucak = true, chkKoy = true, chkMahalle = true, chkCSBM = true, Hata = new UavtErrorRecord { IlceKod = 1130, BucakKod = 1500, KoyKod = 20500, MahalleKod = 40200 } };

                UavtErrorRecord sonuc = new UavtIndir(db, new UAVTReader(db, user), prm, null).UavtTablolarinaAktar();

                Assert.Null(sonuc.ErrMsg);
                // The returned record still carries the neighbourhood reached, 40200.
                Assert.Equal(40200L, sonuc.MahalleKod);
                Assert.Equal(new[] { 50200L }, Rows(db, "SELECT UAVT_KOD FROM UAVT_CSBM").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
            }
        }

        [Fact]
        public void UavtIndirReportsTheLevelWhoseQueryFailed()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                // The server is stopped before the run, so the first query, for the province,
                // fails.
                kps.Dispose();

                UavtErrorRecord sonuc = new UavtIndir(db, new UAVTReader(db, user), new XmlSonSecim { IlKod = 6, chkIlce = true }, null).UavtTablolarinaAktar();

                Assert.Equal(UavtBilesen.Il, sonuc.ErrBilesen);
                Assert.NotNull(sonuc.ErrMsg);
                // When the province level fails nothing is written, so UAVT_IL stays empty.
                Assert.Equal(0, Rows(db, "SELECT * FROM UAVT_IL").Rows.Count);
            }
        }

        [Fact]
        public void KpsAddressOfAnIdentityNumberIsSavedWithItsPerson()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                // A unit whose UAVT_ADRES_KOD is 1000200 exists beforehand. Saving a person with
                // address number 1000200 links them to it, giving the KIMLIK_BBOLUM row with
                // BBOLUM_ID 31.
                db.DataHelper.ExecuteNonQuery("INSERT INTO BBOLUM (OBJECTID, UAVT_ADRES_KOD, IC_KAPI_NO) VALUES (31, 1000200, '3')");
                // This reader is built without a database; only the KPS query is made with it.
                var reader = new UAVTReader(user);

                KisiListe liste = reader.TCKimlikNodanYerlesimYeriAdresBilgisiSorgulaCoklu(new[] { 12345678901L }, true);
                new MelsaliaKimlik(db, user).SaveKimlik(liste.Kisiler.ToArray(), "", false, null, null);

                Assert.Equal(1000200L, liste.Kisiler.Single().Adres.YerlesimYeriAdresi.AdresNo);
                DataTable kimlik = Rows(db, "SELECT KIMLIK_ID, ADI, KISI_SOYADI, KISI_TC_KIMLIK_NO, ADRESNO, OTURDUGU_ADRES FROM KIMLIK");
                Assert.Equal(1, kimlik.Rows.Count);
                Assert.Equal("AHMET", kimlik.Rows[0]["ADI"]);
                Assert.Equal("12345678901", kimlik.Rows[0]["KISI_TC_KIMLIK_NO"].ToString());
                Assert.Equal(1000200L, Convert.ToInt64(kimlik.Rows[0]["ADRESNO"]));
                // OTURDUGU_ADRES begins with the open address text of the served residence.
                Assert.StartsWith("KIZILAY MAH.", (string)kimlik.Rows[0]["OTURDUGU_ADRES"]);
                DataTable bag = Rows(db, "SELECT KIMLIK_ID, BBOLUM_ID FROM KIMLIK_BBOLUM");
                Assert.Equal(Convert.ToInt64(kimlik.Rows[0]["KIMLIK_ID"]), Convert.ToInt64(bag.Rows[0]["KIMLIK_ID"]));
                Assert.Equal(31L, Convert.ToInt64(bag.Rows[0]["BBOLUM_ID"]));
            }
        }

        [Fact]
        public void TapuKimlikSavesLandRegistryPersonsAndTheAddressedOnesIntoKimlik()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var gercek = new GercekKisiBE
                {
                    ID = 501, Ad = "AHMET", Soyadi = "YILMAZ", TCKimlikNo = 12345678901, BabaAdi = "MEHMET", Cinsiyet = 1,
                    KisiTip = new ParametreBE { Kod = 0 },
                    Adres = new cKisiAdresBilgileri { YerlesimYeriAdresi = new cKisiAdresBilgisi { AdresNo = 1000200, AcikAdres = "KIZILAY MAH." } }
                };
                // The legal person has a tax number but no identity number or address. The KIMLIK
                // check below expects only AHMET, so this person appears only in TK_KISI.
                var tuzel = new TuzelKisiBE { ID = 502, Ad = "YAPI A.Ş.", VergiNo = "1234567890", KisiTip = new ParametreBE { Kod = 1 } };
                var bilgi = new KisiBilgi { SorguNeden = "test" };
                bilgi.Kisi.Add(gercek);
                bilgi.Kisi.Add(tuzel);

                // SaveKimlik writes both persons into TK_KISI, using KisiTip.Kod as KISITIP and
                // the query reason from bilgi. It also copies the real person with a residence
                // address into KIMLIK.
                new TapuKimlik(db, user).SaveKimlik(bilgi);

                DataTable kisi = Rows(db, "SELECT OBJECTID, ID, KISITIP, AD, SOYAD, TCKIMLIKNO, VERGINO, SORGUNEDEN FROM TK_KISI ORDER BY ID");
                Assert.Equal(2, kisi.Rows.Count);
                Assert.Equal("YILMAZ", kisi.Rows[0]["SOYAD"]);
                Assert.Equal(0L, Convert.ToInt64(kisi.Rows[0]["KISITIP"]));
                // The row's OBJECTID equals gercek.NCGuid, read after the save.
                Assert.Equal(gercek.NCGuid, kisi.Rows[0]["OBJECTID"]);
                Assert.Equal("1234567890", kisi.Rows[1]["VERGINO"]);
                Assert.Equal(1L, Convert.ToInt64(kisi.Rows[1]["KISITIP"]));
                Assert.Equal("test", kisi.Rows[1]["SORGUNEDEN"]);
                DataTable kimlik = Rows(db, "SELECT ADI, KISI_TC_KIMLIK_NO, ADRESNO FROM KIMLIK");
                Assert.Equal("AHMET", kimlik.Rows.Cast<DataRow>().Single()["ADI"]);
                Assert.Equal(1000200L, Convert.ToInt64(kimlik.Rows[0]["ADRESNO"]));
            }
        }
        [Fact]
        public void IlinBaglilariWritesTheLevelsBelowADistrictButNotItsBuildings()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                // The reader comes from the factory, so it queries the same server through user.
                ILanmetorReader reader = CreatorLanmetorReader.CreateLanmetorReader(user);

                // With IlceKod 1130 given, the run writes only what lies below that district:
                // sub-district 1500, one village, two neighbourhoods and two streets. It writes
                // neither the district row nor any buildings.
                new IlinBaglilari(db, reader).UavtTablolarinaAktar(null, new XmlSonSecim { IlKod = 6, IlceKod = 1130 }, "ANKARA", "ÇANKAYA");

                Assert.Equal(1500L, Convert.ToInt64(Rows(db, "SELECT UAVT_KOD FROM UAVT_BUCAK").Rows.Cast<DataRow>().Single()[0]));
                Assert.Equal(1, Rows(db, "SELECT * FROM UAVT_KOY").Rows.Count);
                Assert.Equal(2, Rows(db, "SELECT * FROM UAVT_MAHALLE").Rows.Count);
                Assert.Equal(2, Rows(db, "SELECT * FROM UAVT_CSBM").Rows.Count);
                Assert.Equal(0, Rows(db, "SELECT * FROM UAVT_BINA").Rows.Count);
                Assert.Equal(0, Rows(db, "SELECT * FROM UAVT_ILCE").Rows.Count);
            }
        }

        [Fact]
        public void BBolumLanmetorMdbUpdatesTheDoorAndUnitsFoundAndAddsTheMissingUnit()
        {
            using (var kaynak = new TestDatabase())
            using (var hedef = new TestDatabase())
            {
                IDatabase db = hedef.Db;
                // The target holds the code tables and door 3 (KAPI_NO 12/3 on ATATÜRK CADDE in
                // KIZILAY), which has one unit, 30, with inner door 1.
                db.DataHelper.ExecuteNonQuery("INSERT INTO KOD_YOL_TURU (KOD, ADI) VALUES (1, 'CADDE')");
                db.DataHelper.ExecuteNonQuery("INSERT INTO KOD_KULLANIM_TURU (KOD, ADI) VALUES (5, 'KONUT')");
                db.DataHelper.ExecuteNonQuery("INSERT INTO KOD_FAALIYET_TURU (KOD, ADI) VALUES (9, 'DAİRE')");
                db.DataHelper.ExecuteNonQuery("INSERT INTO GEOMAHALLE (OBJECTID, ADI_NUMARASI, GEO_DURUM) VALUES (1, 'KIZILAY', 1)");
                db.DataHelper.ExecuteNonQuery("INSERT INTO GEOYOL (OBJECTID, YOL_ADI, YOL_TURU_ID, GEO_DURUM) VALUES (2, 'ATATÜRK', 1, 1)");
                db.DataHelper.ExecuteNonQuery("INSERT INTO GEOKAPI (OBJECTID, KAPI_NO, MAHALLE_ID, YOL_ID, GEO_DURUM) VALUES (3, '12/3', 1, 2, 1)");
                db.DataHelper.ExecuteNonQuery("INSERT INTO BBOLUM (OBJECTID, KAPI_ID, IC_KAPI_NO) VALUES (30, 3, '1')");
                // Three source rows share outer door parts 12 and 3, which are expected to match
                // door 3. Inner doors 1 and 2 are in KIZILAY, and inner door 3 is in MODA.
                string ekle = "INSERT INTO BBOLUMTUIK (MAHALLE, DIS_KAPI_NO1, DIS_KAPI_NO2, YOL_TURU, YOL_ADI, SITE_ADI, BLOK_ADI, IC_KAPI_NO, NITELIK_TURU, NITELIK_TURU_DETAY) VALUES ({0}, '12', '3', 'CADDE', 'ATATÜRK', 'GÜVEN', 'A', {1}, 'KONUT', 'DAİRE')";
                kaynak.Db.DataHelper.ExecuteNonQuery(ekle, "KIZILAY", "1");
                kaynak.Db.DataHelper.ExecuteNonQuery(ekle, "KIZILAY", "2");
                kaynak.Db.DataHelper.ExecuteNonQuery(ekle, "MODA", "3");

                // Only KIZILAY is imported, so the MODA row adds nothing. Unit 30 is updated.
                // Inner door 2 has no unit, so it is added with ACIKLAMA BelneteVeriAktarimi. The
                // names KONUT and DAİRE are looked up in the code tables, giving KULLANIM_ID 5 and
                // FAALIYET_ID 9.
                new BBolumLanmetorMdb(kaynak.Db, db).Aktar(true, true, true, false, false, false, null, "KIZILAY");

                DataTable kapi = Rows(db, "SELECT SITE_ADI, BLOK_NO FROM GEOKAPI");
                // The site and block names of the source rows are written onto the matched door.
                Assert.Equal("GÜVEN", kapi.Rows[0]["SITE_ADI"]);
                Assert.Equal("A", kapi.Rows[0]["BLOK_NO"]);
                DataTable bolum = Rows(db, "SELECT OBJECTID, IC_KAPI_NO, KULLANIM_ID, FAALIYET_ID, ACIKLAMA FROM BBOLUM WHERE KAPI_ID = 3 ORDER BY IC_KAPI_NO");
                Assert.Equal(new[] { "1", "2" }, bolum.Rows.Cast<DataRow>().Select(r => (string)r["IC_KAPI_NO"]));
                Assert.Equal(30L, Convert.ToInt64(bolum.Rows[0]["OBJECTID"]));
                Assert.All(bolum.Rows.Cast<DataRow>(), r => Assert.Equal(5L, Convert.ToInt64(r["KULLANIM_ID"])));
                Assert.All(bolum.Rows.Cast<DataRow>(), r => Assert.Equal(9L, Convert.ToInt64(r["FAALIYET_ID"])));
                Assert.Equal("BelneteVeriAktarimi", bolum.Rows[1]["ACIKLAMA"]);
            }
        }

        [Fact]
        public void EmlakBeyanCopiesTheDeclarationsWithTheOwnersNameAndUpdatesTheExistingOne()
        {
            using (var kaynak = new TestDatabase())
            using (var hedef = new TestDatabase())
            {
                IDatabase src = kaynak.Db;
                // Owners exist for registry numbers 100 and 101 only.
                src.DataHelper.ExecuteNonQuery("INSERT INTO ORT_SICIL (SICIL_KODU, ADI, SOYADI) VALUES (100, 'ALİ', 'VELİ'), (101, 'AYŞE', 'KARA')");
                string beyan = "INSERT INTO EML_BEYAN (DONEM_KODU, SICIL_KODU, BEYAN_TURU, BEYAN_SIRASI, KAPI_NO, RAYIC_BEDELI) VALUES (2024, {0}, 1, 1, '12', {1})";
                src.DataHelper.ExecuteNonQuery(beyan, 100, 150000);
                src.DataHelper.ExecuteNonQuery(beyan, 101, 90000);
                src.DataHelper.ExecuteNonQuery(beyan, 102, 70000);
                // The target already has the declaration for registry 100, with value 1000 and
                // name ESKİ.
                hedef.Db.DataHelper.ExecuteNonQuery("INSERT INTO EMLAK_BEYAN (DONEM_KODU, SICIL_KODU, BEYAN_TURU, BEYAN_SIRASI, RAYIC_BEDELI, ADI) VALUES (2024, 100, 1, 1, 1000, 'ESKİ')");

                new EmlakBeyan(src, hedef.Db).Aktar(true, null);

                DataTable sonuc = Rows(hedef.Db, "SELECT SICIL_KODU, RAYIC_BEDELI, ADI, SOYADI FROM EMLAK_BEYAN ORDER BY SICIL_KODU");
                // Registry 102 has no owner in ORT_SICIL and is not copied. Registry 100 stays a
                // single row, so the existing declaration was updated, not duplicated. It now
                // holds 150000 and ALİ.
                Assert.Equal(new[] { 100L, 101L }, sonuc.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["SICIL_KODU"])));
                Assert.Equal(150000m, Convert.ToDecimal(sonuc.Rows[0]["RAYIC_BEDELI"]));
                Assert.Equal("ALİ", sonuc.Rows[0]["ADI"]);
                Assert.Equal("KARA", sonuc.Rows[1]["SOYADI"]);
            }
        }

        [Fact]
        public void MIStoMelsaliaKimlikEkleCopiesValidIdentitiesAndLinksThemToTheirUnit()
        {
            using (var kaynak = new TestDatabase())
            using (var hedef = new TestDatabase())
            {
                IDatabase src = kaynak.Db, db = hedef.Db;
                string kisi = "INSERT INTO MIS_KISI (SICIL_NO, TC_KIMLIK_NO, ADI, SOYADI, DOGUM_TARIHI, CINSIYET) VALUES ({0}, {1}, {2}, 'YILMAZ', '1970-05-04', 1)";
                src.DataHelper.ExecuteNonQuery(kisi, 1, "12345678901", "AHMET");
                // The identity number 123 is too short, so this person is not copied.
                src.DataHelper.ExecuteNonQuery(kisi, 2, "123", "KISA");
                src.DataHelper.ExecuteNonQuery(kisi, 3, "23456789012", "ZEYNEP");
                // Only person 1 has an address: door 12, inner door 3. On the target this matches
                // unit 31 under door 3.
                src.DataHelper.ExecuteNonQuery("INSERT INTO MIS_ADRES (SICIL_NO, KAPI_NO, IC_KAPI_NO) VALUES (1, '12', '3')");
                db.DataHelper.ExecuteNonQuery("INSERT INTO GEOKAPI (OBJECTID, KAPI_NO) VALUES (3, '12')");
                db.DataHelper.ExecuteNonQuery("INSERT INTO BBOLUM (OBJECTID, KAPI_ID, IC_KAPI_NO) VALUES (31, 3, '3')");
                // The identity 23456789012 already exists as KIMLIK_ID 7, so ZEYNEP updates that
                // row instead of adding one.
                db.DataHelper.ExecuteNonQuery("INSERT INTO KIMLIK (KIMLIK_ID, KISI_TC_KIMLIK_NO, ADI, KISI_DYERI) VALUES (7, '23456789012', 'ESKİ', 'SİVAS')");

                new MIStoMelsaliaKimlikEkle(src, db).Ekle("MIS", null);

                DataTable kimlik = Rows(db, "SELECT KIMLIK_ID, KISI_TC_KIMLIK_NO, ADI, KISI_DTARIHI FROM KIMLIK ORDER BY KIMLIK_ID");
                // Rows are in KIMLIK_ID order, so the updated row 7 comes first and the newly
                // added AHMET follows.
                Assert.Equal(new[] { "ZEYNEP", "AHMET" }, kimlik.Rows.Cast<DataRow>().Select(r => (string)r["ADI"]));
                Assert.Equal(7L, Convert.ToInt64(kimlik.Rows[0]["KIMLIK_ID"]));
                // The update keeps what the mapping does not cover.
                Assert.Equal("SİVAS", Rows(db, "SELECT KISI_DYERI FROM KIMLIK WHERE KIMLIK_ID = 7").Rows[0][0]);
                // The source birth date text 1970-05-04 is stored as a date in KISI_DTARIHI.
                Assert.Equal(new DateTime(1970, 5, 4), Convert.ToDateTime(kimlik.Rows[1]["KISI_DTARIHI"]));
                DataTable bag = Rows(db, "SELECT KIMLIK_ID, BBOLUM_ID FROM KIMLIK_BBOLUM");
                // Only AHMET has an address, so the one link row joins his new KIMLIK_ID to unit
                // 31.
                Assert.Equal(Convert.ToInt64(kimlik.Rows[1]["KIMLIK_ID"]), Convert.ToInt64(bag.Rows.Cast<DataRow>().Single()["KIMLIK_ID"]));
                Assert.Equal(31L, Convert.ToInt64(bag.Rows[0]["BBOLUM_ID"]));
            }
        }
    }
}
