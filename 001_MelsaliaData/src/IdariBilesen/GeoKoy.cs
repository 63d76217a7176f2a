/*
 * Writes village records into the spatial table named by KonfigHelper.Configuration.Koy, editing
 * the row whose UAVT_KOD matches or creating one. The cMaksKoy path resolves the parent belde's
 * OBJECTID from BUCAKKIMLIKNO and projects the geometry. The KoyBE path takes the belde id from
 * the caller, falls back to a match on belde and name, and returns OBJECTID as a long. Every save
 * uses its own table clone and ends with Update.
 */
using System;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology.Geometries;

using melsalia.nvi;

namespace Melsalia.Data.IdariBilesen
{
    public class GeoKoy : Save2MelsaliaTables
    {
        public GeoKoy (IDatabase db, SourceInformation user)
            : base (db, user)
        {

        }

        /// <summary>
        /// Upserts one cMaksKoy by KIMLIKNO. koy is dereferenced at once, so callers must pass a
        /// non-null record.
        /// </summary>
        public void Save (cMaksKoy koy)
        {
            using (var table = db.Tables [KonfigHelper.Configuration.Koy].Clone<ISpatialTable> ())
            {
                if (table == null)
                {
                    throw new Exception (String.Format ("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Koy));
                }
                CheckOracle.AutoNumber (db, table);

                table.Criteria.Clear ();
                table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, koy.KIMLIKNO);
                INetcadRow row = null;
                bool update = false;
                if (table.Read ())
                {
                    row = table.Current;
                    update = true;
                    row.BeginEdit ();
                }
                else
                {
                    table.Close ();
                    row = table.NewRow ();
                }
                row ["KOY_ADI"] = koy.AD;
                row ["UAVT_KOD"] = koy.KIMLIKNO;

                // BELDE_ID is written only when BUCAKKIMLIKNO has a value and its lookup in the
                // belde table also returns one. Otherwise an edited row keeps its previous
                // BELDE_ID and a new row leaves it unset.
                if (koy.BUCAKKIMLIKNO.HasValue)
                {
                    int? melsaliaBeldeObjId = GetGeoBeldeObjectId (koy.BUCAKKIMLIKNO.Value);
                    if (melsaliaBeldeObjId.HasValue)
                    {
                        row ["BELDE_ID"] = melsaliaBeldeObjId;
                    }
                }
                // Geometry is converted whatever the source holds. A null result keeps any
                // existing shape on update.
                Geometry geo = DnsAndProjectionConverter.Convert2MelsaliaProjection (table.CoordinateSystem, koy);
                if (geo != null)
                {
                    row.Geometry = geo;
                }
                row ["M_DATE"] = DateTime.Now;
                row ["M_LOG_USER"] = ProxyUser.UserName;

                // New rows are attached with Rows.Add. Edited rows are ended and the reader closed
                // before Update writes them.
                if (!update)
                {
                    table.Rows.Add (row);
                }
                else
                {
                    row.EndEdit ();
                    table.Close ();
                }
                table.Update ();
            }
        }

        /// <summary>
        /// Saves the elements one by one. Null or empty input does nothing, and a failure stops the
        /// loop with the earlier villages already stored.
        /// </summary>
        public void Save (cMaksKoy[] data)
        {
            if (data != null && data.Length > 0)
            {
                foreach (cMaksKoy koy in data)
                {
                    Save (koy);
                }
            }
        }

        /// <summary>
        /// Upserts a KoyBE under the given melsaliaBeldeId and returns OBJECTID converted to Int64.
        /// It returns null when koy is null, when Kod has no value, or when nothing matches and
        /// adYoksaEkle is false.
        /// </summary>
        public object Save (KoyBE koy, object melsaliaBeldeId, bool adYoksaEkle)
        {

            if (koy != null)
            {
                if (koy.Kod.HasValue)
                {
                    using (var table = db.Tables [KonfigHelper.Configuration.Koy].Clone<ISpatialTable> ())
                    {
                        if (table == null)
                        {
                            throw new Exception (String.Format ("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Koy));
                        }
                        CheckOracle.AutoNumber (db, table);

                        table.Criteria.Clear ();
                        table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, koy.Kod.Value);
                        INetcadRow row = null;
                        bool update = false;
                        if (table.Read ())
                        {
                            row = table.Current;
                            update = true;
                            row.BeginEdit ();
                        }
                        else
                        {
                            table.Close ();
                            // Kod'a gore bulunamadi, BELDE_ID ve ADI ile bulmaya calissin. 29.12.2017
                            table.Criteria.Clear ();
                            table.Criteria.AddBinaryOperator ("BELDE_ID", OgcBinaryOperatorType.PropertyIsEqualTo, melsaliaBeldeId);
                            table.Criteria.AddBinaryOperator ("KOY_ADI", OgcBinaryOperatorType.PropertyIsEqualTo, koy.Ad);
                            if (table.Read ())
                            {
                                row = table.Current;
                                update = true;
                                row.BeginEdit ();
                            }
                            else
                            {
                                // With adYoksaEkle false, an unmatched village is not created and
                                // the method returns null before any row is written.
                                if (adYoksaEkle)
                                {
                                    table.Close ();
                                    row = table.NewRow ();
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }
                        // Ad, Kod and BELDE_ID are written on every path. A row found by name
                        // therefore gains the UAVT_KOD, and a row found by code is placed under
                        // melsaliaBeldeId.
                        row ["KOY_ADI"] = koy.Ad;
                        row ["UAVT_KOD"] = koy.Kod.Value;
                        row ["BELDE_ID"] = melsaliaBeldeId;

                        if (!update)
                        {
                            table.Rows.Add (row);
                        }
                        else
                        {
                            row.EndEdit ();
                            table.Close ();
                        }
                        table.Update ();
                        // Convert.ToInt64 makes the result a boxed long, whereas the province and
                        // neighbourhood saves return OBJECTID as read.
                        return Convert.ToInt64 (row ["OBJECTID"]);
                    }
                }
            }
            return null;
        }
    }
}
