/*
 * Saves the detail lists of building documents and looks up parcel-usage codes by name. DetayTablo
 * replaces one document's rows in a feature table, in two steps: it first deletes every row
 * carrying the document's key, then adds one row per feature that has a code. Each Detay* subclass
 * only binds DetayTablo to one table name, so a caller picks the subclass for the list and calls
 * Kaydet with the key column and value.
 */
using System;
using System.Data;
using melsalia.nvi;
using Melsalia.Data;
using Netcad.Data;
using Netcad.Data.Filtering;

namespace Maks.Data.YapiBelgeleri
{
    /// <summary>
    /// Base of the building permit savers: the document savers' base, plus the parcel usage lookup
    /// that the permit and the use permit share.
    /// </summary>
    public abstract class mYapiRuhsati : Melsalia.Data.YapiBelgeleri.YapiBelgeleri
    {
        protected mYapiRuhsati(IDatabase Database, SourceInformation _proxyUser) : base(Database, _proxyUser)
        {
        }

        /// <summary>
        /// The local code (KOD_PARSEL_KULLANIM_AMACI.KOD) of a parcel usage given by name; DBNull
        /// when the name is empty or unknown.
        /// </summary>
        public static object GetParselinKullanmaAmaci(IDatabase db, string parselKullanmaAmac)
        {
            if (!string.IsNullOrEmpty(parselKullanmaAmac))
            {
                using (INetcadTable table = db.Tables["KOD_PARSEL_KULLANIM_AMACI"].Clone<INetcadTable>())
                {
                    table.Criteria.Clear();
                    table.Criteria.AddBinaryOperator("ADI", OgcBinaryOperatorType.Equal, parselKullanmaAmac);
                    // Only the first row read is used, so if two rows share a name, the one read
                    // first gives the code.
                    if (table.Read())
                        return table.Current["KOD"];
                }
            }
            return DBNull.Value;
        }
    }

    /// <summary>
    /// Writes one technical-feature list of a building document (heating, water, structure...)
    /// into its own table: one row per coded feature, carrying the document's key column. The
    /// rows of that document are replaced on every save.
    /// </summary>
    public abstract class DetayTablo
    {
        readonly IDatabase db;
        readonly string tableName;

        protected DetayTablo(IDatabase db, string tableName)
        {
            this.db = db;
            this.tableName = tableName;
        }

        /// <summary>
        /// keyColumn names the column that holds the document key in this table. keyValue is both
        /// the filter for the delete and the value written into every new row.
        /// </summary>
        public void Kaydet(string keyColumn, object keyValue, params YapiTeknikOzellik[] ozellikler)
        {
            using (INetcadTable table = db.Tables[tableName].Clone<INetcadTable>())
            {
                CheckOracle.AutoNumber(db, table);
                table.Criteria.Clear();
                table.Criteria.AddBinaryOperator(keyColumn, OgcBinaryOperatorType.Equal, keyValue);
                // Every existing row of this document is marked deleted, and the Update below
                // sends those deletes. A save therefore replaces the list rather than appending to
                // it.
                while (table.Read())
                {
                    table.Current.BeginEdit();
                    ((DataRow)table.Current).Delete();
                    table.Current.EndEdit();
                }
                table.Update();
                table.Close();

                if (ozellikler != null)
                {
                    foreach (YapiTeknikOzellik ozellik in ozellikler)
                    {
                        // A feature with no code value is skipped. For example, with three
                        // features where one has Kod.Kod null, two rows are written.
                        if (ozellik == null || ozellik.Kod == null || !ozellik.Kod.Kod.HasValue)
                            continue;
                        INetcadRow row = table.NewRow();
                        row[keyColumn] = keyValue;
                        row["KOD"] = ozellik.Kod.Kod.Value;
                        table.Rows.Add((DataRow)row);
                    }
                }
                // This second Update writes the added rows. When ozellikler is null or empty, the
                // document is left with no rows in this table.
                table.Update();
            }
        }
    }

    /// <summary>
    /// For example, new DetayIsitma(db).Kaydet(column, id, list) replaces the YAPI_ISITMA_SISTEMI
    /// rows of that document.
    /// </summary>
    public class DetayIsitma : DetayTablo { public DetayIsitma(IDatabase db) : base(db, "YAPI_ISITMA_SISTEMI") { } }
    public class DetayYakit : DetayTablo { public DetayYakit(IDatabase db) : base(db, "YAPI_ISITMA_YAKITI") { } }
    public class DetaySuTemin : DetayTablo { public DetaySuTemin(IDatabase db) : base(db, "YAPI_SU_TEMINI") { } }
    public class DetaySuYakit : DetayTablo { public DetaySuYakit(IDatabase db) : base(db, "YAPI_SU_ISITMA_YAKITI") { } }
    public class DetayIcmeSu : DetayTablo { public DetayIcmeSu(IDatabase db) : base(db, "YAPI_ICME_SUYU") { } }
    public class DetayAtikSu : DetayTablo { public DetayAtikSu(IDatabase db) : base(db, "YAPI_ATIK_SU") { } }
    public class DetayTesisat : DetayTablo { public DetayTesisat(IDatabase db) : base(db, "YAPI_TESISAT") { } }
    public class DetayOrtak : DetayTablo { public DetayOrtak(IDatabase db) : base(db, "YAPI_ORTAK_ALAN") { } }
    public class DetayTasiyiciSistem : DetayTablo { public DetayTasiyiciSistem(IDatabase db) : base(db, "YAPI_TASIYICI_SISTEM") { } }
    public class DetayDuvarDolgu : DetayTablo { public DetayDuvarDolgu(IDatabase db) : base(db, "YAPI_DUVAR_DOLGU") { } }
    public class DetayDoseme : DetayTablo { public DetayDoseme(IDatabase db) : base(db, "YAPI_DOSEME") { } }
    public class DetayVerilisAmac : DetayTablo { public DetayVerilisAmac(IDatabase db) : base(db, "YAPI_VERILIS_AMACI") { } }
}
