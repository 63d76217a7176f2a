/*
 * Writes land-registry data from service calls into the project database through Netcad tables.
 * For each statement it picks schema-prefixed lower-case SQL on PostgreSQL, or upper-case SQL
 * otherwise, based on the connection factory name. One group of methods upserts Megsis spatial
 * features by FID, converting each feature's GML into the table's coordinate system, and loads
 * parcels in batches of 1000 that delete old rows first and pass each parcel's attached
 * TmpAnaZemin on to ZeminKaydet. ZeminKaydet deletes and rewrites each zemin's TK_TASINMAZ rows
 * and dependents batch by batch, inside a transaction except on Access, and records the referenced
 * tesis and terkin details last. The Clear methods run direct deletes keyed by zemin, hisse or
 * person, and all methods share the db, user, schema-prefix and database-kind fields set once in
 * the constructor.
 */
using melsalia.nvi;
using Netcad.ComponentModel;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Interop.Data;
using Netcad.Topology.CoordinateSystems;
using Netcad.Topology.Geometries;
using Netcad.Topology.IO.GML2;
using Netcad.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyneVan;

namespace Sydavel.Data
{
    /// <summary>
    /// An instance is bound to one database and one user for its lifetime. Most public methods
    /// check db first and do nothing when it is null. Most rows written get USER_CREATE,
    /// USER_CREATE_N and M_DATE from the user and the clock.
    /// </summary>
    public class SaveServiceData
    {
        #region properties

        /// <summary>
        /// Target database. It may be null; the guarded methods then return without work, and
        /// dbIsPostgre keeps its default of false.
        /// </summary>
        internal readonly IDatabase db;
        /// <summary>
        /// Supplies the audit columns (IdAuth, UserName), the preferred target WKT in AraWkt, the
        /// destination schema, and the Ip used in the parcel error-log folder name. It is also
        /// handed to DnsAndProjectionConverter.Get and to TapuKimlik.
        /// </summary>
        internal readonly ServerProxyProperty user;
        /// <summary>
        /// Prefix written directly before table names in the PostgreSQL SQL strings, e.g.
        /// DestinationSema "abc" gives "delete from abc.tk_zeminhisse ...". It stays null when no
        /// schema of at least two characters is given; string.Format writes a null argument as an
        /// empty string, so the table names then go out unqualified.
        /// </summary>
        internal readonly string SqlScriptSemaName;
        /// <summary>
        /// Chooses between the two SQL dialects in every raw delete and update. It is fixed by the
        /// constructor from the provider factory name.
        /// </summary>
        protected readonly bool dbIsPostgre;

        #endregion

        #region Megsis Parsel

