/*
 * Upserts building records into the table named by KonfigHelper.Configuration.Yapi, keyed on
 * MAKS_KOD, with the setting defaulting to YAPI. A cMaksYapi fills the DURUM, OLCEK and
 * OLUSUMYONTEMI code columns, the parcel link and the floor counts through MaksKodDonusum and
 * parcel lookups. Any other cMaksYapiBase is flagged as DIGER_YAPI, with its type mapped from
 * KOD_MDIGERYAPITIP. Both kinds then receive the postcode, MAKS_TIP_ID, the projected geometry and
 * the audit columns before Update.
 */
using System;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology.Geometries;

using melsalia.nvi;

namespace Melsalia.Data.MahalliBilesen
{
    public class MelsaliaYapi : Save2MelsaliaTables
    {
        public MelsaliaYapi (IDatabase db, SourceInformation user)
            : base (db, user)
        {

        }

        /// <summary>
        /// Upserts one building matched on KIMLIKNO. yapi is dereferenced without a check, so it
        /// must not be null.
        /// </summary>
        public void Save (cMaksYapiBase yapi)
        {
            // Setting the default writes into the shared configuration, so later reads of the Yapi
            // setting also return YAPI.
            if (string.IsNullOrEmpty (KonfigHelper.Configuration.Yapi))
            {
                KonfigHelper.Configuration.Yapi = "YAPI";
            }

            using (var table = db.Tables [KonfigHelper.Configuration.Yapi].Clone<INetcadTable> ())
            {
                CheckOracle.AutoNumber (db, table);

                table.Criteria.Clear ();
                table.Criteria.AddBinaryOperator ("MAKS_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, yapi.KIMLIKNO);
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
                row.TrySetValue ("MAKS_KOD", yapi.KIMLIKNO);
                row ["YAPI_ADI"] = yapi.AD;
                // The runtime type selects the branch; only a cMaksYapi carries the detailed
                // fields below.
                if (yapi is cMaksYapi)
                {
                    cMaksYapi x = yapi as cMaksYapi;
                    if (x.DURUM.HasValue)
                    {
                        if (x.DURUM.HasValue)
                        {
                            row ["MAKS_DURUM_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MYAPIDURUM", x.DURUM.Value);
                        }
                    }
                    if (x.OLCEK.HasValue)
                    {
                        if (x.OLCEK.HasValue)
                        {
                            row ["OLCEK_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MYAPIOLCEK", x.OLCEK.Value);
                        }
                    }
                    if (x.OLUSUMYONTEMI.HasValue)
                    {
                        if (x.OLUSUMYONTEMI.HasValue)
                        {
                            row ["OLUSUM_YONTEMI_ID"] = MaksKodDonusum.MelsaliaKod (db, "KOD_MYAPIOLUSUMYONTEMI", x.OLUSUMYONTEMI.Value);
                        }
                    }
                    if (x.PARSELKIMLIKNO.HasValue)
                    {
                        if (x.PARSELKIMLIKNO.HasValue)
                        {
                            // PARSEL_ID is written only when the parcel lookup finds a local id.
                            // Otherwise an edited row keeps its old parcel link.
                            int? parsel = this.getParselMelsaliaKod (x.PARSELKIMLIKNO.Value);
                            if (parsel.HasValue)
                            {
                                row ["PARSEL_ID"] = parsel;
                            }
                        }
                    }

                    // SITE_ADI and ACIKLAMA are copied even when empty, while the floor counts
                    // change only when present.
                    row ["SITE_ADI"] = x.SITEVEYAKOOPERATIFADI;
                    if (x.ZEMINALTIKATSAYISI.HasValue)
                    {
                        row ["BODRUM_KAT"] = x.ZEMINALTIKATSAYISI.Value;
                    }
                    if (x.ZEMINUSTUKATSAYISI.HasValue)
                    {
                        row ["NORMAL_KAT"] = x.ZEMINUSTUKATSAYISI;
                    }
                    row ["ACIKLAMA"] = x.ACIKLAMA;
                }
                else
                {
                    // DIGER_YAPI_TIP_ID here and MAKS_TIP_ID below both come from the same TIP,
                    // mapped through different lookup names.
                    row ["DIGER_YAPI_TIP_ID"] = MaksKodDonusum.MelsaliaKod (db, "KOD_MDIGERYAPITIP", yapi.TIP);
                    row ["DIGER_YAPI"] = true;
                }
                row ["POSTAKODU"] = yapi.POSTAKODU;
                row ["MAKS_TIP_ID"] = MaksKodDonusum.MelsaliaKod (db, "KOD_MYAPITIP", yapi.TIP);

                // A null geometry conversion leaves the stored shape unchanged.
                Geometry geo = DnsAndProjectionConverter.Convert2MelsaliaProjection (table.CoordinateSystem, yapi);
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
    }
}
