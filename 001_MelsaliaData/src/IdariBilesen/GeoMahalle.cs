/*
 * Writes neighbourhood records into the spatial table named by KonfigHelper.Configuration.Mahalle,
 * keyed on UAVT_KOD. The cMaksMahalle path fills the name, the code, an optional numeric
 * TANITIM_NO, the district row's OBJECTID and the projected geometry. The MahalleBE path takes the
 * ilce, belde and koy ids from the caller, falls back to a match on district and name, and returns
 * OBJECTID. Each save filters, reads, edits or creates, then calls Update on a fresh table clone.
 */
using System;
using melsalia.nvi;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology.Geometries;

namespace Melsalia.Data.IdariBilesen
{
    public class GeoMahalle : Save2MelsaliaTables
    {
        public GeoMahalle (IDatabase db, SourceInformation user)
            : base (db, user)
        {

        }

        /// <summary>
        /// Upserts one cMaksMahalle by KIMLIKNO. mahalle is dereferenced without a check, so
        /// callers must pass non-null records.
        /// </summary>
        public void Save (cMaksMahalle mahalle)
        {
            using (var table = db.Tables [KonfigHelper.Configuration.Mahalle].Clone<ISpatialTable> ())
            {
                if (table == null)
                {
                    throw new Exception (String.Format ("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Mahalle));
                }
                CheckOracle.AutoNumber (db, table);

                table.Criteria.Clear ();
                table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, mahalle.KIMLIKNO);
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
                // The name goes into ADI_NUMARASI, the same column the MahalleBE fallback matches
                // on.
                row ["ADI_NUMARASI"] = mahalle.AD;
                row ["UAVT_KOD"] = mahalle.KIMLIKNO;

                // TANITIMKODU is text and is converted with Convert.ToInt32 only after
                // Helper.isNumeric accepts it. For example, "42" stores 42, while a code that
                // fails the check leaves TANITIM_NO as it was.
                if (Helper.isNumeric (mahalle.TANITIMKODU))
                {
                    row ["TANITIM_NO"] = Convert.ToInt32 (mahalle.TANITIMKODU);
                }
                if (mahalle.ILCEKIMLIKNO.HasValue)
                {
                    // ILCE_ID stores whatever GetGeoIlceObjectId returns for the district's
                    // KIMLIKNO, and only when that KIMLIKNO has a value.
                    row ["ILCE_ID"] = GetGeoIlceObjectId (mahalle.ILCEKIMLIKNO.Value);
                }

                // Geometry is converted unconditionally. A null result leaves the existing shape
                // untouched.
                Geometry geo = DnsAndProjectionConverter.Convert2MelsaliaProjection (table.CoordinateSystem, mahalle);
                if (geo != null)
                {
                    row.Geometry = geo;
                }
                row ["M_DATE"] = DateTime.Now;
                row ["M_LOG_USER"] = ProxyUser.UserName;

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
        /// Saves in array order. Null or empty input is a no-op, and an exception halts the
        /// remaining elements.
        /// </summary>
        public void Save (cMaksMahalle[] data)
        {
            if (data != null && data.Length > 0)
            {
                foreach (cMaksMahalle mahalle in data)
                {
                    Save (mahalle);
                }
            }
        }

        /// <summary>
        /// Upserts a MahalleBE and returns its OBJECTID. It returns null for a null record, for a
        /// missing Kod, or when nothing matches and adYoksaEkle is false.
        /// </summary>
        public object Save (MahalleBE mahalle, object melsaliaIceId, object melsaliaBeldeId, object melsaliaKoyId, bool adYoksaEkle)
        {

            if (mahalle != null)
            {
                if (mahalle.Kod.HasValue)
                {
                    using (var table = db.Tables [KonfigHelper.Configuration.Mahalle].Clone<ISpatialTable> ())
                    {
                        if (table == null)
                        {
                            throw new Exception (String.Format ("{0} tablosu spatial mi kontrol edin.", KonfigHelper.Configuration.Mahalle));
                        }
                        CheckOracle.AutoNumber (db, table);

                        table.Criteria.Clear ();
                        table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, mahalle.Kod.Value);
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
                            // Kod'a gore bulunamadi, melsaliaIceId ve ADI ile bulmaya calissin. 29.12.2017
                            table.Criteria.Clear ();
                            table.Criteria.AddBinaryOperator ("ILCE_ID", OgcBinaryOperatorType.PropertyIsEqualTo, melsaliaIceId);
                            table.Criteria.AddBinaryOperator ("ADI_NUMARASI", OgcBinaryOperatorType.PropertyIsEqualTo, mahalle.Ad);
                            if (table.Read ())
                            {
                                row = table.Current;
                                update = true;
                                row.BeginEdit ();
                            }
                            else
                            {
                                // With adYoksaEkle false, an unknown neighbourhood becomes a null
                                // result instead of a new row.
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
                        row ["ADI_NUMARASI"] = mahalle.Ad;
                        row ["UAVT_KOD"] = mahalle.Kod.Value;
                        // TANITIM_NO changes only when SabitTanitimNumarasi has a value whose
                        // string form Helper.isNumeric accepts; otherwise the stored number stays.
                        if (mahalle.SabitTanitimNumarasi.HasValue)
                        {
                            if (Helper.isNumeric (mahalle.SabitTanitimNumarasi.Value.ToString ()))
                            {
                                row ["TANITIM_NO"] = mahalle.SabitTanitimNumarasi.Value;
                            }
                        }
                        // All three parent ids are overwritten from the arguments on both insert
                        // and update, so a row found by code is re-parented to them.
                        row ["ILCE_ID"] = melsaliaIceId;
                        row ["BELDE_ID"] = melsaliaBeldeId;
                        row ["KOY_ID"] = melsaliaKoyId;
                        // M_DATE is stamped on insert and update alike.
                        row ["M_DATE"] = DateTime.Now;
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
                        // OBJECTID is returned as read from the row after Update, without
                        // conversion.
                        return row ["OBJECTID"];
                    }
                }
            }
            return null;
        }
    }
}
