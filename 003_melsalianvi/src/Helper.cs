/*
 * Provides static helpers for converting loosely typed values (dates, numbers, enums, address
 * text), importing CSV and Excel sheets into DataTables, serializing objects to XML strings and
 * files, and writing log and data files. Most file writers build their paths from AppFolderPath,
 * which is computed once and cached in sPath. Set LogAppName or assign AppFolderPath before the
 * first file operation, because later changes to LogAppName have no effect on the cached path.
 * Many writers catch and discard every exception, so a failed write leaves no trace. The directory
 * builders create each missing level of the tree in turn and return the deepest folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace melsalia.nvi
{
    /// <summary>
    /// Holds no state of its own apart from sPath and LogAppName, which together decide the root
    /// folder for every path built from AppFolderPath.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Used only by CopyTo, so text values converted into nullable target properties are read
        /// with Turkish number and date formats.
        /// </summary>
        static readonly CultureInfo cvCultureTr = CultureInfo.GetCultureInfo("tr-TR");
        /// <summary>
        /// Read by KeosPath as the subfolder name under the ApplicationData root, with "KEOS" used
        /// when it is null or empty. It has an effect only before AppFolderPath is first computed.
        /// </summary>
        public static string LogAppName {get;set;}
        
      
        /// <summary>
        /// Returns null for null, DBNull, unparseable input and any result earlier than year 1789.
        /// Otherwise it returns the parsed or computed DateTime.
        /// </summary>
        public static DateTime? BringDate(object val)
        {
            // Both a CLR null and a database null map to null, so values read straight from a
            // DataRow can be passed in.
            if (val == null || (val != null && val == DBNull.Value))
            {
                return null;
            }

            DateTime? oHesapDTM = null;
            // Only a boxed double is treated as an OLE Automation day count, matched by its type
            // name. Int, decimal and float values fall through to string parsing. The whole part
            // is days after the base date and the fraction is the time of day, so 2.25 gives 06:00
            // two days after the base.
            if (val.GetType().Name.Equals("Double"))
            {
                oHesapDTM = new DateTime(1899, 12, 30).AddDays(Convert.ToDouble(val));
            }
            else
            {
                // Tries three parses in order: the current thread culture, then tr-TR, then en-US.
                // The first success wins, and if all three throw, oHesapDTM stays null.
                try
                {
                    oHesapDTM = DateTime.Parse(val.ToString());
                }
                catch
                {
                    try
                    {
                        oHesapDTM = DateTime.Parse(val.ToString(), new CultureInfo("tr-TR"));
                    }
                    catch
                    {
                        try
                        {
                            oHesapDTM = DateTime.Parse(val.ToString(), new CultureInfo("en-US"));
                        }
                        catch
                        {
                        }
                    }

                }

            }

            // Applies to both branches, so a small or negative double that lands before year 1789
            // also yields null.
            if (oHesapDTM.HasValue)
            {
                DateTime? dtm = oHesapDTM.Value;
                if (dtm.Value.Year < 1789)
                {
                    return null;
                }
            }
            return oHesapDTM;
        }

        /// <summary>
        /// Checks an 11-digit number against two check digits computed from its first nine digits.
        /// Null, empty or wrong-length input returns false.
        /// </summary>
        public static bool IsValidTcNo(string tcNo)
        {
            if (!string.IsNullOrEmpty(tcNo))
            {
                // The length test uses the trimmed text, while the substrings below index the
                // untrimmed string.
                if (tcNo.Trim().Length==11)
                {
                    // The pattern has no anchors. It requires a nonzero digit followed by ten more
                    // digits somewhere in the string.
                    if (Regex.IsMatch(tcNo, "[1-9]{1}[0-9]{10}"))
                    {
                        // Only the first nine characters feed the checksum. Characters 10 and 11
                        // are compared against the computed digits at the end.
                        ArrayList digits = new ArrayList(9);
                        for (int i = 0; i < 9; i++)
                        {
                            digits.Add(tcNo.Substring(i, 1));
                        }
                        int sumOdds, sumEvens, tenthDigit, sumAllTotal;
                        sumOdds = sumEvens = 0;
                        // Sums the digits at indices 0, 2, 4, 6 and 8. The loop also reaches i
                        // equal to 9, but that index is odd, so digits[9] is never read.
                        for (int i = 0; i <= digits.Count; i++)
                        {
                            if (i % 2 == 0)
                                sumOdds += Convert.ToInt32(digits[i]);
                        }
                        sumOdds *= 7;

                        for (int i = 0; i < digits.Count; i++)
                        {
                            if (i % 2 != 0)
                                sumEvens += Convert.ToInt32(digits[i]);
                        }
                        // Adding 10 before the second modulo keeps the digit in 0..9 when the
                        // difference is negative. For example, 7 minus 36 gives -29, then -29 % 10
                        // is -9, then +10 and % 10 gives 1.
                        tenthDigit = ((sumOdds - sumEvens) % 10 + 10) % 10;

                        sumAllTotal = 0;
                        foreach (string num in digits)
                        {
                            sumAllTotal += Convert.ToInt32(num);
                        }
                        sumAllTotal += tenthDigit;
                        // The eleventh digit is the last digit of the sum of the first nine digits
                        // plus the computed tenth digit.
                        int eleventhDigit = (sumAllTotal % 10);

                        // Trace for "12345678950": the odd positions give 1+3+5+7+9 = 25, times 7
                        // is 175; the even positions give 2+4+6+8 = 20; 175−20 = 155, so the tenth
                        // digit is 5; 45+5 = 50, so the eleventh digit is 0. Both match, so the
                        // result is true.
                        if (tcNo.Substring(9, 1).Equals(tenthDigit.ToString()) && tcNo.Substring(10, 1).Equals(eleventhDigit.ToString()))
                        {
                            return true;
                        }
                    }
                }
            }
            
            return false;
        }

        /// <summary>
        /// Removes the last path segment that contains ".asmx", compared case-insensitively, and
        /// returns the rest of the text unchanged.
        /// </summary>
        public static string RemoveAsmx(string url)
        {
            string ret = url;
            // Splitting on both slash kinds with RemoveEmptyEntries means doubled separators do
            // not create empty segments.
            string[] surl = url.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            string findwild = string.Empty;
            // Scans from the end, so the last segment holding ".asmx" is chosen, including any
            // query text attached to it.
            for (int i = surl.Length - 1; i > -1; i--)
            {
                if (surl[i].IndexOf(".asmx", StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    findwild = surl[i];
                    break;
                }
            }
            if (!string.IsNullOrEmpty(findwild))
            {
                // Removes the first case-insensitive occurrence of that segment text. For
                // "root/app/Svc.asmx?wsdl", the segment "Svc.asmx?wsdl" is removed, leaving
                // "root/app/". Without any ".asmx", the input comes back as is.
                int index = url.IndexOf(findwild, 0, StringComparison.InvariantCultureIgnoreCase);
                if (index != -1)
                {
                    ret = url.Remove(index, findwild.Length);
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads a delimited text file into a string-typed DataTable: the first non-empty line
        /// supplies the column names and each later line becomes a row. Per-line failures go into
        /// errors instead of stopping the read.
        /// </summary>
        public static System.Data.DataTable CSVtoDataTable(string filename, string separatorChar, out List<string> errors)
        {
            errors = new List<string>();
            System.Data.DataTable dt = new System.Data.DataTable("StringLocalization");

            // Encoding.Default uses the machine's ANSI code page, so the file must be in that
            // encoding for non-ASCII names to survive.
            using (StreamReader sr = new StreamReader(filename, Encoding.Default))
            {

                int LineCount = 0;
                while (sr.Peek() >= 0)
                {
                    try
                    {
                        string[] lines;
                        string line = sr.ReadLine();
                        // The continue skips the LineCount++ at the bottom, so blank lines before
                        // the header do not use up the header slot.
                        if (string.IsNullOrEmpty(line))
                        {
                            continue;
                        }

                        // Fields are split literally on the separator text, so quotes and
                        // surrounding spaces stay part of the values.
                        lines = line.Split(new string[] { separatorChar }, StringSplitOptions.None);

                        System.Data.DataRow dr = dt.NewRow();

                        for (int i = 0; i < lines.Length; i++)
                        {
                            string aData = lines[i];

                            // On the header line every field becomes a string column. A repeated
                            // name makes Columns.Add throw, the catch records the message, and the
                            // columns added before the repeat remain.
                            if (LineCount == 0)
                            {
                                dt.Columns.Add(aData, typeof(string));
                            }
                            else
                            {
                                // A data line with more fields than columns throws on the extra
                                // index, so that line is dropped and its message recorded. A line
                                // with fewer fields leaves the trailing columns as DBNull.
                                dr[dt.Columns[i]] = aData;
                            }
                        }

                        if (LineCount != 0)
                        {
                            dt.Rows.Add(dr);
                        }
                    }
                    catch (Exception ex)
                    {
                        errors.Add(ex.Message);
                    }

                    // Runs for failed lines too, so a header line that throws still counts as the
                    // header and is not retried on the next line.
                    LineCount++;
                }
            }

                 
            return dt;
        }
        

        /// <summary>
        /// Splits an address number text into a four-element array: the first part, the second
        /// part, the text after the last '-', and the first and second parts joined by '/'. Missing
        /// parts are empty strings.
        /// </summary>
        public static object[] BelKapiNo(string orgItem)
        {

            //95/12 dusun
            string aKapiNo = string.Empty;
            string aKapiNo2 = string.Empty;
            string pKapiNitelik = string.Empty;

            //293 sokak ,44/a
            int ix2 = orgItem.LastIndexOf("-");
            // The text after the last '-' is removed first. For "12/3-A", the third element
            // becomes "A" and "12/3" is left for the splits below.
            if (ix2 != -1)
            {
                pKapiNitelik = orgItem.Substring(ix2 + 1).Trim();
                orgItem = orgItem.Substring(0, ix2).Trim();
            }

            //95 - 12 dusun

            string[] aTemp = orgItem.Split(new char[] { '-' });

            // Tries '-', then '/', then space, using the first separator that yields at least two
            // pieces. "95-12-A" reaches this point as "95-12" and splits into 95 and 12.
            if (aTemp.Length < 2)
            {
                aTemp = orgItem.Split(new char[] { '/' });
            }

            if (aTemp.Length < 2)
            {
                aTemp = orgItem.Split(new char[] { ' ' });
            }

            // Only exactly two pieces fill the second element. Three pieces, such as "95 12 x",
            // keep just "95" and leave the second part empty.
            if (aTemp.Length == 2)
            {
                aKapiNo = aTemp[0].Trim();
                aKapiNo2 = aTemp[1].Trim();
            }
            else
            {
                aKapiNo = aTemp[0].Trim();
            }

            // For "12/3-A" the result is "12", "3", "A", "12/3". Without a second part, the fourth
            // element equals the first.
            string aKapiNo3 = aKapiNo;
            if (aKapiNo2.Length > 0)
            {
                aKapiNo3 = aKapiNo3 + "/" + aKapiNo2;
            }

            return new object[] { aKapiNo, aKapiNo2, pKapiNitelik , aKapiNo3 };



        }

        /// <summary>
        /// Splits at the last '-' into the text before it and the trimmed text after it. Without a
        /// '-', it returns the input untrimmed paired with an empty string.
        /// </summary>
        public static object[] BelYol(string pORGVALUE)
        {
            int ix = pORGVALUE.LastIndexOf("-");
            if (ix != -1)
            {
                //93 bulvar
                string pNITELIKADI = pORGVALUE.Substring(ix + 1).Trim();
                string pYOLADI = pORGVALUE.Substring(0, ix).Trim();
                return new object[] { pYOLADI, pNITELIKADI };
            }
            else
            {
                return new object[] { pORGVALUE, "" };
            }
        }




        /// <summary>
        /// Like BelYol, but a purely numeric text after the last '-' is not treated as a separate
        /// part. "141-5" returns the whole "141-5" with an empty second element, while "12-A"
        /// returns "12" and "A".
        /// </summary>
        public static object[] Bel_Kapi(string pORGVALUE)
        {
            //orijinalinde - karakteri yok ise sadece Bel_Kapi return edilmiş		


            int ix2 = pORGVALUE.LastIndexOf("-");
            if (ix2 != -1)
            {
                string pNITELIKADI = pORGVALUE.Substring(ix2 + 1).Trim();

                // IsNumeric accepts only digits with an optional '.', so a suffix such as "1/1"
                // counts as text and is split off.
                if (IsNumeric(pNITELIKADI))
                {
                    //141-1/1
                    return new object[] { pORGVALUE, "" };
                }

                string pKAPIADI = pORGVALUE.Substring(0, ix2).Trim();
                return new object[] { pKAPIADI, pNITELIKADI };
            }
            else
            {
                return new object[] { pORGVALUE, "" };
            }
        }



        /// <summary>
        /// Maps a type name to the integer code listed in the table below, using an exact match for
        /// "bina" and prefix matches for the rest. Returns -1 when nothing matches.
        /// </summary>
        public static int Bel_KOD_KAPI_NITELIK(string turAdi)
        {
            // The tr-TR lowercasing turns 'İ' into 'i' and 'I' into 'ı', so upper-case Turkish
            // input matches the lower-case prefixes below.
            turAdi = turAdi.Trim().ToLower(new System.Globalization.CultureInfo("tr-TR"));

            // The checks run in order and the first match wins, so "özel arsa" gives 2 and never
            // reaches the "ars" test that gives 5.
            int i = -1;

            //AD text             ,  AD2 text
            //1 	             BINA 	
            //2 	             ÖZEL ARSA 	
            //3 	             KAMU ARSA 	
            //4 	             İNŞAÇAT ALTINDA 	
            //5 	             ARSA HÜKMÜNE 	
            //6 	             TAHSİSLİ ARSA 	
            //7 	             YAZLIK 	
            //8 	             İMAR ALANINA GİRMİYOR 	
            //9 	             DİĞER 	
            //10 	             GELİŞME SAHASI

            if (turAdi.Equals("bina"))
                i = 1;
            else if (turAdi.StartsWith("özel"))
                i = 2;
            else if (turAdi.StartsWith("kamu"))
                i = 3;
            else if (turAdi.StartsWith("in"))
                i = 4;
            else if (turAdi.StartsWith("ars"))
                i = 5;
            else if (turAdi.StartsWith("tah"))
                i = 6;
            else if (turAdi.StartsWith("yaz"))
                i = 7;
            else if (turAdi.StartsWith("ima"))
                i = 8;
            else if (turAdi.StartsWith("di"))
                i = 9;
            else if (turAdi.StartsWith("ge"))
                i = 10;

            return i;
        }
        /// <summary>
        /// Maps a road type name to its code in the table below. "sokak" must match exactly, the
        /// other names match by prefix, and unknown text gives -1.
        /// </summary>
        public static int Bel_KOD_YOL_TURU(string turAdi)
        {
            turAdi =  turAdi.Trim().ToLowerInvariant();

            int i = -1;

            //AD text ,  AD2 text
            //4 	SOKAK 	
            //2 	BULVAR 	
            //3 	CADDE 	
            //5 	KÜME 	
            //1 	MEYDAN 	
            //0 	KÖY

            if (turAdi.Equals("sokak"))
                i = 4;
            else if (turAdi.StartsWith("bulvar"))
                i = 2;
            else if (turAdi.StartsWith("cadde"))
                i = 3;
            else if (turAdi.StartsWith("küme"))
                i = 5;
            else if (turAdi.StartsWith("mey"))
                i = 1;
            else if (turAdi.StartsWith("köy"))
                i = 0;

            return i;
        }

        /// <summary>
        /// Renames every column in place to an upper-case ASCII-like form without spaces. Blank
        /// names become "ACIKLAMA".
        /// </summary>
        public static void MakeTableColumnBig(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.ColumnName.Trim().Length == 0)
                {
                    // DataColumnCollection requires unique names, so a second blank column, or a
                    // rename that collides with an existing name, makes this assignment throw and
                    // stops the loop.
                    dc.ColumnName = "ACIKLAMA";
                }
                else
                {
                    // Upper-casing with en-US turns 'i' into 'I', then the Turkish letters are
                    // replaced and spaces removed. For example, "şehir adı" becomes "SEHIRADI".
                    dc.ColumnName = dc.ColumnName.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                    dc.ColumnName = dc.ColumnName.Replace('Ü', 'U').Replace('İ', 'I').Replace('Ç', 'C').Replace('Ö', 'O').Replace('Ş', 'S').Replace('Ğ', 'G').Replace(" ", "");
                }
            }

        }

        /// <summary>
        /// Searches source and all its subfolders for a file whose name without extension equals
        /// fileName, compared case-sensitively. Returns the first full path found, or an empty
        /// string.
        /// </summary>
        public static string GetFilePath(string source, string fileName)
        {
            // Searches for .csv files first, then .xls, then .xlsx, so a .csv match wins over a
            // spreadsheet with the same name.
            string[] files = Directory.GetFiles(source, "*.csv", SearchOption.AllDirectories);
            for (int ii = 0; ii < files.Length; ii++)
            {
                string checkName = System.IO.Path.GetFileNameWithoutExtension(files[ii]);
                if (checkName.Equals(fileName))
                {
                    return files[ii];
                }
            }


            // On Windows a three-letter extension pattern such as "*.xls" also matches ".xlsx"
            // files, so an .xlsx file can already be returned by this pass.
            files = Directory.GetFiles(source, "*.xls", SearchOption.AllDirectories);
            for (int ii = 0; ii < files.Length; ii++)
            {
                string checkName = System.IO.Path.GetFileNameWithoutExtension(files[ii]);
                if (checkName.Equals(fileName))
                {
                    return files[ii];
                }
            }


            files = Directory.GetFiles(source, "*.xlsx", SearchOption.AllDirectories);
            for (int ii = 0; ii < files.Length; ii++)
            {
                string checkName = System.IO.Path.GetFileNameWithoutExtension(files[ii]);
                if (checkName.Equals(fileName))
                {
                    return files[ii];
                }
            }

            return string.Empty;


        }

        /// <summary>
        /// Returns the Description attribute text of an enum member, or the member name when the
        /// attribute is absent.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // Looks up the field named by value.ToString(), so the value must be a single named
            // member of its enum.
            DescriptionAttribute[] attrs = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attrs.Length == 0)
            {
                return value.ToString();
            }

            return attrs[0].Description;
        }

        /// <summary>
        /// Lists each enum value as an (int, description) pair, in the order returned by
        /// Enum.GetValues, which sorts by underlying value.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetValuesAndDescription(Type enumType)
        {
            List<KeyValuePair<int, string>> fullList = new List<KeyValuePair<int, string>>();
            Array aValues = Enum.GetValues(enumType);
            for (int i = 0; i < aValues.Length; i++)
            {
                // The unboxing cast to int requires int as the enum's underlying type; other
                // underlying types throw InvalidCastException.
                fullList.Add(new KeyValuePair<int, string>((int)aValues.GetValue(i), GetDescription((Enum)aValues.GetValue(i))));
            }
            return fullList;
        }

        /// <summary>
        /// Enum.ToObject accepts any number, including values that no member of T defines.
        /// </summary>
        public static T NumToEnum<T>(int number)
        {
            return (T)Enum.ToObject(typeof(T), number);
        }

        /// <summary>
        /// Copies each public property of fromObj into the target property with the same name,
        /// recursing into complex property types. Null source values are skipped, so the target
        /// keeps its existing value.
        /// </summary>
        public static void CopyTo(object fromObj, object ToObj)
        {
            Type aToType = ToObj.GetType();
            foreach (PropertyInfo aFromInf in fromObj.GetType().GetProperties())
            {           
                PropertyInfo aToInf = aToType.GetProperty(aFromInf.Name);
                if (aToInf != null)
                {
                    object aData = aFromInf.GetValue(fromObj, null);                    
                    if (aData != null)
                    {
                        // Any generic target type is treated as a nullable. The value is run
                        // through the NullableConverter for the source type's base type, which
                        // TipBul reads from the source property's assembly-qualified name, using
                        // Turkish culture.
                        if (aToInf.PropertyType.IsGenericType)
                        {
                            //Nullable'lara gelindi!
                            object val1 = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Nullable<>).MakeGenericType(TipBul(aFromInf.PropertyType.AssemblyQualifiedName))).ConvertFrom(null, Helper.cvCultureTr, aData);
                            aToInf.SetValue(ToObj, val1, null);
                        }
                        else if (aToInf.PropertyType.Equals(typeof(string)))
                        {
                            aToInf.SetValue(ToObj, aData, null);
                        }
                        else if (aToInf.PropertyType.IsValueType && aToInf.PropertyType.IsAssignableFrom(aFromInf.PropertyType))
                        {
                            aToInf.SetValue(ToObj, aData, null);
                        }
                        else
                        {
                            // Any other target type is created with its parameterless constructor,
                            // filled by a recursive CopyTo from the source value, and then
                            // assigned.
                            object val2 = System.Activator.CreateInstance(aToInf.PropertyType);
                            CopyTo(aData, val2);
                            aToInf.SetValue(ToObj, val2, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks a type by looking for a substring in the given type name, in the order shown.
        /// Because it matches by substring, an assembly-qualified Nullable name still resolves to
        /// its inner type.
        /// </summary>
        public static Type TipBul(string tip)
        {
            if (tip.IndexOf("System.String") != -1)
            {
                return typeof(string);
            }
            else if (tip.IndexOf("System.Int32") != -1)
            {
                return typeof(int);
            }
            else if (tip.IndexOf("System.Int64") != -1)
            {
                return typeof(long);
            }
            else if (tip.IndexOf("System.Decimal") != -1)
            {
                return typeof(decimal);
            }
            else if (tip.IndexOf("System.DateTime") != -1)
            {
                return typeof(DateTime);
            }
            else if (tip.IndexOf("ParametreBE") != -1)
            {
                return typeof(int);
            }

            // An unmatched name throws a plain Exception whose message is the name followed by "
            // bulunmadı".
            throw new Exception(tip + " bulunmadı");

        }

        /// <summary>
        /// Splits the text on commas and compacts it as described on the array overload.
        /// </summary>
        public static string StringtoShortDisplay(string s)
        {
            return StringtoShortDisplay(s.Split(','));
        }

        //ENCCULL65642,116-118,119,62,2,COMP1,128.05,128.050R,116,118 
        //--->2,62,116,118,119

        internal static string StringtoShortDisplay(string[] str)
        {
            // Whole-number tokens are collected as distinct ints. Any other token, including a
            // decimal such as "128.05", is appended first, in input order, followed by a comma. A
            // numeric token too large for int makes Convert.ToInt32 throw.
            ArrayList items = new ArrayList(str.Length), temp;
            StringBuilder sb = new StringBuilder();

            foreach (var s in str)
            {
                //11/H2 

                if (IsNumeric(s) && s.IndexOf('.') == -1)
                {
                    //rakam ise

                    int num = Convert.ToInt32(s);
                    if (!items.Contains(num))
                    {
                        items.Add(num);
                    }
                }
                else
                {
                    //text ise
                    sb.Append(s + ",");
                }
            }
            // After sorting, temp holds the current run of consecutive numbers. A run that reaches
            // four or more numbers prints as "first-last", and shorter runs print each number.
            items.Sort();
            temp = new ArrayList();



            for (int i = 0; i < items.Count; i++)
            {
                if (i == items.Count - 1)
                {
                    temp.Add(items[i]);

                    break;
                }

                // The current number is added to temp only while the next number continues the
                // run, so the last number of a run is handled by one of the branches below.
                if ((int)items[i] + 1 == (int)items[i + 1])
                {
                    //if current lot no is integer, add it to temp data list
                    temp.Add(items[i]);
                }
                else if (temp.Count >= 3)
                {
                    //if current lot no is not integer s current(close to i) list is more than 2-item list, create 2-item list. 
                    sb.Append(temp[0] + "-" + items[i] + ",");
                    temp.Clear();
                }
                else
                {
                    //else print all items in the temp data list, and print(append) current lot no (items[i])
                    foreach (var t in temp)
                    {
                        sb.Append(t + ",");
                    }
                    temp.Clear();
                    sb.Append(items[i] + ",");
                }
            }

            // The final number was only added to temp by the break above. Here the remaining run
            // is flushed with the same rule: three or more entries in temp form a range.
            if (temp.Count >= 3)
            {
                sb.Append(temp[0] + "-" + temp[temp.Count - 1] + ",");
            }
            else
            {
                foreach (var t in temp)
                {
                    sb.Append(t + ",");
                }
            }
            // Drops the trailing comma. For example, "A,7,1,2,3,4,9" becomes "A,1-4,7,9".
            sb.Remove(sb.Length - 1, 1);

            return sb.ToString();
        }

        //11,12/H1,21-23,19- 20, 15
        public static string StringtoLongDisplay(string s)
        {
            // Expands ranges into their individual numbers. For example, "11,12/H1,21-23,19- 20,
            // 15" becomes "11,12,H1,21,22,23,19,20, 15".
            return NumberBetween2String(s).ToString();
        }

        /// <summary>
        /// Splits on commas and writes each token, or its expansion, followed by a comma. The
        /// trailing comma is removed at the end, and null or empty input gives an empty builder.
        /// </summary>
        private static StringBuilder NumberBetween2String(string s)
        {
            StringBuilder res = new StringBuilder();

            if (!string.IsNullOrEmpty(s))
            {
                string[] strArr = s.Split(',');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr[i].Contains("-") || strArr[i].Contains("/"))
                    {
                        // A token is split on '-' first, and on '/' only when it has no '-'. With
                        // three or more pieces, only the first two are used.
                        string[] seq = strArr[i].Split('-');
                        if (seq.Length == 1)
                        {
                            seq = strArr[i].Split('/');
                        }

                        // IsNumeric trims its input, and Convert.ToInt32 accepts surrounding
                        // spaces, so "19- 20" expands to 19 and 20.
                        if (IsNumeric(seq[0]) && IsNumeric(seq[1]))
                        {
                            // Counts upward only, so a reversed range such as "23-21" adds
                            // nothing. A decimal bound such as "1.5" passes IsNumeric but makes
                            // Convert.ToInt32 throw.
                            for (int j = Convert.ToInt32(seq[0]); j <= Convert.ToInt32(seq[1]); j++)
                            {
                                res.Append(j + ",");
                            }
                        }
                        else if (!IsNumeric(seq[0]) || !IsNumeric(seq[1]))
                        {
                            // When either side is not numeric, the two pieces are written as
                            // separate items, so "12/H1" becomes "12,H1".
                            res.Append(seq[0] + "," + seq[1] + ",");
                        }
                    }
                    else
                    {
                        // Tokens without a separator are copied unchanged, including their spaces.
                        res.Append(strArr[i] + ",");
                    }
                }
                return res.Remove(res.Length - 1, 1);
            }
            return res;
        }

        /// <summary>
        /// 001254 bu formatta tamsayıları veya 34.29 bu formatta şeklinde sayıları kabul eder
        /// </summary>        
        public static bool isNumeric(string p)
        {
            // A lower-case alias with the same result as IsNumeric.
            return IsNumeric(p);
        }

        /// <summary>
        /// 001254 bu formatta tamsayıları veya 34.29 bu formatta şeklinde sayıları kabul eder ve numberformatta problem yaşanmaz
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool IsNumeric(string p)
        {

            // Returns false for null or empty text. Otherwise the trimmed text must be digits with
            // an optional '.' and more digits, so signs, commas and exponents are rejected.
            if (string.IsNullOrEmpty(p))
            {
                return false;
            }

            p = p.Trim();

            //124.32 bu formatta kabul eder 
            //213123,21 bu formatta kabul etmez
            Regex r = new Regex("^[0-9]+(\\.[0-9]+)?$");
            return r.IsMatch(p);
        }

        /// <summary>
        /// Parses with the current culture. Null, empty or unparseable text, or a value outside the
        /// int range, gives 0.
        /// </summary>
        public static int Parse2Int32(string p)
        {
            int res = 0;
            if (!string.IsNullOrEmpty(p))
            {
                int.TryParse(p, out res);
            }
            return res;
        }

        /// <summary>
        /// Parses with the current culture, so the decimal separator follows the thread culture.
        /// Failure gives 0.
        /// </summary>
        public static decimal Parse2Decimal(string p)
        {
            decimal res = 0.0m;
            if (!string.IsNullOrEmpty(p))
            {
                decimal.TryParse(p, out res);
            }
            return res;
        }

        /// <summary>
        /// Only "true" or "false" text parses. Anything else, including "1", gives false.
        /// </summary>
        public static bool Parse2Bool(string p)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(p))
            {
                p = p.ToLower();
                bool.TryParse(p, out res);
            }
            return res;
        }

        /// <summary>
        /// Cache for AppFolderPath. An empty value means the path has not been computed yet.
        /// </summary>
        static string sPath = string.Empty;
        /// <summary>
        /// Computes the folder on the first read that finds sPath empty and caches it. Assigning a
        /// value overrides it, and assigning empty makes the next read compute it again.
        /// </summary>
        public static string AppFolderPath
        {
            get
            {
                if (Helper.sPath == null || (Helper.sPath != null && Helper.sPath.Length == 0))
                {
                    // Without an entry assembly, the folder is taken from the current HTTP request
                    // as the "Result" folder. If that throws, sPath stays empty and the next read
                    // tries again.
                    if (Assembly.GetEntryAssembly() == null)
                    {
                        //WebApp..
                        try
                        {
                            Helper.sPath = HttpContext.Current.Server.MapPath(@"./Result");
                        }
                        catch
                        {
                        }

                    }
                    else
                    {
                        // For a process with an entry assembly, the path comes from KeosPath,
                        // which also creates the folders.
                        Helper.sPath = KeosPath();
                    }
                }
                return sPath;
            }
            set
            {
                sPath = value;
            }
        }

        /// <summary>
        /// Builds and creates the ApplicationData\Sylarel\&lt;LogAppName or KEOS&gt; folder and
        /// returns its full path.
        /// </summary>
        private static string KeosPath()
        {
            string KeosPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Sylarel");

            if (!Directory.Exists(KeosPath))
            {
                Directory.CreateDirectory(KeosPath);
            }

            string applicationName = LogAppName;

            if (string.IsNullOrEmpty(applicationName))
            {
                applicationName = "KEOS";
            }

            KeosPath = Path.Combine(KeosPath, applicationName);

            if (!Directory.Exists(KeosPath))
            {
                Directory.CreateDirectory(KeosPath);
            }

            return KeosPath;
        }

        /// <summary>
        /// Returns true only when the URL downloads at least one byte. The whole body is fetched
        /// synchronously, and any exception, including HTTP errors, gives false.
        /// </summary>
        public static bool UrlIsValid(string url)
        {
            bool result = false;
            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                try
                {

                    byte[] dd = wc.DownloadData(url);
                    if (dd != null && dd.Length > 0)
                    {
                        result = true;

                    }
                    else
                    {
                        result = false;
                    }
                }

                catch
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Deserializes XML text into T with XmlSerializer. Malformed XML or a root element that
        /// does not match throws; nothing is caught here.
        /// </summary>
        public static T SerializeFromString<T>(string xml)
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (StringReader sr = new StringReader(xml))
            {
                return (T)ser.Deserialize(sr);
            }
        }

        /// <summary>
        /// Serializes with the runtime type of obj, not a declared type, and returns the XML text.
        /// Null gives an empty string.
        /// </summary>
        public static string SerializeToString(object obj)
        {
            if (obj != null)
            {
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(obj.GetType());
                using (StringWriter sw = new StringWriter())
                {
                    ser.Serialize(sw, obj);
                    return sw.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Belirilen objeyi xml olarak serialize eder.
        /// </summary>
        /// <param name="folderName">Uygulama klasörü altındaki klasör adı</param>
        /// <param name="filename">Hangi dosya ismiyle kaydedilecegi</param>
        /// <param name="objectToSerialize">Serialize isleminin gerceklestirilecegi obje</param>
        public static void SerializeObject(string folderName, string filename, object objectToSerialize)
        {
            mSerializeObject(folderName, filename, objectToSerialize);
        }

        public static void SerializeObject(string filename, object objectToSerialize)
        {
            mSerializeObject(string.Empty, filename, objectToSerialize);
        }

        /// <summary>
        /// Writes the object as XML under AppFolderPath, or under a subfolder of it that is created
        /// when missing. FileMode.Create overwrites any existing file.
        /// </summary>
        private static void mSerializeObject(string folderName, string fileName, object objectToSerialize)
        {
            if (objectToSerialize != null)
            {
                // Only the named subfolder is created, so the AppFolderPath directory itself must
                // already exist for the File.Open below to succeed.
                DirectoryInfo info = new DirectoryInfo(AppFolderPath);


                if (!string.IsNullOrEmpty(folderName))
                {
                    info = new DirectoryInfo(Path.Combine(info.FullName, folderName));
                    if (!info.Exists)
                    {
                        info.Create();
                    }
                }

                using (Stream stream = File.Open(Path.Combine(info.FullName, fileName), FileMode.Create, FileAccess.ReadWrite))
                {
                    // Null objects are skipped before this point because GetType needs an
                    // instance.
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objectToSerialize.GetType());

                    var writer = new System.Xml.XmlTextWriter(stream, Encoding.UTF8);

                    serializer.Serialize(writer, objectToSerialize);
                }
            }
        }

        /// <summary>
        /// Uses NetDataContractSerializer, which records CLR type names in the XML, so FromXml can
        /// rebuild the same type. The bytes are decoded as UTF-8, and null gives an empty string.
        /// </summary>
        public static string ToXml(object Obj)
        {
            if (Obj == null)
                return string.Empty;

            var dcs = new NetDataContractSerializer();

            using (var ms = new System.IO.MemoryStream())
            {
                dcs.WriteObject(ms, Obj);
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }
        /// <summary>
        /// The counterpart of ToXml: the text is encoded as UTF-8 into a stream and deserialized,
        /// and the result is cast to T.
        /// </summary>
        public static T FromXml<T>(string xmlcontents)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes(xmlcontents);
                ms.Write(bytes, 0, bytes.Length);
                ms.Position = 0;
                var dcs = new NetDataContractSerializer();
                return (T)dcs.Deserialize(ms);
            }
        }

        /// <summary>
        /// Reads a file written by the NetDataContractSerializer WriteObject overloads. A missing
        /// file or bad content throws.
        /// </summary>
        public static T FromXmlPath<T>(string path)
        {
            using (var ms = File.OpenRead(path))
            {
                var dcs = new NetDataContractSerializer();
                return (T)dcs.Deserialize(ms);
            }
        }




        /// <summary>
        /// Any failure, such as a missing file or XML that does not match, is swallowed and
        /// default(T) is returned, which is null for reference types.
        /// </summary>
        public static T DeserializeObject<T>(string filename)
        {
            T Data = default(T);
            try
            {
                var xmldes = new XmlSerializer(typeof(T));

                using (Stream stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Data = (T)xmldes.Deserialize(stream);
                }
            }
            catch (Exception)
            {
            }

            return Data;
        }

        /// <summary>
        /// Unlike DeserializeObject, this propagates deserialization exceptions to the caller.
        /// </summary>
        public static T DeserializeFromString<T>(string objectData)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T result;
            using (TextReader reader = new StringReader(objectData))
            {
                result = (T)serializer.Deserialize(reader);
            }

            return result;
        }

        /// <summary>
        /// Loads the first sheet of an .xls or .xlsx file into a DataTable through the OleDb ACE
        /// provider, with the first row used as column headers.
        /// </summary>
        public static DataTable SheetToTable(string xlsFileName)
        {

            string conStr = String.Empty;
            // The extension is compared in lower case. .xlsx gets the Excel 12.0 properties, and
            // every other extension gets Excel 8.0. IMEX=1 reads columns with mixed types as text.
            if (Path.GetExtension(xlsFileName).ToLower().Equals(".xlsx"))
            {
                conStr = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + xlsFileName +";Extended Properties=\"Excel 12.0;ReadOnly=False;HDR=Yes;IMEX=1;\"";//HDR : Yes row başlangıcını alır, No ilk 15 satırı alır belki
            }
            else
            {
                conStr = String.Format (@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1;""", xlsFileName);
            }

          
         
            string sheetName = String.Empty;
            DataTable dt = new DataTable();
           
            // The OleDb provider must be registered in DbProviderFactories, or GetFactory throws.
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.OleDb");            
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = conStr;
                connection.Open();
            
                DataTable tablo = connection.GetSchema("Tables");

                // The first row of the schema's table list is used as the sheet. With no rows,
                // sheetName stays empty and the SELECT below targets "[]".
                if (tablo.Rows.Count > 0) //Sheet Name belirleme
                {
                    sheetName = tablo.Rows[0]["TABLE_NAME"].ToString();
                }
                
                // The connection is closed after reading the schema. DbDataAdapter.Fill opens a
                // closed connection itself and closes it again afterwards.
                connection.Close();

                DbDataAdapter adapter = factory.CreateDataAdapter();
                DbCommand selectCommand = factory.CreateCommand();
                selectCommand.CommandText = String.Format("SELECT * FROM [{0}]", sheetName);
                selectCommand.Connection = connection;

                adapter.SelectCommand = selectCommand;

                dt = new DataTable();
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Builds a log block: the local timestamp, the full ToString of the exception, its
        /// message, and each inner exception's message in turn.
        /// </summary>
        public static string ExceptionToString(this Exception exc)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(DateTime.Now + " ");
            sb.AppendLine(exc.ToString());
            sb.AppendLine(exc.Message);
            while (exc.InnerException != null)
            {
                exc = exc.InnerException;
                sb.AppendLine(exc.Message);

            }
            // exc has been moved down the chain by the loop, so Source and StackTrace belong to
            // the innermost exception.
            sb.AppendLine("Source:" + exc.Source);
            sb.AppendLine("StackTrace:" + exc.StackTrace);
            sb.AppendLine("----------------------------------------");

            return sb.ToString();

        }

        /// <summary>
        /// Appends the formatted exception to Log.txt under AppFolderPath, creating the folder if
        /// needed. Any failure is swallowed.
        /// </summary>
        public static void TextLog(Exception exc)
        {
            try
            {
                string logpath = Path.Combine(AppFolderPath, "Log.txt");
                new FileInfo(logpath).Directory.Create();

                using (StreamWriter wr = new StreamWriter(new FileStream(logpath, FileMode.Append, FileAccess.Write)))
                {
                    wr.Write(Helper.ExceptionToString(exc));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the caller's message line before the formatted exception, in the same Log.txt.
        /// </summary>
        public static void TextLog(string strMessage, Exception exc)
        {
            try
            {
                string logpath = Path.Combine(AppFolderPath, "Log.txt");
                new FileInfo(logpath).Directory.Create();

                using (StreamWriter wr = new StreamWriter(new FileStream(logpath, FileMode.Append, FileAccess.Write)))
                {
                    wr.WriteLine(strMessage);
                    wr.Write(Helper.ExceptionToString(exc));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes one line: the timestamp, then the IP and user name from Prm, with the message
        /// following the user name without a separator.
        /// </summary>
        public static void TextLog(ServerProxyProperty Prm, string strMessage)
        {
            try
            {
                string logpath = Path.Combine(AppFolderPath, "Log.txt");
                new FileInfo(logpath).Directory.Create();

                using (StreamWriter wr = new StreamWriter(new FileStream(logpath, FileMode.Append, FileAccess.Write)))
                {
                    wr.Write(DateTime.Now);
                    wr.Write(" " + Prm.Ip + " " + Prm.UserName);
                    wr.WriteLine(strMessage);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the timestamp and the message on two separate lines.
        /// </summary>
        public static void TextLog(string strMessage)
        {
            try
            {
                string logpath = Path.Combine(AppFolderPath, "Log.txt");
                new FileInfo(logpath).Directory.Create();

                using (StreamWriter wr = new StreamWriter(new FileStream(logpath, FileMode.Append, FileAccess.Write)))
                {
                    wr.WriteLine(DateTime.Now);
                    wr.WriteLine(strMessage);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Despite its name, this overload writes the object as XML, like mSerializeObject. Its
        /// base is the parent directory of AppFolderPath, not AppFolderPath itself.
        /// </summary>
        public static void TextLog(string folderName, string fileName, object objectToSerialize)
        {
            try
            {
                string appPath = AppFolderPath;
                if (!string.IsNullOrEmpty(appPath))
                {
                    // GetDirectoryName strips the last path part, so files land next to the
                    // AppFolderPath folder rather than inside it.
                    DirectoryInfo info = new DirectoryInfo(Path.GetDirectoryName(appPath));

                    if (!string.IsNullOrEmpty(folderName))
                    {
                        info = new DirectoryInfo(Path.Combine(info.FullName, folderName));
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }

                    using (Stream stream = File.Open(Path.Combine(info.FullName, fileName), FileMode.Create, FileAccess.ReadWrite))
                    {
                        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objectToSerialize.GetType());

                        var writer = new System.Xml.XmlTextWriter(stream, Encoding.UTF8);

                        serializer.Serialize(writer, objectToSerialize);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses plain or exponential numbers with '.' as the decimal point after turning commas
        /// into dots. Null, blank or failing input gives 0.
        /// </summary>
        public static Decimal Expo2Number(string s)
        {
            decimal oReturn = 0;
            try
            {
                if (s != null && s.Trim().Length > 0)
                {
                    // Every comma becomes a dot, so "1,5" becomes 1.5, while "1,234.5" becomes
                    // "1.234.5", fails to parse, and gives 0.
                    s = s.Replace(",", ".").Trim();//normalleştirme
                    // Input containing 'e' or 'E' is parsed with NumberStyles.Float, so "2e-3"
                    // gives 0.002 and "1.2E3" gives 1200.
                    if (s.IndexOf("e", StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        //exponansiyel sayı ise
                        oReturn = Decimal.Parse(s, System.Globalization.NumberStyles.Float, new CultureInfo("en-US"));
                    }
                    else
                    {
                        oReturn = Convert.ToDecimal(s, new CultureInfo("en-US"));//pozisyon karıştı! dönüyordu!...
                    }


                }
            }
            catch
            {
            }
            return oReturn;
        }


        /// <summary>
        /// Any text starting with 'z' after current-culture lowercasing gives 0, and digit text
        /// gives its value. Null or other text gives null, and a value beyond the Int16 range makes
        /// Int16.Parse throw.
        /// </summary>
        public static short? KatNo(string p)
        {
            if (p != null)
            {
                p = p.ToLower();
                if (p.StartsWith("z"))
                {
                    return 0;
                }
                else if (Helper.IsNumeric(p))
                {
                    return Int16.Parse(p);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Objeyi NetDataContractSerializer ile dosyaya yazar
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="objectToSerialize"></param>
        public static void WriteObject(string fileName, object objectToSerialize)
        {
            // With an empty folder name, the file is written directly in AppFolderPath.
            WriteObject(string.Empty, fileName, objectToSerialize);
        }

        /// <summary>
        /// Objeyi NetDataContractSerializer ile dosyaya yazar
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="fileName"></param>
        /// <param name="objectToSerialize"></param>
        public static void WriteObject(string folderName, string fileName, object objectToSerialize)
        {
            if (objectToSerialize != null)
            {
                try
                {
                    DirectoryInfo info = new DirectoryInfo(AppFolderPath);

                    // When AppFolderPath does not exist, nothing is written and no error is
                    // raised.
                    if (info.Exists)
                    {

                        if (!string.IsNullOrEmpty(folderName))
                        {
                            info = new DirectoryInfo(Path.Combine(info.FullName, folderName));
                            if (!info.Exists)
                            {
                                info.Create();
                            }
                        }

                        // CreateTextWriter over a stream owns that stream, so the Close call below
                        // flushes and closes the file. FileMode.Create overwrites an existing
                        // file.
                        System.Xml.XmlDictionaryWriter w = System.Xml.XmlDictionaryWriter.CreateTextWriter(new FileStream(Path.Combine(info.FullName, fileName), FileMode.Create, FileAccess.ReadWrite));

                        NetDataContractSerializer ser = new NetDataContractSerializer();
                        ser.WriteObject(w, objectToSerialize);

                        w.Close();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Creates a new uniquely named folder under the dated user directory. The name is
        /// GuidEncoder.Encode applied to a new GUID string, and the full path is returned.
        /// </summary>
        public static string CreateGuidFolder(string appName, SydavelProxyTip pxyName, string ip, SourceUI op)
        {
            DirectoryInfo dir = CreateCurrentUserDirectory(appName, pxyName, ip, op);

            string guidFolder = System.Guid.NewGuid().ToString();

            guidFolder = GuidEncoder.Encode(guidFolder);


            dir = new DirectoryInfo(Path.Combine(dir.FullName, guidFolder));

            if (!dir.Exists)
            {
                dir.Create();
            }

            return dir.FullName;
        }

        /// <summary>
        /// Replaces each of the nine characters in the list with a space, so "a/b:c" becomes "a b
        /// c". Null or empty input is returned unchanged.
        /// </summary>
        internal static string ReplaceInvalidChar(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                char[] invalidChars = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
                foreach (var ch in invalidChars)
                {
                    s = s.Replace(ch, ' ');
                }
            }
            return s;
        }

        /// <summary>
        /// Writes the text to AppFolderPath\Data\appName\folder\ip\fileName, creating each level
        /// and overwriting the file. Any failure is swallowed.
        /// </summary>
        public static void WriteText(string appName, string ip, string folder, string fileName, string xmlData)
        {
            try
            {
                DirectoryInfo directory = new DirectoryInfo(AppFolderPath);
                if (!directory.Exists)
                {
                    directory.Create();
                }

                directory = new DirectoryInfo(Path.Combine(directory.FullName, "Data"));
                if (!directory.Exists)
                {
                    directory.Create();
                }

                directory = new DirectoryInfo(Path.Combine(directory.FullName, appName));
                if (!directory.Exists)
                {
                    directory.Create();
                }

                directory = new DirectoryInfo(Path.Combine(directory.FullName, folder));
                if (!directory.Exists)
                {
                    directory.Create();
                }

                directory = new DirectoryInfo(Path.Combine(directory.FullName, ip));
                if (!directory.Exists)
                {
                    directory.Create();
                }

                File.WriteAllText(Path.Combine(directory.FullName, fileName), xmlData);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds AppFolderPath\Data\appName\op\ip\yyyyMMdd, creating each missing level, and
        /// returns the deepest folder.
        /// </summary>
        public static DirectoryInfo CreateCurrentUserDirectory(string appName, string ip, NviBilesen op)
        {
            DirectoryInfo directory = new DirectoryInfo(AppFolderPath);

            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, "Data"));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, appName));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, op.ToString()));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, ip));
            if (!directory.Exists)
            {
                directory.Create();
            }
            // The date folder uses local time, so calls made on either side of midnight write to
            // different folders.
            directory = new DirectoryInfo(Path.Combine(directory.FullName, DateTime.Now.ToString("yyyyMMdd")));
            if (!directory.Exists)
            {
                directory.Create();
            }

            return directory;
        }

        /// <summary>
        /// Same tree as the other overload, with an extra pxyName level between appName and op.
        /// </summary>
        public static DirectoryInfo CreateCurrentUserDirectory(string appName, SydavelProxyTip pxyName, string ip, SourceUI op)
        {
            DirectoryInfo directory = new DirectoryInfo(AppFolderPath);

            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, "Data"));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, appName));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, pxyName.ToString()));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, op.ToString()));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, ip));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, DateTime.Now.ToString("yyyyMMdd")));
            if (!directory.Exists)
            {
                directory.Create();
            }

            return directory;
        }

        //PROXY2 Reserved Logs
        public static DirectoryInfo CreateCurrentUserReserveDirectory(string appName, SydavelProxyTip pxyName, string ip, SourceUI op)
        {
            // Builds AppFolderPath\Reserved\appName\op\ip\yyyyMMdd. pxyName does not appear in
            // this path.
            DirectoryInfo directory = new DirectoryInfo(AppFolderPath);

            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, "Reserved"));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, appName));
            if (!directory.Exists)
            {
                directory.Create();
            }            
            directory = new DirectoryInfo(Path.Combine(directory.FullName, op.ToString()));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, ip));
            if (!directory.Exists)
            {
                directory.Create();
            }
            directory = new DirectoryInfo(Path.Combine(directory.FullName, DateTime.Now.ToString("yyyyMMdd")));
            if (!directory.Exists)
            {
                directory.Create();
            }

            return directory;
        }

        //appName 
        //ip 
        //NviBilesen
        //tarih 
        public static void WriteObject(string appName, string ip, NviBilesen op, string fileName, object objectToSerialize)
        {
            // Serializes the object into the dated folder from CreateCurrentUserDirectory. Null
            // objects and any failure are silently skipped.
            if (objectToSerialize != null)
            {
                try
                {
                    System.Xml.XmlDictionaryWriter w = System.Xml.XmlDictionaryWriter.CreateTextWriter(new FileStream(Path.Combine(Helper.CreateCurrentUserDirectory(appName, ip, op).FullName, fileName), FileMode.Create, FileAccess.ReadWrite));

                    NetDataContractSerializer ser = new NetDataContractSerializer();
                    ser.WriteObject(w, objectToSerialize);
                    w.Close();
                }
                catch
                {
                }
            }
        }

        public static void WriteObject(string appName, SydavelProxyTip pxyName, string ip, SourceUI op, string fileName, object objectToSerialize)
        {
            // The same write as above, but into the tree that includes the pxyName level.
            if (objectToSerialize != null)
            {
                try
                {
                    System.Xml.XmlDictionaryWriter w = System.Xml.XmlDictionaryWriter.CreateTextWriter(new FileStream(Path.Combine(Helper.CreateCurrentUserDirectory(appName, pxyName, ip, op).FullName, fileName), FileMode.Create, FileAccess.ReadWrite));

                    NetDataContractSerializer ser = new NetDataContractSerializer();
                    ser.WriteObject(w, objectToSerialize);
                    w.Close();
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Wcf -sql server için 1000 sınırı aşıldığı için.
        /// bu fonksiyon ile 1000 her parçadakı item sayısı 1000 lik kadar söylendi, SplitList<Coord>(allMyCoords, 1000)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="locations"></param>
        /// <param name="nSize"></param>
        /// <returns></returns>
        public static List<List<T>> SplitList<T>(List<T> locations, int nSize = 1000)
        {
            // Splits the list into consecutive chunks of nSize items, with the last chunk holding
            // the rest. 2500 items with nSize 1000 give chunks of 1000, 1000 and 500, and an empty
            // list gives no chunks. nSize must be positive, because the loop advances by nSize.
            var list = new List<List<T>>();

            for (int i = 0; i < locations.Count; i += nSize)
            {
                list.Add(locations.GetRange(i, Math.Min(nSize, locations.Count - i)));
            }

            return list;
        }

        /// <summary>
        /// Appends a semicolon-separated row of time, user, operation text and sure to
        /// MegsisSure.csv in AppFolderPath. Any failure is swallowed.
        /// </summary>
        public static void WriteCsv(string userID, string strMessage, long sure)
        {
            try
            {


                string appPath = AppFolderPath;
                if (!string.IsNullOrEmpty(appPath))
                {

                    string logpath = Path.Combine(appPath, "MegsisSure.csv");

                    if (!File.Exists(logpath))
                    {

                        // The header is written only when the file is new, and it uses code page
                        // 1254.
                        using (StreamWriter wr = new StreamWriter(new FileStream(logpath, FileMode.Append, FileAccess.Write), Encoding.GetEncoding(1254)))
                        {
                            wr.WriteLine("TARIH;USERID;ISLEM;SURE");
                        }
                    }

                    // Rows are written with StreamWriter's default UTF-8 encoding, not the
                    // header's code page.
                    using (StreamWriter wr = new StreamWriter(new FileStream(logpath, FileMode.Append, FileAccess.Write)))
                    {
                        // Fields are not quoted, so a semicolon inside strMessage adds a column.
                        // The timestamp uses the current culture's format.
                        wr.WriteLine(string.Format("{0};{1};{2};{3}", DateTime.Now, userID, strMessage, sure));
                    }


                }
            }
            catch
            {
            }
        }
    }
}
