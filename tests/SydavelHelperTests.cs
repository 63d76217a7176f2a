/*
 * Runs command 1010 end to end through the host on a fresh temporary database, after Replay sets
 * up a new app folder and recorded parcels. One test checks the parcels shown and saved; the other
 * checks that an unregistered user stops the command with nothing saved.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Command 1010 through the host example, signed in by the sample Users.xml of 006 (copied beside
    /// the tests), whose parameters choose the replay provider.
    /// </summary>
    [Collection("AppFolderPath")]
    public class SydavelHelperTests
    {
        const string Polygon = "polygon=32.8495 39.9195, 32.8525 39.9195, 32.8525 39.9215, 32.8495 39.9215";

        [Fact]
        public void Command1010_Lokal_ListsAndSavesTheParcelsOfTheDrawnArea()
        {
            Replay.NewAppFolder();
            Replay.RecordMegsis("1234/5/7000001", "1234/6/7000002");
            using (var db = new TestDatabase())
            {
                string shown = db.Run("1010", "user=tapu.kullanici", "radio=0", Polygon);

                Assert.Contains("2 tane parsel indirilmiştir.", shown);
                Assert.Contains("ADA/PARSEL=1234/6 FID=97000002", shown);
                var rows = db.Db.DataHelper.GetData("SELECT PARSELNO, TAPUZEMINREF FROM MS_PARSELLER ORDER BY PARSELNO");
                // Each recorded entry reads as ada/parsel/ref, so "1234/5/7000001" is expected as
                // PARSELNO 5 with TAPUZEMINREF 7000001. Ordering by PARSELNO makes row 0 that
                // parcel.
                Assert.Equal(new[] { "5", "6" }, rows.Rows.Cast<DataRow>().Select(r => r["PARSELNO"].ToString()));
                Assert.Equal(7000001L, Convert.ToInt64(rows.Rows[0]["TAPUZEMINREF"]));
            }
        }

        [Fact]
        public void Command1010_WithoutSession_StopsBeforeAnyRequest()
        {
            Replay.NewAppFolder();
            Replay.RecordMegsis("1234/5/7000001");
            using (var db = new TestDatabase())
            {
                // The unregistered user stands in for a user with no session.
                string shown = db.Run("1010", "user=kayitsiz.kullanici", "radio=0", Polygon);

                Assert.Contains("Kullanıcı login olamamıştır!", shown);
                Assert.DoesNotContain("parsel indirilmiştir", shown);
                // Zero rows confirms the command stopped before saving anything.
                Assert.Equal(0L, Convert.ToInt64(db.Db.DataHelper.ExecuteScalar("SELECT COUNT(*) FROM MS_PARSELLER")));
            }
        }
    }
}
