using System;
using Netcad.Data;
using Xunit;

namespace Backend.Tests
{
    /// <summary>005's commands as the host example runs them, on a fresh database with two roads.</summary>
    [Collection("CAD host")]
    public class RoadCorrectionTests
    {
        const string Seed = @"
INSERT INTO GEOYOL (OBJECTID, YOL_ADI, GEO_DURUM) VALUES (1, 'Atatürk Cd.', 1), (2, 'Kısa Sk.', 1);
INSERT INTO YOLORTAHAT (OBJECTID, MAKS_KOD, YOL_ID, GEO_DURUM, GEOMETRY) VALUES
 (1, 9002, 1, 1, 'LINESTRING (100 0, 200 0)'), (2, 9003, 1, 1, 'LINESTRING (200 0, 200 100)'),
 (3, 9001, 1, 1, 'LINESTRING (0 0, 100 0)'), (4, 9004, 2, 1, 'LINESTRING (0 50, 0 150)'),
 (5, NULL, 2, 1, 'LINESTRING (500 500, 600 500)');
INSERT INTO YOLORTAHATYON (OBJECTID, TUR_ID, MAHALLE_ID, TANITIMKODU, YOLORTAHAT_ID) VALUES
 (1, 1, 10, 'A-SOL', 3), (2, 2, 11, 'A-SAG', 3), (3, 1, 10, 'B-SOL', 1), (4, 2, 11, 'B-SAG', 1);
INSERT INTO GEOKAPI (OBJECTID, MAKS_KOD, KAPI_NO, YOLORTAHATYONKIMLIKID, YAPI_ID, YOL_ID, GEO_DURUM, GEOMETRY) VALUES
 (1, 5001, '1', 1, 1, 1, 1, 'POINT (50 10)'), (2, NULL, '2', 4, 2, 1, 1, 'POINT (150 -10)'),
 (3, 5003, '3', 2, 1, 1, 1, 'POINT (30 -10)');
INSERT INTO KOD_KULLANIM_TURU (KOD, ADI) VALUES (1, 'Konut'), (2, 'İşyeri');
INSERT INTO BBOLUM (OBJECTID, MAKS_KOD, KAPI_ID, IC_KAPI_NO, KULLANIM_ID, GEO_DURUM) VALUES
 (1, 7001, 1, '1', 1, 1), (2, NULL, 1, '2', 2, 1), (3, NULL, 3, '5', 1, 1);
INSERT INTO KIMLIK (KIMLIK_ID, ADI, KISI_SOYADI, KISI_TC_KIMLIK_NO) VALUES (1, 'Ayşe', 'Yılmaz', '10000000146');
INSERT INTO KIMLIK_BBOLUM (KIMLIK_ID, BBOLUM_ID) VALUES (1, 1);";

        /// <summary>Runs the command on a seeded database and returns what the host wrote.</summary>
        static string Run(TestDatabase t, string command, params string[] inputs)
        {
            t.Db.DataHelper.ExecuteNonQuery(Seed);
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
                string log = Run(t, "1007", "point=50,10", "click=selectAllMnItem", "click=send2MaksMnItem",
                    "click=personEditButton", "click=close", "click=close");

                Assert.Contains("[row] Gönder=False | İç Kapı No=2 | MAKS Kodu=0 | Kullanım Detayı=İşyeri", log);
                Assert.Contains("Ayşe", log);
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM MAKS_GONDERIM")));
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

                Assert.Contains("serviste taşınırken hata", log);
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM BBOLUM WHERE KAPI_ID=1")));
            }
        }

        [Fact]
        public void ProjectEntrance2RoadDrawsALineFromEachEntranceToItsCentreline()
        {
            using (var t = new TestDatabase())
            {
                string log = Run(t, "1008");

                Assert.Contains("[draw] LINESTRING (50 10, 50 0)", log);
                Assert.Contains("[draw] LINESTRING (150 -10, 150 0)", log);
                Assert.Contains("[draw] LINESTRING (30 -10, 30 0)", log);
            }
        }

        [Fact]
        public void RoadCorrectChainsTheSegmentsIntoTheRoad()
        {
            using (var t = new TestDatabase())
            {
                Run(t, "1009", "point=150,0");

                Assert.Equal("LINESTRING (0 0, 100 0, 100 0, 200 0, 200 0, 200 100)", Scalar(t, "SELECT GEOMETRY FROM GEOYOL WHERE OBJECTID=1"));
            }
        }

        [Fact]
        public void RoadCorrectRefusesAChainWithASegmentLeftOver()
        {
            using (var t = new TestDatabase())
            {
                string log = Run(t, "1009", "point=0,100");

                Assert.Contains("5  Objectid li yol orta hatları yola bağlanmamıştır.", log);
                Assert.Equal(DBNull.Value, Scalar(t, "SELECT GEOMETRY FROM GEOYOL WHERE OBJECTID=2"));
            }
        }

        [Fact]
        public void DivideRoadMidLineSplitsTheCentrelineAndMovesItsEntrances()
        {
            using (var t = new TestDatabase())
            {
                Run(t, "Yol Orta Hat Böl", "check=1", "point=40,0");

                Assert.Equal("LINESTRING (40 0, 100 0)", Scalar(t, "SELECT GEOMETRY FROM YOLORTAHAT WHERE OBJECTID=3"));
                Assert.Equal("LINESTRING (0 0, 40 0)", Scalar(t, "SELECT GEOMETRY FROM YOLORTAHAT WHERE OBJECTID=6"));
                Assert.Equal(2L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM YOLORTAHATYON WHERE YOLORTAHAT_ID=6")));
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

                Assert.Equal(5L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM YOLORTAHAT")));
                Assert.Equal(4L, Convert.ToInt64(Scalar(t, "SELECT COUNT(*) FROM YOLORTAHATYON")));
                Assert.Equal("LINESTRING (500 500, 600 500)", Scalar(t, "SELECT GEOMETRY FROM YOLORTAHAT WHERE OBJECTID=5"));
            }
        }
    }
}
