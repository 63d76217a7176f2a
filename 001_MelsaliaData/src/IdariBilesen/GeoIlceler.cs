/*
 * Creates or updates district rows in the spatial table named by KonfigHelper.Configuration.Ilce,
 * matched by UAVT_KOD. The cMaksIlce overloads also set the province link, the geometry when GML
 * is present, and the audit columns, then write the stored OBJECTID back into the input's NCID.
 * The IlceBE overload falls back to matching by province id and name, inserts only when
 * adYoksaEkle is true, and returns the OBJECTID as a boxed Int64, or null. Every call reads, edits
 * or adds, and updates one row within its own disposable table clone.
 */
using melsalia.nvi;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using System;

namespace Melsalia.Data.IdariBilesen
{
    /// <seealso cref="Maks.Data.Save2MelsaliaTables" />
    public class GeoIlceler : Save2MelsaliaTables
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeoIlceler"/> class.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="user">The user.</param>
        public GeoIlceler(IDatabase db, SourceInformation user) : base(db, user)
        {
        }

        /// <summary>
        /// Saves the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Save(cMaksIlce[] data)
        {
            // A null or empty array is ignored. Elements are saved one by one, each with its own
            // Update, so a failure part way through leaves the earlier districts saved.
            if (data != null && data.Length > 0)
            {
                foreach (var ilce in data)
                {
                    Save(ilce);
                }
            }
        }

        /// <summary>
        /// Saves the specified ilce.
        /// </summary>
        /// <param name="ilce">The ilce.</param>
        public void Save(cMaksIlce ilce)
        {
            if (ilce != null)
            {
                // Inputs without KIMLIKNO are skipped without error, and their NCID is not
                // touched.
                if (ilce.KIMLIKNO.HasValue)
                {
                    using (var da = this.db.Tables[KonfigHelper.Configuration.Ilce].Clone<ISpatialTable>())
                    {
                        // A null clone ends the call with an exception naming the configured
                        // table.
                        if (da == null) throw new Exception(string.Format("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Ilce));
                        CheckOracle.AutoNumber(db, da);
                        da.Criteria.Clear();
                        // Matching is by UAVT_KOD only; a hit is edited in place, and a miss
                        // closes the reader and starts a new row.
                        da.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equals, ilce.KIMLIKNO);
                        INetcadRow row = null;
                        Boolean _EXISTROW = false;
                        if (da.Read())
                        {
                            row = da.Current;
                            _EXISTROW = true;
                            row.BeginEdit();
                        }
                        else
                        {
                            da.Close();
                            row = da.NewRow();
                        }

                        row["ILCE_ADI"] = ilce.AD;
                        row["UAVT_KOD"] = ilce.KIMLIKNO;

                        // ILKIMLIKNO must be set, because reading Value from an empty nullable
                        // throws. IL_ID is written only when the province lookup returns an id, so
                        // on update an unmatched province leaves the old link.
                        Int32? ilObjectId = this.GetGeoIlObjectId(ilce.ILKIMLIKNO.Value);

                        if (ilObjectId.HasValue)
                        {
                            row["IL_ID"] = ilObjectId;
                        }

                        // Geometry conversion runs only when NetcadGml is non-empty, and a null
                        // result also keeps any existing geometry.
                        if (!String.IsNullOrEmpty(ilce.NetcadGml))
                        {
                            var geometry = DnsAndProjectionConverter.Convert2MelsaliaProjection(da.CoordinateSystem, ilce);
                            if (geometry != null)
                            {
                                row.Geometry = geometry;
                            }
                        }

                        // Modification time, in local time, and the proxy user name are stamped on
                        // both inserts and updates.
                        row["M_DATE"] = DateTime.Now;
                        row["M_LOG_USER"] = ProxyUser.UserName;

                        if (!_EXISTROW)
                        {
                            da.Rows.Add(row);
                        }
                        else
                        {
                            row.EndEdit();
                            da.Close();
                        }

                        da.Update();
                        // NCID is read after Update, so the input object carries whatever OBJECTID
                        // the row holds once written. Convert.ToInt64 throws if that value is
                        // DBNull.
                        ilce.NCID = Convert.ToInt64(row["OBJECTID"]);
                    }
                }
            }
        }


        /// <summary>
        /// Saves the specified ilce.
        /// </summary>
        /// <param name="ilce">The ilce.</param>
        public Object Save(IlceBE ilce, Object melsaliaIlId, Boolean adYoksaEkle)
        {
            // Returns null when ilce is null or has no Kod. It also returns null when neither the
            // code nor the name lookup matches and adYoksaEkle is false.
            if (ilce != null)
            {
                if (ilce.Kod.HasValue)
                {
                    using (var da = this.db.Tables[KonfigHelper.Configuration.Ilce].Clone<ISpatialTable>())
                    {
                        if (da == null) throw new Exception(string.Format("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Ilce));
                        CheckOracle.AutoNumber(db, da);
                        da.Criteria.Clear();
                        da.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equals, ilce.Kod.Value);
                        INetcadRow row = null;
                        Boolean _EXISTROW = false;
                        if (da.Read())
                        {
                            row = da.Current;
                            _EXISTROW = true;
                            row.BeginEdit();
                        }
                        else
                        {
                            // The fallback looks for a row with the same ILCE_ADI under
                            // melsaliaIlId, so a district stored earlier without a code is reused
                            // and given one.
                            da.Close();
                            da.Criteria.Clear();
                            da.Criteria.AddBinaryOperator("IL_ID", OgcBinaryOperatorType.Equals, melsaliaIlId);
                            da.Criteria.AddBinaryOperator("ILCE_ADI", OgcBinaryOperatorType.Equals, ilce.Ad);
                            if (da.Read())
                            {
                                row = da.Current;
                                _EXISTROW = true;
                                row.BeginEdit();
                            }
                            else if (adYoksaEkle)
                            {
                                // Without adYoksaEkle, row stays null here and the guard below
                                // returns before any write.
                                da.Close();
                    
                                row = da.NewRow();
                            }
                        }

                        if (row == null)
                        {
                            da.Close();
                            return null;
                        }

                        row["ILCE_ADI"] = ilce.Ad;
                        row["UAVT_KOD"] = ilce.Kod.Value;
                        // IL_ID is always overwritten with the caller's value, even when it is
                        // null, unlike the cMaksIlce overload, which writes it only when a lookup
                        // succeeds.
                        row["IL_ID"] = melsaliaIlId;

                        if (!_EXISTROW)
                        {
                            da.Rows.Add(row);
                        }
                        else
                        {
                            row.EndEdit();
                            da.Close();
                        }

                        da.Update();
                        // The id comes back as a boxed long, so callers must unbox it as Int64
                        // rather than Int32.
                        return Convert.ToInt64(row["OBJECTID"]);
                    }
                }
            }
            return null;
        }
    }
}
