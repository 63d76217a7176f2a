/*
 * Runs SaveServiceData against a fresh TestDatabase per test and checks what it writes. Each test
 * builds land-registry result objects in memory, passes them to ZeminKaydet or MegsisParselKaydet,
 * usually twice, and reads the TK_* and MS_* tables back with raw SQL. The second call checks that
 * existing rows are replaced or updated rather than duplicated. Parsel, Malik and Gml build the
 * shared inputs, and Rows runs every read-back query. The int mask given as the second argument is
 * built from SorgudaDahilEt flags.
 */
using System;
using System.Data;
using System.Linq;
using melsalia.nvi;
using Netcad.Data;
using Sydavel.Data;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The jobs of 004: SaveServiceData saves what the land-registry client fetched into the TK_* and
    /// MS_* tables; each job saves twice, as the client does on a repeated query, so the code's own
    /// delete-and-insert or update paths run.
    /// </summary>
    public class SydavelDataTests
    {
        /// <summary>
        /// Combines the Zemin and Hisseler flags into an int, because the save methods take the
        /// mask as an int.
        /// </summary>
        const int ZeminVeHisseler = (int)(SorgudaDahilEt.Zemin | SorgudaDahilEt.Hisseler);
        /// <summary>
        /// A superset of ZeminVeHisseler that adds the ZeminIslemleri and
        /// HisseleriTesisTerkinIleBirlikte bits. The transaction tests pass it.
        /// </summary>
        const int IslemlerIle = ZeminVeHisseler | (int)(SorgudaDahilEt.ZeminIslemleri | SorgudaDahilEt.HisseleriTesisTerkinIleBirlikte);

        /// <summary>
        /// One user is shared by every SaveServiceData. The MEGSIS test expects its IdAuth "7" in
        /// the USER_CREATE column.
        /// </summary>
        static readonly ServerProxyProperty user = new ServerProxyProperty { IdAuth = "7", UserName = "ali", Ip = "127.0.0.1" };

        /// <summary>
        /// Returns the whole result table of the query. Tests index rows by position, so multi-row
        /// reads add ORDER BY, and unordered reads assert a count of one first.
        /// </summary>
        static DataTable Rows(IDatabase db, string sql)
        {
            return db.DataHelper.GetData(sql);
        }

        /// <summary>
        /// Builds an owner of parcel 1001 with payda "2". With pay "1" the share is one half, which
        /// the first test expects back as decimals 1 and 2. ZeminHisseId becomes the share row's
        /// ZEMINHISSEID.
        /// </summary>
        static GercekKisiBE Malik(long id, string ad, long zeminHisseId, string pay)
        {
            return new GercekKisiBE
            {
                ID = id, Ad = ad, Soyadi = "YILMAZ", KisiTip = new ParametreBE { Kod = 0 }, ZeminId = 1001,
                ZeminHisseId = zeminHisseId, HissePay = pay, HissePayda = "2", EdinmeSebep = "Satış", MDate = DateTime.Now
            };
        }

        /// <summary>Main parcel 1001 (block 105, parcel 7) with one condominium unit 1002.</summary>
        static TmpAnaZemin Parsel()
        {
            // The tests expect MahKoy.Kod 33 in MAHALLEREF and Alan 500.5 in ALAN.
            var zemin = new TmpAnaZemin
            {
                ZeminID = 1001, Ada = "105", ParselNo = "7", Alan = 500.5m, Nitelik = "ARSA",
                MahKoy = new MahalleBE { Kod = 33 }, Durum = new ParametreBE { Kod = 1 }
            };
            // The first test expects this unit as the second TK_TASINMAZ row, with ANAZEMINID 1001
            // and BAGBOLNO "3".
            zemin.AltZemin.Add(new TmpAltZemin { Data = new KatMulkiyetiBE { ZeminID = 1002, ZeminTip = 1, BagBolNo = "3", Kat = "1" } });
            return zemin;
        }

        [Fact]
        public void ParcelWithOwnersAndSharesIsSavedAndReplacedOnResave()
        {
            // Disposing at the end of the using block releases the database, so no rows carry over
            // between tests.
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var bcSave = new SaveServiceData(db, user);
                // A factory builds new but equal objects for each save, so the second save does
                // not reuse instances the first save already received.
                Func<ResultofAnaZemin> sonuc = () =>
                {
                    var zemin = Parsel();
                    zemin.AnaTasinmazHissedar.Add(Malik(501, "ALİ", 9001, "1"));
                    zemin.AnaTasinmazHissedar.Add(Malik(502, "AYŞE", 9002, "1"));
                    return new ResultofAnaZemin { Result = { zemin } };
                };

                // The first save passes no owner criteria. The test later expects the main
                // parcel's KISIID to stay null.
                bcSave.ZeminKaydet(sonuc(), ZeminVeHisseler);
                // The client's owner query passes the owner, whose units are then linked to it.
                bcSave.ZeminKaydet(sonuc(), ZeminVeHisseler, null, new KisiKriter { KisiId = 501, KisiTip = 0 });

                DataTable zeminler = Rows(db, "SELECT OBJECTID, ZEMINID, ANAZEMINID, ADANO, PARSELNO, ALAN, MAHALLEREF, DURUM, BAGBOLNO, KISIID FROM TK_TASINMAZ ORDER BY ZEMINID");
                DataTable kisiler = Rows(db, "SELECT OBJECTID, ID, AD FROM TK_KISI ORDER BY ID");
                DataTable hisseler = Rows(db, "SELECT OBJECTID, ZEMINHISSEID, ZEMINID, KISIID, HISSEPAY, HISSEPAYDA FROM TK_ZEMINHISSE ORDER BY ZEMINHISSEID");
                // Exactly two parcel rows after two saves shows the resave did not duplicate them.
                // The main parcel's ANAZEMINID is its own ZEMINID.
                Assert.Equal(new[] { 1001L, 1002L }, zeminler.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ZEMINID"])));
                Assert.All(zeminler.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToInt64(r["OBJECTID"]) > 0));
                Assert.All(zeminler.Rows.Cast<DataRow>(), r => Assert.Equal(1001L, Convert.ToInt64(r["ANAZEMINID"])));
                Assert.Equal("105", zeminler.Rows[0]["ADANO"]);
                Assert.Equal(500.5m, Convert.ToDecimal(zeminler.Rows[0]["ALAN"]));
                Assert.Equal(33L, Convert.ToInt64(zeminler.Rows[0]["MAHALLEREF"]));
                Assert.Equal(1L, Convert.ToInt64(zeminler.Rows[1]["DURUM"]));
                Assert.Equal("3", zeminler.Rows[1]["BAGBOLNO"]);
                Assert.Equal(new[] { 501L, 502L }, kisiler.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ID"])));
                // TK_KISI keys owners by a GUID string in OBJECTID. The KISIID columns reference
                // that GUID, not the service ID 501.
                string aliGuid = (string)kisiler.Rows[0]["OBJECTID"];
                Assert.True(Guid.TryParse(aliGuid, out _));
                Assert.Equal(DBNull.Value, zeminler.Rows[0]["KISIID"]);
                // Only the unit row is linked to owner 501 through the KisiKriter of the second
                // save. The main parcel row stays null.
                Assert.Equal(aliGuid, zeminler.Rows[1]["KISIID"]);
                Assert.Equal(new[] { 9001L, 9002L }, hisseler.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ZEMINHISSEID"])));
                // Each share points at its owner's TK_KISI OBJECTID: share 9001 at owner 501,
                // share 9002 at owner 502.
                Assert.Equal(aliGuid, hisseler.Rows[0]["KISIID"]);
                Assert.Equal(kisiler.Rows[1]["OBJECTID"], hisseler.Rows[1]["KISIID"]);
                Assert.Equal(1m, Convert.ToDecimal(hisseler.Rows[0]["HISSEPAY"]));
                Assert.Equal(2m, Convert.ToDecimal(hisseler.Rows[0]["HISSEPAYDA"]));
            }
        }

        [Fact]
        public void EncumbrancesOfParcelAndShareAreSavedAndReplacedOnResave()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var bcSave = new SaveServiceData(db, user);
                Func<ResultofAnaZemin> sonuc = () =>
                {
                    var zemin = Parsel();
                    // The sentence uses right single quotation marks. The test expects them stored
                    // as ASCII apostrophes.
                    zemin.Islem.Add(new SerhBE { Cumle = "Kira şerhi \u20195 yıl\u2019", SablonAd = "KIRA", YevmiyeNo = 11 });
                    zemin.Islem.Add(new BeyanBE { Cumle = "Yönetim planı", SablonAd = "YP" });
                    var malik = Malik(501, "ALİ", 9001, "1");
                    malik.Islem.Add(new RehinBE { RehinAlacakliAd = "BANKA", Miktar = "150000", Derece = "1", Sira = 2, Muteselsil = true });
                    malik.Islem.Add(new IrtifakBE { Cumle = "Geçit hakkı", SablonAd = "GECIT" });
                    zemin.AnaTasinmazHissedar.Add(malik);
                    return new ResultofAnaZemin { Result = { zemin } };
                };

                // Both saves use IslemlerIle, so parcel and share encumbrances are written and
                // then rewritten.
                bcSave.ZeminKaydet(sonuc(), IslemlerIle);
                bcSave.ZeminKaydet(sonuc(), IslemlerIle);

                DataTable zeminIslem = Rows(db, "SELECT OBJECTID, ZEMINID, SBI, CUMLE, SABLONAD, TAPUBOLUMDURUM FROM TK_ZEMINISLEM ORDER BY SBI");
                DataTable rehin = Rows(db, "SELECT OBJECTID, ZEMINHISSEID, SBI, REHINALACAKLIAD, REHINMIKTAR, REHINDERECE, MUTESELSIL FROM TK_HISSEREHIN");
                DataTable hisseIslem = Rows(db, "SELECT OBJECTID, ZEMINHISSEID, SBI, CUMLE FROM TK_HISSEISLEM");
                // Two rows with SBI 0 and 1 after two saves: the resave replaced the parcel's
                // items instead of adding two more.
                Assert.Equal(new[] { 0L, 1L }, zeminIslem.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["SBI"])));
                Assert.All(zeminIslem.Rows.Cast<DataRow>(), r => Assert.Equal(1001L, Convert.ToInt64(r["ZEMINID"])));
                Assert.True(Convert.ToInt64(zeminIslem.Rows[0]["OBJECTID"]) > 0);
                Assert.Equal("Kira şerhi '5 yıl'", zeminIslem.Rows[0]["CUMLE"]);
                // The second parcel item, the BeyanBE, is expected with TAPUBOLUMDURUM 2.
                Assert.Equal(2L, Convert.ToInt64(zeminIslem.Rows[1]["TAPUBOLUMDURUM"]));
                // The share's mortgage is expected once, with SBI 3, and its easement once with
                // SBI 2. The string Miktar "150000" is stored as a decimal.
                Assert.Equal(1, rehin.Rows.Count);
                Assert.Equal(9001L, Convert.ToInt64(rehin.Rows[0]["ZEMINHISSEID"]));
                Assert.Equal(3L, Convert.ToInt64(rehin.Rows[0]["SBI"]));
                Assert.Equal("BANKA", rehin.Rows[0]["REHINALACAKLIAD"]);
                Assert.Equal(150000m, Convert.ToDecimal(rehin.Rows[0]["REHINMIKTAR"]));
                Assert.True(Convert.ToBoolean(rehin.Rows[0]["MUTESELSIL"]));
                Assert.Equal(1, hisseIslem.Rows.Count);
                Assert.Equal(2L, Convert.ToInt64(hisseIslem.Rows[0]["SBI"]));
                Assert.Equal("Geçit hakkı", hisseIslem.Rows[0]["CUMLE"]);
            }
        }

        [Fact]
        public void TransactionDetailsAreSavedOnceAndUpdatedOnResave()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var bcSave = new SaveServiceData(db, user);
                // The act description is a parameter so the resave can change one field of an
                // otherwise identical detail.
                Func<string, ResultofAnaZemin> sonuc = tanim =>
                {
                    var zemin = Parsel();
                    var tesis = new TesisIslemDetay { ID = 7001, IslemTanim = tanim, YevmiyeNo = 1234, YevmiyeTarih = new DateTime(2020, 5, 4), Kurum = new KurumBE { Ad = "ÇANKAYA TAPU" } };
                    zemin.TesisIslem = tesis;
                    // The same act also created the encumbrance, and another act ended it.
                    zemin.Islem.Add(new SerhBE { Cumle = "Haciz", TesisIslem = tesis, TerkinIslem = new TerkinIslemDetay { ID = 7002, IslemTanim = "TERKİN", YevmiyeNo = 1300 } });
                    return new ResultofAnaZemin { Result = { zemin } };
                };

                bcSave.ZeminKaydet(sonuc("SATIŞ"), IslemlerIle);
                // The OBJECTID is captured after the first save so the test can show the second
                // save updated this row.
                long objectId = Convert.ToInt64(Rows(db, "SELECT OBJECTID FROM TK_ISLEMDETAY").Rows[0][0]);
                bcSave.ZeminKaydet(sonuc("SATIŞ (DÜZELTME)"), IslemlerIle);

                DataTable tesisler = Rows(db, "SELECT OBJECTID, ID, ESKI, ISLEMTANIM, YEVMIYENO, YEVMIYETARIH, KURUM FROM TK_ISLEMDETAY");
                DataTable terkinler = Rows(db, "SELECT OBJECTID, ID, ISLEMTANIM FROM TK_ISLEMDETAYTERKIN");
                // One row with the same OBJECTID but the new ISLEMTANIM means the detail was
                // updated in place, even though it is referenced twice.
                Assert.Equal(1, tesisler.Rows.Count);
                Assert.Equal(objectId, Convert.ToInt64(tesisler.Rows[0]["OBJECTID"]));
                Assert.Equal(7001L, Convert.ToInt64(tesisler.Rows[0]["ID"]));
                // A detail that arrives with its own ID is expected with ESKI false. The next test
                // shows the contrasting case.
                Assert.False(Convert.ToBoolean(tesisler.Rows[0]["ESKI"]));
                Assert.Equal("SATIŞ (DÜZELTME)", tesisler.Rows[0]["ISLEMTANIM"]);
                Assert.Equal(1234L, Convert.ToInt64(tesisler.Rows[0]["YEVMIYENO"]));
                Assert.Equal(new DateTime(2020, 5, 4), Convert.ToDateTime(tesisler.Rows[0]["YEVMIYETARIH"]));
                Assert.Equal("ÇANKAYA TAPU", tesisler.Rows[0]["KURUM"]);
                Assert.Equal(1, terkinler.Rows.Count);
                Assert.Equal(7002L, Convert.ToInt64(terkinler.Rows[0]["ID"]));
                // TESISREF and TERKINREF hold the service IDs 7001 and 7002, not the OBJECTIDs of
                // the detail rows.
                DataTable zemin1001 = Rows(db, "SELECT TESISREF FROM TK_TASINMAZ WHERE ZEMINID = 1001");
                Assert.Equal(7001L, Convert.ToInt64(zemin1001.Rows[0][0]));
                DataTable serh = Rows(db, "SELECT TESISREF, TERKINREF FROM TK_ZEMINISLEM");
                Assert.Equal(1, serh.Rows.Count);
                Assert.Equal(7001L, Convert.ToInt64(serh.Rows[0]["TESISREF"]));
                Assert.Equal(7002L, Convert.ToInt64(serh.Rows[0]["TERKINREF"]));
            }
        }

        [Fact]
        public void ATransactionWithOnlyAJournalNumberGetsTheDetailItsTesisRefNames()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var zemin = Parsel();
                // The encumbrance carries only a journal number, date and office, with no
                // TesisIslem object.
                zemin.Islem.Add(new SerhBE { Cumle = "Haciz", YevmiyeNo = 555, YevmiyeTarih = new DateTime(2019, 1, 2), Kurum = new KurumBE { Ad = "ÇANKAYA TAPU" } });

                new SaveServiceData(db, user).ZeminKaydet(new ResultofAnaZemin { Result = { zemin } }, IslemlerIle);

                // The generated TESISREF is read back and used to find the detail by ID. That row
                // is expected to hold YEVMIYENO 555 with ESKI true.
                long tesisRef = Convert.ToInt64(Rows(db, "SELECT TESISREF FROM TK_ZEMINISLEM").Rows[0][0]);
                DataTable tesis = Rows(db, "SELECT YEVMIYENO, ESKI FROM TK_ISLEMDETAY WHERE ID = " + tesisRef);
                Assert.Equal(555L, Convert.ToInt64(tesis.Rows[0]["YEVMIYENO"]));
                Assert.True(Convert.ToBoolean(tesis.Rows[0]["ESKI"]));
            }
        }

        /// <summary>
        /// Builds a closed square ring of side 0.001 whose first point is repeated last. Gml(32.7,
        /// 39.9) gives "32.7,39.9 32.701,39.9 32.701,39.901 32.7,39.901 32.7,39.9".
        /// InvariantCulture keeps the decimal point whatever the thread culture.
        /// </summary>
        static string Gml(double x, double y)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<gml:Polygon xmlns:gml=\"http://www.opengis.net/gml\"><gml:outerBoundaryIs><gml:LinearRing><gml:coordinates>" +
                "{0},{1} {2},{1} {2},{3} {0},{3} {0},{1}</gml:coordinates></gml:LinearRing></gml:outerBoundaryIs></gml:Polygon>",
                x, y, x + 0.001, y + 0.001);
        }

        [Fact]
        public void MegsisParcelsWithGeometryAreSavedAndReplacedByFidOnResave()
        {
            using (var t = new TestDatabase())
            {
                IDatabase db = t.Db;
                var bcSave = new SaveServiceData(db, user);
                // Only the parcel number and the x coordinate vary between the two saves. FID
                // 880001 and TAPUZEMINREF 1001 stay fixed.
                Func<string, double, MegsisParsel> parsel = (parselNo, x) => new MegsisParsel
                {
                    FID = "880001", TAPUZEMINREF = 1001, ADANO = "105", PARSELNO = parselNo, TAPUALAN = 500.5m, TAPUMAHALLEREF = 33,
                    DURUM = 1, SISTEMKAYITTARIHI = new DateTime(2021, 1, 2), TapuGML = Gml(x, 39.9)
                };
                // A second parcel with only a few fields set. It is saved once and must survive
                // the second call untouched.
                var ikinci = new MegsisParsel { FID = "880002", TAPUZEMINREF = 1003, ADANO = "105", PARSELNO = "8", TapuGML = Gml(32.9, 39.9) };

                // Mask 0 and no descriptive record: only the MS_PARSELLER rows are expected from
                // this call.
                bcSave.MegsisParselKaydet(new[] { parsel("7", 32.8), ikinci }, 0, null);
                long eskiId = Convert.ToInt64(Rows(db, "SELECT OBJECTID FROM MS_PARSELLER WHERE FID = 880001").Rows[0][0]);
                // The service repeats a parcel; its descriptive record goes on to TK_TASINMAZ.
                var yeni = parsel("7A", 32.7);
                // Only the first copy of the repeated parcel carries a descriptive record.
                yeni.Sozel = new TmpAnaZemin { ZeminID = 1001, Ada = "105", ParselNo = "7A" };
                // The array holds FID 880001 twice. The test still expects one row per FID
                // afterwards.
                bcSave.MegsisParselKaydet(new[] { yeni, parsel("7A", 32.7) }, ZeminVeHisseler, null);

                DataTable parseller = Rows(db, "SELECT OBJECTID, FID, TAPUZEMINREF, PARSELNO, TAPUALAN, SISTEMKAYITTARIHI, USER_CREATE, GEOMETRY FROM MS_PARSELLER ORDER BY FID");
                Assert.Equal(new[] { 880001L, 880002L }, parseller.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["FID"])));
                // A new OBJECTID for FID 880001 shows its row was deleted and reinserted, not
                // updated.
                Assert.NotEqual(eskiId, Convert.ToInt64(parseller.Rows[0]["OBJECTID"]));
                Assert.Equal("7A", parseller.Rows[0]["PARSELNO"]);
                Assert.Equal(1001L, Convert.ToInt64(parseller.Rows[0]["TAPUZEMINREF"]));
                Assert.Equal(500.5m, Convert.ToDecimal(parseller.Rows[0]["TAPUALAN"]));
                Assert.Equal(new DateTime(2021, 1, 2), Convert.ToDateTime(parseller.Rows[0]["SISTEMKAYITTARIHI"]));
                Assert.Equal("7", parseller.Rows[0]["USER_CREATE"]);
                // The GML is expected to come back as WKT, with coordinates from the second save's
                // x of 32.7.
                string wkt = (string)parseller.Rows[0]["GEOMETRY"];
                Assert.StartsWith("POLYGON", wkt);
                Assert.Contains("32.7 39.9", wkt);
                Assert.StartsWith("POLYGON", (string)parseller.Rows[1]["GEOMETRY"]);
                // A single TK_TASINMAZ row with "7A" comes from the one Sozel record. The copy
                // without Sozel adds no row.
                DataTable zemin = Rows(db, "SELECT ZEMINID, PARSELNO FROM TK_TASINMAZ");
                Assert.Equal(1, zemin.Rows.Count);
                Assert.Equal("7A", zemin.Rows[0]["PARSELNO"]);
            }
        }
    }
}
