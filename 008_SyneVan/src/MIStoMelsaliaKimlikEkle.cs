/*
 * Copies records from a source database into MELSALIA following mappings read from
 * Doc\MIStoMelsalia.xml. Attributes named after the source database and after MELSALIA give the
 * table and column names on each side. Ekle maps every source row field by field: directly,
 * through a date conversion, or through lookup queries in both databases. A field with a fixed
 * length acts as the key that finds an existing record. Matching records are updated in place and
 * others are inserted, and each written record can be linked to a building unit by
 * KIMLIK_BBOLUMKaydet.
 */
using System;
using Netcad.Data;
using Netcad.Data.Filtering;
using System.Data;
using System.Xml;
using System.ComponentModel;
using melsalia.nvi;

namespace SyneVan
{
    /// <summary>
    /// Copies identity records into the destination, driven by Doc\MIStoMelsalia.xml. Optionally,
    /// each record is linked to a building unit through a related table.
    /// </summary>
    public class MIStoMelsaliaKimlikEkle
    {
        private readonly IDatabase dbDataSource;
        private readonly IDatabase dbDestination;
        private INetcadTable lDestTable;
        /// <summary>
        /// Set by Ekle before any row is processed. KIMLIK_BBOLUMKaydet reads lSource and
        /// lDestination, so it only works when called from within Ekle.
        /// </summary>
        private string lDestination;
        private string lSource;
        private INetcadTable lSrcTable;

        public MIStoMelsaliaKimlikEkle(IDatabase dbDataSource, IDatabase dbDestination)
        {
            this.dbDataSource = dbDataSource;
            this.dbDestination = dbDestination;
        }

