/*
 * Tests the land-registry client SydavelClient and its saving variant SydavelClientSave against
 * recorded answers. Each test makes a fresh application folder and writes XML answers under
 * Logged/T2, with file names that spell out the query they answer. It then calls the client with
 * options for the App provider and checks the translated model objects, the rows saved in a test
 * database, or the reports printed. Several saving tests delete the recordings and query again
 * with the GucDisi flag, so only the saved rows can answer. A few tests start local address or
 * registry servers on a free port. Helper.AppFolderPath is static, so the class sits in one xUnit
 * collection whose tests run one at a time.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using melsalia.nvi;
using Sydavel.Proxy;
using Xunit;
using Tk = Sydavel.Proxy.srvClient2;
using V1 = Sydavel.Proxy.srvClient;

namespace Backend.Tests
{
    /// <summary>
    /// Recordings for the replay provider (SydavelTaklit, ServisTip App), written under a fresh
    /// application folder as the providers log their answers: Helper.WriteObject into Logged.
    /// </summary>
    internal static class Replay
    {
        /// <summary>
        /// Session id put into the options. A client built with an empty session throws, as
        /// WithoutSession_NoClientIsBuilt shows.
        /// </summary>
        public const string Session = "S-1010";

        /// <summary>
        /// Makes a unique temp folder with a Logged subfolder and points the static
        /// Helper.AppFolderPath at it. Recordings of one test are then never found by another.
        /// </summary>
        public static string NewAppFolder()
        {
            // The N format gives 32 hex digits without dashes, so each call gets a new folder
            // name.
            string dir = Path.Combine(Path.GetTempPath(), "sydavel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Logged"));
            Helper.AppFolderPath = dir;
            return dir;
        }

        public static void Record(string name, object answer)
        {
            // The file name is a time stamp, a fixed middle field between '#' separators, and the
            // query name. It goes under Logged/T2 relative to AppFolderPath.
            Helper.WriteObject(Path.Combine("Logged", "T2"), DateTime.Now.ToString("HHmmss") + "#15#" + name, answer);
        }

        /// <summary>A MEGSIS WFS answer as Megsis.WfsDownloadString records it: the parseller table plus SORGU.</summary>
        public static void RecordMegsis(params string[] adaParselZeminRef)
        {
            // Builds the dataset a WFS parcel answer is stored as: a FeatureCollection holding a
            // parseller table with one row per parcel, plus a SORGU table describing the query.
            var ds = new DataSet("FeatureCollection");
            var t = ds.Tables.Add("parseller");
            foreach (var c in new[] { "fid", "tapuzeminref", "durum", "adano", "parselno", "kadastroalan", "tapucinsaciklama", "tapucinsid", "tapukimlikno", "tapumahalleref", "sistemkayittarihi", "geom" })
                t.Columns.Add(c);
            double x = 32.85;
            // Each item is block/parcel/zemin-ref. For "1234/5/7000001" the row gets fid
            // parseller.97000001, tapuzeminref 7000001, adano 1234 and parselno 5. The other
            // columns are fixed sample values.
            foreach (var item in adaParselZeminRef)
            {
                var p = item.Split('/');
                // Each parcel is a square 0.001 degree wide in EPSG:4326, formatted with the
                // invariant culture so decimals keep their dot. The first spans longitude 32.85 to
                // 32.851, the second 32.851 to 32.852, so the squares sit side by side inside the
                // query area.
                string gml = string.Format(CultureInfo.InvariantCulture, "<gml:Polygon srsName=\"EPSG:4326\" xmlns:gml=\"http://www.opengis.net/gml\"><gml:outerBoundaryIs><gml:LinearRing><gml:coordinates>{0},39.92 {1},39.92 {1},39.921 {0},39.921 {0},39.92</gml:coordinates></gml:LinearRing></gml:outerBoundaryIs></gml:Polygon>", x, x + 0.001);
                t.Rows.Add("parseller.9" + p[2], p[2], "3", p[0], p[1], "1500.25", "Arsa", "1", "100000001", "40001", "2024-03-01T10:00:00", gml);
                x += 0.001;
            }
            var sorgu = ds.Tables.Add("SORGU");
            sorgu.Columns.Add("ATTSORGU");
            sorgu.Columns.Add("GEOSORGU");
            sorgu.Columns.Add("START");
            // Empty attribute query, the query polygon equal to the test class's Alan constant,
            // and start 0.
            sorgu.Rows.Add("", "POLYGON ((32.8495 39.9195, 32.8525 39.9195, 32.8525 39.9215, 32.8495 39.9215, 32.8495 39.9195))", "0");
            // Written through Helper.WriteObject directly with a fixed file name ending in
            // _parseller.xml, not through Record with a time stamp.
            Helper.WriteObject(Path.Combine("Logged", "T2"), "101500#420#1#0#12_parseller.xml", ds);
        }

        /// <summary>
        /// A neighbourhood argument holding the single given code, as the record names' MId field
        /// expects.
        /// </summary>
        public static MahalleArg Mahalle(long kod)
        {
            var m = new MahalleArg();
            m.Mahalle.Add(new KodAd { Kod = kod });
            return m;
        }

        /// <summary>
        /// App-provider options with the test session and user name. KurumAsmxIstemcidenKullan is
        /// true here. The test that talks to the local registry service sets it to false.
        /// </summary>
        public static NcTapuOptions Options()
        {
            var o = new NcTapuOptions();
            o.AyarlarSunucu.SessionId = Session;
            o.AyarlarSunucu.UserName = "tapu.kullanici";
            o.AyarlarSunucu.KurumAsmxIstemcidenKullan = true;
            o.AyarlarSunucu.ServisTip = SydavelProxyTip.App;
            return o;
        }

        /// <summary>
        /// A main parcel whose AltTasinmazID equals its own id. Neighbourhood 40001, area, kind and
        /// active status are fixed sample values.
        /// </summary>
        public static Tk.Tasinmaz Ana(decimal id, string ada, string parsel)
        {
            return new Tk.Tasinmaz { ID = id, AltTasinmazID = id, Tip = Tk.TasinmazTip.AnaTasinmaz, Ada = ada, Parsel = parsel, Mahalle = "Bahçelievler", MahalleID = 40001, Yuzolcum = 1500.25m, Nitelik = "Arsa", TapuBolumDurum = Tk.TapuBolumDurum.Aktif };
        }

        /// <summary>
        /// A unit built from a 1234/5 main parcel record. It is retyped as BagimsizBolum, its
        /// AltTasinmazID points at the main parcel, and its BagimsizBolum holds the given number,
        /// floor 1, block A and the unit type (0 unless given).
        /// </summary>
        public static Tk.Tasinmaz Bolum(decimal id, decimal anaId, string no, Tk.BagimsizBolumTip tip = 0)
        {
            var b = Ana(id, "1234", "5");
            b.Tip = Tk.TasinmazTip.BagimsizBolum;
            b.AltTasinmazID = anaId;
            b.Nitelik = "Mesken";
            b.BagimsizBolum = new Tk.BagimsizBolum { No = no, Kat = "1", Blok = "A", Tip = tip };
            return b;
        }

        /// <summary>A srvClient2 answer as Takpas records it: the same XML, written from the srvTakpas type.</summary>
        public static object Takpas(object answer)
        {
            // Finds the srvTakpas type with the same full name but a swapped namespace segment.
            // For an answer of type Sydavel.Proxy.srvClient2.Tasinmaz[] it looks up
            // Sydavel.Proxy.srvTakpas.Tasinmaz[], and it throws when no such type exists.
            Type t = typeof(Sydavel.Proxy.srvTakpas.Tasinmaz).Assembly.GetType(answer.GetType().FullName.Replace(".srvClient2.", ".srvTakpas."), true);
            // Serializes with the srvClient2 type and reads that XML back as the srvTakpas type.
            // This carries the values across only where both types use the same element names.
            return new XmlSerializer(t).Deserialize(new StringReader(Helper.SerializeToString(answer)));
        }

        /// <summary>
        /// Two active half shares (1/2 each) of one parcel: 600001 held by real person 501, and
        /// 600002 held by legal person 502.
        /// </summary>
        public static Tk.Hisse[] Hisseler()
        {
            return new[] {
                new Tk.Hisse { ID = 600001, Pay = "1", Payda = "2", TapuBolumDurum = Tk.TapuBolumDurum.Aktif, Malik = new Tk.Malik { ID = 501, MalikTip = Tk.MalikTip.GercekKisi, MalikOzetBilgi = "(SN:501) AYŞE YILMAZ : MEHMET KIZI 10000000146" } },
                new Tk.Hisse { ID = 600002, Pay = "1", Payda = "2", TapuBolumDurum = Tk.TapuBolumDurum.Aktif, Malik = new Tk.Malik { ID = 502, MalikTip = Tk.MalikTip.TuzelKisi, MalikOzetBilgi = "ÖRNEK İNŞAAT ANONİM ŞİRKETİ" } } };
        }
    }

    [Collection("AppFolderPath")]
    public class SydavelClientTests
    {
        /// <summary>
        /// Query area in degrees, the same polygon RecordMegsis writes into SORGU. The recorded
        /// squares lie inside it.
        /// </summary>
        const string Alan = "POLYGON ((32.8495 39.9195, 32.8525 39.9195, 32.8525 39.9215, 32.8495 39.9215, 32.8495 39.9195))";

        /// <summary>Two people with identity number 10000000146; the query that finds them.</summary>
        static GercekKisiSorguArg RecordPersons()
        {
            // The record name carries TCKimlikNo=10000000146, matching the argument returned
            // below. Both recorded people share that number, so one query answers with two people.
            Replay.NewAppFolder();
            Replay.Record("TCKimlikNo=10000000146_GercekKisi.xml", new[] {
                new Tk.GercekKisi { ID = 501, TCKimlikNo = 10000000146, Ad = "Ayşe", Soyad = "Yılmaz", Cinsiyet = Tk.Cinsiyet.Kadin, Durum = Tk.Durum.Aktif },
                new Tk.GercekKisi { ID = 502, TCKimlikNo = 10000000146, Ad = "Ayşe", Soyad = "Yılmaz Kaya", Cinsiyet = Tk.Cinsiyet.Kadin, Durum = Tk.Durum.Aktif } });
            return new GercekKisiSorguArg { TCKimlikNo = 10000000146 };
        }

        [Fact]
        public void Persons_GercekKisiBul_TranslatesTheRecordedPeople()
        {
            GercekKisiSorguArg arg = RecordPersons();

            var kisi = new SydavelClient(Replay.Options()).GercekKisiBul(arg);

            // Both people come back in recorded order with their ids.
            Assert.Equal(new long[] { 501, 502 }, kisi.Kisi.Select(k => k.ID));
            // The proxy's Soyad surfaces as Soyadi on the model's GercekKisiBE.
            Assert.Equal("Yılmaz Kaya", ((GercekKisiBE)kisi.Kisi[1]).Soyadi);
        }

        [Fact]
        public void Save_Persons_GercekKisiBul_WritesThePeopleIntoTkKisi()
        {
            GercekKisiSorguArg arg = RecordPersons();
            using (var db = new TestDatabase())
            {
                // The saving client writes the people it finds into TK_KISI as part of the query.
                new SydavelClientSave(Replay.Options(), db.Db).GercekKisiBul(arg);

                var rows = db.Db.DataHelper.GetData("SELECT ID, SOYAD, CINSIYET FROM TK_KISI ORDER BY ID");
                Assert.Equal(new[] { "Yılmaz", "Yılmaz Kaya" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["SOYAD"]));
                // CINSIYET holds the number of the model's Cinsiyet.Kadin for both rows.
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal((long)Cinsiyet.Kadin, Convert.ToInt64(r["CINSIYET"])));
            }
        }

        /// <summary>Main parcel 1234/5 (7000001) with its units 7000011 and 7000012; the query that finds it.</summary>
        static MahalliBilesenKod RecordParcel()
        {
            Replay.NewAppFolder();
            int durum = (int)Tk.TapuBolumDurum.Aktif;
            // One recording answers the main-parcel query for 1234/5 in neighbourhood 40001 with
            // active status. The next answers the unit query with an empty unit number (BBNO=).
            Replay.Record("AdaNo=1234_ParselNo=5_MId=40001_DURUM=" + durum + "_AnaTasinmaz.xml", new[] { Replay.Ana(7000001, "1234", "5") });
            Replay.Record("AdaNo=1234_ParselNo=5_MId=40001_BBNO=_DURUM=" + durum + "_BagimsizBolum.xml", new[] { Replay.Bolum(7000011, 7000001, "1"), Replay.Bolum(7000012, 7000001, "2") });
            // Every field of the query must match the recorded names, including the empty BBNo, or
            // nothing is found.
            return new MahalliBilesenKod { AdaNo = "1234", ParselNo = "5", Mahalleler = Replay.Mahalle(40001), BBNo = "" };
        }

        [Fact]
        public void Parcels_ZeminBul_GroupsTheUnitsUnderTheirMainParcel()
        {
            MahalliBilesenKod sorgu = RecordParcel();

            var result = new SydavelClient(Replay.Options()).ZeminBul(sorgu);

            // Units do not become entries of their own: the single entry is the main parcel with
            // both units beneath it, in id order.
            var ana = Assert.Single(result.Result);
            Assert.Equal(7000001, ana.ZeminID);
            Assert.Equal(new long[] { 7000011, 7000012 }, ana.AltZemin.Select(a => a.Data.ZeminID));
        }

        /// <summary>
        /// Through the App (srvClient2) and the Takpas replay (srvTakpas) providers, a unit, structure,
        /// annex and pledge recorded under each of the model's type names is saved and printed under
        /// that name; through the old service's recordings (mode 0), each of its unit types.
        /// </summary>
        [Theory]
        [InlineData(SydavelProxyTip.App, 3)]
        [InlineData(SydavelProxyTip.VeriServisTaklit, 3)]
        [InlineData(SydavelProxyTip.VeriServisTaklit, 0)]
        public void Save_Parcels_ZeminBul_WritesTheParcelAndItsUnits_EachTypeUnderTheNameRecorded(SydavelProxyTip servisTip, int kaynak)
        {
            // Fresh folder before any recording, so files from the other theory rows are not seen.
            Replay.NewAppFolder();
            // For the App provider answers are recorded as they are. For the other provider they
            // are first turned into srvTakpas types through Replay.Takpas.
            Action<string, object> record = (name, answer) => Replay.Record(name, servisTip == SydavelProxyTip.App ? answer : Replay.Takpas(answer));
            // The expected lists come from the model enums' names. One item is recorded per name,
            // so every value of each type is saved and printed once.
            string[] birim = Enum.GetNames(typeof(BagimsizBolumTip)), muhdesat = Enum.GetNames(typeof(MuhdesatTip)), eklenti = Enum.GetNames(typeof(EklentiTip)), rehin = Enum.GetNames(typeof(RehinTip));
            var aktif = Tk.TapuBolumDurum.Aktif;
            // Parses a model name into the proxy enum of the same name. Each recorded value then
            // carries the name it must be saved and printed under.
            T Ad<T>(string name) => (T)Enum.Parse(typeof(T), name);
            record("AdaNo=1234_ParselNo=5_MId=40001_DURUM=2_AnaTasinmaz.xml", new[] { Replay.Ana(7000001, "1234", "5") });
            // Unit i gets id 7000011+i and number i+1. The third name, for example, gives id
            // 7000013 and number 3.
            record("AdaNo=1234_ParselNo=5_MId=40001_BBNO=_DURUM=2_BagimsizBolum.xml", birim.Select((n, i) => Replay.Bolum(7000011 + i, 7000001, (i + 1).ToString(), Ad<Tk.BagimsizBolumTip>(n))).ToArray());
            // Both providers read structures and annexes as srvClient2 types.
            Replay.Record("ZeminId=7000001_DURUM=2_Muhdesat.xml", muhdesat.Select(n => new Tk.Muhdesat { MuhdesatTip = Ad<Tk.MuhdesatTip>(n), Tanim = n, TapuBolumDurum = aktif }).ToArray());
            // One annex per name, recorded on the first unit 7000011.
            Replay.Record("ZeminId=7000011_DURUM=2_Eklenti.xml", eklenti.Select(n => new Tk.Eklenti { Tip = Ad<Tk.EklentiTip>(n), Aciklama = n, TapuBolumDurum = aktif }).ToArray());
            // Shares and pledges go through record and so follow the provider. Every pledge hangs
            // on share 600001.
            record("ZeminId=7000001_DURUM=2_HisseTasinmazIDDen.xml", Replay.Hisseler());
            record("ZeminHisseId=600001_Durum=2_RehinHisseIDDen.xml", rehin.Select(n => new Tk.Rehin { HisseID = 600001, RehinTip = Ad<Tk.RehinTip>(n), TapuBolumDurum = aktif }).ToArray());
            // Mode 0 replaces the expectations. Units come from the old service's KMKITip names,
            // and no structures, annexes or pledges are expected.
            if (kaynak == 0)
            {
                // The old service's parcel and units; its structures, annexes and pledges are not recorded.
                V1.Zemin Yer(V1.Zemin z) { z.Il = new V1.Il { Id = 6, Ad = "Ankara" }; z.Ilce = new V1.Ilce { Id = 1231, Ad = "Çankaya" }; z.Kurum = new V1.Kurum { Id = 601, Ad = "Çankaya" }; z.MahKoy = new V1.Mahalle { Id = 40001, Ad = "Bahçelievler" }; return z; }
                // Yer fills the province, district, office and neighbourhood fields and returns
                // the same object, so the cast keeps the AnaTasinmaz type.
                var ana = (V1.AnaTasinmaz)Yer(new V1.AnaTasinmaz { ZeminID = 7000001, Ada = "1234", ParselNo = "5" });
                birim = Enum.GetNames(typeof(V1.KMKITip));
                // The chained assignment leaves all three expected lists empty.
                muhdesat = eklenti = rehin = new string[0];
                // One recording answers the old service: the main parcel first, then one unit per
                // type name, each pointing at it.
                Replay.Record("AdaNo=1234_ParselNo=5_ZeminBul.xml", new V1.Zemin[] { ana }.Concat(birim.Select((n, i) =>
                    Yer(new V1.KatMulkiyeti { ZeminID = 7000011 + i, ZeminTip = V1.ZeminTip.KatMulkiyeti, AnaTasinmaz = ana, BagBolNo = (i + 1).ToString(), KMKITip = Ad<V1.KMKITip>(n) }))).ToArray());
            }
            var options = Replay.Options();
            options.AyarlarSunucu.ServisTip = servisTip;
            // The provider and the source mode come from the theory row.
            options.AyarlarSunucu.TaklitVeriKaynakServisTip = kaynak;
            using (var db = new TestDatabase())
            {
                var client = new SydavelClientSave(options, db.Db);
                var zemin = client.ZeminBul(new MahalliBilesenKod { AdaNo = "1234", ParselNo = "5", Mahalleler = Replay.Mahalle(40001), BBNo = "" });
                // The parcel and every unit are checked so that the report covers all of them.
                zemin.Result[0].Checked = true;
                zemin.Result[0].AltZemin.ForEach(a => a.Checked = true);
                var tablo = new ToDatatable();
                // The printed result is flattened into named DataTables so the printed names can
                // be read by table and column.
                tablo.Convert(client.RaporMatbu(zemin, "", 0).Result);

                // saved reads the first column of each row and turns the stored number back into a
                // name of the given model enum. A wrong mapping shows up as a different name or a
                // null.
                Func<string, Type, string[]> saved = (sql, tip) => db.Db.DataHelper.GetData(sql).Rows.Cast<DataRow>().Select(r => Enum.GetName(tip, Convert.ToInt32(r[0]))).ToArray();
                // printed reads one column of a printed table as text, in table order.
                Func<string, string, string[]> printed = (table, column) => tablo.Data.Tables[table].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
                var rows = db.Db.DataHelper.GetData("SELECT ZEMINID, ANAZEMINID FROM TK_TASINMAZ ORDER BY ZEMINID");
                // Main parcel 7000001 first, then one unit per expected name.
                Assert.Equal(new[] { 7000001L }.Concat(birim.Select((n, i) => 7000011L + i)), rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ZEMINID"])));
                // Every row, the main parcel included, stores 7000001 as its main parcel id.
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(7000001L, Convert.ToInt64(r["ANAZEMINID"])));
                // Unit types are compared by name in id order, once as saved and once as printed.
                Assert.Equal(birim, saved("SELECT BBOLUMTIP FROM TK_TASINMAZ WHERE ZEMINID > 7000001 ORDER BY ZEMINID", typeof(BagimsizBolumTip)));
                Assert.Equal(birim, printed("Kat", "BBolumTip"));
                Assert.Equal(muhdesat, saved("SELECT MUHDESATTIP FROM TK_MUHDESAT ORDER BY OBJECTID", typeof(MuhdesatTip)));
                Assert.Equal(muhdesat, printed("Muhdesat", "Tip"));
                Assert.Equal(eklenti, saved("SELECT EKLENTITIP FROM TK_EKLENTI ORDER BY OBJECTID", typeof(EklentiTip)));
                Assert.Equal(eklenti, printed("KatEklenti", "EklentiTip"));
                Assert.Equal(rehin, saved("SELECT REHINTIP FROM TK_HISSEREHIN ORDER BY OBJECTID", typeof(RehinTip)));
                Assert.Equal(rehin, printed("AnaTaşınmazHisseRehin", "RehinTip"));
            }
        }

        /// <summary>A şerh and a beyan on parcel 7000001.</summary>
        static void RecordSerhBeyan()
        {
            Replay.NewAppFolder();
            // A şerh and a beyan on the parcel. IslemTip=1 in the name matches the first argument
            // GetirSerhBeyan is called with.
            Replay.Record("ZeminId=7000001_IslemTip=1_DURUM=2_SerhBeyan.xml", new[] {
                new Tk.SerhBeyan { TapuBolum = Tk.TapuBolum.Tasinmaz, ID = 81, Tip = Tk.SerhBeyanTip.Serh, Cumle = "Haciz şerhi", Sablon = "Haciz" },
                new Tk.SerhBeyan { TapuBolum = Tk.TapuBolum.Tasinmaz, ID = 82, Tip = Tk.SerhBeyanTip.Beyan, Cumle = "Yönetim planı beyanı", Sablon = "Yönetim" } });
        }

        [Fact]
        public void Encumbrances_GetirSerhBeyan_TranslatesEachKind()
        {
            RecordSerhBeyan();

            var islem = new SydavelClient(Replay.Options()).GetirSerhBeyan(1, 7000001, 0, "");

            // Each kind becomes its own model type, in recorded order.
            Assert.IsType<SerhBE>(islem.Islem[0]);
            Assert.IsType<BeyanBE>(islem.Islem[1]);
            Assert.Equal("Yönetim planı beyanı", ((BeyanBE)islem.Islem[1]).Cumle);
        }

        [Fact]
        public void Save_Encumbrances_GetirSerhBeyan_WritesThemUnderTheParcel()
        {
            RecordSerhBeyan();
            using (var db = new TestDatabase())
            {
                new SydavelClientSave(Replay.Options(), db.Db).GetirSerhBeyan(1, 7000001, 0, "");

                var rows = db.Db.DataHelper.GetData("SELECT SBI, CUMLE FROM TK_HISSEISLEM ORDER BY SBI");
                // The şerh is stored with SBI 0 and the beyan with 1, as the CUMLE of the second
                // row shows.
                Assert.Equal(new long[] { 0, 1 }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["SBI"])));
                Assert.Equal("Yönetim planı beyanı", rows.Rows[1]["CUMLE"]);
            }
        }

        [Fact]
        public void Details_AlanTasinmazIDDen_GivesTheAreaHistory()
        {
            Replay.NewAppFolder();
            Replay.Record("ZeminId=7000001_DURUM=2_AlanTasinmazIDDen.xml", new[] { new Tk.Alan { ID = 1, Yuzolcum = 1600m }, new Tk.Alan { ID = 2, Yuzolcum = 1500.25m } });

            var alan = new SydavelClient(Replay.Options()).AlanTasinmazIDDen(7000001, 0, "");

            // Area history in recorded order: 1600, then 1500.25.
            Assert.Equal(new[] { 1600m, 1500.25m }, alan.AlanDegisim.Select(a => a.Yuzolcum));
        }

        [Fact]
        public void Owners_HisseTasinmazIDDen_GivesTheSharesWithTheirOwners()
        {
            Replay.NewAppFolder();
            Replay.Record("ZeminId=7000001_DURUM=" + (int)Tk.TapuBolumDurum.Aktif + "_HisseTasinmazIDDen.xml", Replay.Hisseler());

            var hisse = new SydavelClient(Replay.Options()).HisseTasinmazIDDen(7000001, 0, 25, "", "");

            // Each share becomes a person entry carrying its share id.
            Assert.Equal(new long[] { 600001, 600002 }, hisse.Kisi.Select(k => k.ZeminHisseId));
            // The owner type decides the model type: GercekKisi maps to GercekKisiBE and TuzelKisi
            // to TuzelKisiBE.
            Assert.IsType<GercekKisiBE>(hisse.Kisi[0]);
            Assert.IsType<TuzelKisiBE>(hisse.Kisi[1]);
        }

        [Fact]
        public void Save_Owners_AreReadBackOfflineFromTheDatabase()
        {
            Replay.NewAppFolder();
            Replay.Record("ZeminId=7000001_DURUM=" + (int)Tk.TapuBolumDurum.Aktif + "_HisseTasinmazIDDen.xml", Replay.Hisseler());
            using (var db = new TestDatabase())
            {
                var client = new SydavelClientSave(Replay.Options(), db.Db);
                client.HisseTasinmazIDDen(7000001, 0, 25, "", "");
                // The first call saved the shares. With the recordings deleted, only the database
                // can answer the second call.
                Directory.Delete(Path.Combine(Helper.AppFolderPath, "Logged"), true);

                // GucDisi together with Konumsuz, combined as flags, reads the saved shares back.
                // Their order is not fixed, hence the sort.
                var offline = client.HisseTasinmazIDDen(7000001, (int)(SorgudaDahilEt.GucDisi | SorgudaDahilEt.Konumsuz), 25, "", "");

                Assert.Equal(new long[] { 600001, 600002 }, offline.Kisi.Select(k => k.ZeminHisseId).OrderBy(i => i));
            }
        }

        [Fact]
        public void Save_OwnersStructures_AreReadBackOfflineByTheOwner()
        {
            Replay.NewAppFolder();
            Replay.Record("KisiId=501_KisiTip=1_MID=40001_DURUM=" + (int)Tk.TapuBolumDurum.Aktif + "_MuhdesatMalikIDDen.xml", new[] {
                new Tk.Muhdesat { ID = 1, MuhdesatTip = Tk.MuhdesatTip.Bilinmiyor, Tanim = "Betonarme ev", TapuBolumDurum = Tk.TapuBolumDurum.Aktif },
                new Tk.Muhdesat { ID = 2, MuhdesatTip = Tk.MuhdesatTip.Agac, Tanim = "Ceviz ağacı", TapuBolumDurum = Tk.TapuBolumDurum.Aktif } });
            // The owner is given both as the text KisiId with KisiTip and as NcKisiId. The
            // recording's name uses KisiId, KisiTip and the neighbourhood.
            var sorgu = new MahalliBilesenKod { KisiId = "501", KisiTip = 1, Mahalleler = Replay.Mahalle(40001), NcKisiId = new KisiKriter { KisiId = 501, KisiTip = 1 } };
            using (var db = new TestDatabase())
            {
                var client = new SydavelClientSave(Replay.Options(), db.Db);
                client.MuhdesatMalikIDDen(sorgu);
                Directory.Delete(Path.Combine(Helper.AppFolderPath, "Logged"), true);

                // GucDisi alone makes the second call read the saved structures.
                sorgu.Dahil = (int)SorgudaDahilEt.GucDisi;
                var offline = client.MuhdesatMalikIDDen(sorgu);

                Assert.Equal(new[] { "Betonarme ev", "Ceviz ağacı" }, offline.Muhdesat.Select(m => m.Tanim).OrderBy(t => t, StringComparer.Ordinal));
                // The structure of type Bilinmiyor is stored as 0, and the tree as the model's
                // Agac value.
                Assert.Equal(new long[] { 0, (long)MuhdesatTip.Agac }, db.Db.DataHelper.GetData("SELECT MUHDESATTIP FROM TK_MUHDESAT ORDER BY MUHDESATTIP").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["MUHDESATTIP"])));
            }
        }

        [Fact]
        public void Owners_TasinmazMalikBilgisinden_FindsTheParcelsWithAndWithoutANeighbourhood()
        {
            Replay.NewAppFolder();
            // With no neighbourhood the record name uses MId=-1. With neighbourhood 40001 it uses
            // that code, so the two calls below find different parcels.
            Replay.Record("KisiId=501_KisiTip=0_MId=-1_DURUM=2_TMalikten.xml", new[] { Replay.Ana(7000001, "1234", "5") });
            Replay.Record("KisiId=501_KisiTip=0_MId=40001_DURUM=2_TMalikten.xml", new[] { Replay.Ana(7000002, "1234", "6") });
            var client = new SydavelClient(Replay.Options());

            Assert.Equal(7000001, Assert.Single(client.TasinmazMalikBilgisinden(new MahalliBilesenKod { KisiId = "501" }).Result).ZeminID);
            Assert.Equal(7000002, Assert.Single(client.TasinmazMalikBilgisinden(new MahalliBilesenKod { KisiId = "501", Mahalleler = Replay.Mahalle(40001) }).Result).ZeminID);
        }

        [Fact]
        public void Save_Movements_AreReadBackOfflineUnderTheQueriedParcel()
        {
            Replay.NewAppFolder();
            Replay.Record("ZeminId=7000001_GeldigiZeminler.xml", new[] { Replay.Ana(6900001, "1234", "1"), Replay.Ana(6900002, "1234", "2") });
            using (var db = new TestDatabase())
            {
                var client = new SydavelClientSave(Replay.Options(), db.Db);
                // The online call finds two parcels that parcel 7000001 came from and saves them.
                Assert.Equal(2, client.TasinmazHareket(7000001, true, 0).Result.Count);
                Directory.Delete(Path.Combine(Helper.AppFolderPath, "Logged"), true);

                // Offline, those parcels are found again under the queried parcel 7000001.
                var offline = client.TasinmazHareket(7000001, true, (int)SorgudaDahilEt.GucDisi);

                Assert.Equal(new long[] { 6900001, 6900002 }, offline.Result.Select(z => z.ZeminID).OrderBy(i => i));
            }
        }

        [Fact]
        public void Report_RaporMatbu_FillsTheCheckedParcelsWithoutTouchingTheCallersResult()
        {
            Replay.NewAppFolder();
            int durum = (int)Tk.TapuBolumDurum.Aktif;
            Replay.Record("ZeminId=7000001_IslemTip=1_DURUM=" + durum + "_SerhBeyan.xml", new[] {
                new Tk.SerhBeyan { TapuBolum = Tk.TapuBolum.Tasinmaz, ID = 81, Tip = Tk.SerhBeyanTip.Serh, Cumle = "Haciz şerhi", Sablon = "Haciz" },
                new Tk.SerhBeyan { TapuBolum = Tk.TapuBolum.Tasinmaz, ID = 82, Tip = Tk.SerhBeyanTip.Irtifak, Cumle = "Geçit hakkı", Sablon = "Geçit" } });
            Replay.Record("ZeminId=7000001_DURUM=" + durum + "_HisseTasinmazIDDen.xml", Replay.Hisseler());
            Replay.Record("ZeminId=7000001_DURUM=" + durum + "_Muhdesat.xml", new[] { new Tk.Muhdesat { ID = 2, MuhdesatTip = Tk.MuhdesatTip.Agac, Tanim = "Ceviz ağacı", TapuBolumDurum = Tk.TapuBolumDurum.Aktif } });
            var sorgu = new ResultofAnaZemin();
            // The caller's own result: one checked parcel with its status given, and no items.
            sorgu.Result.Add(new TmpAnaZemin { ZeminID = 7000001, Checked = true, Durum = new ParametreBE { Kod = durum, Aciklama = "Aktif" } });

            var rapor = new SydavelClient(Replay.Options()).RaporMatbu(sorgu, "", 0);

            // The report result gains both encumbrances and both shareholders.
            Assert.Equal(2, rapor.Result[0].Islem.Count);
            Assert.Equal(2, rapor.Result[0].AnaTasinmazHissedar.Count);
            // The caller's parcel still has no items, so RaporMatbu fills its own result without
            // writing into the one passed in.
            Assert.Empty(sorgu.Result[0].Islem);
            var tablo = new ToDatatable();
            tablo.Convert(rapor.Result);
            // The status description and the structure's type name both reach the printed tables.
            Assert.Equal("Aktif", tablo.Data.Tables["Taşınmaz"].Rows[0]["Durum"]);
            Assert.Equal("Agac", tablo.Data.Tables["Muhdesat"].Rows[0]["Tip"]);
        }

        [Fact]
        public void Report_Rapor6183_PrintsThePlaceNamesOfEachParcel()
        {
            Replay.NewAppFolder();
            Tk.Tasinmaz ana = Replay.Ana(7000001, "1234", "5");
            ana.Il = "Ankara"; ana.Ilce = "Çankaya"; ana.Kurum = "Çankaya Tapu Müdürlüğü";
            Replay.Record("KISIID=501_KISITIP=0_T6183.xml", new[] { new Tk.TasinmazBilgi6183 { Tasinmaz = ana, HissePay = 1, HissePayda = 2 } });
            var options = Replay.Options();
            // The report templates folder from the test output, ending with a directory separator.
            options.SablonExcelDizin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rapor") + Path.DirectorySeparatorChar;
            var kisi = new KisiBilgi();
            kisi.Kisi.Add(new GercekKisiBE { ID = 501, Ad = "AYŞE", KisiTip = new ParametreBE { Kod = 0 } });
            var rapor = new TapuRapor(options);

            // KisiZemin6183's data and the person list feed the report, which writes the file read
            // below from OutputFile.
            rapor.Rapor6183(new SydavelClient(options).KisiZemin6183(new MahalliBilesenKod { KisiId = "501" }).Data, kisi);

            // Whitespace between tags is removed so neighbouring cells can be matched as one
            // string.
            string html = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(rapor.OutputFile), @">\s+<", "><");
            Assert.Contains("<td>Ankara</td><td>Çankaya</td>", html);
            Assert.Contains("<td>Çankaya Tapu Müdürlüğü</td><td>Bahçelievler</td>", html);
        }

        [Fact]
        public void Megsis_GetMegsisParseller_ListsTheRecordedParcelsOfTheArea()
        {
            // The parcel records let the client attach details to the WFS parcel that has them.
            RecordParcel();
            Replay.RecordMegsis("1234/5/7000001", "1234/6/7000002");

            var parseller = new SydavelClient(Replay.Options()).GetMegsisParseller(Alan, "", (int)SorgudaDahilEt.AnaZemin, "", "", null);

            // Both parcels of the area are listed in recorded order.
            Assert.Equal(new[] { "5", "6" }, parseller.ServiceData.Select(p => p.PARSELNO));
            Assert.Equal(7000002, parseller.ServiceData[1].TAPUZEMINREF);
            // Only 1234/5 has recorded details, so only the first parcel gets Sozel and the second
            // keeps null.
            Assert.Equal(7000001, parseller.ServiceData[0].Sozel.ZeminID);
            Assert.Null(parseller.ServiceData[1].Sozel);
        }

        [Fact]
        public void AdministrativeUnits_ComeFromTheShippedListsSortedByName()
        {
            Replay.NewAppFolder();
            var options = Replay.Options();
            // Fixed lists shipped with the output answer the administrative queries, with no
            // recording needed.
            options.UseFixedMahalle = true;
            var client = new SydavelClient(options);

            // Districts of province 6 and neighbourhoods of district 1231 come back sorted by
            // name.
            Assert.Equal(new[] { "Çankaya", "Keçiören" }, client.IlceGetir(6).Select(i => i.Ad));
            Assert.Equal(new[] { "Bahçelievler", "Emek" }, client.MahalleGetir(1231).Select(m => m.Ad));
            Assert.Contains(client.TuzelKisiTipGetir(), t => t.Ad == "Vakıf");
        }

        [Fact]
        public void Kps_TCKimlikNodanYerlesimYeriAdresBilgisiSorgula_GivesEachPersonsAddress()
        {
            Replay.NewAppFolder();
            // A local address server on a free port answers from kps-data.xml.
            int port = TestDatabase.FreePort();
            using (var server = new KpsService.KpsServer(port, KpsService.KpsVeri.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kps-data.xml"))))
            {
                server.Start();
                var options = Replay.Options();
                options.AyarlarSunucu.KpsWsUrl = "http://127.0.0.1:" + port + "/";

                var liste = new SydavelClient(options).TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(new[] { 12345678901L, 23456789012L }, false, false, null);

                Assert.Equal(2, liste.Kisiler.Count);
                // Both identity numbers get an address, and each one starts with the same
                // neighbourhood.
                Assert.All(liste.Kisiler, k => Assert.StartsWith("KIZILAY MAH.", k.Adres.YerlesimYeriAdresi.AcikAdres));

                Replay.Record("ZeminId=7000001_DURUM=" + (int)Tk.TapuBolumDurum.Aktif + "_HisseTasinmazIDDen.xml", Replay.Hisseler());
                // With the KisiAdres flag, the share query also asks for the owners' addresses.
                new SydavelClient(options).HisseTasinmazIDDen(7000001, (int)SorgudaDahilEt.KisiAdres, 25, "", "");
                // Exactly one address answer file is written in the app folder, and none at its
                // drive root.
                Assert.Single(Directory.GetFiles(Helper.AppFolderPath, "*#KisiAdres.xml"));
                Assert.Empty(Directory.GetFiles(Path.GetPathRoot(Helper.AppFolderPath), "*#KisiAdres.xml"));
            }
        }

        [Fact]
        public void Save_AreaHistory_IsReadBackOfflineFromTheDatabase()
        {
            Replay.NewAppFolder();
            Replay.Record("ZeminId=7000001_DURUM=2_AlanTasinmazIDDen.xml", new[] { new Tk.Alan { ID = 1, Yuzolcum = 1600m }, new Tk.Alan { ID = 2, Yuzolcum = 1500.25m } });
            using (var db = new TestDatabase())
            {
                var client = new SydavelClientSave(Replay.Options(), db.Db);
                client.AlanTasinmazIDDen(7000001, 0, "");
                Directory.Delete(Path.Combine(Helper.AppFolderPath, "Logged"), true);

                var offline = client.AlanTasinmazIDDen(7000001, (int)SorgudaDahilEt.GucDisi, "");

                Assert.Equal(new[] { 1600m, 1500.25m }, offline.AlanDegisim.Select(a => a.Yuzolcum).OrderByDescending(y => y));
            }
        }

        [Fact]
        public void WithoutSession_NoClientIsBuilt()
        {
            Replay.NewAppFolder();
            var options = Replay.Options();
            // An empty session is enough for the constructor to throw.
            options.AyarlarSunucu.SessionId = "";

            // The exception type is exactly Exception, and its message is checked below.
            var e = Assert.Throws<Exception>(() => new SydavelClient(options));
            Assert.Equal("Yetki sunucusundan yetki alınız.", e.Message);
        }

        [Fact]
        public void NothingRecorded_GivesEmptyResults()
        {
            Replay.NewAppFolder();
            var client = new SydavelClient(Replay.Options());

            // With nothing recorded, both queries return empty lists instead of throwing.
            Assert.Empty(client.GetMegsisParseller(Alan).ServiceData);
            Assert.Empty(client.ZeminBul(new MahalliBilesenKod { AdaNo = "1", ParselNo = "1", Mahalleler = Replay.Mahalle(40001), BBNo = "" }).Result);
        }

        [Fact]
        public void Report_MatbuAna_PrintsTheParcelItsOwnersAndSharesWithTheShippedTemplate()
        {
            MahalliBilesenKod sorgu = RecordParcel();
            Replay.Record("ZeminId=7000001_DURUM=" + (int)Tk.TapuBolumDurum.Aktif + "_HisseTasinmazIDDen.xml", Replay.Hisseler());
            var options = Replay.Options();
            options.SablonExcelDizin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rapor") + Path.DirectorySeparatorChar;
            var client = new SydavelClient(options);
            var zemin = client.ZeminBul(sorgu);
            // Only the checked main parcel goes into the report.
            zemin.Result[0].Checked = true;
            var tablolar = new ToDatatable();
            tablolar.Convert(client.RaporMatbu(zemin, "", 0).Result);
            // RelateData runs on the tables before the template report prints them.
            tablolar.RelateData();
            var rapor = new TapuRapor(options);

            rapor.MatbuAna(tablolar.Data);

            string html = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(rapor.OutputFile), @">\s+<", "><");
            // Block and parcel print side by side in the parcel row.
            Assert.Contains("<td>1234</td><td>5</td>", html);
            Assert.Contains("<td>AYŞE</td><td>YILMAZ</td>", html);
            Assert.Contains("<td>ÖRNEK İNŞAAT ANONİM ŞİRKETİ</td>", html);
            // Each share prints its id, numerator and denominator side by side.
            Assert.Contains("<td>600001</td><td>1</td><td>2</td>", html);
            Assert.Contains("<td>600002</td><td>1</td><td>2</td>", html);
        }

        [Fact]
        public void Logging_APersonAndAParcelQuery_WritesTheRequestsWithTheirResults()
        {
            using (var db = new TestDatabase())
            {
                // The user whose IP and name are logged with each request.
                var user = new ServerProxyProperty { Ip = "127.0.0.1", UserName = "tapu.kullanici" };
                var kisi = new KisiBilgi();
                kisi.Kisi.Add(new KisiBE { ID = 501, Ad = "Ayşe", HissePay = "1", HissePayda = "2", HisseOlusumTip = new ParametreBE { Kod = 1 } });
                // Logs one person query (real person by identity number) with its 12.5 ms time and
                // one answer person.
                new LKisi(db.Db, user).LogRequestKisi("App", "Op", "G1", "GercekKisiBul", 8, 0,
                    new GercekKisiSorguArg { TCKimlikNo = 10000000146 }, DateTime.Now, 12.5, kisi);
                var sorgu = new MahalliBilesenKod { Mahalleler = Replay.Mahalle(4021), AdaNo = "1234", ParselNo = "5" };
                // A second neighbourhood is added, so the request holds codes 4021 and 4022.
                sorgu.Mahalleler.Mahalle.Add(new KodAd { Kod = 4022 });
                new LZemin(db.Db, user).LogRequestZemin("App", "Op", "G1", "ZeminBul", 8, 0, sorgu, DateTime.Now, 3,
                    new[] { Replay.Ana(7000001, "1234", "5"), Replay.Bolum(7000011, 7000001, "1") });

                // Each row is joined with | using the invariant culture, so 12.5 keeps its dot and
                // nulls become empty text.
                Func<string, string[]> read = sql => db.Db.DataHelper.GetData(sql).Rows.Cast<DataRow>()
                    .Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))).ToArray();
                // One request row joined to its one answer row: identity number, time, person 501,
                // denominator 2 and formation type 1.
                Assert.Equal(new[] { "10000000146|12.5|501|2|1" }, read("SELECT q.TCNO, q.APP_MILLISECOND, r.KISIID, r.HISSEPAYDA, r.HISSEOLUSUMTIP FROM TK_REQLOG_KISI q JOIN TK_RESLOG_KISI r ON r.REQREF = q.OBJECTID"));
                // Both neighbourhoods are stored in one comma-joined MAHALLEID. Each answer row
                // repeats the request's fields, with an empty unit number for the main parcel and
                // 1 for the unit.
                Assert.Equal(new[] { "4021,4022|8|7000001|", "4021,4022|8|7000011|1" }, read("SELECT q.MAHALLEID, q.SORGUDADAHILET, r.ZEMINID, r.BAGBOLNO FROM TK_REQLOG_ZEMIN q JOIN TK_RESLOG_ZEMIN r ON r.REQREF = q.OBJECTID ORDER BY r.ZEMINID"));
            }
        }

        [Fact]
        public void Intermediate_PersonAndParcelQueries_AreAnsweredByTheProviderAndLoggedAsAsked()
        {
            MahalliBilesenKod sorgu = RecordParcel();
            Replay.Record("Ad=Porsuk Enerji_TuzelKisi.xml", new[] { new Tk.TuzelKisi { ID = 2301, Ad = "Porsuk Enerji Anonim Şirketi", VergiNo = "7310012345", SicilNo = "45120", Durum = Tk.Durum.Aktif } });
            Replay.Record("TCKimlikNo=10000000146_GercekKisi.xml", new[] { new Tk.GercekKisi { ID = 501, TCKimlikNo = 10000000146, Ad = "Ayşe", Soyad = "Yılmaz", Cinsiyet = Tk.Cinsiyet.Kadin, Durum = Tk.Durum.Aktif } });
            // A local registry service on a free port, backed by the test database, answers from
            // the recordings and logs each query.
            int port = TestDatabase.FreePort();
            using (var db = new TestDatabase())
            using (var server = new SydavelService.SydavelServer(port, db.Db))
            {
                server.Start();
                var options = Replay.Options();
                // Turned off here so the client goes through SydavelWsUrl to the local service.
                options.AyarlarSunucu.KurumAsmxIstemcidenKullan = false;
                options.AyarlarSunucu.SydavelWsUrl = "http://127.0.0.1:" + port + "/";
                var client = new SydavelClient(options);

                var ana = Assert.Single(client.ZeminBul(sorgu).Result);
                Assert.Equal(2301, Assert.Single(client.TuzelKisiBul(new TuzelKisiSorguArg { Ad = "Porsuk Enerji" }).Kisi).ID);
                Assert.Equal(501, Assert.Single(client.GercekKisiBul(new GercekKisiSorguArg { TCKimlikNo = 10000000146 }).Kisi).ID);
                // One parcel request was logged for block 1234, parcel 5 and neighbourhood 40001.
                DataRow istek = Assert.Single(client.LogZemin(new LogZeminSorguArg { Ada = "1234", Parsel = "5", MahalleId = 40001, UserName = "tapu.kullanici" }).Rows.Cast<DataRow>());
                DataRow tuzel = Assert.Single(client.LogKisi(new LogKisiSorguArg { Ad = "Porsuk Enerji" }).Rows.Cast<DataRow>());
                DataRow gercek = Assert.Single(client.LogKisi(new LogKisiSorguArg { TcNo = 10000000146 }).Rows.Cast<DataRow>());

                Assert.Equal(new long[] { 7000011, 7000012 }, ana.AltZemin.Select(a => a.Data.ZeminID));
                Assert.Equal("ZeminBul", istek["SORGUAD"]);
                // The row holds what was asked, not what the provider found (its id, tax and registry numbers).
                Assert.Equal("TuzelKisiBul|0||", string.Join("|", tuzel["SORGUAD"], tuzel["KISIID"], tuzel["VERGINO"], tuzel["SICILNO"]));
                Assert.Equal("GercekKisiBul", gercek["SORGUAD"]);
                // The parcel request's answer rows hold the main parcel and its two units.
                Assert.Equal(new long[] { 7000001, 7000011, 7000012 }, client.LogResponse("TK_REQLOG_ZEMIN", Convert.ToInt64(istek["OBJECTID"])).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ZEMINID"])));
            }
        }
    }
}
