/*
 * Builds a MahalleData holding the neighbourhood, its district and its province for one
 * neighbourhood id. Get uses the FixedIlIlce instance taken at construction when that instance is
 * non-null. It walks from the id to the neighbourhood, from its IlceRef to the district, and from
 * the district's IlRef to the province. Otherwise it runs the same three-step chain as filtered
 * reads on the TK_MAHALLE, TK_ILCE and TK_IL tables of the given database. Each level is looked up
 * only when the level below it was found, so a miss leaves that level and every level above it
 * null.
 */
using melsalia.nvi;
using Netcad.Data;

namespace Sydavel.Proxy
{
    public class MahalleBul
    {
        /// <summary>
        /// Lookup source taken from FixedIlIlceInstance.Instance; when it is null, Get reads from
        /// the database instead.
        /// </summary>
        readonly FixedIlIlce fMahalle;
        public MahalleBul(bool useFixed)
        {
            fMahalle = FixedIlIlceInstance.Instance;
        }
        /// <summary>
        /// Always returns a new MahalleData, never null; db is touched only on the database path,
        /// when fMahalle is null.
        /// </summary>
        public MahalleData Get(IDatabase db, long mahalleRef)
        {
            var r = new MahalleData();
            if (fMahalle != null)
            {
                r.MahKoy = fMahalle.MahalleGetirIdden(mahalleRef);
                if (r.MahKoy != null)
                {
                    r.Ilce = fMahalle.IlceGetirIdden(r.MahKoy.IlceRef);
                    if (r.Ilce != null)
                    {
                        r.Il = fMahalle.IlGetirIdden(r.Ilce.IlRef.Value);
                    }
                }
            }
            else
            {
                // The ID filter is added to a clone of the table, and the using block disposes the
                // clone after the read; only the first row that Read yields is used.
                using (var mah = (INetcadTable)db.Tables["TK_MAHALLE"].Clone())
                {
                    mah.Criteria.AddBinaryOperator("ID", Netcad.Data.Filtering.OgcBinaryOperatorType.Equal, mahalleRef);
                    if (mah.Read())
                    {
                        var mahR = mah.Current;
                        // Kod takes the requested id, because only AD and ILCEREF are read from
                        // the row.
                        r.MahKoy = new MahalleBE
                        {
                            Ad = mahR.Get<string>("AD"),
                            IlceRef = mahR.Get<int>("ILCEREF"),
                            Kod = mahalleRef
                        };

                        using (var ilce = (INetcadTable)db.Tables["TK_ILCE"].Clone())
                        {
                            ilce.Criteria.AddBinaryOperator("ID", Netcad.Data.Filtering.OgcBinaryOperatorType.Equal, r.MahKoy.IlceRef);
                            if (ilce.Read())
                            {
                                r.Ilce = new IlceBE
                                {
                                    Ad = ilce.Current.Get<string>("AD"),
                                    Kod = r.MahKoy.IlceRef,
                                    IlRef = ilce.Current.Get<int>("ILREF")
                                };
                                // Nested inside the district read, so the province table is
                                // queried only after a district row was found.
                                using (var il = (INetcadTable)db.Tables["TK_IL"].Clone())
                                {
                                    il.Criteria.AddBinaryOperator("ID", Netcad.Data.Filtering.OgcBinaryOperatorType.Equal, r.Ilce.IlRef);
                                    if (il.Read())
                                    {
                                        r.Il = new IlBE
                                        {
                                            Ad = il.Current.Get<string>("AD"),
                                            Kod = r.Ilce.IlRef,
                                            TrafikKod = il.Current.Get<string>("TRAFIKKOD")
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return r;
        }
    }

    public class MahalleData
    {
        public IlBE Il { get; set; }
        public IlceBE Ilce { get; set; }
        public MahalleBE MahKoy { get; set; }
    }
}
