/*
 * Tests MergeTasinmaz.Convert2AnaAltZeminType, which turns a flat list of parcel records into one
 * entry per main parcel with its units listed beneath it. The second test serializes such a result
 * with XmlSerializer and reads it back through Helper.DeserializeObject. It checks that the unit,
 * owner and encumbrance subtypes and their fields survive the round trip.
 */
using System.IO;
using System.Xml.Serialization;
using melsalia.nvi;
using Xunit;

namespace Backend.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Builds a main parcel (type 0) with the given id and block. Every other field is fixed,
        /// so only the id and the block tell two of these parcels apart.
        /// </summary>
        static AnaTasinmazBE Ana(long id, string ada)
        {
            return new AnaTasinmazBE { ZeminID = id, ZeminTip = 0, Ada = ada, ParselNo = "1", Alan = 500m };
        }

        [Fact]
        public void Convert2AnaAltZeminTypeGroupsUnitsUnderTheirMainParcel()
        {
            AnaTasinmazBE a = Ana(1, "101");
            // Same id 2 as the main record further down but with a different block, so the test
            // can tell whose block ends up in the entry.
            AnaTasinmazBE bCopy = Ana(2, "eski");
            // The input mixes a repeated unit 11, a unit that comes before its main parcel, a
            // type-3 record with no main parcel, and a null.
            ZeminBE[] zeminler =
            {
                a,
                new KatMulkiyetiBE { ZeminID = 11, ZeminTip = 1, AnaTasinmaz = a, BagBolNo = "1" },
                new DmhBE { ZeminID = 12, ZeminTip = 2, AnaTasinmaz = a },
                new KatMulkiyetiBE { ZeminID = 11, ZeminTip = 1, AnaTasinmaz = a, BagBolNo = "1" },
                // A unit seen before its main parcel: the entry is made from the unit's copy and
                // refreshed by the main record that follows.
                new KatMulkiyetiBE { ZeminID = 21, ZeminTip = 1, AnaTasinmaz = bCopy },
                Ana(2, "202"),
                new KamuOrtaMaliBE { ZeminID = 3, ZeminTip = 3, Ada = "303" },
                null
            };

            ResultofAnaZemin r = MergeTasinmaz.Convert2AnaAltZeminType(zeminler);

            // Three entries are expected: parcel 1, parcel 2 and record 3. The null adds nothing.
            Assert.Equal(3, r.Result.Count);
            TmpAnaZemin ana1 = r.Result.Find(x => x.ZeminID == 1);
            // The repeated unit 11 is listed only once, and the units keep their input order: 11,
            // then 12.
            Assert.Equal(new long[] { 11, 12 }, ana1.AltZemin.ConvertAll(x => x.Data.ZeminID).ToArray());
            Assert.IsType<DmhBE>(ana1.AltZemin[1].Data);
            TmpAnaZemin ana2 = r.Result.Find(x => x.ZeminID == 2);
            // Block 202 comes from the main record, not from block "eski" on the unit's copy, so
            // the later main record wins.
            Assert.Equal("202", ana2.Ada);
            Assert.Equal(21, Assert.Single(ana2.AltZemin).Data.ZeminID);
            TmpAnaZemin kom = r.Result.Find(x => x.ZeminID == 3);
            // Record 3 becomes an entry of its own with type 0 and no units.
            Assert.Equal(0, kom.ZeminTip);
            Assert.Empty(kom.AltZemin);
        }

        [Fact]
        public void RecordedResultKeepsUnitTypesWhenReplayed()
        {
            AnaTasinmazBE a = Ana(1, "101");
            ResultofAnaZemin r = MergeTasinmaz.Convert2AnaAltZeminType(new ZeminBE[]
            {
                a, new KatMulkiyetiBE { ZeminID = 11, ZeminTip = 1, AnaTasinmaz = a, ArsaPay = 1, ArsaPayda = 4 }
            });
            r.Result[0].AnaTasinmazHissedar.Add(new GercekKisiBE { ID = 5, Ad = "Ali", TCKimlikNo = 10000000146 });
            r.Result[0].Islem.Add(new SerhBE { ID = 7, Cumle = "şerh", IslemSahip = IslemTip.IslemZemin });
            // Fixed file name in the temp folder, so a rerun overwrites the earlier output.
            string path = Path.Combine(Path.GetTempPath(), "ModelTests_ZeminBul.xml");
            using (FileStream fs = File.Create(path))
            {
                new XmlSerializer(typeof(ResultofAnaZemin)).Serialize(fs, r);
            }

            // The read must restore each subtype from the XML, which the IsType checks below rely
            // on.
            ResultofAnaZemin back = Helper.DeserializeObject<ResultofAnaZemin>(path);

            Assert.NotNull(back);
            KatMulkiyetiBE km = Assert.IsType<KatMulkiyetiBE>(Assert.Single(back.Result[0].AltZemin).Data);
            Assert.Equal(1, km.AnaTasinmaz.ZeminID);
            // The two share fields come back intact: ArsaPay 1 over ArsaPayda 4 gives 0.25.
            Assert.Equal(0.25m, km.ArsaPay / km.ArsaPayda);
            Assert.Equal(10000000146, Assert.IsType<GercekKisiBE>(Assert.Single(back.Result[0].AnaTasinmazHissedar)).TCKimlikNo);
            Assert.Equal("şerh", Assert.IsType<SerhBE>(Assert.Single(back.Result[0].Islem)).Cumle);
        }
    }
}
