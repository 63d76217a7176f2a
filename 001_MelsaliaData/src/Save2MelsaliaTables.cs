/*
 * Base for classes that write into the Melsalia tables, holding a database handle, the requesting
 * user and a ClientMaks built from that user. Its lookup helpers all follow one pattern: clone a
 * table from db.Tables, filter it by a single code column, read the first matching row and convert
 * its OBJECTID, or return null when nothing matches. The administrative tables (GEOILLER,
 * GEOILCELER, GEOBELDE, GEOMAHALLE) are keyed by UAVT_KOD, while GEOKAPI, PARSEL, YAPI and
 * YOLORTAHATYON are keyed by MAKS_KOD.
 */
using System;
using Netcad.Data;
using Netcad.Data.Filtering;
using Maks.Proxy;
using Maks.Data;
using melsalia.nvi;

namespace Melsalia.Data
{
    public abstract class Save2MelsaliaTables
    {
        /// <summary>
        /// Shared with derived classes; every lookup here clones its table from this database's
        /// Tables collection.
        /// </summary>
        public readonly Netcad.Data.IDatabase db;
        internal readonly SourceInformation ProxyUser;
        /// <summary>
        /// Created once per instance from the same user passed to the constructor, so it stays
        /// paired with ProxyUser.
        /// </summary>
        internal readonly Maks.Proxy.ClientMaks bcMaks;

        public Save2MelsaliaTables(Netcad.Data.IDatabase db, SourceInformation user)
        {
            this.db = db;
            this.ProxyUser = user;
            this.bcMaks = new Maks.Proxy.ClientMaks(user);
        }

        #region benzersiz anahtar no belnetkod lar tum tabloda benzersiz deger sunar belnetkod ile haberlesme 
        /// <summary>
        /// GeoIlce tablosundan, ilçe kimlik no göre kayıtlı GeoIlce objectId sini döndürür.
        /// </summary>
        internal int? GetGeoIlceObjectId(long ilceKimlikNo)
        {
            // The criteria set below are applied to this cloned copy, and the using block disposes
            // it after the lookup.
            using (var GeoIlceTable = db.Tables["GEOILCELER"].Clone<INetcadTable>())
            {
                GeoIlceTable.Criteria.Clear();
                // Only the first row read is used; if several rows carry the same UAVT_KOD the
                // others are ignored.
                GeoIlceTable.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, ilceKimlikNo);
                if (GeoIlceTable.Read())
                    return Convert.ToInt32(GeoIlceTable.Current["OBJECTID"]);
            }
            // Reached when no row matches the code, so callers must handle a null object id.
            return null;
        }
        /// <summary>
        /// GeoIl tablosundan, il kimlik no göre kayıtlı GeoIl objectId sini döndürür.
        /// </summary>
        internal int? GetGeoIlObjectId(long ilKimlikNo)
        {
            using (var GeoIlTable = db.Tables["GEOILLER"].Clone<INetcadTable>())
            {
                GeoIlTable.Criteria.Clear();
                GeoIlTable.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, ilKimlikNo);
                if (GeoIlTable.Read())
                    return Convert.ToInt32(GeoIlTable.Current["OBJECTID"]);
            }
            return null;
        }
        /// <summary>
        /// GeoBelde tablosundan, belde kimlik no göre kayıtlı GeoBelde objectId sini döndürür.
        /// </summary>
        internal int? GetGeoBeldeObjectId(long beldeKimlikNo)
        {
            using (var GeoBeldeTable = db.Tables["GEOBELDE"].Clone<INetcadTable>())
            {
                GeoBeldeTable.Criteria.Clear();
                GeoBeldeTable.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, beldeKimlikNo);
                if (GeoBeldeTable.Read())
                    return Convert.ToInt32(GeoBeldeTable.Current["OBJECTID"]);
            }
            return null;
        }

        /// <summary>
        /// Unlike the other helpers this one converts OBJECTID with Convert.ToInt64 and returns
        /// long?, so values above Int32.MaxValue are kept.
        /// </summary>
        internal long? GetGeoKapiObjectId(long KimlikNo)
        {
            using (var GeoBeldeTable = db.Tables["GEOKAPI"].Clone<INetcadTable>())
            {
                GeoBeldeTable.Criteria.Clear();
                GeoBeldeTable.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, KimlikNo);
                if (GeoBeldeTable.Read())
                    return Convert.ToInt64(GeoBeldeTable.Current["OBJECTID"]);
            }
            return null;
        }

        #endregion benzersiz anahtar no belnetkod lar tum tabloda benzersiz deger sunar belnetkod ile haberlesme 

        #region veri aktarim kodlari, MAKS.MelsaLia veri tabanı koordinasyonu ve belnetkod üzerinden veri aktarimi

        /// <summary>
        /// Looks up a parcel by its MAKS_KOD and returns its OBJECTID; the YAPI and YOLORTAHATYON
        /// helpers below repeat the same steps on their own tables.
        /// </summary>
        internal int? getParselMelsaliaKod(long p)
        {
            using (INetcadTable tbl = db.Tables["PARSEL"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, p);
                if (tbl.Read())
                    return Convert.ToInt32(tbl.Current["OBJECTID"]);
            }
            return null;
        }

        internal int? getYapiMelsaliaKod(long p)
        {
            using (INetcadTable tbl = db.Tables["YAPI"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, p);
                if (tbl.Read())
                    return Convert.ToInt32(tbl.Current["OBJECTID"]);
            }
            return null;
        }

        internal int? getYolOrtaHatYonMelsaliaKod(long p)
        {
            using (INetcadTable tbl = db.Tables["YOLORTAHATYON"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, p);
                if (tbl.Read())
                    return Convert.ToInt32(tbl.Current["OBJECTID"]);
            }
            return null;
        }


        internal int? getMahalleMelsaliaKod(long kimlikNo)
        {
            // The result is held in a local so the table can be closed explicitly before the using
            // block ends; it stays null when no neighbourhood matches.
            int? sonuc = null;
            using (INetcadTable tbl = db.Tables["GEOMAHALLE"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, kimlikNo);
                if (tbl.Read())
                    sonuc = Convert.ToInt32(tbl.Current["OBJECTID"]);
                tbl.Close();
            }
            return sonuc;
        }
        #endregion

    } // class
}  // namespace
