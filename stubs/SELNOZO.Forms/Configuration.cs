// Stand-in for the company's application configuration (SELNOZO.Forms): the tables the
// application knows, with their fields, select cases, relations and roles, read from
// ApplicationConfiguration.xml beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Netcad.Data.Filtering;

namespace SELNOZO.Forms
{
    public enum GeometryType { None, Point, Line, Polygon }

    public enum MaksDataType { None, AdresNumarataji, YolOrtaHat, BagimsizBolum }

    public enum Special_TableType { None, AdresKisi }

    public class Field
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public bool IsVisible { get; set; }
        public bool IsReadOnly { get; set; }
        public string DataType { get; set; }
    }

    /// <summary>A fixed condition on a table's rows: CaseColumn equals Value.</summary>
    public class Case
    {
        public string CaseColumn { get; set; }
        public string Value { get; set; }

        public BQuery ToQuery()
        {
            return BQuery.Generate(CaseColumn, Value, OgcComparisonOperator.Eq);
        }
    }

    /// <summary>This table's ThisColumn refers to WithTable's WithColum.</summary>
    public class TableRelation
    {
        public string WithTable { get; set; }
        public string ThisColumn { get; set; }
        public string WithColum { get; set; }
    }

    public class UIConfiguration
    {
        public string AliasColumn { get; set; }
        public List<string> ObjectSelectorFields { get; set; }

        public List<string> GetObjectSelectorFields()
        {
            return ObjectSelectorFields;
        }
    }

    public class Table
    {
        public string Name { get; set; }
        public GeometryType GeometryType { get; set; }
        public MaksDataType MaksType { get; set; }
        public Special_TableType SpecialType { get; set; }
        public List<Field> Fields { get; set; }
        public List<Case> SelectCases { get; set; }
        public List<TableRelation> TableRelations { get; set; }
        public UIConfiguration UIConfiguration { get; set; }
    }

    public class ApplicationConfiguration
    {
        static ApplicationConfiguration instance;
        readonly List<Table> tables = new List<Table>();

        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApplicationConfiguration.xml"); }
        }

        public static ApplicationConfiguration Instance
        {
            get
            {
                if (instance == null)
                    instance = new ApplicationConfiguration(XDocument.Load(FileName).Root);
                return instance;
            }
        }

        internal XElement Root { get; private set; }

        ApplicationConfiguration(XElement root)
        {
            Root = root;
            foreach (XElement t in root.Elements("table"))
            {
                tables.Add(new Table
                {
                    Name = (string)t.Attribute("name"),
                    GeometryType = Parse<GeometryType>(t, "geometryType"),
                    MaksType = Parse<MaksDataType>(t, "maksType"),
                    SpecialType = Parse<Special_TableType>(t, "specialType"),
                    Fields = t.Elements("field").Select(f => new Field
                    {
                        Name = (string)f.Attribute("name"),
                        Alias = (string)f.Attribute("alias") ?? (string)f.Attribute("name"),
                        IsVisible = (bool?)f.Attribute("visible") ?? true,
                        IsReadOnly = (bool?)f.Attribute("readOnly") ?? false,
                        DataType = (string)f.Attribute("dataType") ?? "String"
                    }).ToList(),
                    SelectCases = t.Elements("case").Select(c => new Case { CaseColumn = (string)c.Attribute("column"), Value = (string)c.Attribute("value") }).ToList(),
                    TableRelations = t.Elements("relation").Select(r => new TableRelation
                    {
                        WithTable = (string)r.Attribute("withTable"),
                        ThisColumn = (string)r.Attribute("thisColumn"),
                        WithColum = (string)r.Attribute("withColumn")
                    }).ToList(),
                    UIConfiguration = new UIConfiguration
                    {
                        AliasColumn = (string)t.Attribute("aliasColumn"),
                        ObjectSelectorFields = ((string)t.Attribute("selectorFields") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList()
                    }
                });
            }
        }

        static T Parse<T>(XElement e, string name) where T : struct
        {
            string v = (string)e.Attribute(name);
            return v == null ? default(T) : (T)Enum.Parse(typeof(T), v);
        }

        public Table GetTable(string name)
        {
            return tables.FirstOrDefault(t => t.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public Table GetTableFromMaksType(MaksDataType type)
        {
            return tables.FirstOrDefault(t => t.MaksType == type);
        }

        public Table GetTableFromSpecialType(Special_TableType type)
        {
            return tables.FirstOrDefault(t => t.SpecialType == type);
        }
    }

    /// <summary>The user's saved choices, from the settings element of ApplicationConfiguration.xml.</summary>
    public class CommonSettings
    {
        static CommonSettings settings;

        public static CommonSettings Default
        {
            get
            {
                if (settings == null)
                {
                    XElement s = ApplicationConfiguration.Instance.Root.Element("settings");
                    settings = new CommonSettings { IsMoveEntrances = s != null && ((bool?)s.Attribute("IsMoveEntrances") ?? false) };
                }
                return settings;
            }
        }

        public bool IsMoveEntrances { get; set; }
    }
}
