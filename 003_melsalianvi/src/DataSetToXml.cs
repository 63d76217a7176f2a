/*
 * Turns a DataSet into an XML file with a metadata section and a nested data section. Write2Xml
 * first numbers every table into htAlias. It then writes the optional parameters, the field
 * definitions of each table and the parent-child relation pairs, all under short T and F aliases.
 * RecursiveWrite then emits the rows of the first table, nesting each child table's matching rows
 * inside their parent record. htAlias is shared state rebuilt on each Write2Xml call, so
 * RecursiveWrite only works after it. The document is built in memory and then copied to the file
 * named by sonucXml.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Collections.Specialized;

namespace melsalia.nvi
{
   public class DataSetToXml
    {
        /// <summary>
        /// Maps a table name to an integer; the written alias is "T" plus this number, so
        /// table_defs, master_detail_defs and the data element names agree only while the same map
        /// is used.
        /// </summary>
        internal Hashtable htAlias;
       /// <summary>
       /// Fixed culture for non-date values, so numbers use a dot whatever the machine culture:
       /// 1234.5 is written as "1234.5", not "1234,5".
       /// </summary>
       CultureInfo cultureUS = new CultureInfo("en-US");
        /// <summary>
        /// Requires at least one table, because Tables[0] is read for the root count before any
        /// check. A null sabitler writes no params element. The file at sonucXml is created or
        /// overwritten, and the same path is returned.
        /// </summary>
        public string Write2Xml(DataSet data, String sonucXml,NameValueCollection sabitler)
        { 
             htAlias = new Hashtable();
            int i = 0;

            #region create table alias
            // Tables in relations are numbered first, in relation order, parent before child, and
            // a table keeps the first number it gets. Example: relations A to B and B to C give
            // A=0, B=1, C=2.
            foreach (DataRelation dr in data.Relations)
            {
                if (!htAlias.ContainsKey(dr.ParentTable.TableName))
                {
                    htAlias.Add(dr.ParentTable.TableName, i++);
                }
                if (!htAlias.ContainsKey(dr.ChildTable.TableName))
                {
                    htAlias.Add(dr.ChildTable.TableName, i++);
                }
            }

            // Tables outside every relation are numbered next, in Tables order, so an unrelated
            // table D becomes 3 after the example above.
            foreach (DataTable t in data.Tables)
                if (!htAlias.ContainsKey(t.TableName))
                    htAlias.Add(t.TableName, i++);
            #endregion

            using (MemoryStream ms = new MemoryStream())
            {
                XmlTextWriter tw = new XmlTextWriter(ms, Encoding.UTF8);
                tw.WriteStartElement("root");
                tw.WriteAttributeString("count", data.Tables[0].Rows.Count.ToString());

                tw.WriteStartElement("metadata");
                // Each key becomes an element name with its value as the text, so the output is
                // only well-formed if the keys are valid XML names.
                if (sabitler != null)
                {
                    tw.WriteStartElement("params");
                    foreach (string k in sabitler.AllKeys)
                    {
                        tw.WriteStartElement(k);
                        tw.WriteValue(sabitler[k]);
                        tw.WriteEndElement();
                    }
                    tw.WriteEndElement();

                }



                tw.WriteStartElement("table_defs");

                foreach (DataTable t in data.Tables)
                {
                    // j counts fields per table from 0 in column order, Guid columns included, so
                    // the F numbers here match the column positions RecursiveWrite uses.
                    int j = 0;
                    tw.WriteStartElement("table");

                    tw.WriteStartElement("name");
                    tw.WriteValue(t.TableName);
                    tw.WriteEndElement();

                    tw.WriteStartElement("alias");
                    tw.WriteValue("T" + htAlias[t.TableName]);
                    tw.WriteEndElement();

                    tw.WriteStartElement("fields");

                    foreach (DataColumn c in t.Columns)
                    {
                        tw.WriteStartElement("field");
                        tw.WriteStartElement("name");
                        // Spaces are removed and dots become underscores, so a column "Ada No.1"
                        // is listed as TableName.AdaNo_1.
                        string name = c.ColumnName;
                        name = name.Replace(" ", "");
                        if (name.Contains("."))
                        {
                            name = name.Replace('.', '_');
                        }
                        tw.WriteValue(t.TableName + "." + name);
                        tw.WriteEndElement();
                        tw.WriteStartElement("alias");
                        tw.WriteValue("F" + j++);
                        tw.WriteEndElement();
                        tw.WriteStartElement("kind");
                        tw.WriteValue(getDataType(c.DataType.Name));
                        tw.WriteEndElement();

                        tw.WriteEndElement();

                    }
                    // Two marker fields take the next aliases: with three columns, NC_End_Mark is
                    // F3 and NC_Start_Mark is F4. Their kind 1 equals the ftString ordinal, and no
                    // record writes values for them.
                    tw.WriteStartElement("field");
                    tw.WriteStartElement("name");
                    tw.WriteValue(t.TableName + ".NC_End_Mark");
                    tw.WriteEndElement();
                    tw.WriteStartElement("alias");
                    tw.WriteValue("F" + j++);
                    tw.WriteEndElement();
                    tw.WriteStartElement("kind");
                    tw.WriteValue(1);
                    tw.WriteEndElement();

                    tw.WriteEndElement();
                    tw.WriteStartElement("field");
                    tw.WriteStartElement("name");
                    tw.WriteValue(t.TableName + ".NC_Start_Mark");
                    tw.WriteEndElement();
                    tw.WriteStartElement("alias");
                    tw.WriteValue("F" + j++);
                    tw.WriteEndElement();
                    tw.WriteStartElement("kind");
                    tw.WriteValue(1);
                    tw.WriteEndElement();

                    // These ends close, in order, the NC_Start_Mark field, the fields list and the
                    // table element.
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                }


                tw.WriteEndElement();

                // Each relation is written as "T{parent}.T{child}" from the htAlias numbers, for
                // example "T0.T1" for A to B.
                if (data.Tables.Count > 0)
                {
                    tw.WriteStartElement("master_detail_defs");
                    foreach (DataRelation dr in data.Relations)
                    {
                        tw.WriteStartElement("master_detail");
                        tw.WriteValue(string.Format("T{0}.T{1}", htAlias[dr.ParentTable.TableName], htAlias[dr.ChildTable.TableName]));
                        tw.WriteEndElement();
                    }
                    tw.WriteEndElement();
                }

                tw.WriteEndElement();

                tw.WriteStartElement("data");
                // Output starts from the first table with no parent key, and other tables appear
                // only nested under a parent record. A table that is neither first nor a relation
                // child writes no rows, and if the first table is itself a child its element is
                // written empty.
                RecursiveWrite(tw, data.Tables[0], null);
                tw.WriteEndElement();

                tw.WriteEndElement();

                // Flushing pushes the buffered output into ms before its bytes are copied to the
                // file.
                tw.Flush();

                FileStream fs = new FileStream(sonucXml, FileMode.Create);
                fs.Write(ms.ToArray(), 0, ms.ToArray().Length);
                fs.Close();

            }
            return sonucXml;

        }

        /// <summary>
        /// Writes one element named by the table's alias, with one record per matching row. Each
        /// record holds the column values as F elements followed by one nested call per child
        /// relation, so A to B to C nests as T0, record, T1, record, T2, record.
        /// </summary>
        private void RecursiveWrite(XmlTextWriter tw, DataTable table, object parentId)
        {
            DataRow[] rows = null;
            tw.WriteStartElement("T" + htAlias[table.TableName]);

            // A child table is filtered through its first parent relation and that relation's
            // first child column only, so parentId 42 on column ZeminId gives the filter
            // "ZeminId=42". A table that has a parent but a null parentId leaves rows null and
            // writes an empty element.
            if (table.ParentRelations.Count > 0)
            {
                if (parentId != null)
                {
                    DataRelation dr = table.ParentRelations[0];
                    rows = table.Select(dr.ChildColumns[0].ColumnName + "=" + parentId);
                }
            }
            else
                rows = table.Select();

            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    tw.WriteStartElement("record");
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        // Guid columns write no element, but i keeps counting, so the next column
                        // keeps the F number given to it in table_defs.
                        if (!table.Columns[i].DataType.Equals(Type.GetType("System.Guid")))
                        {
                            tw.WriteStartElement("F" + i);

                            // Any column whose name contains "gml", in any case, is written as
                            // CDATA using the current culture, so its markup stays unescaped.
                            if (table.Columns[i].ColumnName.IndexOf("gml", StringComparison.InvariantCultureIgnoreCase) != -1)
                            {
                                tw.WriteCData(Convert.ToString(row[i], CultureInfo.CurrentCulture));

                            }
                            else
                            {
                                // DBNull and empty strings both give an empty ToString, so both
                                // write an empty element.
                                if (string.IsNullOrEmpty(row[i].ToString()))
                                {
                                    tw.WriteValue(string.Empty);
                                }
                                else if (table.Columns[i].DataType.Equals(Type.GetType("System.DateTime")))
                                {
                                    // Dates are written as day/month/year with no time part; the
                                    // invariant culture keeps the slash as separator on any
                                    // machine.
                                    tw.WriteValue(((DateTime)row[i]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                                }
                                else
                                {

                                    // Values containing '<' use plain ToString in the current
                                    // culture instead of cultureUS.
                                    if (row[i].ToString().IndexOf("<") != -1)
                                    {
                                        // The writer escapes the character itself, and the source
                                        // DataSet row is left as it is.
                                        tw.WriteValue(row[i].ToString());
                                    }
                                    else
                                    {
                                        tw.WriteValue(Convert.ToString(row[i], cultureUS));
                                    }
                                }
                            }

                            tw.WriteEndElement();
                        }
                    }

                    // Each child relation recurses with this row's value in the relation's first
                    // parent column, so the child rows are nested before this record closes.
                    if (table.ChildRelations.Count > 0)
                    {
                        foreach (DataRelation dr in table.ChildRelations)
                        {
                            RecursiveWrite(tw, dr.ChildTable, row[dr.ParentColumns[0].ColumnName]);
                        }
                    }
                    tw.WriteEndElement();

                }
            }

            tw.WriteEndElement();
        }

        /// <summary>
        /// Maps a type Name to a DataTypeEnum ordinal: Int32 gives 3, String 1, Decimal and Double
        /// 6, DateTime 11. Any other name, such as Int64 or Boolean, falls through to 0.
        /// </summary>
        int getDataType(string tip)
        {
            int dt = 0;
            switch (tip)
            {
                case "Int32":
                    dt = (int)DataTypeEnum.ftInteger;
                    break;
                case "String":
                    dt = (int)DataTypeEnum.ftString;
                    break;
                case "Decimal":
                case "Double":
                    dt = (int)DataTypeEnum.ftFloat;
                    break;
                case "DateTime":
                    dt = (int)DataTypeEnum.ftDateTime;
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Only the order of the members matters, because their ordinals are written as field
        /// kinds; inserting or reordering members changes the numbers in every output file.
        /// </summary>
        enum DataTypeEnum
        {
            ftUnknown,
            ftString,
            ftSmallint,
            ftInteger,
            ftWord,
            ftBoolean,
            ftFloat,
            ftCurrency,
            ftBCD,
            ftDate,
            ftTime,
            ftDateTime,
            ftBytes,
            ftVarBytes,
            ftAutoInc,
            ftBlob,
            ftMemo,
            ftGraphic,
            ftFmtMemo,
            ftParadoxOle,
            ftDBaseOle,
            ftTypedBinary,
            ftCursor,
            ftFixedChar,
            ftWideString,
            ftLargeint,
            ftADT,
            ftArray,
            ftReference,
            ftDataSet,
            ftOraBlob,
            ftOraClob,
            ftVariant,
            ftInterface,
            ftIDispatch,
            ftGuid,
            ftTimeStamp,
            ftFMTBcd
        };

    }
}
