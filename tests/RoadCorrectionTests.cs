/*
 * Runs road and entrance commands through the host script on a fresh test database seeded with the
 * sample roads. Scripted inputs (points, menu clicks, check answers, selections) are consumed in
 * order. Each test then checks the text the host wrote, the rows left in the tables, or both. The
 * tests cover listing and sending units with their residents, rolling back a move the registry
 * refuses, projecting entrances onto centrelines, chaining centreline segments into a road, and
 * splitting a centreline with and without the registry's consent.
 */
using System;
using System.IO;
using Netcad.Data;
using Xunit;

namespace Backend.Tests
{
    /// <summary>005's commands as the host example runs them, on a fresh database with the sample roads.</summary>
    [Collection("CAD host")]
    public class RoadCorrectionTests
    {

        /// <summary>Runs the command on a seeded database and returns what the host wrote.</summary>
        static string Run(TestDatabase t, string command, params string[] inputs)
        {
            // The seed script is read from the test output folder and run before the command, so
            // every command starts on the same sample roads.
            t.Db.DataHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "roads.sql")));
            return t.Run(command, inputs);
        }

        static object Scalar(TestDatabase t, string sql)
        {
            return t.Db.DataHelper.ExecuteScalar(sql);
        }

        [Fact]
        public void BBolum2MaksListsUnitsSendsThemAndShowsPersons()
        {
            using (var t = new TestDatabase())
            {
                // The registry's residents of unit 1 (MAKS code 7001): Ayşe, whom the database already
                // links to the unit, and Mehmet; 7002 is no unit's code.
                t.Db.DataHelper.ExecuteNonQuery("INSERT INTO MAKS_KISI (MAKS_KOD, KISI_TC_KIMLIK_NO, ADI, KISI_SOYADI) VALUES " +
                    "(7001, '10000000146', 'Ayşe', 'Yılmaz'), (7001, '10000000278', 'Mehmet', 'Yılmaz'), (7002, '10000000350', 'Can', 'Ak')");
                // The entrance is picked at 50,10. All its units are selected and their persons
                // fetched, then they are sent, the person editor is opened, and both windows are
                // closed.
                string log = Run(t, "1007", "point=50,10", "click=selectAllMnItem", "click=getPersonMnItem", "click=send2MaksMnItem",
                    "click=personEditButton", "click=close", "click=close");

                // Before sending, the unit with inner door number 2 shows MAKS code 0, which
                // Utils.IsMaksCodeEmpty treats as no code.
                Assert.Contains("[row] Gönder=False | İç Kapı No=2 | MAKS Kodu=0 | Kullanım Detayı=İşyeri", log);
                Assert.Contains("Ayşe", log);
                Assert.Contains("TC Kimlik No=10000000278 | Adı=Mehmet", log);
                // Unit 2 had no MAKS code when the persons were fetched, so only unit 1 got its new resident.
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM ADRES_KISI")));
                // With the person queries (ISLEM 'KisiSorgu') left out, two send rows remain in
                // the log table.
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM MAKS_GONDERIM WHERE ISLEM<>'KisiSorgu'")));
                // The code that unit 2 holds after the send is read back and must show in a list
                // printed later, so the grid is refreshed with the new code.
                long code = Convert.ToInt64(Scalar(t, "SELECT MAKS_KOD FROM BBOLUM WHERE OBJECTID=2"));
                Assert.Contains("İç Kapı No=2 | MAKS Kodu=" + code + " |", log);
            }
        }

        [Fact]
        public void MovingUnitsIsUndoneInTheDatabaseWhenMaksRefuses()
        {
            using (var t = new TestDatabase())
            {
                // Unit 2 has no MAKS code, so the registry refuses the move after the database moved it.
                string log = Run(t, "1007", "point=50,10", "click=selectAllMnItem", "click=independentSectionMoveMnItem", "select=0", "click=close");

                // The registry's refusal is written to the host log.
                Assert.Contains("serviste taşınırken hata", log);
                // Both units still belong to entrance 1, so the database move was undone after the
                // refusal.
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM BBOLUM WHERE KAPI_ID=1")));
            }
        }

        [Fact]
        public void ProjectEntrance2RoadDrawsALineFromEachEntranceToItsCentreline()
        {
            using (var t = new TestDatabase())
            {
                // Command 1008 needs no input.
                string log = Run(t, "1008");

                // Each entrance drops straight onto the centreline at y=0. The entrance at 50,10
                // gives the line to 50,0, and those below the road at y=-10 give lines up to y=0.
                Assert.Contains("[draw] LINESTRING (50 10, 50 0)", log);
                Assert.Contains("[draw] LINESTRING (150 -10, 150 0)", log);
                Assert.Contains("[draw] LINESTRING (30 -10, 30 0)", log);
            }
        }

        /// <summary>
        /// Runs once on the seed as it is and once with the first and last segments reversed. The
        /// expected road is the same both times, so segments drawn against the road's direction
        /// must be turned before they are joined.
        /// </summary>
        [Theory]
        [InlineData("")]
        // The first and the last segment of the road are digitised against its direction.
        [InlineData("UPDATE YOLORTAHAT SET GEOMETRY = 'LINESTRING (100 0, 0 0)' WHERE OBJECTID = 3; UPDATE YOLORTAHAT SET GEOMETRY = 'LINESTRING (200 100, 200 0)' WHERE OBJECTID = 2;")]
        public void RoadCorrectChainsTheSegmentsIntoTheRoad(string digitised)
        {
            using (var t = new TestDatabase())
            {
                // Seeds directly here instead of through Run, so the reversing updates can be
                // appended to the same batch.
                t.Db.DataHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "roads.sql")) + digitised);
                t.Run("1009", "point=150,0");

                // Segments are joined end to end with no shared point dropped: 0 0–100 0, then 100
                // 0–200 0, then 200 0–200 100. Each joint point appears twice.
                Assert.Equal("LINESTRING (0 0, 100 0, 100 0, 200 0, 200 0, 200 100)", Scalar(t, "SELECT GEOMETRY FROM GEOYOL WHERE OBJECTID=1"));
            }
        }

        [Fact]
        public void RoadCorrectRefusesAChainWithASegmentLeftOver()
        {
            using (var t = new TestDatabase())
            {
                // The pick at 0,100 chooses the road whose chain cannot take every segment.
                string log = Run(t, "1009", "point=0,100");

                // The message names centreline 5 as not connected to the road.
                Assert.Contains("5  Objectid li yol orta hatları yola bağlanmamıştır.", log);
                // Road 2's geometry stays null, so nothing is written while a segment is left
                // over.
                Assert.Equal(DBNull.Value, Scalar(t, "SELECT GEOMETRY FROM GEOYOL WHERE OBJECTID=2"));
            }
        }

        [Fact]
        public void DivideRoadMidLineSplitsTheCentrelineAndMovesItsEntrances()
        {
            using (var t = new TestDatabase())
            {
                // Splits centreline 3 at 40,0.
                Run(t, "Yol Orta Hat Böl", "check=1", "point=40,0");

                // Centreline 3 keeps the part from 40 to 100, and the new centreline 6 gets the
                // part from 0 to 40.
                Assert.Equal("LINESTRING (40 0, 100 0)", Scalar(t, "SELECT GEOMETRY FROM YOLORTAHAT WHERE OBJECTID=3"));
                Assert.Equal("LINESTRING (0 0, 40 0)", Scalar(t, "SELECT GEOMETRY FROM YOLORTAHAT WHERE OBJECTID=6"));
                // Two direction rows now point at the new centreline 6.
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM YOLORTAHATYON WHERE YOLORTAHAT_ID=6")));
                // Entrance 3 now refers to centreline 6.
                Assert.Equal(6L, Convert.ToInt64(Scalar(t, "SELECT YOLORTAHATYONKIMLIKID FROM GEOKAPI WHERE OBJECTID=3")));
            }
        }

        [Fact]
        public void DivideRoadMidLineIsUndoneWhenMaksRefuses()
        {
            using (var t = new TestDatabase())
            {
                // Centreline 5 is not registered in MAKS.
                Run(t, "Yol Orta Hat Böl", "check=0", "point=550,500");

                // Both counts and centreline 5's geometry match the seed, so the split was rolled
                // back after the refusal.
                Assert.Equal(5L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM YOLORTAHAT")));
                Assert.Equal(4L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM YOLORTAHATYON")));
                Assert.Equal("LINESTRING (500 500, 600 500)", Scalar(t, "SELECT GEOMETRY FROM YOLORTAHAT WHERE OBJECTID=5"));
            }
        }
    }
}
