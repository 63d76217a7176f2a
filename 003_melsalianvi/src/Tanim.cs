/*
 * Holds serializable record types for a person's registry place and status, a legal entity,
 * connection settings and proxy service data, plus TapuRapor, which turns land-registry DataSets
 * into report files. Each report method of TapuRapor works on a copy of its input or on a DataSet
 * built for it. The preparing methods drop unchecked parcels and the tables and relations their
 * template does not use, add flattened columns, and fill readable Terkin and Tesis text through
 * SetIslemDetay before calling Open. Open writes the data to XML with fixed values, then either
 * renders it to HTML with a cached compiled XSL or runs NxRepEx.exe to build an XLS, and may open
 * the result. The template and output folders are fixed in the constructor, OutputFile is set by
 * each Open call, and compiled transforms are shared by every instance.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Data;
using System.Collections.Generic;

namespace melsalia.nvi
{

    /// <summary>
    /// II. Aşamaya çıktı alınacak olan kişi kayıt bilgisi.
    /// </summary>
    [Serializable]
    public class cKisiKayitYeriBilgisi
    {
        
        /// <summary>
        /// Aile Sıra No
        /// </summary>
        public int? AileSiraNo
        {
            get;
            set;
        }
        /// <summary>
        /// Birey Sıra No
        /// </summary>
        public int? BireySiraNo
        {

            get;
            set;
        }
        /// <summary>
        /// Cilt
        /// </summary>
        public int? Cilt
        {
            get;
            set;
        }
        /// <summary>
        /// İl
        /// </summary>
        public ParametreBE Il
        {
            get;
            set;
        }
        /// <summary>
        /// İlçe
        /// </summary>
        public ParametreBE Ilce
        {
            get;
            set;
        }
    }
    /// <summary>
    /// II. Aşamaya çıktı alınacak olan kişi bilgileri
    /// </summary>
    [Serializable]
    public class cKisiDurumBilgisi{

        /// <summary>
        /// Din
        /// </summary>
        public ParametreBE Din
        {
            get;
            set;
        }
        /// <summary>
        /// Durum(Yaşıyor, yurtdışı, ölmüş vs)
        /// </summary>
        public ParametreBE Durum
        {
            get;
            set;
        }
        /// <summary>
        /// Ölüm Tarihi
        /// </summary>
        public DateTime? OlumTarih
        {
            get;
            set;
        }
        /// <summary>
        /// Medeni Hal
        /// </summary>
        public ParametreBE MedeniHal
        {
            get;
            set;
        }
    }
    /// <summary>
    /// TuzelKisiBE only adds a legal-entity type to the members it inherits from KisiBE.
    /// </summary>
    [Serializable]
    public class TuzelKisiBE : KisiBE {
        public TuzelKisiTipBE Tip { get; set; }

    }
    /// <summary>
    /// TuzelKisi keeps Id as a comma-separated list of numbers, and CurrentId reads the largest of
    /// them.
    /// </summary>
    [Serializable]
    public class TuzelKisi
    {

        public string Ad{get;set;}
        public string Id {get;set;}
        /// <summary>
        /// XmlIgnore keeps the derived CurrentId out of XmlSerializer output, so only Ad and Id are
        /// written; CurrentId is recomputed from Id on every read.
        /// </summary>
        [XmlIgnore]
        public Int64 CurrentId{
            get{
                // A null or empty Id gives 0 without any parsing.
                if(!string.IsNullOrEmpty(Id))
                { 
                    // Blank parts are skipped, so "12, 5,,40" yields 12, 5 and 40; a part that is
                    // not a whole number makes Convert.ToInt64 throw FormatException.
                    string[] s=Id.Split(',');
                    List<Int64> list=new List<Int64>(s.Length);
                    foreach(string id in s){
                        if(id.Trim().Length>0){
                          list.Add(Convert.ToInt64(id.Trim()));
                        }
                    }
                    // After the ascending sort the last element is the maximum, so the example
                    // returns 40, not the last-listed value. An Id made only of commas or spaces
                    // leaves the list empty, and list[list.Count-1] then throws
                    // ArgumentOutOfRangeException.
                    list.Sort();
                    return list[list.Count-1];
                }
                return 0;
            }
        }
    }
    /// <summary>
    /// II. Aşamada çıktı alınacak olan kaynak bilgileri
    /// </summary>
    [Serializable()]
    public class SourceInformation
    {
        /// <summary>
        /// Uygulama Adı
        /// </summary>
        public string AppName { get; set; }
        /// <summary>
        /// Kurum Kimlik
        /// </summary>
        public string IdAuth { get; set; }
        /// <summary>
        /// Kullanıcı Adı
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Şifre
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Tapu Service Adresi
        /// </summary>
        public string SydavelWsUrl { get; set; }
        /// <summary>
        /// NVİ Service Adresi
        /// </summary>
        public string KpsWsUrl { get; set; }
        /// <summary>
        /// MAKS Service Adresi
        /// </summary>
        public string MaksWsUrl { get; set; }
        /// <summary>
        /// SessionID
        /// </summary>
        public string SessionId { get; set; }
        /// <summary>
        /// TC NO
        /// </summary>
        public Int64 TcNo { get; set; }
        /// <summary>
        /// Busineesn/Rest/Wcf/SOAP
        /// </summary>
        public SourceType SourceType { get; set; }
        /// <summary>
        /// Client IP
        /// </summary>
        public string Ip { get; set; }
        public string MaksEndPointUrl { get; set; }
        public string YapiEmailReceiver { get; set; }
        public string YapiEmailReceiverCC { get; set; }
        public string YapiMelsaliaUrl { get; set; }
        public string DnsFileMelsalia2Dest { get; set; }
        public string DnsFileDest2Melsalia { get; set; }
        public bool PdfIndir { get; set; }
        public string CheckSum { get; set; }
        public string AraWkt { get; set; }
        public string PxyLan { get; set; }
        public bool PxyUseCache { get; set; }
        public bool PxyUseCacheClient { get; set; }
        public bool PxyLogDatabase { get; set; }
        public bool PxyLogServiceError { get; set; }
        public bool PxyContinueOnServiceError { get; set; }
        /// <summary>
        /// Çıktılar için dizin belirlenmemiş ise belnetten alınan
        /// </summary>
        public string DestinationSaveDirectory { get; set; }
        /// <summary>
        /// Tapu service 2.0
        /// </summary>
        public string KurumUserName { get; set; }
        /// <summary>
        /// Tapu service 2.0
        /// </summary>
        public string KurumPassWord { get; set; }
        public bool PxyUseLogManager { get; set; }
    }
    /// <summary>
    /// Yönetim tarafından kullanılan servis bilgileri
    /// </summary>
    [Serializable]
    public class ProxyServisBilgi
    {
        /// <summary>
        /// Uygulama Adı (AA2)
        /// </summary>
        public string AppName { get; set; }
        /// <summary>
        /// Servis url (MAKS)
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Servis Session(MAKS,AqMapMaks)
        /// </summary>
        public string Session { get; set; }
        /// <summary>
        /// İl Kimliği (AqMapMaks)
        /// </summary>
        public int IlId { get; set; }
        /// <summary>
        /// İlçe Kimliği (AqMapMaks)
        /// </summary>
        public int IlceId { get; set; }
        /// <summary>
        /// AqMapMaks Servis Api Url
        /// </summary>
        public string UrlApi { get; set; }
    }
    /// <summary>
    /// Excel Output
    /// </summary>
    public class TapuRapor
    {
        /// <summary>
        /// Compiled transforms are keyed by the template's path and full XSL text, so a template
        /// that includes another resolves it beside itself. The dictionary is static and has no
        /// lock, so it is shared by all instances and never emptied.
        /// </summary>
        static Dictionary<string, XslCompiledTransform> cachedTransforms = new Dictionary<string, XslCompiledTransform>();
        /// <summary>
        /// Read by the constructor to pick folders and by Open on every report for the institution,
        /// user and signer values, RaporSonucTip and NetcadPath.
        /// </summary>
        public NcTapuOptions UserInfo;
        /// <summary>
        /// Set once in the constructor and not changed afterwards by this class's methods; report
        /// names are appended to it and Open adds the .xsl or .xls extension.
        /// </summary>
        public string cvSablonPath;
        public string cvOutputPath;
        /// <summary>
        /// Full path of the last file Open produced, ending in .html or .xls; each report call
        /// overwrites it, so read it right after the call.
        /// </summary>
        public string OutputFile;
        /// <summary>
        /// Alan values are formatted with this culture so the decimal separator is a dot whatever
        /// the machine culture, e.g. 1234.5 becomes "1234.5".
        /// </summary>
        System.Globalization.CultureInfo cultureUS = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// The template folder is chosen first and must exist, or the constructor throws; the
        /// output folder is chosen second and is created when the fallback is used. Example:
        /// NetcadPath "D:\App" with an empty SablonExcelDizin gives cvSablonPath
        /// "D:\App\MODUL\NCTAPU\Rapor\", which ends in a separator.
        /// </summary>
        public TapuRapor(NcTapuOptions userInfo)
        {
            UserInfo = userInfo;
            // An NetcadPath longer than one character counts as set. In that case a valid
            // SablonExcelDizin still wins, and the MODUL\NCTAPU\Rapor\ folder under NetcadPath is
            // the fallback.
            if (UserInfo.NetcadPath != null && UserInfo.NetcadPath.Length > 1)
            {
                if (!string.IsNullOrEmpty(UserInfo.SablonExcelDizin) && UserInfo.SablonExcelDizin.Length > 1 && System.IO.Directory.Exists(UserInfo.SablonExcelDizin))
                {
                    cvSablonPath = UserInfo.SablonExcelDizin;
                }
                else
                {
                    cvSablonPath = System.IO.Path.Combine(UserInfo.NetcadPath, @"MODUL\NCTAPU\Rapor\");
                }
            }
            else if (!string.IsNullOrEmpty(UserInfo.SablonExcelDizin) && UserInfo.SablonExcelDizin.Length > 1 && System.IO.Directory.Exists(UserInfo.SablonExcelDizin))
            {
                // Without a NetcadPath only an existing SablonExcelDizin is accepted; there is no
                // fallback folder in this case.
                cvSablonPath = UserInfo.SablonExcelDizin;
            }
            if (cvSablonPath == null)
            {
                // Reached when neither NetcadPath nor a usable SablonExcelDizin is given.
                throw new Exception("Xsl template dizin belirlenemedi.");
            }
            // This also catches the fallback folder under NetcadPath, which is not checked before
            // it is chosen.
            if (cvSablonPath != null && !System.IO.Directory.Exists(cvSablonPath))
            {
                throw new Exception(cvSablonPath + " bulunamadı.");
            }
            // SonucExcelDizin is used only when it is longer than one character and already
            // exists; it is not created.
            if (!string.IsNullOrEmpty(UserInfo.SonucExcelDizin) && UserInfo.SonucExcelDizin.Length > 1 && System.IO.Directory.Exists(UserInfo.SonucExcelDizin))
            {
                cvOutputPath = UserInfo.SonucExcelDizin;
            }
            else
            {
                // Helper.AppFolderPath\TapuRaporSonuc is the fallback; DirectoryInfo.Create also
                // makes missing parent folders, and FullName gives the absolute path.
                var fold = new System.IO.DirectoryInfo(System.IO.Path.Combine(Helper.AppFolderPath, "TapuRaporSonuc"));
                if (!fold.Exists)
                {
                    fold.Create();
                }
                cvOutputPath = fold.FullName;
            }
        }
        /// <summary>
        /// Each read encodes a new Guid, so two reads give different values; callers read it once
        /// per report, so the .xml and the .html or .xls written by Open share one prefix.
        /// </summary>
        public string GetFileName
        {
            get
            {
                return GuidEncoder.Encode(Guid.NewGuid().ToString());

            }
        }
        /// <summary>
        /// Anazemin matbu çıktı
        /// </summary>
        public void MatbuAna(DataSet _data)
        {
            // Full ana-zemin printout, prepared by _MatbuAna with the MatbuAnaZemin template.
            _MatbuAna(_data, "MatbuAnaZemin");
        }
        /// <summary>
        /// Sadece seçilmiş hissedarlar olsun bilgisi matbudan 
        /// gidilen nokta
        /// </summary>
        public void MatbuAnaOnlySelectedHissedar(DataSet _data)
        {
            // Same preparation as MatbuAna; only the template, MatbuAnaZemin_MalikTapu, differs.
            _MatbuAna(_data, "MatbuAnaZemin_MalikTapu");
        }
        /// <summary>
        /// Sabitler İşlem detaylardan bulunan sabitlerlerle,kurum ve imzacı yetkilisi olarak doldurulur.
        /// 
        /// Yardımcı tablolar datatable ile oluşturulup örneğin
        /// varsa terkin bilgileri
        /// bu data tabloya sourceTable tan kopyalanır. AnaTaşınmazHisseRehin için ornek.
        /// </summary>
        private void _MatbuAna(DataSet _data, string sablonName)
        {
            

            // All changes below go to this copy, so the caller's DataSet keeps its rows, tables
            // and relations and can be passed to another report method.
            DataSet ds = _data.Copy();
            //Pasif çıktı alma
            for (int i = ds.Tables["Taşınmaz"].Rows.Count - 1; i > -1; i--)
            {
                // Running from the last row down keeps the indexes still to be visited valid even
                // when Delete removes a row at once; the unboxing cast needs Checked to hold a
                // bool, and DBNull there throws InvalidCastException.
                if (!(bool)ds.Tables["Taşınmaz"].Rows[i]["Checked"])
                {
                    ds.Tables["Taşınmaz"].Rows[i].Delete();
                }
            }
            // Commits the deletions so the unchecked parcels are gone before the Selects and the
            // XML writing below.
            ds.AcceptChanges();
            // Relations are removed before their tables because DataTableCollection.Remove throws
            // ArgumentException for a table that still takes part in a relation; the other methods
            // that strip tables follow the same order.
            ds.Relations.Remove("KatZeminHisseİşlem");
            ds.Relations.Remove("KatZeminHisseRehin");
            ds.Relations.Remove("KatEklenti");
            ds.Relations.Remove("KatTeferruat");
            ds.Relations.Remove("KatZeminİşlem");
            ds.Relations.Remove("Hisse");
            ds.Relations.Remove("Kat");
            ds.Relations.Remove("Alan");
            ds.Relations.Remove("Cins");
            ds.Tables.Remove("KatZeminHisseİşlem");
            ds.Tables.Remove("KatZeminHisseRehin");
            ds.Tables.Remove("Hisse");
            ds.Tables.Remove("KatEklenti");
            ds.Tables.Remove("KatTeferruat");
            ds.Tables.Remove("KatZeminİşlem");
            ds.Tables.Remove("Kat");
            ds.Tables.Remove("MegsisParsel");
            ds.Tables.Remove("Alan");
            ds.Tables.Remove("Cins");
            ds.AcceptChanges();

            // This rehin table is what the Excel template lists, so owner and parcel fields are
            // copied onto each of its rows instead of being reached through relations.
            DataTable dt = ds.Tables["AnaTaşınmazHisseRehin"];

            //microsoft excel 
            dt.Columns.Add("Ilce");
            dt.Columns.Add("Mahalle");
            dt.Columns.Add("Ada");
            dt.Columns.Add("Parsel");

            // Columns added by name alone get the string type, so values copied into them are
            // stored as text.
            dt.Columns.Add("HissePay");
            dt.Columns.Add("HissePayda");
            dt.Columns.Add("Ad");
            dt.Columns.Add("Soyad");
            dt.Columns.Add("BabaAdi");
            // For each rehin row, the hissedar rows with the same ZeminHisseId give the share and
            // names, and each hissedar's ZeminID finds the parcel. Example: a rehin row with
            // ZeminHisseId 7 matches hissedar rows whose ZeminHisseId is 7; their ZeminID, say 3,
            // selects the Taşınmaz row with ZeminID 3.
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataRow row2 in ds.Tables["AnaTaşınmazHissedar"].Select("ZeminHisseId=" + row["ZeminHisseId"]))
                {
                    DataRow[] drTaşınmazs = ds.Tables["Taşınmaz"].Select("ZeminID=" + row2["ZeminID"]);
                    // If that parcel was removed as unchecked, no row matches and the four
                    // location columns stay DBNull while the share and names are still filled.
                    if (drTaşınmazs.Length > 0)
                    {
                        row["Ilce"] = drTaşınmazs[0]["Ilce"].ToString();
                        row["Mahalle"] = drTaşınmazs[0]["Mahalle"].ToString();
                        row["Ada"] = drTaşınmazs[0]["Ada"].ToString();
                        row["Parsel"] = drTaşınmazs[0]["Parsel"].ToString();
                    }
                    // When several hissedar rows match, each overwrites the previous values, so
                    // the last match wins.
                    row["HissePay"] = row2["HissePay"];
                    row["HissePayda"] = row2["HissePayda"];
                    row["Ad"] = row2["Ad"];
                    row["Soyad"] = row2["Soyad"];
                    row["BabaAdi"] = row2["BabaAdi"];
                }
            }

            // Turns TerkinRef and TesisRef ids into readable text on each table that carries them;
            // each table is passed only once, since a second pass would try to add the Terkin or
            // Tesis column again.
            SetIslemDetay(ds.Tables["AnaTaşınmazHissedar"], _data.Tables["İşlemDetay"]);
            SetIslemDetay(ds.Tables["Muhdesat"], _data.Tables["İşlemDetay"]);
            SetIslemDetay(ds.Tables["Teferruat"], _data.Tables["İşlemDetay"]);
            SetIslemDetay(ds.Tables["AnaTaşınmazİşlem"], _data.Tables["İşlemDetay"]);
            SetIslemDetay(ds.Tables["AnaTaşınmazHisseİşlem"], _data.Tables["İşlemDetay"]);
            SetIslemDetay(ds.Tables["AnaTaşınmazHisseRehin"], _data.Tables["İşlemDetay"]);
            // The name is appended by plain concatenation, so cvSablonPath has to end with a
            // separator, as the NetcadPath fallback does; Open adds the extension.
            string cvSablonNameWithPath = cvSablonPath + sablonName;
            // The output name is a fresh GetFileName prefix plus the template name; Open appends
            // .xml and then .html or .xls.
            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + sablonName);

            Open(ds, cvSablonNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection());

        }
        /// <summary>
        /// Malikleri ana başlığında çıkar
        /// </summary>
        /// <param name="_data"></param>
        public void MatbuAnaMalik(DataSet _data)
        {
            // Owners-under-main-heading printout: unlike _MatbuAna, it removes the işlem, rehin,
            // muhdesat and teferruat tables as well and flattens no columns.
            DataSet ds = _data.Copy();
            //Pasif çıktı alma

            for (int i = ds.Tables["Taşınmaz"].Rows.Count - 1; i > -1; i--)
            {
                if (!(bool)ds.Tables["Taşınmaz"].Rows[i]["Checked"])
                {
                    ds.Tables["Taşınmaz"].Rows[i].Delete();
                }
            }
            ds.AcceptChanges();

            ds.Relations.Remove("AnaTaşınmazİşlem");
            ds.Relations.Remove("Muhdesat");
            ds.Relations.Remove("Teferruat");
            ds.Relations.Remove("AnaTaşınmazHisseİşlem");
            ds.Relations.Remove("AnaTaşınmazHisseRehin");
            ds.Relations.Remove("KatZeminHisseİşlem");
            ds.Relations.Remove("KatZeminHisseRehin");
            ds.Relations.Remove("KatEklenti");
            ds.Relations.Remove("KatTeferruat");
            ds.Relations.Remove("KatZeminİşlem");
            ds.Relations.Remove("Hisse");
            ds.Relations.Remove("Kat");
            ds.Relations.Remove("Alan");
            ds.Relations.Remove("Cins");
            ds.Tables.Remove("AnaTaşınmazİşlem");
            ds.Tables.Remove("Muhdesat");
            ds.Tables.Remove("Teferruat");
            ds.Tables.Remove("AnaTaşınmazHisseİşlem");
            ds.Tables.Remove("AnaTaşınmazHisseRehin");
            ds.Tables.Remove("KatZeminHisseİşlem");
            ds.Tables.Remove("KatZeminHisseRehin");
            ds.Tables.Remove("Hisse");
            ds.Tables.Remove("KatEklenti");
            ds.Tables.Remove("KatTeferruat");
            ds.Tables.Remove("KatZeminİşlem");
            ds.Tables.Remove("Kat");
            ds.Tables.Remove("MegsisParsel");
            ds.Tables.Remove("Alan");
            ds.Tables.Remove("Cins");
            ds.AcceptChanges();

            // Only the hissedar table gets Terkin and Tesis text here, because the işlem, rehin,
            // muhdesat and teferruat tables were removed above.
            SetIslemDetay(ds.Tables["AnaTaşınmazHissedar"], _data.Tables["İşlemDetay"]);

            string cvSablonNameWithPath = cvSablonPath + "MatbuAnaZemin_Malik";
            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + "MatbuAnaZemin_Malik");

            Open(ds, cvSablonNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection());
        }
        /// <summary>
        /// Malikleri kat başlığında çıkar.Sadece seçili kat gider.
        /// </summary>
        /// <param name="ds"></param>
        public void MatbuKatMalik(DataSet ds, string index)
        {
            // Header values for the template are collected here and passed to Open, which adds its
            // own institution and user values to the same collection.
            System.Collections.Specialized.NameValueCollection nm = new System.Collections.Specialized.NameValueCollection();
            DataSet dsMatbuKatZemin = ds.Copy();
            // ClearPasif deletes unchecked parcels with their hissedar, işlem, rehin and Kat rows,
            // and unchecked Kat rows with their own children; AcceptChanges then drops them from
            // the copy.
            ClearPasif(dsMatbuKatZemin);
            dsMatbuKatZemin.AcceptChanges();
            // With exactly one parcel the row comes from the caller's DataSet, so it is used even
            // if unchecked; otherwise the first parcel left in the cleaned copy is used, and if
            // none is left Rows[0] throws IndexOutOfRangeException. The row is taken before
            // Taşınmaz is removed from the copy.
            DataRow dr = ds.Tables["Taşınmaz"].Rows.Count == 1 ? ds.Tables["Taşınmaz"].Rows[0] : dsMatbuKatZemin.Tables["Taşınmaz"].Rows[0];

            dsMatbuKatZemin.Relations.Remove("Kat");
            dsMatbuKatZemin.Relations.Remove("AnaTaşınmazHisseİşlem");
            dsMatbuKatZemin.Relations.Remove("AnaTaşınmazHisseRehin");
            dsMatbuKatZemin.Relations.Remove("Muhdesat");
            dsMatbuKatZemin.Relations.Remove("Teferruat");
            dsMatbuKatZemin.Relations.Remove("AnaTaşınmazİşlem");
            dsMatbuKatZemin.Relations.Remove("AnaTaşınmazHissedar");
            dsMatbuKatZemin.Relations.Remove("KatZeminHisseİşlem");
            dsMatbuKatZemin.Relations.Remove("KatZeminHisseRehin");
            dsMatbuKatZemin.Relations.Remove("KatZeminİşlem");
            dsMatbuKatZemin.Relations.Remove("KatTeferruat");
            dsMatbuKatZemin.Relations.Remove("KatEklenti");
            dsMatbuKatZemin.Relations.Remove("Alan");
            dsMatbuKatZemin.Relations.Remove("Cins");


            // Taşınmaz itself is removed too; its values reach the template only through the
            // header values read from dr.
            dsMatbuKatZemin.Tables.Remove("Taşınmaz");
            dsMatbuKatZemin.Tables.Remove("AnaTaşınmazHisseİşlem");
            dsMatbuKatZemin.Tables.Remove("AnaTaşınmazHisseRehin");
            dsMatbuKatZemin.Tables.Remove("AnaTaşınmazHissedar");
            dsMatbuKatZemin.Tables.Remove("Muhdesat");
            dsMatbuKatZemin.Tables.Remove("Teferruat");
            dsMatbuKatZemin.Tables.Remove("AnaTaşınmazİşlem");
            dsMatbuKatZemin.Tables.Remove("Alan");
            dsMatbuKatZemin.Tables.Remove("Cins");
            dsMatbuKatZemin.Tables.Remove("KatZeminHisseRehin");
            dsMatbuKatZemin.Tables.Remove("KatZeminHisseİşlem");
            dsMatbuKatZemin.Tables.Remove("KatTeferruat");
            dsMatbuKatZemin.Tables.Remove("KatEklenti");
            dsMatbuKatZemin.Tables.Remove("KatZeminİşlem");
            dsMatbuKatZemin.Tables.Remove("MegsisParsel");
            // İşlemDetay is removed from the copy, which is why the lookup below reads it from the
            // caller's DataSet.
            dsMatbuKatZemin.Tables.Remove("İşlemDetay");

            SetIslemDetay(dsMatbuKatZemin.Tables["Hisse"], ds.Tables["İşlemDetay"]);

            // Each header value is the column's text, and a DBNull column gives an empty string.
            nm.Add("ZeminID", dr["ZeminID"].ToString());
            nm.Add("Il", dr["Il"].ToString());
            nm.Add("Ilce", dr["Ilce"].ToString());
            nm.Add("Kurum", dr["Kurum"].ToString());
            nm.Add("Mahalle", dr["Mahalle"].ToString());
            nm.Add("Mevkii", dr["Mevkii"].ToString());
            nm.Add("Ada", dr["Ada"].ToString());
            nm.Add("Parsel", dr["Parsel"].ToString());
            decimal Alan = 0;
            // A null Alan is written as "0"; otherwise Convert.ToDecimal accepts any numeric
            // column type.
            if (!dr.IsNull("Alan")) { Alan = Convert.ToDecimal(dr["Alan"]); }

            string AlanStr = Alan.ToString(cultureUS);
            nm.Add("Alan", AlanStr);

            nm.Add("Nitelik", dr["Nitelik"].ToString());

            string cvSablonNameWithPath = cvSablonPath + "MatbuKatZemin_Malik";
            // index is placed between the GetFileName prefix and the template name.
            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + index + "MatbuKatZemin_Malik");

            Open(dsMatbuKatZemin, cvSablonNameWithPath, cvOutputFileName, nm);
        }
        /// <summary>
        /// Kat zemin bilgileri
        /// </summary>
        /// <param name="ds"></param>
        public void MatbuKat(DataSet ds, string index)
        {
            // Floor printout, prepared by _MatbuKat with the MatbuKatZemin template.
            _MatbuKat(ds, index, "MatbuKatZemin");

        }
        /// <summary>
        /// Ünite Tapu Kayıtları matbuu
        /// </summary>
        /// <param name="ds"></param>
        public void MatbuKatOnlySelectedHissedar(DataSet ds, string index)
        {
            // Same as MatbuKat with the MatbuKatZemin_MalikTapu template.
            _MatbuKat(ds, index, "MatbuKatZemin_MalikTapu");


        }
        /// <summary>
        /// Microsoft Excel çıktısı oluşturmak için bazı yardımcı datatablor-
        /// 
        /// Hisse ile ana zemin tabloları birleştirilir.
        /// Bazı datatablolardaki işlem referansları SetIslemDetay ile belilr.
        /// Kurum bilgileri ve imzacı yetkilisi belirlenir.
        /// </summary>
        /// <param name="ds"></param>
        private void _MatbuKat(DataSet ds, string index, string sablonName)
        {

            System.Collections.Specialized.NameValueCollection nm = new System.Collections.Specialized.NameValueCollection();
            // Works on a cleaned copy as MatbuKatMalik does, and the same rule picks dr from the
            // caller's single parcel or the copy's first remaining one.
            DataSet ds2 = ds.Copy();
            ClearPasif(ds2);
            ds2.AcceptChanges();
            DataRow dr = ds.Tables["Taşınmaz"].Rows.Count == 1 ? ds.Tables["Taşınmaz"].Rows[0] : ds2.Tables["Taşınmaz"].Rows[0];
            // Unlike MatbuKatMalik, the Kat-level işlem, rehin, eklenti and teferruat tables stay
            // with their relations, since this template lists them.
            ds2.Relations.Remove("Kat");


            ds2.Relations.Remove("AnaTaşınmazHisseİşlem");
            ds2.Relations.Remove("AnaTaşınmazHisseRehin");
            ds2.Relations.Remove("Muhdesat");
            ds2.Relations.Remove("Teferruat");
            ds2.Relations.Remove("AnaTaşınmazİşlem");
            ds2.Relations.Remove("AnaTaşınmazHissedar");
            ds2.Relations.Remove("Alan");
            ds2.Relations.Remove("Cins");

            ds2.Tables.Remove("Taşınmaz");
            ds2.Tables.Remove("AnaTaşınmazHisseİşlem");
            ds2.Tables.Remove("AnaTaşınmazHisseRehin");
            ds2.Tables.Remove("AnaTaşınmazHissedar");
            ds2.Tables.Remove("Muhdesat");
            ds2.Tables.Remove("Teferruat");
            ds2.Tables.Remove("AnaTaşınmazİşlem");
            ds2.Tables.Remove("Alan");
            ds2.Tables.Remove("Cins");
            ds2.Tables.Remove("MegsisParsel");
            ds2.Tables.Remove("İşlemDetay");

            // The floor rehin table is flattened like the ana rehin table in _MatbuAna, but every
            // rehin row takes its location from the single row dr.
            DataTable dt = ds2.Tables["KatZeminHisseRehin"];

            //microsoft excel 
            dt.Columns.Add("Ilce");
            dt.Columns.Add("Mahalle");
            dt.Columns.Add("Ada");
            dt.Columns.Add("Parsel");
            dt.Columns.Add("HissePay");
            dt.Columns.Add("HissePayda");
            dt.Columns.Add("Ad");
            dt.Columns.Add("Soyad");
            dt.Columns.Add("BabaAdi");

            decimal Alan;
            foreach (DataRow row in dt.Rows)
            {
                        row["Ilce"] = dr["Ilce"].ToString();
                        row["Mahalle"] = dr["Mahalle"].ToString();
                        row["Ada"] = dr["Ada"].ToString();
                        row["Parsel"] = dr["Parsel"].ToString();
            }
            foreach (DataRow row in dt.Rows)
            {
                // Only the first Hisse row with the same ZeminHisseId is used; with no match the
                // share and name columns stay DBNull.
                DataRow[] drHisses = ds2.Tables["Hisse"].Select("ZeminHisseId=" + row["ZeminHisseId"]);
                if (drHisses.Length > 0)
                {
                    row["HissePay"] = drHisses[0]["HissePay"];
                    row["HissePayda"] = drHisses[0]["HissePayda"];
                    row["Ad"] = drHisses[0]["Ad"];
                    row["Soyad"] = drHisses[0]["Soyad"];
                    row["BabaAdi"] = drHisses[0]["BabaAdi"];
                }
            }

            // The Hisse table and the five Kat tables get Terkin and Tesis text, again from the
            // caller's İşlemDetay because the copy no longer has it.
            SetIslemDetay(ds2.Tables["Hisse"], ds.Tables["İşlemDetay"]);

            SetIslemDetay(ds2.Tables["KatEklenti"], ds.Tables["İşlemDetay"]);
            SetIslemDetay(ds2.Tables["KatTeferruat"], ds.Tables["İşlemDetay"]);
            SetIslemDetay(ds2.Tables["KatZeminİşlem"], ds.Tables["İşlemDetay"]);
            SetIslemDetay(ds2.Tables["KatZeminHisseİşlem"], ds.Tables["İşlemDetay"]);
            SetIslemDetay(ds2.Tables["KatZeminHisseRehin"], ds.Tables["İşlemDetay"]);



            nm.Add("ZeminID", dr["ZeminID"].ToString());
            nm.Add("Il", dr["Il"].ToString());
            nm.Add("Ilce", dr["Ilce"].ToString());
            nm.Add("Kurum", dr["Kurum"].ToString());
            nm.Add("Mahalle", dr["Mahalle"].ToString());
            nm.Add("Mevkii", dr["Mevkii"].ToString());
            nm.Add("Ada", dr["Ada"].ToString());
            nm.Add("Parsel", dr["Parsel"].ToString());
            // Alan is reset here and a null becomes "0"; a value of 250.75 is written as "250.75".
            Alan = 0;
            if (!dr.IsNull("Alan")) { Alan = Convert.ToDecimal(dr["Alan"]); }
     
            string AlanStr = Alan.ToString(cultureUS);
            nm.Add("Alan", AlanStr);

            nm.Add("Nitelik", dr["Nitelik"].ToString());

            string cvSablonNameWithPath = cvSablonPath + sablonName;
            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + index + sablonName);

            Open(ds2, cvSablonNameWithPath, cvOutputFileName, nm);

        }

        /// <summary>
        /// <para>Tapu Hızlı sor işlem raporu. Hızlı sorgu olduğu bilindiğinden</para>
        /// <para>anazemin ya da kat çıktı olduğu data modelin hisse'den gelir.</para>
        /// </summary>
        /// <param name="data"></param>
        public void RaporHizliSor(DataSet data)
        {

            // The DataSet overload goes straight to mRaporHizliSor.
            mRaporHizliSor(data);

        }
        /// <summary>
        /// Maliklerin analizi
        /// </summary>
        /// <param name="data"></param>
        public void RaporMulkiyetAnaliz(DataTable data)
        {
            string cvOutputFileName = string.Empty;


            DataSet ds = new DataSet();
            // DataSet.Tables.Add throws ArgumentException when the table already belongs to
            // another DataSet, so the table passed in must not be in one.
            ds.Tables.Add(data);
            string sablonName = "AdresliMalikListesi";
            cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + sablonName);
            // Path.Combine is used here, so this report does not need a trailing separator on the
            // template folder.
            string sSablonFileNameWithPath = System.IO.Path.Combine(cvSablonPath, sablonName);

           

            Open(ds, sSablonFileNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection());
        }

        /// <summary>
        /// Hızlı sorgu çıktısı
        /// </summary>
        /// <param name="sonuc"></param>
        public void RaporHizliSor(ResultofAnaZemin sonuc)
        {

            // ToDatatable turns the result into related tables, and that DataSet then follows the
            // same path as the DataSet overload.
            ToDatatable c = new ToDatatable();
            c.Convert(sonuc.Result);
            c.RelateData();

            DataSet ds = c.Data;

            mRaporHizliSor(ds);

        }
        /// <summary>
        /// Hızlı Sorgu-Zemin Kayıtları
        /// </summary>
        public void RaporHizliSor(List<ZeminBE> zeminler)
        {

            // FixTables builds the DataSet from the list, and this overload always uses the
            // HizliSorKatZemin template.
            DataSet ds = FixTables.HizliSor(zeminler);

            string sablonName = "HizliSorKatZemin";
            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + sablonName);
            string sSablonFileNameWithPath = System.IO.Path.Combine(cvSablonPath, sablonName);
            
            Open(ds, sSablonFileNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection());

        }
        private void mRaporHizliSor(DataSet data)
        {
            string cvOutputFileName = string.Empty;


            DataSet ds = FixTables.HizliSor(data);
            // The template is chosen from the input, not from the FixTables result: any Hisse row
            // means floor records, while 0 Hisse rows picks HizliSorAnaZemin. The input must
            // contain a Hisse table.
            string sablonName = data.Tables["Hisse"].Rows.Count > 0 ? "HizliSorKatZemin" : "HizliSorAnaZemin";
            cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + sablonName);
            string sSablonFileNameWithPath = System.IO.Path.Combine(cvSablonPath, sablonName);

           

            Open(ds, sSablonFileNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection());


        }

        public void Rapor6183(List<Zemin6183> data, KisiBilgi kisiler)
        {

            // FixTables combines the parcel list with the people into one DataSet for the
            // KisiZemin6183 template.
            DataSet ds = FixTables.KisiZemin6183(data, kisiler);

            

            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + "KisiZemin6183");
            string sSablonFileNameWithPath = System.IO.Path.Combine(cvSablonPath, "KisiZemin6183");
            
            Open(ds, sSablonFileNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection());

        }

        public void RaporTematik(DataSet data, string sablonName)
        {

            string cvOutputFileName = System.IO.Path.Combine(cvOutputPath, GetFileName + sablonName);
            string sSablonFileNameWithPath = System.IO.Path.Combine(cvSablonPath, sablonName);
            // The final true sends this report down Open's XSL-to-HTML branch whatever
            // RaporSonucTip holds.
            Open(data, sSablonFileNameWithPath, cvOutputFileName, new System.Collections.Specialized.NameValueCollection(), true);

        }
        /// <summary>
        /// Veri sabitlerle birlikte xml'e yazılır; xsl şablonu ile html ya da
        /// NxRepEx ile xls çıktısı üretilip açılır.
        /// </summary>
        private void Open(DataSet data, string sablonPath, string sonucPath, System.Collections.Specialized.NameValueCollection sabitler, bool hasOnlyExcel = false)
        {

            DataSetToXml c = new DataSetToXml();

            // These five keys go into the caller's collection; NameValueCollection.Add appends to
            // a key that already exists, so each caller passes a fresh collection.
            sabitler.Add("KurumAdi", UserInfo.KurumAdi);
            sabitler.Add("KurumDetay", UserInfo.KurumDetay);
            sabitler.Add("UserName", UserInfo.AyarlarSunucu.UserName);
            sabitler.Add("AdSoyad", UserInfo.AuthAdSoyad);
            // The timestamp uses the current culture's default date and time format.
            sabitler.Add("M_Date", DateTime.Now.ToString());
            // Write2Xml returns the path it wrote, and both branches read the XML from that path.
            string writeXmlFileWithPath = c.Write2Xml(data, sonucPath + ".xml", sabitler);

            // RaporSonucTip 0 selects HTML output; any other value selects XLS unless hasOnlyExcel
            // is true.
            if (hasOnlyExcel || UserInfo.RaporSonucTip == 0)
            {


                sonucPath += ".html";
                OutputFile = sonucPath;
                // The XSL text is read from disk on every call, but the compiled transform is
                // reused when path and text match a cached entry.
                System.IO.File.WriteAllText(sonucPath, TransformXMLToHTML(System.IO.File.ReadAllText(writeXmlFileWithPath), System.IO.File.ReadAllText(sablonPath + ".xsl"), sablonPath + ".xsl"));
                // The HTML is opened in the default viewer only when NetcadPath is set. Otherwise
                // the file is only written, and its path is left in OutputFile.
                if (UserInfo.NetcadPath != null && UserInfo.NetcadPath.Length > 1)
                {
                    if (System.IO.File.Exists(sonucPath))
                    {
                        // Process.Start with a file path hands it to the program the system
                        // associates with .html.
                        System.Diagnostics.Process.Start(sonucPath);
                    }
                }
                return;
            }

            //microsoft excel 
            string nxRepexExe = System.IO.Path.Combine(UserInfo.NetcadPath, "NxRepEx.exe");
            // The XLS branch needs NetcadPath, since NxRepEx.exe is looked for directly in it and
            // Path.Combine throws ArgumentNullException when it is null.
            if (!System.IO.File.Exists(nxRepexExe))
            {
                throw new Exception(nxRepexExe + " bulunamadı.");
            }
            

            sonucPath += ".xls";
            OutputFile = sonucPath;
            // NxRepEx gets three quoted arguments, the XML data, the .xls template and the output
            // path, so a path with spaces stays one argument.
            System.Diagnostics.Process exeProcess = System.Diagnostics.Process.Start(nxRepexExe, string.Format("\"{0}\" \"{1}\" \"{2}\"", writeXmlFileWithPath, sablonPath + ".xls", sonucPath));
            // WaitForExit blocks the calling thread until NxRepEx ends, so the output is complete,
            // if written at all, before the check below.
            exeProcess.WaitForExit();
            if (System.IO.File.Exists(sonucPath))
            {
                // Unlike the HTML branch, the XLS output is opened whenever it exists, with no
                // NetcadPath check; if NxRepEx wrote nothing, Open returns without error and
                // OutputFile still holds the path.
                System.Diagnostics.Process.Start(sonucPath);
            }
        }

        /// <summary>
        /// Xml verisini xsl şablonu ile html'e dönüştürür
        /// </summary>
        /// <param name="inputXml"></param>
        /// <param name="xsltString"></param>
        /// <returns></returns>
        static private string TransformXMLToHTML(string inputXml, string xsltString, string xsltPath)
        {
            // No XSLT argument list is passed, so the template sees only the XML written by
            // Write2Xml, including the fixed values.
            XslCompiledTransform transform = GetAndCacheTransform(xsltString, xsltPath);
            StringWriter results = new StringWriter();
            using (XmlReader reader
                = XmlReader.Create(new StringReader(inputXml)))
            {
                transform.Transform(reader, null, results);
            }
            // The whole HTML is built in memory and returned as one string.
            return results.ToString();
        }

        /// <summary>
        /// The key is path plus full text, so an edited template gets a new entry while the older
        /// compiled version stays in the dictionary.
        /// </summary>
        static XslCompiledTransform GetAndCacheTransform(string xslt, string xsltPath)
        {
            XslCompiledTransform transform;
            // Compiling an XSL is costly, so each template, by path and text, is loaded once per
            // process and reused after that.
            if (!cachedTransforms.TryGetValue(xsltPath + xslt, out transform))
            {
                transform = new XslCompiledTransform();
                // The template's path is the base for its xsl:include hrefs.
                using (XmlReader reader
                    = XmlReader.Create(new StringReader(xslt), null, xsltPath))
                {
                    transform.Load(reader);
                }
                // Add runs only after a lookup miss, so a key is stored once per process.
                cachedTransforms.Add(xsltPath + xslt, transform);
            }
            return transform;
        }

        /// <summary>
        /// Kaynak tabloda varsa 'RefTerkin','RefTesis' alanlarına şu formatta data girilir
        /// Hedef tabloda 'Teskin','Tesis' isinde alanlar mevcut ise
        /// 'Kurum BaslamaSekilAd IslemTanim YevmiyeTarih YevmiyeNo' format girdi kaynak tablodan.
        /// Kiracı şeklinde terkin edilmis ve tesis yapılmıssa raporta gerekli
        /// </summary>
        /// <param name="table"></param>
        private void SetIslemDetay(DataTable table, DataTable tableIslemDetay)
        {
            // A string column is added for each ref column present; if the table already has a
            // Terkin or Tesis column, Add throws DuplicateNameException.
            if (table.Columns.Contains("TerkinRef")) { table.Columns.Add("Terkin"); }
            bool isTesis = table.Columns.Contains("TesisRef");
            if (isTesis) { table.Columns.Add("Tesis"); }
            foreach (DataRow dr in table.Rows)
            {
                // The cast requires TerkinRef to be stored as Int64; a zero, negative or null ref
                // leaves Terkin empty.
                if (table.Columns.Contains("TerkinRef") && !dr.IsNull("TerkinRef") && (Int64)dr["TerkinRef"] > 0)
                {
                    // The filter is built as text, so TerkinRef 42 gives "ID=42"; only the first
                    // matching detail row is used.
                    DataRow[] terkinRows = tableIslemDetay.Select("ID=" + dr["TerkinRef"]);
                    if (terkinRows.Length > 0)
                    {
                        // The five parts are joined with single spaces and the date is shown in
                        // the current culture's short date format; a DBNull YevmiyeTarih makes the
                        // DateTime cast throw.
                        dr["Terkin"] = terkinRows[0]["Kurum"] + " " + terkinRows[0]["BaslamaSekilAd"] + " " + terkinRows[0]["IslemTanim"] + " " + ((DateTime)terkinRows[0]["YevmiyeTarih"]).ToShortDateString() + " " + terkinRows[0]["YevmiyeNo"];
                    }
                }
                // Tesis follows the same rules as Terkin, keyed by TesisRef.
                if (isTesis && !dr.IsNull("TesisRef") && (Int64)dr["TesisRef"] > 0)
                {
                    DataRow[] tesisRows = tableIslemDetay.Select("ID=" + dr["TesisRef"]);
                    if (tesisRows.Length > 0)
                    {
                        dr["Tesis"] = tesisRows[0]["Kurum"] + " " + tesisRows[0]["BaslamaSekilAd"] + " " + tesisRows[0]["IslemTanim"] + " " + ((DateTime)tesisRows[0]["YevmiyeTarih"]).ToShortDateString() + " " + tesisRows[0]["YevmiyeNo"];
                    }
                }

            }
        }
        /// <summary>
        /// Index düzenlemesi;
        /// a)Pasif Parsel, Pasif hissedar, pasif kat çıktı alma
        /// b)Kat silme(ClearKat)
        /// </summary>
        /// <param name="tmpDataSetAnaZemin"></param>
        private void ClearPasif(DataSet tmpDataSetAnaZemin)
        {

            // Rows are deleted but not accepted here, so they stay in the collections marked
            // Deleted; DataTable.Select skips Deleted rows by default, and callers run
            // AcceptChanges afterwards.
            for (int i = tmpDataSetAnaZemin.Tables["Taşınmaz"].Rows.Count - 1; i > -1; i--)
            {
                DataRow dr1;
                dr1 = tmpDataSetAnaZemin.Tables["Taşınmaz"].Rows[i];
                if (!(bool)dr1["Checked"])//Parseli hiç listeleme
                {
                    // The parcel's Kat rows are found by AnaZeminId before anything is deleted,
                    // and cleared through ClearKat after its hissedar rows.
                    DataRow[] drSilKat = tmpDataSetAnaZemin.Tables["Kat"].Select("AnaZeminId=" + dr1["ZeminID"]);
                    DataRow[] drSilAnaZeminHissedar = tmpDataSetAnaZemin.Tables["AnaTaşınmazHissedar"].Select("ZeminId=" + dr1["ZeminID"]);
                    foreach (DataRow dr2Hissedar in drSilAnaZeminHissedar)
                    {
                        // İşlem and rehin rows are matched on the hissedar's ZeminID, which equals
                        // the parcel's, so the first hissedar's pass deletes all of them and later
                        // passes find none.
                        DataRow[] drSilAnaZeminHisseİşlem = tmpDataSetAnaZemin.Tables["AnaTaşınmazHisseİşlem"].Select("ZeminId=" + dr2Hissedar["ZeminID"]);
                        foreach (DataRow drHisseİşlem in drSilAnaZeminHisseİşlem)
                        {
                            drHisseİşlem.Delete();
                        }
                        DataRow[] drSilAnaZeminHisseRehin = tmpDataSetAnaZemin.Tables["AnaTaşınmazHisseRehin"].Select("ZeminId=" + dr2Hissedar["ZeminID"]);
                        foreach (DataRow drRehin in drSilAnaZeminHisseRehin)
                        {
                            drRehin.Delete();
                        }
                        dr2Hissedar.Delete();
                    }
                    ClearKat(tmpDataSetAnaZemin, drSilKat);
                    dr1.Delete();
                }
                else
                {
                    // For a checked parcel, every Kat row with Checked 0 in the whole table is
                    // cleared, whichever parcel it belongs to; later checked parcels find nothing
                    // new because deleted rows are not selected.
                    DataRow[] drSilKat = tmpDataSetAnaZemin.Tables["Kat"].Select("Checked=0");
                    ClearKat(tmpDataSetAnaZemin, drSilKat);
                }
            }
        }
        /// <summary>
        /// Deletes each given Kat row and, keyed by its ZeminID, its Hisse rows with their işlem
        /// and rehin rows and its KatZeminİşlem rows; the deletions stay pending until the caller
        /// accepts changes.
        /// </summary>
        private void ClearKat(DataSet tmpDataSetAnaZemin, DataRow[] drSilKat)
        {
            foreach (DataRow drKat in drSilKat)
            {

                DataRow[] drSilKatHissedar = tmpDataSetAnaZemin.Tables["Hisse"].Select("ZeminId=" + drKat["ZeminID"]);
                foreach (DataRow drAna2Hissedar in drSilKatHissedar)
                {
                    DataRow[] drSilKatHisseİşlem = tmpDataSetAnaZemin.Tables["KatZeminHisseİşlem"].Select("ZeminId=" + drAna2Hissedar["ZeminID"]);
                    foreach (DataRow drHisseİşlem in drSilKatHisseİşlem)
                    {
                        drHisseİşlem.Delete();
                    }
                    DataRow[] drSilKatHisseRehin = tmpDataSetAnaZemin.Tables["KatZeminHisseRehin"].Select("ZeminId=" + drAna2Hissedar["ZeminID"]);
                    foreach (DataRow drRehin in drSilKatHisseRehin)
                    {
                        drRehin.Delete();
                    }
                    drAna2Hissedar.Delete();
                }
                DataRow[] drSilKatZeminİşlem = tmpDataSetAnaZemin.Tables["KatZeminİşlem"].Select("ZeminId=" + drKat["ZeminID"]);
                foreach (DataRow drZeminİşlem in drSilKatZeminİşlem)
                {
                    drZeminİşlem.Delete();
                }
                drKat.Delete();
            }
        }
    }
}
