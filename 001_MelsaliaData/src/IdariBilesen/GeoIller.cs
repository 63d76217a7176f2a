/*
 * Writes province records into the spatial table named by KonfigHelper.Configuration.Il. It either
 * edits the row that already carries the same UAVT_KOD or inserts a new one. The cMaksIl overloads
 * copy the name, the code, the projected geometry and the audit columns. The IlBE overload falls
 * back to a match on the name, can decline to insert, and returns the row's OBJECTID. Each call
 * works on its own clone of the table in the same order: filter, read, edit or create, then
 * Update.
 */
using System;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology.Geometries;

using melsalia.nvi;

namespace Melsalia.Data.IdariBilesen
{
    /// <summary>
    /// Province writer; the constructor only forwards db and user to Save2MelsaliaTables.
    /// </summary>
    public class GeoIller : Save2MelsaliaTables
    {
        public GeoIller (IDatabase db, SourceInformation user)
            : base (db, user)
        {
        }

        /// <summary>
        /// Upserts one cMaksIl keyed on KIMLIKNO. A null record, or one without KIMLIKNO, is
        /// skipped silently: nothing is written and nothing is thrown.
        /// </summary>
        public void Save (cMaksIl il)
        {
            if (il != null)
            {
                if (il.KIMLIKNO.HasValue)
                {
                    // A null clone is turned into an exception that names the configured table, so
                    // the caller is told to check that the table is spatial.
                    using (var table = db.Tables [KonfigHelper.Configuration.Il].Clone<ISpatialTable> ())
                    {
                        if (table == null)
                        {
                            throw new Exception (String.Format ("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Il));
                        }
                        CheckOracle.AutoNumber (db, table);

                        table.Criteria.Clear ();
                        table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, il.KIMLIKNO);
                        INetcadRow row = null;
                        bool update = false;
                        // Read positions on the first row whose UAVT_KOD matches, and a hit
                        // switches that row into edit mode. A miss closes the reader and prepares
                        // a new row, which is attached only later through Rows.Add.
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
                        row ["IL_ADI"] = il.AD;
                        row ["UAVT_KOD"] = il.KIMLIKNO;
                        // Geometry is converted only when GML text is present. A null conversion
                        // result leaves the row's current geometry in place, so an update never
                        // blanks an existing shape.
                        if (!String.IsNullOrEmpty (il.NetcadGml))
                        {
                            Geometry geo = DnsAndProjectionConverter.Convert2MelsaliaProjection (table.CoordinateSystem, il);
                            if (geo != null)
                            {
                                row.Geometry = geo;
                            }
                        }
                        // The audit columns are refreshed on both insert and update.
                        row ["M_DATE"] = DateTime.Now;
                        row ["M_LOG_USER"] = ProxyUser.UserName;
                        // The two paths finish differently: a new row is added to Rows, while an
                        // edited row is ended and the reader closed. Update then writes whichever
                        // row was prepared.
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
            }
        }

        /// <summary>
        /// Saves the elements in order, each with its own table clone. A null or empty array does
        /// nothing. An exception on one element stops the loop, and the elements before it are
        /// already written.
        /// </summary>
        public void Save (cMaksIl[] data)
        {
            if (data != null && data.Length > 0)
            {
                foreach (cMaksIl il in data)
                {
                    Save (il);
                }
            }
        }

        /// <summary>
        /// Upserts an IlBE and returns the stored OBJECTID. It returns null when il is null, when
        /// Kod has no value, or when no row matches and adYoksaEkle is false. Example: if Kod 6 is
        /// not found but Ad is, that row is edited and given UAVT_KOD 6.
        /// </summary>
        public object Save (IlBE il, bool adYoksaEkle)
        {
            if (il != null)
            {
                if (il.Kod.HasValue)
                {
                    using (var table = db.Tables [KonfigHelper.Configuration.Il].Clone<ISpatialTable> ())
                    {
                        if (table == null)
                        {
                            throw new Exception (String.Format ("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Il));
                        }
                        CheckOracle.AutoNumber (db, table);

                        table.Criteria.Clear ();
                        table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, il.Kod.Value);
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
                            // Kod'a gore bulunamadi, Ad'a gore bulmaya calissin. 15.02.2018
                            table.Criteria.Clear ();
                            table.Criteria.AddBinaryOperator ("IL_ADI", OgcBinaryOperatorType.PropertyIsEqualTo, il.Ad);
                            if (table.Read ())
                            {
                                row = table.Current;
                                update = true;
                                row.BeginEdit ();
                            }
                            else
                            {
                                // adYoksaEkle decides whether a record unknown by both code and
                                // name becomes a new row or is reported back as null.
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
                        // A row found by name is overwritten with the incoming Kod. This links it
                        // to the code, so the next call finds it on the first lookup.
                        row ["IL_ADI"] = il.Ad;
                        row ["UAVT_KOD"] = il.Kod.Value;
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
                        // OBJECTID is read from the row after Update and handed back as a raw
                        // object, for both an edited and an inserted row.
                        return row ["OBJECTID"];
                    }
                }
            }
            return null;
        }
    }
}