        /// <summary>
        /// Megsis'den Gelen parselleri kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisParselKaydet(MegsisParsel[] veri, int dahilEt, ISupportProgress bw)
        {
            // Without a database nothing happens; the parcel rows and the follow-up ZeminKaydet
            // are both skipped.
            if (db != null)
            {
                if (veri != null && veri.Length > 0)
                {
                    // Duplicates under MegsisParselEqualityComparer are dropped before batching,
                    // so a parcel sent twice is inserted once. This set, not veri, drives both the
                    // inserts and the delete of old rows.
                    var result = new HashSet<MegsisParsel>(veri, new MegsisParselEqualityComparer());
                    // If MS_PARSELLER does not exist the call returns silently, and the
                    // TmpAnaZemin records attached to the parcels are not saved either.
                    if (db.Tables.Contains("MS_PARSELLER"))
                    {
                        try
                        {
                            var resultSozels = new List<TmpAnaZemin>();
                            // Rows are built on a clone of the table, and the using block disposes
                            // it before ZeminKaydet runs below.
                            using (var table = db.Tables["MS_PARSELLER"].Clone<ISpatialTable>())
                            {
                                // The target system's WKT is chosen in this order: the user's
                                // AraWkt, then the table's destination coordinate system, then the
                                // table's own system. When none is set, wkt stays empty.
                                string wkt = string.Empty;
                                if (user.AraWkt != null)
                                {
                                    wkt = user.AraWkt;
                                }
                                else if (table.DestinationCoordinateSystem != null)
                                {
                                    wkt = table.DestinationCoordinateSystem.Wkt;
                                }
                                else if (table.CoordinateSystem != null)
                                {
                                    wkt = table.CoordinateSystem.Wkt;
                                }
                                var cs = Netcad.Topology.CoordinateSystems.CoordinateSystemFactory.CreateFromWkt(wkt);
                                // When no coordinate system can be built from wkt, the parcels are
                                // written with their GML read as is, through the same path used
                                // for a 4326 target.
                                if (cs != null)
                                {
                                    // The parcel GML from the service is taken as EPSG 4326
                                    // coordinates. This system is the source passed to the
                                    // conversion path.
                                    var tapuCoordinate = Netcad.Topology.CoordinateSystems.CoordinateSystemFactory.EPSG.CreateCoordinateSystem(4326);

                                    // Equal parameters mean the GML already matches the target, so
                                    // GMLReader output is stored directly. Any other target
                                    // reprojects each GML from EPSG 4326 into cs.
                                    if (cs.EqualParams(tapuCoordinate))
                                    {
                                        resultSozels = AddMsParselNoConvert(result, table, bw);
                                    }
                                    else
                                    {
                                        resultSozels = AddMsParselWithConvert(result, table, cs, tapuCoordinate, bw);
                                    }
                                }
                                else
                                {
                                    resultSozels = AddMsParselNoConvert(result, table, bw);
                                }
                            }
                            // Only parcels that carried a Sozel record add entries here. With
                            // none, the method ends after the parcel rows are written.
                            if (resultSozels.Count > 0)
                            {
                                // The progress object is cast to NetcadForm to set its header
                                // text, so a non-null bw must be a NetcadForm.
                                if (bw != null)
                                {
                                    ((NetcadForm)bw).Header.SecondaryText = "Sözel veri kaydedilecek.";
                                    // A cancel request here skips the ZeminKaydet stage, but
                                    // parcel batches already committed stay in the database.
                                    if (bw.CancellationPending)
                                    {
                                        return;
                                    }
                                    // Pumping UI messages keeps the form responsive before the
                                    // long ZeminKaydet step begins.
                                    Application.DoEvents();
                                }
                                // TmpAnaZemin duplicates under TmpAnaZeminEqualityComparer are
                                // removed, so each zemin is passed to ZeminKaydet once.
                                var reTestMuhdesatKey = new HashSet<TmpAnaZemin>(resultSozels, new TmpAnaZeminEqualityComparer());
                                // dahilEt is forwarded as ZeminKaydet's flag value. No zeminId or
                                // person is given, so GELDI and KISIID stay unset on these rows,
                                // and the default tasinmaz true makes ZeminKaydet delete and
                                // rewrite the TK_TASINMAZ rows.
                                ZeminKaydet(new ResultofAnaZemin { Result = reTestMuhdesatKey.ToList() }, dahilEt, null, null, bw);
                            }
                        }
                        catch (Exception exp)
                        {
                            // The error is logged and rethrown. Database errors in a parcel batch
                            // are caught inside the Add methods, so errors reaching here come from
                            // the coordinate setup, row building or ZeminKaydet.
                            Helper.TextLog(exp);
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the parcels in batches of 1000 with geometry read straight from TapuGML, and
        /// returns the Sozel records of the parcels it built. Each batch is built in the table's
        /// row buffer. In one transaction, old rows matching the batch's FIDs or positive
        /// TAPUZEMINREFs are deleted and the new rows are inserted. A failing batch is logged to an
        /// XML file and dropped so later batches still run, but its Sozel records stay in the
        /// returned list.
        /// </summary>
        private List<TmpAnaZemin> AddMsParselNoConvert(HashSet<MegsisParsel> veri, ISpatialTable table, ISupportProgress bw)
        {
            var tmpM = new List<TmpAnaZemin>();
            // Counts batches from 1 for the progress text; e.g. the third batch of 2500 parcels
            // shows "3*1000 /  2500".
            int counter = 1;
            var list = veri.ToList();
            // A chunk size of 1000 also bounds the IN lists that mClearMegsisParsel builds for
            // each batch.
            foreach (var ValList in Helper.SplitList(list, 1000))
            {
                if (bw != null)
                {
                    ((NetcadForm)bw).Header.SecondaryText = counter + "*1000 /  " + list.Count + " Megsis Parseller kaydediliyor";
                    // Cancellation is checked only between batches. Parcels written by earlier
                    // batches stay committed, and their Sozel records are returned.
                    if (bw.CancellationPending)
                    {
                        return tmpM;
                    }
                    Application.DoEvents();
                }
                foreach (var v in ValList)
                {
                    INetcadRow dr = null;
                    dr = table.NewRow();
                    dr["TAPUZEMINREF"] = v.TAPUZEMINREF;
                    dr["FID"] = v.FID;
                    dr["ADANO"] = v.ADANO;
                    dr["KADASTROALAN"] = v.KADASTROALAN;
                    dr["PARSELNO"] = v.PARSELNO;
                    if (v.SISTEMKAYITTARIHI.HasValue)
                    {
                        dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                    }
                    dr["TAPUALAN"] = v.TAPUALAN;
                    // Curly single quotes become ASCII apostrophes on the input object as well as
                    // in the row. A null or empty description leaves the column unset.
                    if (!string.IsNullOrEmpty(v.TAPUCINSACIKLAMA))
                    {
                        v.TAPUCINSACIKLAMA = v.TAPUCINSACIKLAMA.Replace("\u2019", "'").Replace("\u2018", "'");
                        dr["TAPUCINSACIKLAMA"] = v.TAPUCINSACIKLAMA;
                    }
                    dr["TAPUCINSID"] = v.TAPUCINSID;
                    dr["TAPUKIMLIKNO"] = v.TAPUKIMLIKNO;
                    dr["TAPUMAHALLEREF"] = v.TAPUMAHALLEREF;
                    dr["TIP"] = v.TIP;
                    dr["DURUM"] = v.DURUM;
                    dr["HAZINEPARSELDURUM"] = v.HAZINEPARSELDURUM;
                    dr["KMDURUM"] = v.KMDURUM;
                    // A null geometry leaves the row without a shape, but the row is still
                    // inserted.
                    Geometry geometry = GMLReader.Read(v.TapuGML);
                    if (geometry != null)
                    {
                        dr.Geometry = geometry;
                    }
                    dr["USER_CREATE"] = user.IdAuth;
                    dr["USER_CREATE_N"] = user.UserName;
                    dr["M_DATE"] = DateTime.Now;
                    // Rows collect in the buffer until the batch is written by Update below.
                    table.Rows.Add(dr);
                    // Sozel records are gathered while the rows are built, before the batch is
                    // saved.
                    if (v.Sozel != null)
                    {
                        tmpM.Add(v.Sozel);
                    }
                }
                try
                {
                    // Deleting old rows before Update in the same transaction lets a re-sent
                    // parcel replace its earlier row rather than sit beside it.
                    using (ITransactionContext tr = db.DataHelper.BeginTransaction())
                    {
                        // ValList is passed as an array, so the array overload runs. It deletes by
                        // FID and by positive TAPUZEMINREF.
                        mClearMegsisParsel(ValList.ToArray());
                        table.Update();

                        tr.Complete();
                        // Emptying the buffer after each commit keeps this batch's rows out of the
                        // next batch's Update.
                        table.Rows.Clear();
                    }
                }
                catch (Exception exp)
                {
                    // A failed batch does not stop the loop. The exception and the batch's parcels
                    // are logged, and the buffer is emptied so the next batch starts clean.
                    Helper.TextLog(exp);
                    LogMsParseller(ValList);
                    table.Rows.Clear();
                }
                counter++;
            }
            return tmpM;
        }

        /// <summary>
        /// Deletes one parcel by FID, and also by TAPUZEMINREF when that is positive. E.g. FID 42
        /// with TAPUZEMINREF 7 on a non-PostgreSQL database runs "delete from MS_PARSELLER where
        /// FID=42 or TAPUZEMINREF=7".
        /// </summary>
        private void DeleteMsParsel(MegsisParsel v)
        {
            // PostgreSQL gets the schema prefix and lower-case names; the other branch uses the
            // unprefixed upper-case table and columns.
            if (dbIsPostgre)
            {
                var sb = new StringBuilder(string.Format("delete from {0}ms_parseller where fid={1}", SqlScriptSemaName, v.FID));
                if (v.TAPUZEMINREF > 0)
                {
                    sb.Append(string.Format(" or tapuzeminref={0}", v.TAPUZEMINREF));
                }
                db.DataHelper.ExecuteNonQuery(sb.ToString());
            }
            else
            {
                var sb = new StringBuilder(string.Format("delete from MS_PARSELLER where FID={0}", v.FID));
                if (v.TAPUZEMINREF > 0)
                {
                    sb.Append(string.Format(" or TAPUZEMINREF={0}", v.TAPUZEMINREF));
                }
                db.DataHelper.ExecuteNonQuery(sb.ToString());
            }
        }

        /// <summary>
        /// Uses the same batching, delete-then-insert and failure logging as AddMsParselNoConvert.
        /// The difference is that each GML is reprojected from tapuCoordinate into targetCs by the
        /// user's converter before it becomes the row geometry.
        /// </summary>
        private List<TmpAnaZemin> AddMsParselWithConvert(HashSet<MegsisParsel> veri, ISpatialTable table, ICoordinateSystem targetCs, ICoordinateSystem tapuCoordinate, ISupportProgress bw)
        {
            var tmpM = new List<TmpAnaZemin>();
            int counter = 1;
            // One converter for the user is fetched once and reused for every parcel in the call.
            var c = DnsAndProjectionConverter.Get(user);
            var list = veri.ToList();
            foreach (var ValList in Helper.SplitList(list, 1000))
            {
                if (bw != null)
                {
                    ((NetcadForm)bw).Header.SecondaryText = counter + "*1000 /  " + list.Count + " Megsis Parseller kaydediliyor";
                    if (bw.CancellationPending)
                    {
                        return tmpM;
                    }
                    Application.DoEvents();
                }
                foreach (var v in ValList)
                {
                    INetcadRow dr = null;
                    dr = table.NewRow();
                    dr["TAPUZEMINREF"] = v.TAPUZEMINREF;
                    dr["FID"] = v.FID;
                    dr["ADANO"] = v.ADANO;
                    dr["KADASTROALAN"] = v.KADASTROALAN;
                    dr["PARSELNO"] = v.PARSELNO;
                    if (v.SISTEMKAYITTARIHI.HasValue)
                    {
                        dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                    }
                    dr["TAPUALAN"] = v.TAPUALAN;
                    if (!string.IsNullOrEmpty(v.TAPUCINSACIKLAMA))
                    {
                        v.TAPUCINSACIKLAMA = v.TAPUCINSACIKLAMA.Replace("\u2019", "'").Replace("\u2018", "'");
                        dr["TAPUCINSACIKLAMA"] = v.TAPUCINSACIKLAMA;
                    }
                    dr["TAPUCINSID"] = v.TAPUCINSID;
                    dr["TAPUKIMLIKNO"] = v.TAPUKIMLIKNO;
                    dr["TAPUMAHALLEREF"] = v.TAPUMAHALLEREF;
                    dr["TIP"] = v.TIP;
                    dr["DURUM"] = v.DURUM;
                    dr["HAZINEPARSELDURUM"] = v.HAZINEPARSELDURUM;
                    dr["KMDURUM"] = v.KMDURUM;
                    // This path receives the already-built systems. The per-feature savers instead
                    // pass a WKT string to Convert2MelsaliaProjection.
                    Geometry geometry = c.Convert2MelsaliaProjectionFixed(targetCs, tapuCoordinate, v.TapuGML);
                    if (geometry != null)
                    {
                        dr.Geometry = geometry;
                    }
                    dr["USER_CREATE"] = user.IdAuth;
                    dr["USER_CREATE_N"] = user.UserName;
                    dr["M_DATE"] = DateTime.Now;
                    table.Rows.Add(dr);
                    if (v.Sozel != null)
                    {
                        tmpM.Add(v.Sozel);
                    }
                }
                try
                {
                    using (ITransactionContext tr = db.DataHelper.BeginTransaction())
                    {
                        mClearMegsisParsel(ValList.ToArray());
                        // The old rows are deleted before the inserts, in the same transaction, as
                        // in the no-conversion path.
                        table.Update();
                        tr.Complete();
                        table.Rows.Clear();
                    }
                }
                catch (Exception exp)
                {
                    // A failure is logged with the batch's parcels, and the batch is dropped while
                    // later batches continue.
                    Helper.TextLog(exp);
                    LogMsParseller(ValList);
                    table.Rows.Clear();
                }
                counter++;
            }
            return tmpM;
        }

        /// <summary>
        /// Writes a failed parcel batch as XML under
        /// AppFolderPath\HataMsParseller\&lt;Ip&gt;#&lt;UserName&gt;#&lt;IdAuth&gt;, creating both
        /// folders when they are missing. The file name is the local time in yyyyMMddHHmmss form
        /// followed by "_ms_parseller.xml".
        /// </summary>
        private void LogMsParseller(List<MegsisParsel> item)
        {
            if (!Directory.Exists(Path.Combine(Helper.AppFolderPath, "HataMsParseller")))
            {
                Directory.CreateDirectory(Path.Combine(Helper.AppFolderPath, "HataMsParseller"));
            }
            var dirH = new DirectoryInfo(Path.Combine(Path.Combine(Helper.AppFolderPath, "HataMsParseller"), string.Format("{0}#{1}#{2}", user.Ip, user.UserName, user.IdAuth)));
            if (!dirH.Exists)
            {
                dirH.Create();
            }
            Helper.SerializeObject(dirH.FullName, DateTime.Now.ToString("yyyyMMddHHmmss") + "_ms_parseller.xml", item);
        }

        #endregion

        #region Megsis Ada

        /// <summary>
        /// Megsis'den gelen adaları kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisAdaKaydet(MegsisAda v)
        {
            // Upserts one island by FID. A row with that FID is edited in place; otherwise a new
            // row is added carrying that FID. A null v or a missing MS_ADALAR table makes the call
            // do nothing.
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_ADALAR"))
                {
                    using (var table = db.Tables["MS_ADALAR"].Clone<ISpatialTable>())
                    {
                        // The filter is FID alone, so FID is the identity of a feature in
                        // MS_ADALAR. Read returning true gives the matching row in Current.
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            // The read opened by Read is closed before a new row is created on the
                            // same clone.
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["AD"] = v.AD;
                        // Uses the same WKT order as for parcels: AraWkt, then the destination
                        // system, then the table's own system.
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        // When the conversion yields null, an edited row keeps its previous
                        // geometry and a new row gets none.
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        // A missing SISTEMKAYITTARIHI likewise keeps an edited row's old value
                        // instead of clearing it.
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        // New rows are added to the buffer, while edited rows only need EndEdit.
                        // Update then writes either kind.
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();

                    }
                }
            }
        }

        /// <summary>
        /// Saves each island separately, each with its own clone and Update. A null or empty array
        /// does nothing.
        /// </summary>
        public void MegsisAdaKaydet(MegsisAda[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {
                foreach (var v in veri)
                {
                    MegsisAdaKaydet(v);
                }
            }
        }
        #endregion

        #region Megsis Eklenti

        /// <summary>
        /// Megsis'den gelen eklentileri kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisEklentiKaydet(MegsisEklenti v)
        {
            // Uses the same FID upsert as the island save, on MS_EKLENTILER. Besides FID, only
            // SISTEMKAYITTARIHI, geometry and the audit columns are written.
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_EKLENTILER"))
                {
                    using (var table = db.Tables["MS_EKLENTILER"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Calls the single-item save for each element; that method skips null elements through its
        /// own check.
        /// </summary>
        public void MegsisEklentiKaydet(MegsisEklenti[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisEklentiKaydet(v);
                }
            }
        }

        #endregion

        #region Megsis Ilçe

        /// <summary>
        /// Megsis'den gelen ilçe verilerini kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisIlceKaydet(MegsisIlce v)
        {
            // FID upsert on MS_ILCELER that also writes AD, ILREF and TAPUKIMLIKNO. Geometry and
            // date follow the same keep-on-null rule as the other feature saves.
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_ILCELER"))
                {
                    using (var table = db.Tables["MS_ILCELER"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["AD"] = v.AD;
                        dr["ILREF"] = v.ILREF;
                        dr["TAPUKIMLIKNO"] = v.TAPUKIMLIKNO;
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each district separately. A null or empty array does nothing.
        /// </summary>
        public void MegsisIlceKaydet(MegsisIlce[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisIlceKaydet(v);
                }
            }
        }

        #endregion

        #region Megsis Il

        /// <summary>
        /// Megsis'den gelen il verilerini kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisIlKaydet(MegsisIl v)
        {
            // FID upsert on MS_ILLER writing AD and TAPUKIMLIKNO along with the converted
            // geometry.
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_ILLER"))
                {
                    using (var table = db.Tables["MS_ILLER"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["AD"] = v.AD;
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        dr["TAPUKIMLIKNO"] = v.TAPUKIMLIKNO;
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each province separately; null elements are skipped by the single save.
        /// </summary>
        public void MegsisIlKaydet(MegsisIl[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisIlKaydet(v);
                }
            }
        }

        #endregion

        #region Megsis Irtifakhak

        /// <summary>
        /// Megsis'den gelen irtifak ve hakları kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisIrtifakhakKaydet(MegsisIrtifakhak v)
        {
            // FID upsert on MS_IRTIFAKHAKLARI. PARSELREF is always written; TANIM is written only
            // when non-empty, so an edited row keeps its old TANIM when the new one is empty.
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_IRTIFAKHAKLARI"))
                {
                    using (var table = db.Tables["MS_IRTIFAKHAKLARI"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["PARSELREF"] = v.PARSELREF;
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        // 'Ý' is replaced by 'İ' in TANIM before it is stored.
                        if (!string.IsNullOrEmpty(v.TANIM))
                        {
                            dr["TANIM"] = v.TANIM.Replace('Ý', 'İ');
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each easement separately. A null or empty array does nothing.
        /// </summary>
        public void MegsisIrtifakhakKaydet(MegsisIrtifakhak[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisIrtifakhakKaydet(v);
                }
            }
        }
        #endregion

        #region Megsis Mahalle

        /// <summary>
        /// Megsis'den gelen mahalle verilerini kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisMahalleKaydet(MegsisMahalle v)
        {
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_MAHALLELER"))
                {
                    using (var table = db.Tables["MS_MAHALLELER"].Clone<ISpatialTable>())
                    {
                        // Clearing first makes FID the only condition on this clone.
                        table.Criteria.Clear();
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["ILCEREF"] = v.ILCEREF;
                        // 'Ý' is turned into 'İ' as for the easement TANIM. An empty name leaves
                        // the column unchanged on an edited row.
                        if (!string.IsNullOrEmpty(v.KADASTROMAHALLEAD))
                        {
                            dr["KADASTROMAHALLEAD"] = v.KADASTROMAHALLEAD.Replace('Ý', 'İ');
                        }
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        dr["TAPUKIMLIKNO"] = v.TAPUKIMLIKNO;
                        dr["TAPUMAHALLEAD"] = v.TAPUMAHALLEAD;
                        dr["TIP"] = v.TIP;
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each mahalle separately; null elements are skipped by the single save.
        /// </summary>
        public void MegsisMahalleKaydet(MegsisMahalle[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {
                foreach (var v in veri)
                {
                    MegsisMahalleKaydet(v);
                }
            }
        }
        #endregion

        #region Megsis Muhdesat

        /// <summary>
        /// Megsis'den gelen müşadaatları kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisMuhdesatKaydet(MegsisMuhdesat v)
        {
            // FID upsert on MS_MUHDESATLAR that writes only the date, geometry and audit columns.
            if (db != null && v != null)
            {
                if (db.Tables.Contains("MS_MUHDESATLAR"))
                {
                    using (var table = db.Tables["MS_MUHDESATLAR"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                      if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each müşedat separately. A null or empty array does nothing.
        /// </summary>
        public void MegsisMuhdesatKaydet(MegsisMuhdesat[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisMuhdesatKaydet(v);
                }
            }
        }

        #endregion

        #region Megsis Tescilharicialan

        /// <summary>
        /// Megsis'den gelen tescil harici alanları kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisTescilharicialanKaydet(MegsisTescilharicialan v)
        {
            // FID upsert on MS_TESCILHARICIALAN writing TANIM and TIP. v must not be null, because
            // v.FID is read as soon as the table is found.
            if (db != null)
            {
                if (db.Tables.Contains("MS_TESCILHARICIALAN"))
                {
                    using (var table = db.Tables["MS_TESCILHARICIALAN"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["TANIM"] = v.TANIM;
                        dr["TIP"] = v.TIP;
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Each element goes to the single save, which needs a non-null element.
        /// </summary>
        public void MegsisTescilharicialanKaydet(MegsisTescilharicialan[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisTescilharicialanKaydet(v);
                }
            }
        }

        #endregion

        #region Megsis Yapi

        /// <summary>
        /// Megsis'den gelen yapı verilerini kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisYapiKaydet(MegsisYapi v)
        {
            // FID upsert on MS_YAPILAR writing AD and PARSELREF. v must not be null, because its
            // FID is read once the table exists.
            if (db != null)
            {
                if (db.Tables.Contains("MS_YAPILAR"))
                {
                    using (var table = db.Tables["MS_YAPILAR"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["AD"] = v.AD;
                        dr["PARSELREF"] = v.PARSELREF;
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each building separately; every element must be non-null.
        /// </summary>
        public void MegsisYapiKaydet(MegsisYapi[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisYapiKaydet(v);
                }
            }
        }
        #endregion

        #region Megsis Yerkontrolnoktasi

        /// <summary>
        /// Megsis'den gelen yer kontrol noktalarını kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MegsisYerkontrolnoktasiKaydet(MegsisYerkontrolnoktasi v)
        {
            // FID upsert on MS_YKN writing AD, DURUM and TIP. v must not be null.
            if (db != null)
            {
                if (db.Tables.Contains("MS_YKN"))
                {
                    using (var table = db.Tables["MS_YKN"].Clone<ISpatialTable>())
                    {
                        table.Criteria.AddBinaryOperator("FID", OgcBinaryOperatorType.Equal, v.FID);
                        INetcadRow dr = null;
                        bool edit = false;
                        if (table.Read())
                        {
                            dr = table.Current;
                            edit = true;
                            dr.BeginEdit();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["FID"] = v.FID;
                        }
                        dr["AD"] = v.AD;
                        dr["DURUM"] = v.DURUM;
                        dr["TIP"] = v.TIP;
                        if (v.SISTEMKAYITTARIHI.HasValue)
                        {
                            dr["SISTEMKAYITTARIHI"] = v.SISTEMKAYITTARIHI;
                        }
                        string wkt = string.Empty;
                        if (user.AraWkt != null)
                        {
                            wkt = user.AraWkt;
                        }
                        else if (table.DestinationCoordinateSystem != null)
                        {
                            wkt = table.DestinationCoordinateSystem.Wkt;
                        }
                        else if (table.CoordinateSystem != null)
                        {
                            wkt = table.CoordinateSystem.Wkt;
                        }
                        Geometry geometry = DnsAndProjectionConverter.Get(user).Convert2MelsaliaProjection(wkt, v.TapuGML);
                        if (geometry != null)
                        {
                            dr.Geometry = geometry;
                        }
                        dr["USER_CREATE"] = user.IdAuth;
                        dr["USER_CREATE_N"] = user.UserName;
                        dr["M_DATE"] = DateTime.Now;
                        if (!edit)
                        {
                            table.Rows.Add(dr);
                        }
                        else
                        {
                            dr.EndEdit();
                        }
                        table.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each control point separately; every element must be non-null.
        /// </summary>
        public void MegsisYerkontrolnoktasiKaydet(MegsisYerkontrolnoktasi[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {

                foreach (var v in veri)
                {
                    MegsisYerkontrolnoktasiKaydet(v);
                }
            }
        }

        #endregion

        #region Megsis Alan Kaydet

        /// <summary>
        /// İl,İlce,Mahalle,Ada,Parsel,Tescil Harici Alan,İrfak Hak,Müşadaat
        /// Yapi,Yer Kontrol Noktası,Eklenti
        /// </summary>
        /// <param name="arr"></param>
        public void AlanKaydet(MegsisFeature[] arr, int dahil)
        {
            // A null array is ignored. Features are sorted by runtime type into one list per kind,
            // and elements of any other type are dropped.
            if (arr != null)
            {
                List<MegsisIl> Iller = new List<MegsisIl>();
                List<MegsisIlce> Ilceler = new List<MegsisIlce>();
                List<MegsisMahalle> Mahalleler = new List<MegsisMahalle>();
                List<MegsisAda> Adalar = new List<MegsisAda>();
                List<MegsisParsel> Parseller = new List<MegsisParsel>();
                List<MegsisIrtifakhak> Irtifakhaklar = new List<MegsisIrtifakhak>();
                List<MegsisMuhdesat> Muhdesatlar = new List<MegsisMuhdesat>();
                List<MegsisEklenti> Eklentiler = new List<MegsisEklenti>();
                List<MegsisYapi> Yapilar = new List<MegsisYapi>();
                List<MegsisTescilharicialan> TescilharicAlanlar = new List<MegsisTescilharicialan>();
                List<MegsisYerkontrolnoktasi> YerKontrolNoktasilari = new List<MegsisYerkontrolnoktasi>();
                foreach (var item in arr)
                {
                    // The type tests run in this order and the first match wins, so each feature
                    // lands in exactly one list.
                    if (item is MegsisIl)
                    {
                        Iller.Add(item as MegsisIl);
                    }
                    else if (item is MegsisIlce)
                    {
                        Ilceler.Add(item as MegsisIlce);
                    }
                    else if (item is MegsisMahalle)
                    {
                        Mahalleler.Add(item as MegsisMahalle);
                    }
                    else if (item is MegsisAda)
                    {
                        Adalar.Add(item as MegsisAda);
                    }
                    else if (item is MegsisParsel)
                    {
                        Parseller.Add(item as MegsisParsel);
                    }
                    else if (item is MegsisIrtifakhak)
                    {
                        Irtifakhaklar.Add(item as MegsisIrtifakhak);
                    }
                    else if (item is MegsisMuhdesat)
                    {
                        Muhdesatlar.Add(item as MegsisMuhdesat);
                    }
                    else if (item is MegsisEklenti)
                    {
                        Eklentiler.Add(item as MegsisEklenti);
                    }
                    else if (item is MegsisYapi)
                    {
                        Yapilar.Add(item as MegsisYapi);
                    }
                    else if (item is MegsisTescilharicialan)
                    {
                        TescilharicAlanlar.Add(item as MegsisTescilharicialan);
                    }
                    else if (item is MegsisYerkontrolnoktasi)
                    {
                        YerKontrolNoktasilari.Add(item as MegsisYerkontrolnoktasi);
                    }
                }
                // Kinds are saved in a fixed order whatever the order in arr: il, ilçe, mahalle
                // and ada, then parcels, then the features placed on them. Each array overload
                // skips an empty array.
                MegsisIlKaydet(Iller.ToArray());
                MegsisIlceKaydet(Ilceler.ToArray());
                MegsisMahalleKaydet(Mahalleler.ToArray());
                MegsisAdaKaydet(Adalar.ToArray());
                // Parcels go through the batched loader with no progress object, and their
                // attached Sozel records reach ZeminKaydet with dahil.
                MegsisParselKaydet(Parseller.ToArray(), dahil, null);
                MegsisIrtifakhakKaydet(Irtifakhaklar.ToArray());
                MegsisMuhdesatKaydet(Muhdesatlar.ToArray());
                MegsisEklentiKaydet(Eklentiler.ToArray());
                MegsisYapiKaydet(Yapilar.ToArray());
                MegsisTescilharicialanKaydet(TescilharicAlanlar.ToArray());
                MegsisYerkontrolnoktasiKaydet(YerKontrolNoktasilari.ToArray());
            }

        }

        /// <summary>
        /// İl,İlce,Mahalle,Ada,Parsel,Tescil Harici Alan,İrfak Hak,Müşadaat
        /// Yapi,Yer Kontrol Noktası,Eklenti
        /// </summary>
        /// <param name="arr"></param>
        public void AlanKaydet(MegsisFeatureArray[] arr, int dahil)
        {
            // arr is enumerated without a null check, so callers pass a non-null array. Items are
            // handled in their given order, and only arrays whose ServiceInfo is null are saved.
            foreach (var item in arr)
            {
                if (item is MegsisIlArray)
                {
                    var detail = item as MegsisIlArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisIlKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisIlceArray)
                {
                    var detail = item as MegsisIlceArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisIlceKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisMahalleArray)
                {
                    var detail = item as MegsisMahalleArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisMahalleKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisAdaArray)
                {
                    var detail = item as MegsisAdaArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisAdaKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisParselArray)
                {
                    var detail = item as MegsisParselArray;
                    if (detail.ServiceInfo == null)
                    {
                        // dahil 0 is replaced by the parcel array's own Dahil, and the new value
                        // then applies to every later parcel array. E.g. dahil 0 with arrays
                        // carrying Dahil 5 and then 9 saves both with 5.
                        if (dahil == 0)
                        {
                            dahil = detail.Dahil;
                        }
                        MegsisParselKaydet(detail.ServiceData, dahil, null);
                    }
                }
                else if (item is MegsisIrtifakhakArray)
                {
                    var detail = item as MegsisIrtifakhakArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisIrtifakhakKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisMuhdesatArray)
                {
                    var detail = item as MegsisMuhdesatArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisMuhdesatKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisEklentiArray)
                {
                    var detail = item as MegsisEklentiArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisEklentiKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisYapiArray)
                {
                    var detail = item as MegsisYapiArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisYapiKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisTescilharicialanArray)
                {
                    var detail = item as MegsisTescilharicialanArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisTescilharicialanKaydet(detail.ServiceData);
                    }
                }
                else if (item is MegsisYerkontrolnoktasiArray)
                {
                    var detail = item as MegsisYerkontrolnoktasiArray;
                    if (detail.ServiceInfo == null)
                    {
                        MegsisYerkontrolnoktasiKaydet(detail.ServiceData);
                    }
                }
            }

        }

        #endregion

        /// <summary>
        /// Deletes a zemin's TK_ZEMINISLEM rows. islTip 99 removes them all; any other value
        /// removes only rows whose SBI equals it. SetIslem writes SBI 0, 1, 2 and 3 for SerhBE,
        /// BeyanBE, IrtifakBE and RehinBE. E.g. islTip 2 with ZeminId 15 on a non-PostgreSQL
        /// database runs "delete from TK_ZEMINISLEM where ZEMINID=15 and SBI=2".
        /// </summary>
        public void ClearZeminSBI(long ZeminId, int islTip = 99)
        {
            if (db != null)
            {
                string sql = string.Empty;
                if (islTip == 99)
                {
                    if (dbIsPostgre)
                    {
                        sql = string.Format("delete from {0}tk_zeminislem where zeminid={1}", SqlScriptSemaName, ZeminId); //islem
                    }
                    else
                    {
                        sql = string.Format("delete from TK_ZEMINISLEM where ZEMINID={0}", ZeminId); //islem
                    }
                }
                else
                {
                    if (dbIsPostgre)
                    {
                        sql = string.Format("delete from {0}tk_zeminislem where zeminid={1} and sbi={2}", SqlScriptSemaName, ZeminId, islTip); //islem
                    }
                    else
                    {
                        sql = string.Format("delete from TK_ZEMINISLEM where ZEMINID={0} and SBI={1}", ZeminId, islTip); //islem
                    }
                }
                db.DataHelper.ExecuteNonQuery(sql);

            }
        }

        /// <summary>
        /// Zemin hisselerini siler
        /// </summary>
        /// <param name="ZeminId"></param>
        public void ClearHisse(long ZeminId)
        {
            // Deletes every TK_ZEMINHISSE row of the zemin but leaves rehin and hisse işlem rows
            // alone. For that reason DeleteZeminAndDeteails removes those rows first, through a
            // subquery on TK_ZEMINHISSE.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_zeminhisse where zeminid={1}", SqlScriptSemaName, ZeminId); //hisse
                }
                else
                {
                    sql = string.Format("delete from TK_ZEMINHISSE where ZEMINID={0}", ZeminId); //hisse
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Kişiye ait rehinleri siler
        /// </summary>
        /// <param name="sorgu"></param>
        /// <returns></returns>
        public string ClearHisseRehinKisiIDden(MahalliBilesenKod sorgu)
        {
            // Returns the person's TK_KISI OBJECTID as text. It returns an empty string when db is
            // null, NcKisiId is null or no TK_KISI row matches, and the delete runs only when a
            // GUID was found.
            string NcKisiGuid = string.Empty;
            if (db != null)
            {
                string sql = string.Empty;
                var k = sorgu.NcKisiId;
                if (k != null)
                {
                    NcKisiGuid = GetKisiGuid(k);
                    if (NcKisiGuid.Length > 0)
                    {
                        if (dbIsPostgre)
                        {
                            // The GUID is written as a quoted string literal, because KISIID here
                            // holds the TK_KISI OBJECTID text.
                            sql = string.Format("delete from {0}tk_hisserehin where kisiid='{1}'", SqlScriptSemaName, NcKisiGuid);
                        }
                        else
                        {
                            sql = string.Format("delete from TK_HISSEREHIN where KISIID='{0}'", NcKisiGuid);
                        }
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                }
            }
            return NcKisiGuid;
        }

        /// <summary>
        /// Zemin hisse Rehinlerini siler
        /// </summary>
        /// <param name="ZeminHisseId"></param>
        public void ClearHisseRehin(long ZeminHisseId)
        {
            // Deletes the rehin rows of one hisse, matched by ZEMINHISSEID.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_hisserehin where zeminhisseid={1}", SqlScriptSemaName, ZeminHisseId); //islem
                }
                else
                {
                    sql = string.Format("delete from TK_HISSEREHIN where ZEMINHISSEID={0}", ZeminHisseId); //islem
                }
                db.DataHelper.ExecuteNonQuery(sql);

            }
        }

        /// <summary>
        /// Kişiye ait hisse işlemlerini siler
        /// </summary>
        /// <param name="sorgu"></param>
        /// <returns></returns>
        public string ClearHisseIslemKisiIDden(MahalliBilesenKod sorgu)
        {
            // Does the same lookup and returns the same value as ClearHisseRehinKisiIDden, but
            // deletes from TK_HISSEISLEM.
            string NcKisiGuid = string.Empty;
            if (db != null)
            {
                var k = sorgu.NcKisiId;
                if (k != null)
                {
                    NcKisiGuid = GetKisiGuid(k);
                    if (NcKisiGuid.Length > 0)
                    {
                        string sql = string.Empty;
                        if (dbIsPostgre)
                        {
                            sql = string.Format("delete from {0}tk_hisseislem where kisiid='{1}'", SqlScriptSemaName, NcKisiGuid);
                        }
                        else
                        {
                            sql = string.Format("delete from TK_HISSEISLEM where KISIID='{0}'", NcKisiGuid);
                        }
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                }
            }
            return NcKisiGuid;
        }

        /// <summary>
        /// Zemin hisse işlemlerini siler
        /// Tesis, Terkin, Yapı veya hepsini seçerek istediklerinizi silebilirsiniz.
        /// </summary>
        /// <param name="ZeminHisseId"></param>
        public void ClearHisseIslem(long ZeminHisseId, int islTip = 99)
        {
            // islTip 99 deletes every TK_HISSEISLEM row of the hisse. Other values also require
            // SBI to match, using the SBI codes that SetIslem writes.
            if (db != null)
            {
                string sql = string.Empty;
                if (islTip == 99)
                {
                    if (dbIsPostgre)
                    {
                        sql = string.Format("delete from {0}tk_hisseislem where zeminhisseid={1}", SqlScriptSemaName, ZeminHisseId); //islem
                    }
                    else
                    {
                        sql = string.Format("delete from TK_HISSEISLEM where ZEMINHISSEID={0}", ZeminHisseId); //islem
                    }
                }
                else
                {
                    if (dbIsPostgre)
                    {
                        sql = string.Format("delete from {0}tk_hisseislem where zeminhisseid={1} and sbi={2}", SqlScriptSemaName, ZeminHisseId, islTip); //islem
                    }
                    else
                    {
                        sql = string.Format("delete from TK_HISSEISLEM where ZEMINHISSEID={0} and SBI={1}", ZeminHisseId, islTip); //islem
                    }
                }
                db.DataHelper.ExecuteNonQuery(sql);

            }
        }

        /// <summary>
        /// Zemine ait müşedat bilgilerini siler
        /// </summary>
        /// <param name="ZeminId"></param>
        public void ClearTeferruat(long ZeminId)
        {
            // Deletes the zemin's teferruat rows by ZEMINID. The PostgreSQL branch adds the schema
            // prefix.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_teferruat where zeminid={1}", SqlScriptSemaName, ZeminId); //teferruat
                }
                else
                {
                    sql = string.Format("delete from tk_teferruat where ZEMINID={0}", ZeminId); //teferruat
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// ZeminId göre müşadaat bilgileri siler
        /// </summary>
        /// <param name="ZeminId"></param>
        public void ClearMuhdesat(long ZeminId)
        {
            // Deletes the zemin's müşedat rows by ZEMINID.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_muhdesat where zeminid={1}", SqlScriptSemaName, ZeminId); //muhdesat
                }
                else
                {
                    sql = string.Format("delete from tk_muhdesat where ZEMINID={0}", ZeminId); //muhdesat
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// k.KisiId is written verbatim between the IN parentheses, so one id or a comma-separated
        /// list fits. E.g. "12,15" gives "delete from tk_muhdesat where KISIID in (12,15)". k must
        /// not be null.
        /// </summary>
        public void ClearMuhdesatKisiIdden(KisiKriter k)
        {
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_muhdesat where kisiid in ({1})", SqlScriptSemaName, k.KisiId); //muhdesat
                }
                else
                {
                    sql = string.Format("delete from tk_muhdesat where KISIID in ({0})", k.KisiId); //muhdesat
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Zemine ait eklenti kayıtlarını         
        /// </summary>
        /// <param name="ZeminId"></param>
        public void ClearEklenti(long ZeminId)
        {
            // Deletes the zemin's eklenti rows by ZEMINID.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_eklenti where zeminid={1}", SqlScriptSemaName, ZeminId); //eklenti
                }
                else
                {
                    sql = string.Format("delete from TK_EKLENTI where ZEMINID={0}", ZeminId); //eklenti
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Zemine ait cins bilgilerini siler
        /// </summary>
        /// <param name="ZeminId"></param>
        public void ClearCins(long ZeminId)
        {
            // Deletes the zemin's cins history by ZEMINID, so ZeminCinsKaydet can write it again
            // without piling up rows.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_tasinmaz_cins where zeminid={1}", SqlScriptSemaName, ZeminId); //cins
                }
                else
                {
                    sql = string.Format("delete from TK_TASINMAZ_CINS where ZEMINID={0}", ZeminId); //cins
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Zemine ait aş türü kayıtlarını siler
        /// </summary>
        /// <param name="ZeminId"></param>
        public void ClearAlan(long ZeminId)
        {
            // Deletes the zemin's area history by ZEMINID before ZeminAlanKaydet appends new rows.
            if (db != null)
            {
                string sql = string.Empty;
                if (dbIsPostgre)
                {
                    sql = string.Format("delete from {0}tk_tasinmaz_alan where zeminid={1}", SqlScriptSemaName, ZeminId); //alan
                }
                else
                {
                    sql = string.Format("delete from TK_TASINMAZ_ALAN where ZEMINID={0}", ZeminId); //alan
                }
                db.DataHelper.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Deletes MS_PARSELLER rows for a set of parcels. A set of more than 1000 is split into
        /// chunks of 1000, so each IN list holds at most 1000 entries; e.g. 2500 parcels give
        /// rounds of 1000, 1000 and 500. veri must not be null.
        /// </summary>
        public void ClearMegsisParsel(HashSet<MegsisParsel> veri)
        {
            if (db != null)
            {
                if (veri.Count > 1000)
                {
                    // The chunks are arrays, so they go to the array overload. A set of 1000 or
                    // fewer goes to the HashSet overload directly.
                    foreach (var item in Helper.SplitList(veri.ToList(), 1000))
                    {
                        mClearMegsisParsel(item.ToArray());
                    }
                }
                else
                {
                    mClearMegsisParsel(veri);
                }
            }
        }

        /// <summary>
        /// Array counterpart of the method above, with the same 1000-item chunking. veri must not
        /// be null.
        /// </summary>
        public void ClearMegsisParsel(MegsisParsel[] veri)
        {
            if (db != null)
            {
                if (veri.Length > 1000)
                {
                    foreach (var item in Helper.SplitList(veri.ToList(), 1000))
                    {
                        mClearMegsisParsel(item.ToArray());
                    }
                }
                else
                {
                    mClearMegsisParsel(veri);
                }
            }
        }

        /// <summary>
        /// Builds comma-separated FID and TAPUZEMINREF lists and runs two deletes on MS_PARSELLER.
        /// E.g. parcels with FID 10 and 11 and TAPUZEMINREF 0 and 700 run "fid in(10,11)" and then
        /// "tapuzeminref in(700)". Refs of zero or less are left out, and an empty set builds no
        /// list and runs nothing.
        /// </summary>
        private void mClearMegsisParsel(HashSet<MegsisParsel> veri)
        {
            var sozelParsel = veri.Where(x => x.TAPUZEMINREF > 0).Select(c => c.TAPUZEMINREF).ToList();

            var parselSozels = new StringBuilder();
            foreach (var sozelP in sozelParsel)
            {
                parselSozels.Append(sozelP + ",");
            }

            var parselFids = new StringBuilder();
            foreach (var parsel in veri)
            {
                parselFids.Append(parsel.FID + ",");
            }
            // Every value is followed by a comma, so a non-empty list is at least two characters
            // long; the last comma is cut before the SQL is built.
            if (parselFids.Length > 1)
            {
                parselFids.Remove(parselFids.Length - 1, 1);
                if (parselSozels.Length > 1)
                {
                    parselSozels = parselSozels.Remove(parselSozels.Length - 1, 1);
                }
                if (dbIsPostgre)
                {
                    db.DataHelper.ExecuteNonQuery(string.Format("delete from {0}ms_parseller where fid in({1})", SqlScriptSemaName, parselFids.ToString()));
                    // The reference delete runs only when the trimmed reference list is longer
                    // than one character.
                    if (parselSozels.Length > 1)
                        db.DataHelper.ExecuteNonQuery(string.Format("delete from {0}ms_parseller where tapuzeminref in({1})", SqlScriptSemaName, parselSozels.ToString()));
                }
                else
                {
                    db.DataHelper.ExecuteNonQuery(string.Format("delete from MS_PARSELLER where FID in({0})", parselFids.ToString()));
                    if (parselSozels.Length > 1)
                        db.DataHelper.ExecuteNonQuery(string.Format("delete from MS_PARSELLER where TAPUZEMINREF in({0})", parselSozels.ToString()));
                }
            }
        }

        /// <summary>
        /// Array version of the builder above, with the same lists, trimming and two deletes.
        /// </summary>
        private void mClearMegsisParsel(MegsisParsel[] veri)
        {
            var sozelParsel = veri.ToList().FindAll(x => x.TAPUZEMINREF > 0).Select(c => c.TAPUZEMINREF).ToList();

            var parselSozels = new StringBuilder();
            foreach (var sozelP in sozelParsel)
            {
                parselSozels.Append(sozelP + ",");
            }

            var parselFids = new StringBuilder();
            foreach (var parsel in veri)
            {
                parselFids.Append(parsel.FID + ",");
            }
            if (parselFids.Length > 1)
            {
                parselFids.Remove(parselFids.Length - 1, 1);
                if (parselSozels.Length > 1)
                {
                    parselSozels = parselSozels.Remove(parselSozels.Length - 1, 1);
                }
                if (dbIsPostgre)
                {
                    db.DataHelper.ExecuteNonQuery(string.Format("delete from {0}ms_parseller where fid in({1})", SqlScriptSemaName, parselFids.ToString()));
                    if (parselSozels.Length > 1)
                        db.DataHelper.ExecuteNonQuery(string.Format("delete from {0}ms_parseller where tapuzeminref in({1})", SqlScriptSemaName, parselSozels.ToString()));
                }
                else
                {
                    db.DataHelper.ExecuteNonQuery(string.Format("delete from MS_PARSELLER where FID in({0})", parselFids.ToString()));
                    if (parselSozels.Length > 1)
                        db.DataHelper.ExecuteNonQuery(string.Format("delete from MS_PARSELLER where TAPUZEMINREF in({0})", parselSozels.ToString()));
                }
            }
        }


        /// <summary>
        /// Zemine ait detayları Tesis ve Terkin kayıtları ile birlikte siler
        /// </summary>
        /// <param name="ZeminId"></param>
        private void DeleteZeminAndDeteails(long ZeminId, SorgudaDahilEt dahilEt, bool tasinmaz)
        {
            // Removes one zemin's records in dependency order: zemin işlem, then rehin and hisse
            // işlem through TK_ZEMINHISSE, then hisse rows, then eklenti, müşedat and teferruat.
            // With tasinmaz true, each group goes only when its flag is set in dahilEt, and the
            // TK_TASINMAZ row is always deleted last.
            string sql = string.Empty;
            if (dbIsPostgre)
            {
                // With tasinmaz false on PostgreSQL, every dependent group is deleted whatever
                // dahilEt holds, and the TK_TASINMAZ row is kept.
                if (!tasinmaz)
                {
                    sql = string.Format("delete from {0}tk_zeminislem where zeminid={1}", SqlScriptSemaName, ZeminId);// islem
                    db.DataHelper.ExecuteNonQuery(sql);

                    // Rehin and hisse işlem rows are found through a subquery on TK_ZEMINHISSE.
                    // They must be deleted before ClearHisse removes the hisse rows that the
                    // subquery reads.
                    sql = string.Format("delete from {0}tk_hisserehin where zeminhisseid in (select zeminhisseid from {0}tk_zeminhisse where zeminid={1})", SqlScriptSemaName, ZeminId); //islem
                    db.DataHelper.ExecuteNonQuery(sql);

                    sql = string.Format("delete from {0}tk_hisseislem where zeminhisseid in (select zeminhisseid from {0}tk_zeminhisse where zeminid={1})", SqlScriptSemaName, ZeminId); //islem
                    db.DataHelper.ExecuteNonQuery(sql);

                    ClearHisse(ZeminId);

                    sql = string.Format("delete from {0}tk_eklenti where zeminid={1}", SqlScriptSemaName, ZeminId); //eklenti
                    db.DataHelper.ExecuteNonQuery(sql);

                    sql = string.Format("delete from {0}tk_muhdesat where zeminid={1}", SqlScriptSemaName, ZeminId); //teferruat
                    db.DataHelper.ExecuteNonQuery(sql);

                    sql = string.Format("delete from {0}tk_teferruat where zeminid={1}", SqlScriptSemaName, ZeminId); //teferruat
                    db.DataHelper.ExecuteNonQuery(sql);
                }
                else
                {
                    // Each test requires every bit of that flag to be present in dahilEt, so
                    // several groups can be chosen in one call.
                    if ((dahilEt & SorgudaDahilEt.ZeminIslemleri) == SorgudaDahilEt.ZeminIslemleri)
                    {
                        sql = string.Format("delete from {0}tk_zeminislem where zeminid={1}", SqlScriptSemaName, ZeminId);
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                    if ((dahilEt & SorgudaDahilEt.HisseleriTesisTerkinIleBirlikte) == SorgudaDahilEt.HisseleriTesisTerkinIleBirlikte)
                    {
                        sql = string.Format("delete from {0}tk_hisserehin where zeminhisseid in (select zeminhisseid from {0}tk_zeminhisse where zeminid={1})", SqlScriptSemaName, ZeminId); //islem
                        db.DataHelper.ExecuteNonQuery(sql);
                        sql = string.Format("delete from {0}tk_hisseislem where zeminhisseid in (select zeminhisseid from {0}tk_zeminhisse where zeminid={1})", SqlScriptSemaName, ZeminId); //islem
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                    // ClearHisse depends only on the Hisseler flag, while the rehin and işlem
                    // deletes above depend on a different flag.
                    if ((dahilEt & SorgudaDahilEt.Hisseler) == SorgudaDahilEt.Hisseler)
                    {
                        ClearHisse(ZeminId);
                    }
                    if ((dahilEt & SorgudaDahilEt.TaşınmazEkGayrimenkuller) == SorgudaDahilEt.TaşınmazEkGayrimenkuller)
                    {
                        sql = string.Format("delete from {0}tk_eklenti where zeminid={1}", SqlScriptSemaName, ZeminId); //eklenti
                        db.DataHelper.ExecuteNonQuery(sql);

                        sql = string.Format("delete from {0}tk_muhdesat where zeminid={1}", SqlScriptSemaName, ZeminId); //müşedat
                        db.DataHelper.ExecuteNonQuery(sql);

                        sql = string.Format("delete from {0}tk_teferruat where zeminid={1}", SqlScriptSemaName, ZeminId); //teferruat
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                    // In this mode the TK_TASINMAZ row is deleted whatever dahilEt holds.
                    sql = string.Format("delete from {0}tk_tasinmaz where zeminid={1}", SqlScriptSemaName, ZeminId); //zemin
                    db.DataHelper.ExecuteNonQuery(sql);
                }
            }
            else
            {
                // On this branch, tasinmaz false removes all dependents but keeps the TK_TASINMAZ row.
                if (!tasinmaz)
                {
                    // Same delete order as the PostgreSQL branch: işlem and the subquery-based
                    // deletes come before ClearHisse.
                    sql = string.Format("delete from TK_ZEMINISLEM where ZEMINID={0}", ZeminId); //islem
                    db.DataHelper.ExecuteNonQuery(sql);

                    sql = string.Format("delete from TK_HISSEREHIN where ZEMINHISSEID in (select ZEMINHISSEID from TK_ZEMINHISSE where ZEMINID={0})", ZeminId); //islem
                    db.DataHelper.ExecuteNonQuery(sql);

                    db.DataHelper.ExecuteNonQuery("delete from TK_HISSEISLEM where ZEMINHISSEID in (select ZEMINHISSEID from TK_ZEMINHISSE where ZEMINID={0})", ZeminId); //islem

                    ClearHisse(ZeminId);

                    sql = string.Format("delete from TK_EKLENTI where ZEMINID={0}", ZeminId); //eklenti
                    db.DataHelper.ExecuteNonQuery(sql);

                    sql = string.Format("delete from tk_muhdesat where ZEMINID={0}", ZeminId); //müşedat
                    db.DataHelper.ExecuteNonQuery(sql);

                    sql = string.Format("delete from tk_teferruat where ZEMINID={0}", ZeminId); //müşedat
                    db.DataHelper.ExecuteNonQuery(sql);

                }
                else
                {
                    // Same flag tests as the PostgreSQL branch, without a schema prefix.
                    if ((dahilEt & SorgudaDahilEt.ZeminIslemleri) == SorgudaDahilEt.ZeminIslemleri)
                    {
                        sql = string.Format("delete from TK_ZEMINISLEM where ZEMINID={0}", ZeminId); //islem
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                    if ((dahilEt & SorgudaDahilEt.HisseleriTesisTerkinIleBirlikte) == SorgudaDahilEt.HisseleriTesisTerkinIleBirlikte)
                    {
                        sql = string.Format("delete from TK_HISSEREHIN where ZEMINHISSEID in (select ZEMINHISSEID from TK_ZEMINHISSE where ZEMINID={0})", ZeminId); //islem
                        db.DataHelper.ExecuteNonQuery(sql);
                        sql = string.Format("delete from TK_HISSEISLEM where ZEMINHISSEID in (select ZEMINHISSEID from TK_ZEMINHISSE where ZEMINID={0})", ZeminId); //islem
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                    if ((dahilEt & SorgudaDahilEt.Hisseler) == SorgudaDahilEt.Hisseler)
                    {
                        ClearHisse(ZeminId);
                    }
                    if ((dahilEt & SorgudaDahilEt.TaşınmazEkGayrimenkuller) == SorgudaDahilEt.TaşınmazEkGayrimenkuller)
                    {
                        sql = string.Format("delete from TK_EKLENTI where ZEMINID={0}", ZeminId); //eklenti
                        db.DataHelper.ExecuteNonQuery(sql);

                        sql = string.Format("delete from tk_muhdesat where ZEMINID={0}", ZeminId); //müşedat
                        db.DataHelper.ExecuteNonQuery(sql);

                        sql = string.Format("delete from tk_teferruat where ZEMINID={0}", ZeminId); //teferruat
                        db.DataHelper.ExecuteNonQuery(sql);
                    }
                    // As on PostgreSQL, the zemin row itself goes last, after every dependent
                    // group that was selected.
                    sql = string.Format("delete from TK_TASINMAZ where ZEMINID={0}", ZeminId); //zemin
                    db.DataHelper.ExecuteNonQuery(sql);
                }
            }

        }
        /// <summary>
        /// Forwards to DeleteZeminAndDeteails. tasinmaz defaults to true here, so a caller that
        /// omits it also deletes the TK_TASINMAZ row.
        /// </summary>
        private void sp_deleteZemin(long zeminId, SorgudaDahilEt kriter, bool tasinmaz = true)
        {
            DeleteZeminAndDeteails(zeminId, kriter, tasinmaz);
        }

        /// <summary>
        /// Stores the database and user, derives the schema prefix and detects PostgreSQL. The
        /// derived fields are read-only and fixed for the instance.
        /// </summary>
        public SaveServiceData(IDatabase _db, ServerProxyProperty _user)
        {
            this.db = _db;
            this.user = _user;
            if (_user != null)
            {
                // A schema name needs at least two characters. One without a dot gets a dot
                // appended, e.g. "abc" becomes "abc."; "abc." or "a.b" is used as given.
                if (_user.DestinationSema != null && _user.DestinationSema.Length > 1)
                {
                    if (_user.DestinationSema.IndexOf(".") == -1)
                    {
                        SqlScriptSemaName = _user.DestinationSema + ".";
                    }
                    else
                    {
                        SqlScriptSemaName = _user.DestinationSema;
                    }
                }
            }
            if (db != null)
            {
                // A provider factory whose name starts with "post" in lower case selects the
                // PostgreSQL SQL; all others get the upper-case SQL.
                dbIsPostgre = db.Connection.Factory.Name.ToLower().StartsWith("post");
            }
        }

        #region zemin hisse Rehin kaydet

        /// <summary>
        /// Inserts one TK_HISSEREHIN row per işlem via SetIslem and writes them with a single
        /// Update; veri.Islem must not be null. With veTesisDetay, the referenced tesis and terkin
        /// details are saved afterwards, including any that SetIslem creates.
        /// </summary>
        public void ZeminHisseRehinKaydet(IslemBilgi veri, bool veTesisDetay = true)
        {
            if (db != null && veri != null && veri.Islem.Count > 0)
            {
                if (db.Tables.Contains("TK_HISSEREHIN"))
                {
                    using (var table = db.Tables["TK_HISSEREHIN"].Clone<INetcadTable>())
                    {
                        foreach (var v in veri.Islem)
                        {
                            INetcadRow dr = table.NewRow();
                            SetIslem(dr, v);
                            table.Rows.Add(dr);
                        }
                        table.Update();

                    }
                    // SaveTesisTerkin must follow SetIslem, because SetIslem can attach a new
                    // TesisIslem to an işlem that had only a YevmiyeNo.
                    if (veTesisDetay)
                    {
                        SaveTesisTerkin(veri.Islem.ToArray());
                    }
                }
            }


        }

        /// <summary>
        /// Collects the tesis and terkin details of the items, drops duplicates with the equality
        /// comparers, and saves each set.
        /// </summary>
        private void SaveTesisTerkin(IslemBE[] veri)
        {
            List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
            SetTesis(tesisList, veri);
            TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));

            List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
            SetTerkin(terkinList, veri);
            TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
        }

        #endregion

        #region zemin hisse işlem kaydet

        /// <summary>
        /// Same as the rehin save, but into TK_HISSEISLEM with identity retrieval turned off on the
        /// clone.
        /// </summary>
        public void ZeminHisseIslemKaydet(IslemBilgi veri, bool veTesisDetay = true)
        {
            if (db != null && veri != null && veri.Islem.Count > 0)
            {
                if (db.Tables.Contains("TK_HISSEISLEM"))
                {
                    using (var table = db.Tables["TK_HISSEISLEM"].Clone<INetcadTable>())
                    {
                        table.Options.RetrieveIdentity = false;
                        foreach (var v in veri.Islem)
                        {
                            INetcadRow dr = table.NewRow();
                            SetIslem(dr, v);
                            table.Rows.Add(dr);
                        }
                        table.Update();

                    }
                    if (veTesisDetay)
                    {
                        SaveTesisTerkin(veri.Islem.ToArray());
                    }
                }

            }
        }

        /// <summary>
        /// Fills the işlem columns shared by TK_ZEMINISLEM, TK_HISSEISLEM and TK_HISSEREHIN rows,
        /// and stamps v.MDate with the time written to M_DATE. The SBI code comes from the runtime
        /// type: SerhBE 0, BeyanBE 1, IrtifakBE 2, RehinBE 3. Other types leave SBI unset.
        /// </summary>
        private void SetIslem(INetcadRow dr, IslemBE v)
        {
            dr["ZEMINHISSEID"] = v.ZeminHisseId;
            // With no TesisIslem but a positive YevmiyeNo, a TesisIslemDetay is built from the
            // işlem's kurum and yevmiye data, marked Eski, and attached to v. Later SetTesis calls
            // and TesisKaydet then save it. Its ID is the ZeminHisseId when positive, otherwise
            // the ZeminId; e.g. ZeminHisseId 0 and ZeminId 88 give TESISREF 88.
            if (v.TesisIslem != null)
            {
                dr["TESISREF"] = v.TesisIslem.ID;
            }
            else if (v.YevmiyeNo > 0)
            {
                var ti = new TesisIslemDetay();
                ti.ID = v.ZeminHisseId > 0 ? v.ZeminHisseId : v.ZeminId; // bu kayıt öüyle bir record atayım ki tekil olsun
                dr["TESISREF"] = ti.ID;
                ti.Kurum = v.Kurum;
                ti.YevmiyeNo = v.YevmiyeNo;
                ti.YevmiyeTarih = v.YevmiyeTarih;
                ti.Eski = true;
                v.TesisIslem = ti;
            }
            if (v.TerkinIslem != null)
            {
                dr["TERKINREF"] = v.TerkinIslem.ID;
            }
            // Only the first lehtar's summary is stored.
            if (v.Lehtarlar != null && v.Lehtarlar.Count > 0)
            {
                dr["LEHTAR"] = v.Lehtarlar[0].MalikOzetBilgi.OzetBilgi;
            }
            // Only the rehin branch writes amount, degree, order, term, interest and currency
            // columns. The other three branches write the sentence and template name.
            if (v is RehinBE)
            {
                RehinBE gia = (RehinBE)v;
                dr["SBI"] = 3;
                dr["REHINALACAKLIAD"] = gia.RehinAlacakliAd;
                dr["REHINMIKTAR"] = gia.Miktar;
                dr["REHINDERECE"] = gia.Derece;
                dr["SIRA"] = gia.Sira;
                dr["VADE"] = gia.Vade;
                dr["FAIZ"] = gia.Faiz;
                dr["SDFHAKKI"] = gia.SDFHakki;
                dr["REHINTIP"] = gia.RehinTip;
                dr["MUTESELSIL"] = gia.Muteselsil;
                dr["KREDITIP"] = gia.KrediTip;
                dr["REHINALACAKLIKISITIP"] = gia.RehinAlackliKisiTip;
                dr["PARABIRIM"] = gia.ParaBirim;
                dr["SEMBOL"] = gia.Sembol;
            }
            else if (v is SerhBE)
            {
                SerhBE gia = (SerhBE)v;
                dr["SBI"] = 0;
                // Curly quotes in the sentence are replaced on the input object as well as in the
                // row.
                if (!string.IsNullOrEmpty(gia.Cumle))
                {
                    gia.Cumle = gia.Cumle.Replace("\u2019", "'").Replace("\u2018", "'");
                    dr["CUMLE"] = gia.Cumle;
                }
                dr["SABLONAD"] = gia.SablonAd;
            }
            else if (v is BeyanBE)
            {
                BeyanBE gia = (BeyanBE)v;
                dr["SBI"] = 1;
                if (!string.IsNullOrEmpty(gia.Cumle))
                {
                    gia.Cumle = gia.Cumle.Replace("\u2019", "'").Replace("\u2018", "'");
                    dr["CUMLE"] = gia.Cumle;
                }
                dr["SABLONAD"] = gia.SablonAd;
            }
            else if (v is IrtifakBE)
            {
                IrtifakBE gia = (IrtifakBE)v;
                dr["SBI"] = 2;
                if (!string.IsNullOrEmpty(gia.Cumle))
                {
                    gia.Cumle = gia.Cumle.Replace("\u2019", "'").Replace("\u2018", "'");
                    dr["CUMLE"] = gia.Cumle;
                }
                dr["SABLONAD"] = gia.SablonAd;
            }

            dr["USER_CREATE"] = user.IdAuth;
            dr["USER_CREATE_N"] = user.UserName;
            v.MDate = DateTime.Now;
            dr["M_DATE"] = v.MDate.Value;
            // A TapuBolumDurum without a code falls back to the same value as a missing one.
            if (v.TapuBolumDurum != null)
            {
                if (v.TapuBolumDurum.Kod.HasValue)
                {
                    dr["TAPUBOLUMDURUM"] = v.TapuBolumDurum.Kod.Value;
                }
                else
                {
                    dr["TAPUBOLUMDURUM"] = 2; //tümü
                }
            }
            else
            {
                dr["TAPUBOLUMDURUM"] = 2; //tümü
            }
        }
        #endregion

        #region Tesis Kaydet

        /// <summary>
        /// Upserts tesis details into TK_ISLEMDETAY keyed by ID together with ESKI (1 for Eski,
        /// else 0), so one ID can exist once as old and once as current. An existing row only gets
        /// ISLEMTANIM and the audit columns refreshed, while a new row gets every field. A single
        /// Update at the end writes all edits and inserts. Callers pass a set built with
        /// TesisEqualityComparer, and islemler must not be null.
        /// </summary>
        public void TesisKaydet(HashSet<TesisIslemDetay> islemler)
        {
            if (db.Tables.Contains("TK_ISLEMDETAY"))
            {
                using (var table = db.Tables["TK_ISLEMDETAY"].Clone<INetcadTable>())
                {
                    table.Options.RetrieveIdentity = false;
                    foreach (var islem in islemler)
                    {
                        INetcadRow dr = null;
                        // The criteria are cleared for each item, because the same clone is reused
                        // for every lookup.
                        table.Criteria.Clear();
                        table.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, islem.ID);
                        table.Criteria.AddBinaryOperator("ESKI", OgcBinaryOperatorType.Equal, islem.Eski ? 1 : 0);
                        if (table.Read())
                        {
                            dr = table.Current;
                            dr.BeginEdit();
                            dr["ISLEMTANIM"] = islem.IslemTanim;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            dr.EndEdit();
                            // The read is closed after editing, so the next item's Read starts a
                            // fresh query.
                            table.Close();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["ID"] = islem.ID;
                            dr["BASLAMASEKIL"] = islem.BaslamaSekil;
                            dr["ISLEMTANIM"] = islem.IslemTanim;
                            dr["YEVMIYENO"] = islem.YevmiyeNo;
                            // A missing YevmiyeTarih or Kurum leaves that column empty on the new
                            // row.
                            if (islem.YevmiyeTarih.HasValue)
                            {
                                dr["YEVMIYETARIH"] = islem.YevmiyeTarih;
                            }
                            if (islem.Kurum != null)
                            {
                                dr["KURUM"] = islem.Kurum.Ad;
                            }
                            dr["ESKI"] = islem.Eski ? 1 : 0;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            table.Rows.Add(dr);
                        }
                    }

                    table.Update();
                }
            }

        }



        #endregion

        #region Terkin Kaydet

        /// <summary>
        /// Same upsert as TesisKaydet, against TK_ISLEMDETAYTERKIN and keyed by ID and ESKI.
        /// </summary>
        public void TerkinKaydet(HashSet<TerkinIslemDetay> islemler)
        {
            if (db.Tables.Contains("TK_ISLEMDETAYTERKIN"))
            {
                using (var table = db.Tables["TK_ISLEMDETAYTERKIN"].Clone<INetcadTable>())
                {
                    table.Options.RetrieveIdentity = false;
                    foreach (var islem in islemler)
                    {
                        INetcadRow dr = null;
                        table.Criteria.Clear();
                        table.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, islem.ID);

                        table.Criteria.AddBinaryOperator("ESKI", OgcBinaryOperatorType.Equal, islem.Eski ? 1 : 0);
                        // A match refreshes only the description and audit columns; BASLAMASEKIL,
                        // yevmiye and kurum keep their stored values.
                        if (table.Read())
                        {
                            dr = table.Current;
                            dr.BeginEdit();
                            dr["ISLEMTANIM"] = islem.IslemTanim;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            dr.EndEdit();
                            table.Close();
                        }
                        else
                        {
                            table.Close();
                            dr = table.NewRow();
                            dr["ID"] = islem.ID;
                            dr["BASLAMASEKIL"] = islem.BaslamaSekil;
                            dr["ISLEMTANIM"] = islem.IslemTanim;
                            dr["YEVMIYENO"] = islem.YevmiyeNo;
                            if (islem.YevmiyeTarih.HasValue)
                            {
                                dr["YEVMIYETARIH"] = islem.YevmiyeTarih;
                            }
                            if (islem.Kurum != null)
                            {
                                dr["KURUM"] = islem.Kurum.Ad;
                            }
                            dr["ESKI"] = islem.Eski ? 1 : 0;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            table.Rows.Add(dr);
                        }
                    }

                    table.Update();
                }
            }

        }

        #endregion

        #region Zemin İşlem Kaydet

        /// <summary>
        /// Inserts TK_ZEMINISLEM rows whose ZEMINID comes from each işlem; ZeminKaydet sets those
        /// ids before calling in. SetIslem supplies the other columns, and veri.Islem must not be
        /// null.
        /// </summary>
        public void ZeminIslemKaydet(IslemBilgi veri, bool veTesisDetay = true)
        {
            if (db != null && veri != null && veri.Islem.Count > 0)
            {
                if (db.Tables.Contains("TK_ZEMINISLEM"))
                {
                    using (var table = db.Tables["TK_ZEMINISLEM"].Clone<INetcadTable>())
                    {
                        foreach (var v in veri.Islem)
                        {
                            INetcadRow dr = table.NewRow();
                            dr["ZEMINID"] = v.ZeminId;
                            SetIslem(dr, v);
                            table.Rows.Add(dr);
                        }
                        table.Update();

                    }
                    if (veTesisDetay)
                    {
                        SaveTesisTerkin(veri.Islem.ToArray());
                    }
                }

            }
        }

        #endregion

        #region Müşedat Kaydet

        /// <summary>
        /// Inserts one TK_MUHDESAT row per item, after CheckOracle.AutoNumber is applied to the
        /// clone. Name and description have curly quotes replaced, KISIID is set only when a person
        /// is attached, and TAPUBOLUMDURUM falls back to 2 when no code is given. veri.Muhdesat
        /// must not be null.
        /// </summary>
        public void MuhdesatKaydet(MuhdesatBilgi veri, bool veTesisDetay = true)
        {
            if (db != null && veri != null && veri.Muhdesat.Count > 0)
            {
                if (db.Tables.Contains("TK_MUHDESAT"))
                {
                    using (var table = db.Tables["TK_MUHDESAT"].Clone<INetcadTable>())
                    {
                        CheckOracle.AutoNumber(this.db, table);
                        foreach (var v in veri.Muhdesat)
                        {
                            INetcadRow dr = table.NewRow();
                            if (!string.IsNullOrEmpty(v.Ad))
                            {
                                dr["AD"] = v.Ad.Replace("\u2019", "'").Replace("\u2018", "'");
                            }
                            if (!string.IsNullOrEmpty(v.Tanim))
                            {
                                dr["TANIM"] = v.Tanim.Replace("\u2019", "'").Replace("\u2018", "'");
                            }
                            dr["MUHDESATTIP"] = v.MuhdesatTip;
                            if (v.Kisi != null)
                            {
                                dr["KISIID"] = v.Kisi.ID;
                            }
                            dr["ZEMINID"] = v.ZeminId;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            // The item's MDate is set to the same value written to the row.
                            v.MDate = DateTime.Now;
                            dr["M_DATE"] = v.MDate.Value;
                            if (v.TapuBolumDurum != null)
                            {
                                if (v.TapuBolumDurum.Kod.HasValue)
                                {
                                    dr["TAPUBOLUMDURUM"] = v.TapuBolumDurum.Kod.Value;
                                }
                                else
                                {
                                    dr["TAPUBOLUMDURUM"] = 2; //tümü
                                }
                            }
                            else
                            {
                                dr["TAPUBOLUMDURUM"] = 2; //tümü
                            }
                            if (v.TesisIslem != null)
                            {
                                dr["TESISREF"] = v.TesisIslem.ID;
                            }
                            if (v.TerkinIslem != null)
                            {
                                dr["TERKINREF"] = v.TerkinIslem.ID;
                            }
                            table.Rows.Add(dr);
                        }
                        table.Update();

                    }
                    // The detail save sits inside the table-exists check, so without TK_MUHDESAT
                    // no details are saved either.
                    if (veTesisDetay)
                    {
                        List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
                        SetTesis(tesisList, veri.Muhdesat.ToArray());
                        TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));

                        List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
                        SetTerkin(terkinList, veri.Muhdesat.ToArray());
                        TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
                    }
                }

            }
        }

        /// <summary>
        /// Gathers the terkin details of every işlem of the given persons, adding one only when
        /// list has no entry with the same ID yet. Persons with a null Islem are skipped.
        /// </summary>
        private void SetTerkin(List<TerkinIslemDetay> list, List<KisiBE> sonuc)
        {
            foreach (var k in sonuc)
            {
                if (k.Islem != null)
                {
                    foreach (var islem in k.Islem)
                    {
                        if (islem.TerkinIslem != null && list.Find(x => x.ID == islem.TerkinIslem.ID) == null)
                        {
                            list.Add(islem.TerkinIslem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends every non-null TesisIslem without checking for duplicates; callers reduce the
        /// list to a HashSet afterwards.
        /// </summary>
        private void SetTesis(List<TesisIslemDetay> list, IslemBE[] sonuc)
        {
            foreach (var k in sonuc)
            {
                if (k.TesisIslem != null)
                {
                    list.Add(k.TesisIslem);
                }
            }
        }

        /// <summary>
        /// Overload for TEM items, with the same append that does not check for duplicates.
        /// </summary>
        private void SetTesis(List<TesisIslemDetay> list, TEM[] sonuc)
        {
            foreach (var k in sonuc)
            {
                if (k.TesisIslem != null)
                {
                    list.Add(k.TesisIslem);
                }
            }
        }

        /// <summary>
        /// Appends every non-null TerkinIslem of the işlemler without checking for duplicates.
        /// </summary>
        private void SetTerkin(List<TerkinIslemDetay> list, IslemBE[] sonuc)
        {
            foreach (var k in sonuc)
            {
                if (k.TerkinIslem != null)
                {
                    list.Add(k.TerkinIslem);
                }
            }
        }

        /// <summary>
        /// TEM overload of the terkin collector; duplicates are removed later by the HashSet built
        /// with TerkinEqualityComparer.
        /// </summary>
        private void SetTerkin(List<TerkinIslemDetay> list, TEM[] sonuc)
        {
            foreach (var k in sonuc)
            {
                if (k.TerkinIslem != null)
                {
                    list.Add(k.TerkinIslem);
                }
            }
        }

        #endregion

        #region Teferruat Kaydet

        public void TeferruatKaydet(TeferruatBilgi veri, bool veTesisDetay = true)
        {

            // Inserts one TK_TEFERRUAT row per item, with curly quotes cleaned in ACIKLAMA.
            // veri.Teferruat must not be null.
            if (db != null && veri != null && veri.Teferruat.Count > 0)
            {
                if (db.Tables.Contains("TK_TEFERRUAT"))
                {
                    using (var table = db.Tables["TK_TEFERRUAT"].Clone<INetcadTable>())
                    {
                        CheckOracle.AutoNumber(this.db, table);
                        foreach (var v in veri.Teferruat)
                        {
                            INetcadRow dr = table.NewRow();
                            if (!string.IsNullOrEmpty(v.Aciklama))
                            {
                                dr["ACIKLAMA"] = v.Aciklama.Replace("\u2019", "'").Replace("\u2018", "'");
                            }
                            dr["MIKTAR"] = v.Miktar;
                            dr["DEGER"] = v.Deger;
                            dr["ZEMINID"] = v.ZeminId;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            v.MDate = DateTime.Now;
                            dr["M_DATE"] = v.MDate.Value;
                            if (v.TapuBolumDurum != null)
                            {
                                if (v.TapuBolumDurum.Kod.HasValue)
                                {
                                    dr["TAPUBOLUMDURUM"] = v.TapuBolumDurum.Kod.Value;
                                }
                                else
                                {
                                    dr["TAPUBOLUMDURUM"] = 2; //tümü
                                }
                            }
                            else
                            {
                                dr["TAPUBOLUMDURUM"] = 2; //tümü
                            }
                            if (v.TesisIslem != null)
                            {
                                dr["TESISREF"] = v.TesisIslem.ID;
                            }
                            if (v.TerkinIslem != null)
                            {
                                dr["TERKINREF"] = v.TerkinIslem.ID;
                            }
                            table.Rows.Add(dr);
                        }
                        table.Update();
                    }
                }
                // This detail save sits outside the table-exists check, so it runs whenever
                // veTesisDetay is true.
                if (veTesisDetay)
                {
                    List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
                    SetTesis(tesisList, veri.Teferruat.ToArray());
                    TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));

                    List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
                    SetTerkin(terkinList, veri.Teferruat.ToArray());
                    TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
                }
            }
        }

        #endregion

        #region Eklenti Kaydet

        public void EklentiKaydet(EklentiBilgi veri, bool veTesisDetay = true)
        {
            // Inserts one TK_EKLENTI row per item, with the same quote cleaning, TAPUBOLUMDURUM
            // default and reference columns as the teferruat save.
            if (db != null && veri != null && veri.Eklenti.Count > 0)
            {
                if (db.Tables.Contains("TK_EKLENTI"))
                {
                    using (var table = db.Tables["TK_EKLENTI"].Clone<INetcadTable>())
                    {
                        CheckOracle.AutoNumber(this.db, table);
                        foreach (var v in veri.Eklenti)
                        {
                            INetcadRow dr = table.NewRow();
                            if (!string.IsNullOrEmpty(v.Aciklama))
                            {
                                dr["ACIKLAMA"] = v.Aciklama.Replace("\u2019", "'").Replace("\u2018", "'");
                            }
                            dr["EKLENTITIP"] = v.EklentiTip;
                            dr["ZEMINID"] = v.ZeminId;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            v.MDate = DateTime.Now;
                            dr["M_DATE"] = v.MDate.Value;
                            if (v.TapuBolumDurum != null)
                            {
                                if (v.TapuBolumDurum.Kod.HasValue)
                                {
                                    dr["TAPUBOLUMDURUM"] = v.TapuBolumDurum.Kod.Value;
                                }
                                else
                                {
                                    dr["TAPUBOLUMDURUM"] = 2; //tümü
                                }
                            }
                            else
                            {
                                dr["TAPUBOLUMDURUM"] = 2; //tümü
                            }
                            if (v.TesisIslem != null)
                            {
                                dr["TESISREF"] = v.TesisIslem.ID;
                            }
                            if (v.TerkinIslem != null)
                            {
                                dr["TERKINREF"] = v.TerkinIslem.ID;
                            }
                            table.Rows.Add(dr);
                        }
                        table.Update();
                    }
                }
                // Like the teferruat save, this runs even when TK_EKLENTI does not exist.
                if (veTesisDetay)
                {
                    List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
                    SetTesis(tesisList, veri.Eklenti.ToArray());
                    TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));

                    List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
                    SetTerkin(terkinList, veri.Eklenti.ToArray());
                    TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
                }
            }
        }

        #endregion

        #region İl kaydet

        /// <summary>
        /// TK_IL tablosuna verileri kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void IlKaydet(IlBE[] veri)
        {
            // Upserts provinces into TK_IL with ID set to Kod, using one clone and one Update per
            // item.
            if (db != null && veri != null && veri.Length > 0)
            {
                if (db.Tables.Contains("TK_IL"))
                {
                    using (var table = db.Tables["TK_IL"].Clone<INetcadTable>())
                    {
                        // When TK_IL already holds as many rows as veri has items, the method
                        // returns without writing and without comparing contents. E.g. 81 stored
                        // rows and 81 incoming items skip the save.
                        if (table.RowsCount == veri.Length)
                        {
                            return;
                        }
                    }
                    foreach (var v in veri)
                    {
                        using (var table = db.Tables["TK_IL"].Clone<INetcadTable>())
                        {
                            table.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, v.Kod);
                            INetcadRow dr = null;
                            bool edit = false;
                            if (table.Read())
                            {
                                dr = table.Current;
                                edit = true;
                                dr.BeginEdit();
                            }
                            else
                            {
                                table.Close();
                                dr = table.NewRow();

                            }
                            dr["ID"] = v.Kod;
                            dr["AD"] = v.Ad;
                            dr["TRAFIKKOD"] = v.TrafikKod;
                            dr["AKTIFMI"] = v.Aktifmi;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            if (!edit)
                            {
                                table.Rows.Add(dr);
                            }
                            else
                            {
                                dr.EndEdit();
                            }
                            table.Update();
                        }
                    }
                }
            }
        }

        #endregion

        #region ilçe kaydet

        /// <summary>
        /// TK_ILCE tablosunu günceller
        /// </summary>
        /// <param name="veri"></param>
        public void IlceKaydet(IlceBE[] veri)
        {
            // Items with Kod 0 or less are skipped, and the rest are upserted into TK_ILCE by ID.
            if (db != null && veri != null && veri.Length > 0)
            {
                if (db.Tables.Contains("TK_ILCE"))
                {
                    foreach (var v in veri)
                    {
                        if (v.Kod > 0)
                        {
                            using (var table = db.Tables["TK_ILCE"].Clone<INetcadTable>())
                            {
                                table.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, v.Kod);
                                INetcadRow dr = null;
                                bool edit = false;
                                if (table.Read())
                                {
                                    dr = table.Current;
                                    edit = true;
                                    dr.BeginEdit();
                                }
                                else
                                {
                                    table.Close();
                                    dr = table.NewRow();

                                }
                                dr["ID"] = v.Kod;
                                dr["AD"] = v.Ad;
                                dr["ILREF"] = v.IlRef;
                                dr["AKTIFMI"] = v.Aktifmi;
                                dr["USER_CREATE"] = user.IdAuth;
                                dr["USER_CREATE_N"] = user.UserName;
                                dr["M_DATE"] = DateTime.Now;
                                if (!edit)
                                {
                                    table.Rows.Add(dr);
                                }
                                else
                                {
                                    dr.EndEdit();
                                }
                                table.Update();
                            }

                        }
                    }
                }

            }
        }

        #endregion

        #region Kurum Kaydet

        /// <summary>
        /// Upserts TK_KURUM rows by Id, one clone and Update per item, with no filter on the Id
        /// value.
        /// </summary>
        public void KurumKaydet(KurumBE[] veri)
        {
            if (db != null && veri != null && veri.Length > 0)
            {
                if (db.Tables.Contains("TK_KURUM"))
                {
                    foreach (var v in veri)
                    {
                        using (var table = db.Tables["TK_KURUM"].Clone<INetcadTable>())
                        {
                            table.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, v.Id);
                            INetcadRow dr = null;
                            bool edit = false;
                            if (table.Read())
                            {
                                dr = table.Current;
                                edit = true;
                                dr.BeginEdit();
                            }
                            else
                            {
                                table.Close();
                                dr = table.NewRow();

                            }
                            dr["ID"] = v.Id;
                            dr["AD"] = v.Ad;
                            dr["ILCEREF"] = v.IlceRef;
                            dr["KURUMTAKBISTEMI"] = v.KurumTakbisteMi;
                            dr["AKTIFMI"] = v.Aktifmi;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            if (!edit)
                            {
                                table.Rows.Add(dr);
                            }
                            else
                            {
                                dr.EndEdit();
                            }
                            table.Update();
                        }
                    }


                }
            }
        }
        #endregion

        #region Mahalle Kaydet

        /// <summary>
        /// Sydavel Veritabanına mahalle bilgilerini kaydeder
        /// </summary>
        /// <param name="veri"></param>
        public void MahalleKaydet(MahalleBE[] veri)
        {
            // Skips Kod 0 or less and upserts TK_MAHALLE by ID. MAHKOYTIP takes Tipi and KURUMREF
            // takes YetkiliIdareKodu.
            if (db != null && veri != null && veri.Length > 0)
            {
                if (db.Tables.Contains("TK_MAHALLE"))
                {
                    foreach (var v in veri)
                    {
                        if (v.Kod > 0)
                        {
                            using (var table = db.Tables["TK_MAHALLE"].Clone<INetcadTable>())
                            {
                                table.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, v.Kod);
                                INetcadRow dr = null;
                                bool edit = false;
                                if (table.Read())
                                {
                                    dr = table.Current;

                                    edit = true;
                                    dr.BeginEdit();
                                }
                                else
                                {
                                    table.Close();
                                    dr = table.NewRow();

                                }
                                dr["ID"] = v.Kod;
                                dr["ILCEREF"] = v.IlceRef;
                                dr["AD"] = v.Ad;
                                dr["MAHKOYTIP"] = v.Tipi;
                                dr["AKTIFMI"] = v.Aktifmi;
                                dr["KURUMREF"] = v.YetkiliIdareKodu;
                                dr["USER_CREATE"] = user.IdAuth;
                                dr["USER_CREATE_N"] = user.UserName;
                                dr["M_DATE"] = DateTime.Now;
                                if (!edit)
                                {
                                    table.Rows.Add(dr);
                                }
                                else
                                {
                                    dr.EndEdit();
                                }
                                table.Update();
                            }
                        }
                    }

                }
            }
        }

        #endregion

        #region Cins Kaydet

        /// <summary>
        /// Appends one TK_TASINMAZ_CINS row per cins change, without looking up or replacing
        /// anything. Repeated calls add repeated rows unless ClearCins removes the old ones first.
        /// ANAZEMINID is the given id for every row, while ZEMINID comes from each item.
        /// </summary>
        public void ZeminCinsKaydet(long anaZeminId, CinsBilgi result, bool veTesisDetay = true)
        {
            if (db != null && result != null)
            {
                if (db.Tables.Contains("TK_TASINMAZ_CINS"))
                {
                    using (var table = db.Tables["TK_TASINMAZ_CINS"].Clone<INetcadTable>())
                    {
                        table.Criteria.Clear();
                        foreach (var item in result.CinsDegisim)
                        {
                            var dr = table.NewRow();
                            dr["ZEMINID"] = item.ZeminId;
                            dr["ANAZEMINID"] = anaZeminId;
                            dr["ACIKLAMA"] = item.Aciklama;
                            if (item.TesisIslem != null)
                            {
                                dr["TESISREF"] = item.TesisIslem.ID;
                            }
                            if (item.TerkinIslem != null)
                            {
                                dr["TERKINREF"] = item.TerkinIslem.ID;
                            }
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            table.Rows.Add(dr);
                        }
                        table.Update();
                    }
                    if (veTesisDetay)
                    {
                        // The detail save runs only inside the table-exists check.
                        CinsIslemDetayKaydet(result.CinsDegisim);
                    }
                }
            }
        }

        /// <summary>
        /// Removes duplicate tesis and terkin details by ID with a linear search, filters them
        /// again through the comparers, then saves both.
        /// </summary>
        private void CinsIslemDetayKaydet(List<CinsBE> cinsDegisim)
        {
            List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
            List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
            foreach (CinsBE item in cinsDegisim)
            {
                if (item.TesisIslem != null && tesisList.Find(x => x.ID == item.TesisIslem.ID) == null)
                {
                    tesisList.Add(item.TesisIslem); ;
                }
                if (item.TerkinIslem != null && terkinList.Find(x => x.ID == item.TerkinIslem.ID) == null)
                {
                    terkinList.Add(item.TerkinIslem); ;
                }
            }
            TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));
            TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
        }

        #endregion

        #region kişi zemin hisse Rehin kaydet

        /// <summary>
        /// Writes the rehin işlemleri of all IslemBilgi groups of one person into TK_HISSEREHIN
        /// with KISIID set to ncKisiGuid. One Update saves all the rows.
        /// </summary>
        public void HisseRehinKaydet(KisiIslemBilgi sonuc, string ncKisiGuid, bool veTesisDetay = true)
        {
            if (db != null && sonuc != null && sonuc.Islemler != null)
            {
                if (db.Tables.Contains("TK_HISSEREHIN"))
                {
                    using (var table = db.Tables["TK_HISSEREHIN"].Clone<INetcadTable>())
                    {
                        table.Options.RetrieveIdentity = false;
                        foreach (IslemBilgi islemBilgi in sonuc.Islemler)
                        {
                            foreach (IslemBE v in islemBilgi.Islem)
                            {
                                INetcadRow dr = table.NewRow();
                                SetIslem(dr, v);
                                dr["KISIID"] = ncKisiGuid;
                                table.Rows.Add(dr);
                            }
                        }
                        table.Update();

                    }
                    if (veTesisDetay)
                    {
                        KisiIslemDetayKaydet(sonuc);
                    }
                }

            }
        }

        /// <summary>
        /// Walks every işlem of every group, keeps the first tesis and terkin detail per ID, and
        /// saves both lists.
        /// </summary>
        private void KisiIslemDetayKaydet(KisiIslemBilgi sonuc)
        {
            List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
            List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
            foreach (var item in sonuc.Islemler)
            {
                foreach (IslemBE islem in item.Islem)
                {
                    if (islem.TesisIslem != null && tesisList.Find(x => x.ID == islem.TesisIslem.ID) == null)
                    {
                        tesisList.Add(islem.TesisIslem);
                    }
                    if (islem.TerkinIslem != null && terkinList.Find(x => x.ID == islem.TerkinIslem.ID) == null)
                    {
                        terkinList.Add(islem.TerkinIslem);
                    }
                }
            }
            TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));
            TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
        }
        #endregion

        #region kişi zemin hisse işlem kaydet

        /// <summary>
        /// Same as HisseRehinKaydet but against TK_HISSEISLEM. Identity retrieval is left on, and
        /// the detail save runs even when the table is missing.
        /// </summary>
        public void HisseIslemKaydet(KisiIslemBilgi sonuc, string ncKisiGuid, bool veTesisDetay = true)
        {
            if (db != null && sonuc != null && sonuc.Islemler != null)
            {
                if (db.Tables.Contains("TK_HISSEISLEM"))
                {
                    using (var table = db.Tables["TK_HISSEISLEM"].Clone<INetcadTable>())
                    {
                        foreach (IslemBilgi islemBilgi in sonuc.Islemler)
                        {
                            foreach (IslemBE v in islemBilgi.Islem)
                            {
                                INetcadRow dr = table.NewRow();
                                SetIslem(dr, v);
                                dr["KISIID"] = ncKisiGuid;
                                table.Rows.Add(dr);
                            }
                        }
                        table.Update();
                    }
                }
                if (veTesisDetay)
                {
                    KisiIslemDetayKaydet(sonuc);
                }

            }
        }

        #endregion

        #region Alan Kaydet

        /// <summary>
        /// Appends TK_TASINMAZ_ALAN rows for every area change, all with ZEMINID set to tasinmazId.
        /// TAPUBOLUMDURUM is copied from the item with no default.
        /// </summary>
        public void ZeminAlanKaydet(long tasinmazId, AlanBilgi result, bool veTesisDetay = true)
        {
            if (db != null && result != null)
            {
                if (db.Tables.Contains("TK_TASINMAZ_ALAN"))
                {
                    using (var table = db.Tables["TK_TASINMAZ_ALAN"].Clone<INetcadTable>())
                    {
                        table.Criteria.Clear();
                        foreach (var item in result.AlanDegisim)
                        {
                            var dr = table.NewRow();
                            dr["ZEMINID"] = tasinmazId;
                            dr["YUZOLCUM"] = item.Yuzolcum;
                            dr["TAPUBOLUMDURUM"] = item.TapuBolumDurum;
                            dr["USER_CREATE"] = user.IdAuth;
                            dr["USER_CREATE_N"] = user.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            if (item.TesisIslem != null)
                            {
                                dr["TESISREF"] = item.TesisIslem.ID;
                            }
                            if (item.TerkinIslem != null)
                            {
                                dr["TERKINREF"] = item.TerkinIslem.ID;
                            }
                            table.Rows.Add(dr);
                        }
                        table.Update();
                    }
                    if (veTesisDetay && result.AlanDegisim != null)
                    {
                        AlanIslemDetayKaydet(result.AlanDegisim);
                    }
                }
            }
        }

        /// <summary>
        /// Removes duplicate tesis and terkin details by ID and then through the comparers, as the
        /// cins detail save does.
        /// </summary>
        private void AlanIslemDetayKaydet(List<AlanBE> alanDegisim)
        {
            List<TesisIslemDetay> tesisList = new List<TesisIslemDetay>();
            List<TerkinIslemDetay> terkinList = new List<TerkinIslemDetay>();
            foreach (AlanBE item in alanDegisim)
            {
                if (item.TesisIslem != null && tesisList.Find(x => x.ID == item.TesisIslem.ID) == null)
                {
                    tesisList.Add(item.TesisIslem); ;
                }
                if (item.TerkinIslem != null && terkinList.Find(x => x.ID == item.TerkinIslem.ID) == null)
                {
                    terkinList.Add(item.TerkinIslem); ;
                }
            }
            TesisKaydet(new HashSet<TesisIslemDetay>(tesisList, new TesisEqualityComparer()));
            TerkinKaydet(new HashSet<TerkinIslemDetay>(terkinList, new TerkinEqualityComparer()));
        }

        #endregion

        #region zemin kaydet

        /// <summary>
        /// Inserts a TK_TASINMAZ row for each main zemin, followed by one row for each of its
        /// sub-units in AltZemin. Main rows point ANAZEMINID at themselves. Sub-unit rows copy the
        /// main row's location fields through SetAnaZemin and point ANAZEMINID at the main zemin.
        /// </summary>
        private void mZeminKaydet(List<TmpAnaZemin> test, long? zeminId, string ncKisiGuid)
        {
            if (db.Tables.Contains("TK_TASINMAZ"))
            {
                using (var table = db.Tables["TK_TASINMAZ"].Clone<INetcadTable>())
                {
                    //ana zemin
                    int counter = 1;
                    foreach (var vv in test)
                    {
                        INetcadRow dr = table.NewRow();
                        // MDate is set before SetAnaZemin because that method writes it to M_DATE;
                        // the sub-units reuse the same stamp.
                        vv.MDate = DateTime.Now;
                        SetAnaZemin(vv, dr);
                        dr["ZEMINID"] = vv.ZeminID;
                        dr["ANAZEMINID"] = vv.ZeminID;
                        // A positive zeminId goes to GELDI on main rows only.
                        if (zeminId.HasValue && zeminId > 0)
                        {
                            dr["GELDI"] = zeminId.Value;
                        }
                        if (vv.TesisIslem != null)
                        {
                            dr["TESISREF"] = vv.TesisIslem.ID;
                        }
                        if (vv.TerkinIslem != null)
                        {
                            dr["TERKINREF"] = vv.TerkinIslem.ID;
                        }
                        // A main row gets KISIID only when it has no sub-units; otherwise the
                        // person is linked on the sub-unit rows.
                        if (!string.IsNullOrEmpty(ncKisiGuid) && vv.AltZemin.Count == 0)
                        {
                            dr["KISIID"] = ncKisiGuid;
                        }
                        // DURUM defaults to 2 unless the main zemin carries a code. Sub-units
                        // reuse the main zemin's value rather than their own.
                        int drumkod = 2;
                        if (vv.Durum != null)
                        {
                            if (vv.Durum.Kod.HasValue)
                            {
                                drumkod = vv.Durum.Kod.Value;
                            }
                        }
                        dr["DURUM"] = drumkod;
                        table.Rows.Add(dr);
                        counter++;

                        //alt zemin
                        foreach (var item in vv.AltZemin)
                        {
                            INetcadRow dr2 = table.NewRow();
                            if (item.Data.TesisIslem != null)
                            {
                                dr2["TESISREF"] = item.Data.TesisIslem.ID;
                            }
                            if (item.Data.TerkinIslem != null)
                            {
                                dr2["TERKINREF"] = item.Data.TerkinIslem.ID;
                            }
                            // SetAnaZemin runs after TESISREF and TERKINREF and before the
                            // sub-unit columns. Its ZEMINTIP 0, CILTNO and SAYFANO are overwritten
                            // below, and so is NITELIK for KatMulkiyetiBE and DmhBE items.
                            SetAnaZemin(vv, dr2);
                            item.MDate = vv.MDate;
                            dr2["DURUM"] = drumkod;
                            // KatMulkiyetiBE rows also get share, block, floor, entrance and
                            // unit-type columns; DmhBE rows get only NITELIK.
                            if (item.Data is KatMulkiyetiBE)
                            {
                                KatMulkiyetiBE v = (KatMulkiyetiBE)item.Data;
                                dr2["ARSAPAY"] = v.ArsaPay;
                                dr2["ARSAPAYDA"] = v.ArsaPayda;
                                dr2["BAGBOLNO"] = v.BagBolNo;
                                dr2["KAT"] = v.Kat;
                                dr2["BLOK"] = v.Blok;
                                dr2["GIRIS"] = v.Giris;
                                dr2["NITELIK"] = v.Nitelik;
                                dr2["BBOLUMTIP"] = v.BBolumTip;
                            }
                            else if (item.Data is DmhBE)
                            {
                                DmhBE v = (DmhBE)item.Data;
                                dr2["NITELIK"] = v.Nitelik;
                            }
                            dr2["CILTNO"] = item.Data.CiltNo;
                            dr2["SAYFANO"] = item.Data.SayfaNo;
                            dr2["ZEMINID"] = item.Data.ZeminID;
                            dr2["ANAZEMINID"] = vv.ZeminID;
                            dr2["ZEMINTIP"] = item.Data.ZeminTip;
                            if (!string.IsNullOrEmpty(ncKisiGuid))
                            {
                                dr2["KISIID"] = ncKisiGuid;
                            }
                            table.Rows.Add(dr2);
                            // The buffer is written and emptied when counter is a multiple of 1024
                            // at a sub-unit row. Main rows also advance counter but never trigger
                            // this write.
                            if (counter % 1024 == 0)
                            {
                                table.Update();
                                table.Rows.Clear();
                            }
                            counter++;
                        }
                    }
                    // The last Update writes whatever remains in the buffer.
                    table.Update();
                }
            }
        }

        /// <summary>
        /// Writes the location and audit columns shared by main and sub-unit rows. MAHALLEREF is
        /// set only for a positive mahalle code, and M_DATE comes from vv.MDate, so MDate must be
        /// set first.
        /// </summary>
        private void SetAnaZemin(TmpAnaZemin vv, INetcadRow dr)
        {
            if (vv.MahKoy != null && vv.MahKoy.Kod.HasValue && vv.MahKoy.Kod.Value > 0)
            {
                dr["MAHALLEREF"] = vv.MahKoy.Kod.Value;
            }
            dr["CILTNO"] = vv.CiltNo;
            dr["SAYFANO"] = vv.SayfaNo;
            dr["PARSELNO"] = vv.ParselNo;
            dr["MEVKII"] = vv.Mevkii;
            dr["PAFTANO"] = vv.Pafta;
            dr["ADANO"] = vv.Ada;
            dr["PARSELID"] = vv.ParselId;
            dr["ALAN"] = vv.Alan;
            dr["NITELIK"] = vv.Nitelik;
            dr["KMKURULUMU"] = vv.KMKuruluMu;
            dr["USER_CREATE"] = user.IdAuth;
            dr["USER_CREATE_N"] = user.UserName;
            dr["M_DATE"] = vv.MDate;
            dr["ZEMINTIP"] = 0;
        }

        /// <summary>
        /// Replaces one person's TK_KISI_TAS_TMP rows: the person's GUID is looked up, rows with
        /// that KISIREF are deleted in one transaction, and result.Data is inserted in a second. If
        /// the person is not in TK_KISI, nothing changes and result.NcKisiGuid keeps its value.
        /// </summary>
        public void ZeminKaydet6183(Zemin6183Bilgi result, MahalliBilesenKod kriter)
        {
            if (db != null && db.Tables.Contains("TK_KISI_TAS_TMP"))
            {
                var k = kriter.NcKisiId;
                string ncKisiGuid = GetKisiGuid(k);

                if (!string.IsNullOrEmpty(ncKisiGuid))
                {
                    result.NcKisiGuid = ncKisiGuid;
                    using (var tr = db.DataHelper.BeginTransaction())
                    {
                        string sql = string.Empty;
                        if (dbIsPostgre)
                        {
                            sql = string.Format("delete from {0}tk_kisi_tas_tmp where KISIREF='{1}'", SqlScriptSemaName, ncKisiGuid);
                        }
                        else
                        {
                            sql = string.Format("delete from TK_KISI_TAS_TMP where KISIREF='{0}'", ncKisiGuid);
                        }
                        db.DataHelper.ExecuteNonQuery(sql);
                        tr.Complete();
                    }
                    // The delete is committed before the inserts start in a separate transaction.
                    using (var tr = db.DataHelper.BeginTransaction())
                    {
                        using (var table = db.Tables["TK_KISI_TAS_TMP"].Clone<INetcadTable>())
                        {
                            foreach (var vv in result.Data)
                            {
                                INetcadRow dr = table.NewRow();

                                dr["ZEMINID"] = vv.ZeminID;
                                dr["ANAZEMINID"] = vv.AnaZeminID;
                                dr["KISIREF"] = ncKisiGuid;
                                // KISIREF holds the TK_KISI GUID, while KISIID and KISITIP copy
                                // the criteria's own id and type.
                                dr["KISIID"] = k.KisiId;
                                dr["KISITIP"] = k.KisiTip;
                                // DURUM and HISSEDURUM each default to 2 unless a code is given.
                                int drumkod = 2;
                                if (vv.Durum != null)
                                {
                                    if (vv.Durum.Kod.HasValue)
                                    {
                                        drumkod = vv.Durum.Kod.Value;
                                    }
                                }
                                dr["DURUM"] = drumkod;

                                int hisseDurumkod = 2;
                                if (vv.HisseDurum != null)
                                {
                                    if (vv.HisseDurum.Kod.HasValue)
                                    {
                                        hisseDurumkod = vv.HisseDurum.Kod.Value;
                                    }
                                }
                                dr["HISSEDURUM"] = hisseDurumkod;
                                dr["HISSEPAY"] = vv.HissePay;
                                dr["HISSEPAYDA"] = vv.HissePayda;

                                dr["ARSAPAY"] = vv.ArsaPay;
                                dr["ARSAPAYDA"] = vv.ArsaPayda;
                                dr["BLOK"] = vv.Blok;
                                dr["KAT"] = vv.Kat;
                                dr["BAGBOLNO"] = vv.BagBolNo;
                                dr["BBOLUMTIP"] = vv.BBolumTip;

                                dr["YEVMIYENO"] = vv.YevmiyeNo;
                                // TESISTARIH is written only for dates after the year 1753;
                                // earlier or missing dates leave it empty.
                                if (vv.YevmiyeTarih.HasValue && vv.YevmiyeTarih.Value.Year > 1753)
                                {
                                    dr["TESISTARIH"] = vv.YevmiyeTarih;
                                }
                                dr["TESISTANIM"] = vv.EdinmeSebep;
                                dr["CILTNO"] = vv.CiltNo;
                                dr["SAYFANO"] = vv.SayfaNo;
                                dr["PARSELNO"] = vv.ParselNo;
                                dr["MEVKII"] = vv.Mevkii;
                                dr["PAFTANO"] = vv.Pafta;
                                dr["ADANO"] = vv.Ada;
                                dr["ALAN"] = vv.Alan;
                                dr["NITELIK"] = vv.Nitelik;
                                if (vv.MahKoy != null && vv.MahKoy.Kod.HasValue)
                                {
                                    dr["MAHALLEREF"] = vv.MahKoy.Kod.Value;
                                }
                                dr["USER_CREATE"] = user.IdAuth;
                                dr["USER_CREATE_N"] = user.UserName;
                                dr["M_DATE"] = DateTime.Now;
                                dr["ZEMINTIP"] = vv.ZeminTip;
                                table.Rows.Add(dr);
                            }
                            table.Update();
                        }
                        tr.Complete();
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the registry records of many zemins. For a given person it first unlinks that
        /// person from every TK_TASINMAZ row. Then, per batch of 1000 zemins, it collects işlem,
        /// hisse, rehin, müşedat, teferruat, eklenti, parcel and tesis/terkin data and passes them
        /// to ZeminKaydetDb. Errors are logged and rethrown, and batches committed before the error
        /// stay saved.
        /// </summary>
        public void ZeminKaydet(ResultofAnaZemin result, int dahil, long? zeminId = null, KisiKriter kisiKriter = null, ISupportProgress bw = null, bool tasinmaz = true)
        {
            if (db != null && result != null)
            {
                // One TapuKimlik is created and reused by every batch to save the hissedars.
                var bcKimlik = new TapuKimlik(db, user);
                string ncKisiGuid = string.Empty;

                if (kisiKriter != null)
                {
                    ncKisiGuid = GetKisiGuid(kisiKriter);
                    if (ncKisiGuid.Length > 0)
                    {
                        if (dbIsPostgre)
                        {
                            // Clearing KISIID first means mZeminKaydet links the person again only
                            // to the zemins in this result.
                            string kisiId0 = string.Format("update {0}tk_tasinmaz set kisiid=null where kisiid='{1}' ", SqlScriptSemaName, ncKisiGuid);
                            db.DataHelper.Execute(kisiId0);
                        }
                        else
                        {
                            string kisiId = string.Format("update TK_TASINMAZ set KISIID=null where KISIID='{0}'", ncKisiGuid);
                            db.DataHelper.Execute(kisiId);
                        }
                    }
                }
                // The caller can read the resolved GUID back from result; it is empty when no
                // person was given or found.
                result.NcKisiGuid = ncKisiGuid;
                // Each batch gets fresh collections, and its save finishes before the next batch
                // begins.
                foreach (var valueResult in Helper.SplitList(result.Result, 1000))
                {
                    var allKisi = new List<KisiBE>();
                    var kisiBilgi = new KisiBilgi { Kisi = allKisi };
                    var allIslemZemin = new List<IslemBE>();
                    var bilgiZeminIslem = new IslemBilgi { Islem = allIslemZemin };
                    var allIslemHisse = new List<IslemBE>();
                    var bilgiHisseIslem = new IslemBilgi { Islem = allIslemHisse };
                    var allIslemRehin = new List<IslemBE>();
                    var bilgiHisseRehin = new IslemBilgi { Islem = allIslemRehin };
                    var allMuhdesat = new List<MuhdesatBE>();
                    var bilgiMuhdesat = new MuhdesatBilgi { Muhdesat = allMuhdesat };
                    var allTeferruat = new List<TeferruatBE>();
                    var bilgiTeferruat = new TeferruatBilgi { Teferruat = allTeferruat };
                    var allEklenti = new List<EklentiBE>();
                    var bilgiEklenti = new EklentiBilgi { Eklenti = allEklenti };

                    var listMegsisParel = new List<MegsisParsel>();
                    var listIslemDetay = new List<TesisIslemDetay>();
                    var listIslemDetayTerkin = new List<TerkinIslemDetay>();

                    foreach (var vv in valueResult)
                    {
                        // Parcels attached to zemins are saved later, by ZeminKaydetDb through
                        // MegsisParselKaydet.
                        if (vv.MegsisParsel != null)
                        {
                            listMegsisParel.Add(vv.MegsisParsel);
                        }
                        if (vv.TesisIslem != null)
                        {
                            listIslemDetay.Add(vv.TesisIslem);
                        }
                        if (vv.TerkinIslem != null)
                        {
                            listIslemDetayTerkin.Add(vv.TerkinIslem);
                        }
                        //zemin işlem ata
                        foreach (IslemBE k in vv.Islem)
                        {
                            // Each zemin işlem is stamped with its owning ZeminID, because
                            // ZeminIslemKaydet writes ZEMINID from the işlem.
                            k.ZeminId = vv.ZeminID;
                            allIslemZemin.Add(k);
                        }
                        SetTesis(listIslemDetay, vv.Islem.ToArray());
                        SetTerkin(listIslemDetayTerkin, vv.Islem.ToArray());

                        //muhdesat ataları
                        allMuhdesat.AddRange(vv.Muhdesat);
                        //teferruat ataları
                        allTeferruat.AddRange(vv.Teferruat);
                        /*----------------------------------------Başlangıç ana zemin ------------------------------------------------*/

                        //hisse ata
                        foreach (var pp in vv.AnaTasinmazHissedar)
                        {
                            // Hissedars get the main ZeminID, and each of their işlemler gets the
                            // hissedar's ZeminHisseId. RehinBE items go to the rehin list and all
                            // others to the hisse işlem list.
                            pp.ZeminId = vv.ZeminID;
                            //işlem
                            foreach (IslemBE t in pp.Islem)
                            {
                                t.ZeminHisseId = pp.ZeminHisseId;
                                if (t is RehinBE)
                                {
                                    allIslemRehin.Add(t);
                                }
                                else
                                {
                                    allIslemHisse.Add(t);
                                }
                            }
                        }
                        SetTerkin(listIslemDetayTerkin, vv.AnaTasinmazHissedar);
                        allKisi.AddRange(vv.AnaTasinmazHissedar);
                        /*-------------------------------------------İBO------------------------------------------------------------*/

                        foreach (var ibo in vv.AltZemin)
                        {
                            // Sub-units add their own tesis/terkin details, teferruat, eklenti and
                            // işlemler, keyed by the sub-unit's ZeminID.
                            if (ibo.Data.TesisIslem != null)
                            {
                                listIslemDetay.Add(ibo.Data.TesisIslem);
                            }
                            if (ibo.Data.TerkinIslem != null)
                            {
                                listIslemDetayTerkin.Add(ibo.Data.TerkinIslem);
                            }
                            allTeferruat.AddRange(ibo.Teferruat);
                            allEklenti.AddRange(ibo.Eklenti);

                            //zemin işlem ata
                            foreach (IslemBE k in ibo.Islem)
                            {
                                k.ZeminId = ibo.Data.ZeminID;
                                allIslemZemin.Add(k);
                            }
                            SetTesis(listIslemDetay, ibo.Islem.ToArray());
                            SetTerkin(listIslemDetayTerkin, ibo.Islem.ToArray());
                            /*---------------------------------------------KMHisse-------------------------------*/
                            foreach (var pp in ibo.KatMulkiyetiHissedar)
                            {
                                // Kat mülkiyeti hissedars are routed like the main hissedars, but
                                // keyed to the sub-unit.
                                pp.ZeminId = ibo.Data.ZeminID;
                                //işlem
                                foreach (IslemBE t in pp.Islem)
                                {
                                    t.ZeminHisseId = pp.ZeminHisseId;
                                    if (t is RehinBE)
                                    {
                                        allIslemRehin.Add(t);
                                    }
                                    else
                                    {
                                        allIslemHisse.Add(t);
                                    }
                                }
                            }
                            SetTerkin(listIslemDetayTerkin, ibo.KatMulkiyetiHissedar);
                            allKisi.AddRange(ibo.KatMulkiyetiHissedar);
                        }//İBO Döngüsü
                    }
                    // Tesis and terkin details of müşedat, teferruat and eklenti are collected
                    // once the whole batch has been walked.
                    SetTesis(listIslemDetay, allMuhdesat.ToArray());
                    SetTesis(listIslemDetay, allTeferruat.ToArray());
                    SetTesis(listIslemDetay, allEklenti.ToArray());
                    SetTerkin(listIslemDetayTerkin, allMuhdesat.ToArray());
                    SetTerkin(listIslemDetayTerkin, allTeferruat.ToArray());
                    SetTerkin(listIslemDetayTerkin, allEklenti.ToArray());

                    // Both detail lists are reduced to sets with the comparers before they are
                    // handed on.
                    var reListIslemDetay = new HashSet<TesisIslemDetay>(listIslemDetay, new TesisEqualityComparer());
                    var reListIslemDetayTerkin = new HashSet<TerkinIslemDetay>(listIslemDetayTerkin, new TerkinEqualityComparer());
                    try
                    {
                        // Connections whose factory name starts with "access" run without a
                        // transaction; all others wrap the whole batch in one.
                        if (db.Connection.Factory.Name.ToLower().StartsWith("access"))
                        {
                            ZeminKaydetDb(valueResult, dahil, zeminId, kisiKriter, bw, tasinmaz, bcKimlik, kisiBilgi, bilgiZeminIslem, bilgiHisseIslem, bilgiHisseRehin, bilgiMuhdesat, bilgiTeferruat, bilgiEklenti, listMegsisParel, reListIslemDetay, reListIslemDetayTerkin, ncKisiGuid);
                        }
                        else
                        {
                            using (var tr = db.DataHelper.BeginTransaction())
                            {
                                ZeminKaydetDb(valueResult, dahil, zeminId, kisiKriter, bw, tasinmaz, bcKimlik, kisiBilgi, bilgiZeminIslem, bilgiHisseIslem, bilgiHisseRehin, bilgiMuhdesat, bilgiTeferruat, bilgiEklenti, listMegsisParel, reListIslemDetay, reListIslemDetayTerkin, ncKisiGuid);
                                tr.Complete();
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        Helper.TextLog(exp);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Performs one batch's writes in a fixed order: delete the old records of main zemins and
        /// their sub-units, insert TK_TASINMAZ rows when tasinmaz is true, and save the hissedars.
        /// Then come hisse işlem, rehin, zemin işlem, müşedat, eklenti and teferruat, then the
        /// parcels, and last the tesis and terkin details. Deleting first lets the inserts rebuild
        /// each zemin from scratch.
        /// </summary>
        private void ZeminKaydetDb(List<TmpAnaZemin> result, int dahil, long? zeminId, KisiKriter kisiKriter, ISupportProgress bw, bool tasinmaz, TapuKimlik bcKimlik, KisiBilgi kisiBilgi, IslemBilgi bilgiZeminIslem, IslemBilgi bilgiHisseIslem, IslemBilgi bilgiHisseRehin, MuhdesatBilgi bilgiMuhdesat, TeferruatBilgi bilgiTeferruat, EklentiBilgi bilgiEklenti, List<MegsisParsel> listMegsisParel, HashSet<TesisIslemDetay> listIslemDetay, HashSet<TerkinIslemDetay> listIslemDetayTerkin, string ncKisiGuid)
        {
            // dahil is reinterpreted as SorgudaDahilEt flags for the delete step.
            var dahilEt = (SorgudaDahilEt)dahil;
            if (bw != null)
            {
                ((NetcadForm)bw).Header.SecondaryText = string.Format("Ana Taşınmaz detayları siliniyor.({0})", result.Count);
                System.Windows.Forms.Application.DoEvents();
            }
            // Main zemins are cleared before their sub-units, each with the same flags and
            // tasinmaz setting.
            foreach (TmpAnaZemin vv in result)
            {
                sp_deleteZemin(vv.ZeminID, dahilEt, tasinmaz);
            }

            if (bw != null)
            {
                ((NetcadForm)bw).Header.SecondaryText = "Alt Taşınmaz detayları siliniyor.";
                System.Windows.Forms.Application.DoEvents();
            }
            foreach (var vv in result)
            {
                foreach (var ibo in vv.AltZemin)
                {
                    sp_deleteZemin(ibo.Data.ZeminID, dahilEt, tasinmaz);
                }
            }
            // With tasinmaz false no TK_TASINMAZ rows are written, matching the delete step that
            // kept them.
            if (tasinmaz)
            {
                if (bw != null)
                {
                    FormHeaderRefresh(bw as NetcadForm, string.Format("Taşınmazlar kaydediliyor.({0})", result.Count));
                }
                // An empty GUID is passed as null, so no KISIID is written.
                mZeminKaydet(result, zeminId, ncKisiGuid.Length > 0 ? ncKisiGuid : null);
            }
            if (bw != null)
            {
                FormHeaderRefresh(bw as NetcadForm, string.Format("Hisseler kaydediliyor. ({0})", kisiBilgi.Kisi.Count));
            }
            // The hissedars are saved before their işlem and rehin rows are inserted below.
            bcKimlik.SaveKimlikHisseli(kisiBilgi, false);
            if (bw != null)
            {
                if (bilgiHisseIslem.Islem.Count > 0 || bilgiHisseRehin.Islem.Count > 0 || bilgiZeminIslem.Islem.Count > 0 || bilgiMuhdesat.Muhdesat.Count > 0 || bilgiEklenti.Eklenti.Count > 0 || bilgiTeferruat.Teferruat.Count > 0)
                {
                    FormHeaderRefresh(bw as NetcadForm, string.Format("İşlemler kaydediliyor. HisseIslem({0}), HisseRehin({1}), ZeminIslem({2}), Eklenti({3}), Muhdasat({4}), Teferruat({5})", bilgiHisseIslem.Islem.Count, bilgiHisseRehin.Islem.Count, bilgiZeminIslem.Islem.Count, bilgiEklenti.Eklenti.Count, bilgiMuhdesat.Muhdesat.Count, bilgiTeferruat.Teferruat.Count));
                }
            }
            // These saves pass false so they skip their own tesis/terkin step; the details are
            // saved once at the end from the combined sets.
            ZeminHisseIslemKaydet(bilgiHisseIslem, false);
            ZeminHisseRehinKaydet(bilgiHisseRehin, false);
            ZeminIslemKaydet(bilgiZeminIslem, false);
            MuhdesatKaydet(bilgiMuhdesat, false);
            EklentiKaydet(bilgiEklenti, false);
            TeferruatKaydet(bilgiTeferruat, false);
            // Sozel is cleared so MegsisParselKaydet has no TmpAnaZemin to pass back into
            // ZeminKaydet, which keeps this call from recursing.
            foreach (var item in listMegsisParel)
            {
                item.Sozel = null;
            }
            if (bw != null && listMegsisParel.Count > 0)
            {
                FormHeaderRefresh(bw as NetcadForm, "MegsisParsel kaydediliyor." + listMegsisParel.Count);
            }
            // dahilEt 0 is passed; with Sozel cleared, no ZeminKaydet call uses it.
            MegsisParselKaydet(listMegsisParel.ToArray(), 0, bw);
            // Tesis details that SetIslem attached during the three işlem saves above are merged
            // in here, so this line must stay after those calls.
            listIslemDetay.UnionWith(bilgiZeminIslem.Islem.Concat(bilgiHisseIslem.Islem).Concat(bilgiHisseRehin.Islem).Where(x => x.TesisIslem != null).Select(x => x.TesisIslem));
            if (bw != null)
            {
                if (listIslemDetay.Count > 0 || listIslemDetayTerkin.Count > 0)
                {
                    FormHeaderRefresh(bw as NetcadForm, string.Format("Tesis ({0}) terkin ({1}) detaylar kaydediliyor.", listIslemDetay.Count, listIslemDetayTerkin.Count));
                }
            }
            // The details are saved last, after every row that references them has been written.
            TesisKaydet(listIslemDetay);
            TerkinKaydet(listIslemDetayTerkin);
        }

        /// <summary>
        /// Looks up TK_KISI by ID and KISITIP together and returns the OBJECTID as text, or an
        /// empty string when no row matches. The table is read without a Contains check, and k must
        /// not be null.
        /// </summary>
        private string GetKisiGuid(KisiKriter k)
        {
            string ncKisiGuid = string.Empty;
            using (var table = db.Tables["TK_KISI"].Clone<INetcadTable>())
            {
                table.Criteria.Clear();
                var core = new OgcGroupOperator(OgcGroupOperatorType.And);
                core.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, k.KisiId);
                core.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.Equal, k.KisiTip);
                table.Criteria.Add(core);
                if (table.Read())
                {
                    ncKisiGuid = table.Current["OBJECTID"].ToString();
                }
            }
            return ncKisiGuid;
        }

        /// <summary>
        /// Signature used to post FormHeaderRefresh onto the form's UI thread.
        /// </summary>
        private delegate void FormHeaderRefreshDelegate(NetcadForm frm, string message);

        /// <summary>
        /// Sets the form's header text on the UI thread. Called from another thread, it posts
        /// itself through BeginInvoke and returns at once, so the text changes later. On the UI
        /// thread it sets the text and pumps messages with DoEvents. frm must not be null, so the
        /// progress object passed by callers must be a NetcadForm.
        /// </summary>
        private void FormHeaderRefresh(NetcadForm frm, string message)
        {
            if (!frm.InvokeRequired)
            {
                frm.Header.SecondaryText = message;
                Application.DoEvents();
            }
            else
            {
                var k = new FormHeaderRefreshDelegate(FormHeaderRefresh);
                frm.BeginInvoke(k, new object[] { frm, message });
            }
        }
        #endregion
    }
}
