/*
 * Creates or updates rows in the spatial table named by KonfigHelper.Configuration.Belde, keyed by
 * the UAVT_KOD column. One Save overload takes a cMaksBelde, or an array of them, and also writes
 * the district link, geometry and audit columns. The other takes a BucakBE and, when its code is
 * not found, falls back to matching by district id and name; it adds a new row only if the caller
 * allows it and returns the row's OBJECTID. Each call opens its own table clone, reads, edits or
 * adds one row, and calls Update before the clone is disposed.
 */
using melsalia.nvi;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using System;

namespace Melsalia.Data.IdariBilesen
{
    /// <seealso cref="Maks.Data.Save2MelsaliaTables" />
    public class GeoBelde : Save2MelsaliaTables
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeoBelde"/> class.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="user">The user.</param>
        public GeoBelde(IDatabase db, SourceInformation user) : base(db, user)
        {
        }

        /// <summary>
        /// Saves the specified belde.
        /// </summary>
        /// <param name="belde">The belde.</param>
        public void Save(cMaksBelde belde)
        {
            // A null belde or one without KIMLIKNO is skipped silently, with nothing written and
            // no error.
            if (belde != null)
            {
                if (belde.KIMLIKNO.HasValue)
                {
                    using (var da = this.db.Tables[KonfigHelper.Configuration.Belde].Clone<ISpatialTable>())
                    {
                        // When the clone comes back null, the method stops with an exception whose
                        // message names the configured table.
                        if (da == null) throw new Exception(string.Format("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Belde));
                        CheckOracle.AutoNumber(db, da);
                        da.Criteria.Clear();
                        // The single lookup is by code; when it matches, the existing row is
                        // edited in place instead of a second row being added.
                        da.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equals, belde.KIMLIKNO);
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
                            // The reader is closed before a new row is made, and the new row is
                            // only appended to Rows further down.
                            da.Close();
                            row = da.NewRow();
                        }

                        row["BELDE_ADI"] = belde.AD;
                        row["UAVT_KOD"] = belde.KIMLIKNO;

                        // ILCEKIMLIKNO must have a value, because Value on an empty nullable
                        // throws InvalidOperationException. When the district lookup finds
                        // nothing, ILCE_ID is left alone, so an existing row keeps its old link.
                        Int32? ilceObjectId = this.GetGeoIlceObjectId(belde.ILCEKIMLIKNO.Value);

                        if (ilceObjectId.HasValue)
                        {
                            row["ILCE_ID"] = ilceObjectId;
                        }

                        // The geometry is replaced only when the conversion returns one; otherwise
                        // an existing row keeps its stored shape.
                        var geometry = DnsAndProjectionConverter.Convert2MelsaliaProjection(da.CoordinateSystem, belde);
                        if (geometry != null)
                        {
                            row.Geometry = geometry;
                        }

                        // Audit columns are set on every save, inserts and updates alike, using
                        // local time and the proxy user's name.
                        row["M_DATE"] = DateTime.Now;
                        row["M_LOG_USER"] = ProxyUser.UserName;

                        // New rows are appended here, while edited rows are closed with EndEdit;
                        // in both cases the Update call below writes them.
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
                    }
                }
            }
        }

        /// <summary>
        /// Saves the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Save(cMaksBelde[] data)
        {
            // A null or empty array does nothing. Each element is saved with its own clone and
            // Update, so elements saved before one that throws stay written.
            if (data != null && data.Length > 0)
            {
                foreach (var belde in data)
                {
                    Save(belde);
                }
            }
        }

        /// <summary>
        /// Returns the OBJECTID of the saved row, or null when belde is null, has no Kod, or no row
        /// matches and adYoksaEkle is false.
        /// </summary>
        public Object Save(BucakBE belde, Object melsaliaIlceId, Boolean adYoksaEkle)
        {
            if (belde != null)
            {
                if (belde.Kod.HasValue)
                {
                    using (var da = this.db.Tables[KonfigHelper.Configuration.Belde].Clone<ISpatialTable>())
                    {
                        if (da == null) throw new Exception(string.Format("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Belde));
                        CheckOracle.AutoNumber(db, da);

                        da.Criteria.Clear();
                        da.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equals, belde.Kod.Value);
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
                            // The second lookup is by melsaliaIlceId plus BELDE_ADI, so a row
                            // already stored under the same name in that district is reused
                            // instead of duplicated.
                            da.Close();

                            da.Criteria.Clear();
                            da.Criteria.AddBinaryOperator("ILCE_ID", OgcBinaryOperatorType.Equals, melsaliaIlceId);
                            da.Criteria.AddBinaryOperator("BELDE_ADI", OgcBinaryOperatorType.Equals, belde.Ad);
                            if (da.Read())
                            {
                                row = da.Current;
                                _EXISTROW = true;
                                row.BeginEdit();
                            }
                            else if (adYoksaEkle)
                            {
                                // A new row is created only when adYoksaEkle is true.
                                da.Close();
                                row = da.NewRow();
                            }
                        }

                        // A null row means neither lookup matched and adding was not allowed, so
                        // the method returns null without writing anything.
                        if (row == null)
                        {
                            da.Close();
                            return null;
                        }

                        // A row matched by name gets its code overwritten. For example, if code
                        // 123 is not found but the same name exists under district 5, that row is
                        // updated to UAVT_KOD 123.
                        row["BELDE_ADI"] = belde.Ad;
                        row["UAVT_KOD"] = belde.Kod.Value;
                        row["ILCE_ID"] = melsaliaIlceId;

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

                        // OBJECTID is returned unconverted, as whatever the row holds after Update
                        // has run.
                        return row["OBJECTID"];
                    }
                }
            }
            return null;
        }
    }
}