        // methods
        public void Ekle(string frmDataSourceselectedSource, BackgroundWorker prog)
        {
            // lSource selects which Table nodes apply, through their Database attribute, and names
            // the attribute that holds source-side names. lDestination does the same for the
            // destination side.
            this.lSource = frmDataSourceselectedSource;
            this.lDestination = "MELSALIA";
            XmlDocument document = new XmlDocument();
            // The mapping file is resolved against the application's base directory. If it is
            // missing, Load throws before anything is written.
            document.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Doc\MIStoMelsalia.xml"));
            XmlNodeList xmlTables = document.DocumentElement.SelectNodes("Table");
            if (xmlTables != null)
            {
                // adet counts written rows across all matching tables, while progressMaxValue is
                // set per table.
                var adet = 1;
                foreach (XmlNode xmlTable in xmlTables)
                {
                    // Only the first TableRelated node is considered. It is kept for this table
                    // when both nodes carry the same Relation value and the node's Database is the
                    // source. A Table node without a Relation attribute keeps it whenever it
                    // exists.
                    XmlNode xmlRTable = document.DocumentElement.SelectSingleNode("TableRelated");
                    if (xmlTable.Attributes["Relation"] != null && xmlRTable != null)
                    {
                        if (!xmlTable.Attributes["Relation"].Value.Equals(xmlRTable.Attributes["Relation"].Value) ||
                            !xmlRTable.Attributes["Database"].Value.Equals(lSource))
                        {
                            xmlRTable = null;
                        }
                    }
                    if (xmlTable.Attributes["Database"].Value.Equals(lSource))
                    {
                        // The whole source table is loaded. Its row count is the progress
                        // denominator.
                        this.lSrcTable = dbDataSource.Tables[xmlTable.Attributes[lSource].Value];
                        lSrcTable.RetrieveData();
                        this.lDestTable = dbDestination.Tables[xmlTable.Attributes[lDestination].Value];
                                object res;
                                int progressMaxValue = lSrcTable.Rows.Count;
                                // bGecersiz starts true and is cleared only when a field with a
                                // Len attribute passes both checks. A mapping with no such field
                                // therefore logs its rows instead of writing them.
                                bool bGecersiz=true;
                           
                                foreach (DataRow lSrcRow in lSrcTable.Rows)
                                {                                   
                                    res = null;
                                    INetcadRow destRow = lDestTable.NewRow();                                    

                                    // A child node without children maps one column. A node with
                                    // children describes a lookup.
                                    foreach (XmlNode lTblEl in xmlTable.ChildNodes)
                                    {
                                        if (lTblEl.ChildNodes.Count == 0)
                                        {                                            
                                            // The Len field is the key. A null value, or a string
                                            // whose length differs from Len (for example Len 11
                                            // and value 1234 of length 4), marks the row invalid
                                            // and stops its mapping. Otherwise res receives the
                                            // first primary key column of a destination record
                                            // with that value, or null.
                                            if (lTblEl.Attributes["Len"] != null)
                                            {                                        
                                                if (lSrcRow.IsNull(lTblEl.Attributes[lSource].Value))
                                                {
                                                    bGecersiz = true;
                                                    break;
                                                }
                                                if (lSrcRow[lTblEl.Attributes[lSource].Value].ToString().Length != int.Parse(lTblEl.Attributes["Len"].Value))
                                                {
                                                    bGecersiz = true;
                                                    break;
                                                }
                                                string strSQL = "Select " + lDestTable.PrimaryKey.Columns[0] + " From " + xmlTable.Attributes[
                                                    lDestination].Value + " Where " + lTblEl.Attributes[lDestination].Value + "={0}";
                                                res = dbDestination.DataHelper.ExecuteScalar(strSQL, lSrcRow[lTblEl.Attributes[lSource].Value]);
                                                destRow[lTblEl.Attributes[lDestination].Value] = lSrcRow[lTblEl.Attributes[lSource].Value];
                                                    bGecersiz = false;
                                            } 
                                            else if (lTblEl.Attributes["GecerliTarihmiKontrolEt"] != null)
                                            {
                                                // A field marked GecerliTarihmiKontrolEt goes
                                                // through Helper.BringDate instead of being copied
                                                // as it is.
                                                destRow[lTblEl.Attributes[lDestination].Value] = Helper.BringDate(lSrcRow[lTblEl.Attributes[lSource].Value]);
                                            }
                                            else
                                            {

                                                destRow[lTblEl.Attributes[lDestination].Value] = lSrcRow[lTblEl.Attributes[lSource].Value];
                                            }
                                        }
                                        else
                                        {
                                            // The Lookup node for the source turns the value into
                                            // valLSQL by selecting Field from Table where Value
                                            // equals it, in the source database. That result is
                                            // then translated through each Lookup node for the
                                            // destination, or written as it is when there is none.
                                            // A null valLSQL leaves the column unset.
                                            XmlNode lEl = lTblEl.SelectSingleNode("Lookup" + lSource);
                                            string strLSQL = "Select " + lEl.Attributes["Field"].Value + " From " + lEl.Attributes[
                                                "Table"].Value + " Where " + lEl.Attributes["Value"].Value + "={0}";
                                            object valLSQL = dbDataSource.DataHelper.ExecuteScalar(strLSQL, lSrcRow[lTblEl.Attributes[lSource].Value]);
                                            string strLDSQL = "";
                                            if (valLSQL != null)
                                            {
                                                XmlNodeList xmlNodeList = lTblEl.SelectNodes("Lookup" + lDestination);
                                                if (xmlNodeList.Count > 0)
                                                {
                                                    foreach (XmlNode xmlEl in xmlNodeList)
                                                    {
                                                        strLDSQL = "Select " + xmlEl.Attributes["Value"].Value + " From " +
                                                                   xmlEl.Attributes["Table"].Value
                                                                   + " Where " + xmlEl.Attributes["Field"].Value + "={0}";
                                                        // With several destination lookups, each non-null
                                                        // result overwrites the previous one, so the last
                                                        // match wins.
                                                        object valLDSQL = dbDestination.DataHelper.ExecuteScalar(strLDSQL, valLSQL);
                                                        if (valLDSQL != null)
                                                        {
                                                            destRow[lTblEl.Attributes[lDestination].Value] = valLDSQL;
                                                        }

                                                    }
                                                    continue;
                                                }
                                                destRow[lTblEl.Attributes[lDestination].Value] = valLSQL;
                                                continue;
                                            }
                                        }
                                    }

                                    // An invalid row is not written. Its first three source
                                    // columns are logged as name=value pairs, and adet does not
                                    // advance.
                                    if (bGecersiz)
                                    {
                                        string s = "";
                                        int iCols = 0;
                                        foreach (DataColumn dc in lSrcRow.Table.Columns)
                                        {
                                            if (iCols == 3)
                                                break;
                                            s = s + (dc.ColumnName + "=" + lSrcRow[dc] + "    ");
                                            iCols++;
                                        }
                                        Helper.TextLog(s);
                                        continue;
                                    }
                                    if (res != null)
                                    {
                                        // An existing key turns the insert into an update of that
                                        // record: the stored record is read and only the fields
                                        // that this row filled in are written over it. The update
                                        // is flushed immediately, one row at a time.
                                        destRow[lDestTable.PrimaryKey.Columns[0]] = res;
                                        object[] yeniDegerler = destRow.ItemArray;
                                        lDestTable.Criteria.Clear();
                                        // The criteria are cleared again right after loading, so
                                        // later RetrieveData calls on this table are not limited
                                        // to this key. Rows[0] relies on the key found earlier
                                        // still existing.
                                        lDestTable.Criteria.AddBinaryOperator(lDestTable.PrimaryKey.Columns[0], OgcBinaryOperatorType.Equal, res);
                                        lDestTable.RetrieveData();
                                        lDestTable.Criteria.Clear();
                                        DataRow drEski = lDestTable.Rows[0];
                                        // Values are matched by column position, since destRow and
                                        // drEski both come from lDestTable.
                                        for (int i = 0; i < yeniDegerler.Length; i++)
                                            if (yeniDegerler[i] != DBNull.Value)
                                                drEski[i] = yeniDegerler[i];
                                        lDestTable.Update();
                                        lDestTable.Clear();
                                        // The link uses the existing record's key.
                                        if (xmlRTable != null)
                                        {
                                            KIMLIK_BBOLUMKaydet(xmlRTable, lSrcRow, res);
                                        }
                                        if (prog != null)
                                        {
                                            prog.ReportProgress((adet * 100 / progressMaxValue), adet + "/" + progressMaxValue + " bulunan tckimlikno kaydı güncelleniyor.");
                                        }
                                        adet++;
                                        continue;
                                    }
                                    // New rows are written one at a time. Clear empties the table,
                                    // so a later update loads into an empty table and Rows[0] is
                                    // the wanted record.
                                    lDestTable.Rows.Add(destRow);
                                    lDestTable.Update();
                                    lDestTable.Clear();
                                    if (xmlRTable != null)
                                    {
                                        // The new record's key is read back as the largest primary
                                        // key in the table, which relies on keys growing with each
                                        // insert.
                                        object maxID =
                                            dbDestination.DataHelper.ExecuteScalar(
                                                "Select max(" + lDestTable.PrimaryKey.Columns[0] + ") From " + xmlTable.Attributes[lDestination].Value);
                                        KIMLIK_BBOLUMKaydet(xmlRTable, lSrcRow, maxID);
                                    }
                                    if (prog != null)
                                    {
                                        prog.ReportProgress((adet * 100 / progressMaxValue), adet + "/" + progressMaxValue);
                                    }
                                    adet++;
                                }                            
                       
                    }
                }
            }
        }
        /// <summary>
        /// Finds the building unit that matches the identity row's related source record and
        /// inserts a link row into TargetTable. Related source rows share dr's RelationKod column
        /// value, and only the first is used. Nothing is written when none is found.
        /// </summary>
        private void KIMLIK_BBOLUMKaydet(XmlNode lRTblNode, DataRow dr, object oKIMLIK_ID)
        {
            XmlNode SourceTable = lRTblNode.SelectSingleNode("SourceTable");
            DataTable dt = dbDataSource.DataHelper.GetData("Select * From " + SourceTable.Attributes[lSource].Value + " Where " +
                                                          SourceTable.Attributes["RelationKod"].Value + "={0}",
                                                           dr[SourceTable.Attributes["RelationKod"].Value]);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr2 = dt.Rows[0];
                // The BBOLUM_ID attribute supplies the query text that comes before the
                // conditions. Each SourceTable child appends a condition with {n} placeholders,
                // and lPrm holds the values in the same order.
                string strSQL = lRTblNode.Attributes["BBOLUM_ID"].Value;
                int paramCount = 0;
                System.Collections.ArrayList lPrm = new System.Collections.ArrayList();
                foreach (XmlNode xNode in SourceTable.ChildNodes)
                {
                    // A source name a/b names two alternative columns. Both filled gives an OR
                    // pair, one filled gives a single condition, and none skips the child without
                    // using a placeholder. Children a/b (both filled) and c give (D1={0} OR D1={1}
                    // ) AND D2={2} AND.
                    string[] lSplitNode = xNode.Attributes[lSource].Value.Split(new char[] { '/' });
                    if (lSplitNode.Length == 2)
                    {
                        if (!dr2.IsNull(lSplitNode[0]) && dr2[lSplitNode[0]].ToString().Length > 0 && !dr2.IsNull(lSplitNode[1]) && dr2[lSplitNode[1]].ToString().Length > 0)
                        {
                            strSQL = strSQL + "(" + xNode.Attributes[lDestination].Value + "={" + paramCount + "} OR ";
                            lPrm.Add(dr2[lSplitNode[0]]);
                            paramCount++;
                            strSQL = strSQL + xNode.Attributes[lDestination].Value + "={" + paramCount + "} ) AND ";
                            lPrm.Add(dr2[lSplitNode[1]]);
                        }
                        else if ((dr2.IsNull(lSplitNode[0]) || dr2[lSplitNode[0]].ToString().Length == 0) && !dr2.IsNull(lSplitNode[1]) && dr2[lSplitNode[1]].ToString().Length > 0)
                        {
                            strSQL = strSQL + xNode.Attributes[lDestination].Value + "={" + paramCount + "} AND ";
                            lPrm.Add(dr2[lSplitNode[1]]);
                        }
                        else if ((dr2.IsNull(lSplitNode[1]) || dr2[lSplitNode[1]].ToString().Length == 0) && !dr2.IsNull(lSplitNode[0]) && dr2[lSplitNode[0]].ToString().Length > 0)
                        {
                            strSQL = strSQL + xNode.Attributes[lDestination].Value + "={" + paramCount + "} AND ";
                            lPrm.Add(dr2[lSplitNode[0]]);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        strSQL = strSQL + xNode.Attributes[lDestination].Value + "={" + paramCount + "} AND ";
                        // A single-column value is passed as its string form.
                        lPrm.Add(dr2[xNode.Attributes[lSource].Value].ToString());
                    }
                    paramCount++;
                }
                // Drops the five-character trailing " AND " left by the last condition.
                if (strSQL.Length > 0)
                {
                    strSQL = strSQL.Substring(0, strSQL.Length - 5);
                }
                DataTable dt2 = dbDestination.DataHelper.GetData(strSQL, lPrm.ToArray());
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    // Only the first matching building unit is linked.
                    DataRow drBBOLUM = dt2.Rows[0];
                    XmlNode TargetTable = lRTblNode.SelectSingleNode("TargetTable");
                    INetcadTable DestTable = dbDestination.Tables[TargetTable.Attributes[lDestination].Value];
                    INetcadRow destRow = DestTable.NewRow();
                    // A child with an empty Field attribute receives the identity record's key.
                    // Every other child copies the named column from the building unit row.
                    foreach (XmlNode xNode in TargetTable)
                    {
                        if (xNode.Attributes["Field"].Value == "")
                        {
                            destRow[xNode.Attributes[lDestination].Value] = oKIMLIK_ID;
                            continue;
                        }
                        destRow[xNode.Attributes[lDestination].Value] = drBBOLUM[xNode.Attributes["Field"].Value];
                    }
                    DestTable.Rows.Add(destRow);
                    // The link row is written immediately, once per identity record.
                    DestTable.Update();
                }
            }
        }
    }
}
