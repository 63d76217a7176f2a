using System;
using System.Data;
using melsalia.nvi;
using Netcad.Data;
using Netcad.Data.Filtering;
using Xunit;

namespace Backend.Tests
{
    public class NetcadDataTests
    {
        [Fact]
        public void SavedParcelAndOwnersReadBackWithTheirNewObjectIds()
        {
            using (var t = new TestDatabase())
            {
                var zemin = new TmpAnaZemin { ZeminID = 501, Ada = "12", ParselNo = "7", Alan = 350.5m, MDate = DateTime.Now };
                foreach (var id in new[] { 1L, 2L })
                    zemin.AnaTasinmazHissedar.Add(new GercekKisiBE
                    {
                        ID = 9000 + id, Ad = "KISI" + id, KisiTip = new ParametreBE { Kod = 1 },
                        ZeminHisseId = 7000 + id, HissePay = "1", HissePayda = "2", MDate = DateTime.Now
                    });
                var result = new ResultofAnaZemin();
                result.Result.Add(zemin);

                new Sydavel.Data.SaveServiceData(t.Db, new ServerProxyProperty()).ZeminKaydet(result, 0);

                using (var parcel = t.Db.Tables["TK_TASINMAZ"].Clone<INetcadTable>())
                {
                    parcel.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.Equal, 501L);
                    Assert.True(parcel.Read());
                    Assert.Equal(1, (int)parcel.Current["OBJECTID"]);
                    Assert.Equal(350.5m, parcel.Current.Get<decimal>("ALAN"));
                }
                using (var shares = t.Db.Tables["TK_ZEMINHISSE"].Clone<INetcadTable>())
                using (var persons = t.Db.Tables["TK_KISI"].Clone<INetcadTable>())
                {
                    shares.Criteria.AddBinaryOperator("ZEMINID", OgcBinaryOperatorType.Equal, 501L);
                    for (int objectId = 1; objectId <= 2; objectId++)
                    {
                        Assert.True(shares.Read());
                        Assert.Equal(objectId, (int)shares.Current["OBJECTID"]);
                        persons.Criteria.Clear();
                        persons.Criteria.AddBinaryOperator("OBJECTID", OgcBinaryOperatorType.Equal, shares.Current["KISIID"]);
                        Assert.True(persons.Read());
                        Assert.Equal(9000L + objectId, persons.Current.Get<long>("ID"));
                        persons.Close();
                    }
                    Assert.False(shares.Read());
                }
            }
        }

        [Fact]
        public void InnerTransactionLeftIncompleteUndoesOnlyItsOwnWork()
        {
            using (var t = new TestDatabase())
            {
                using (var outer = t.Db.DataHelper.BeginTransaction())
                {
                    t.Db.DataHelper.ExecuteNonQuery("insert into TK_IL (ID, AD) values ({0}, {1})", 6, "ANKARA");
                    using (var inner = t.Db.DataHelper.BeginTransaction())
                        t.Db.DataHelper.ExecuteNonQuery("insert into TK_IL (ID, AD) values ({0}, {1})", 34, "ISTANBUL");
                    outer.Complete();
                }
                DataTable dt = t.Db.DataHelper.GetData("select AD from TK_IL");
                Assert.Single(dt.Rows);
                Assert.Equal("ANKARA", dt.Rows[0]["AD"]);
            }
        }
    }
}
