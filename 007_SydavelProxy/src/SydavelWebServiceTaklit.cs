using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Implements ISydavelWebService by replaying files rather than calling out. The methods are
    /// independent except that parcel lookups feed _mZeminDetay and the report helpers, which call
    /// the other lookups of this class by id. Several interface members throw NotSupportedException
    /// and a few return fixed values.
    /// </summary>
    public class SydavelWebServiceTaklit : SydavelServiceBase, ISydavelWebService
    {
	    /// <summary>
	    /// Root of almost every search below: AppFolderPath\Logged, set once in the constructor and
	    /// never changed. Directory.GetFiles throws DirectoryNotFoundException when a folder is
	    /// absent, so any lookup that searches it needs the folder to exist.
	    /// </summary>
	    private readonly string mLogSourceDirectory;
	
	    /// <summary>
	    /// Passes userInf on to SydavelServiceBase. The only state this class adds is the source
	    /// folder, so construction does no file access.
	    /// </summary>
	    public SydavelWebServiceTaklit(ServerProxyProperty userInf)
            : base(userInf)
        {
		    // The literal folder name matters. TaklitLog swaps "Logged" for "Data" in the full
		    // path, so renaming this folder changes where the copies are written.
		    mLogSourceDirectory = Path.Combine( Helper.AppFolderPath , "Logged");
        }

        #region ISydavelWebService Members

        /// <summary>
        /// Returns null: no IMegsis object is offered, so callers must not dereference this
        /// property.
        /// </summary>
        public IMegsis bcMegsis
        {
            get { return null; }
        }

        /// <summary>
        /// Reports Prm.ServisTip. This is separate from Prm.TaklitVeriKaynakServisTip, the value
        /// that picks the recording family in the methods below.
        /// </summary>
        public SydavelProxyTip ProviderName
        {
            get { return Prm.ServisTip; }
        }

        /// <summary>
        /// Key for a main parcel in mode 1 of TasinmazMalikBilgisinden. ZeminId, filled from
        /// AltTasinmazID, is the duplicate check, while AdaNo, ParselNo and MahalleId build the
        /// AnaTasinmaz file-name fragment.
        /// </summary>
        public class AnaTasinmazCriteria
        {
            public decimal ZeminId { get; set; }
            public decimal MahalleId { get; set; }
            public string AdaNo { get; set; }
            public string ParselNo { get; set; }
        }
	    
            /// <summary>
            /// Unlike most lookups here, this one does not stop at the first file. It reads every
            /// qualifying TuzelKisi recording of the current mode and appends all translated people
            /// to one KisiBilgi. Modes other than 0, 1 and 3 skip the search and return an empty
            /// result that still carries the fixed timings.
            /// </summary>
            public KisiBilgi BenchMarkTuzelKisiBul()
            {
                KisiBilgi dd = new KisiBilgi();
       
                if (Prm.TaklitVeriKaynakServisTip == 0)
                {
                    // Mode 0 takes files ending in TuzelKisiBul.xml anywhere below the source
                    // root; the leading * allows any prefix in the name.
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisiBul"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            // Only files longer than 500 bytes are used. A file of exactly 500
                            // bytes is skipped like an empty one, and the loop moves on.
                            if (fi.Length > 500)
                            {
                                // The copy is made before deserializing, so a file that then fails
                                // to parse has still been mirrored into Data.
                                TaklitLog(fi.FullName);
                                var au = Helper.FromXmlPath<Sydavel.Proxy.srvClient.TuzelKisi[]>(fi.FullName);
                                // The translator gets null as its second argument here, where
                                // TuzelKisiBul below passes 0.
                                var vv = TuzelKisiTranslator.Translate(au, null);
                                dd.Kisi.AddRange(vv);
                            }
                        }

                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 1)
                {
                    // Modes 1 and 3 share the TuzelKisi.xml suffix and differ only in the proxy
                    // type used to read it. A name ending in TuzelKisiBul.xml does not end in
                    // TuzelKisi.xml, so mode 0 recordings are not picked up by this pattern.
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisi"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var au = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.TuzelKisi[]>(fi.FullName);
                                var vv = TuzelKisiTranslator.Translate(au, null);
                                dd.Kisi.AddRange(vv);
                            }
                        }

                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 3)
                {
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisi"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var au = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.TuzelKisi[]>(fi.FullName);
                                var vv = TuzelKisiTranslator.Translate(au, null);
                                dd.Kisi.AddRange(vv);
                            }
                        }
                    }
                }

                // Both timings are set to a fixed 1000 ms whatever the file reads took, so
                // measurements taken from this result stay the same between runs.
                dd.LogSureMilliSeconds.SydavelAsmx = 1000;
                dd.LogSureMilliSeconds.Referans = 1000;

                return dd;
            }
            /// <summary>
            /// Returns one translated parcel result enriched by _mZeminDetay. It returns null when
            /// the mode is not 0, 1 or 3 or when no file qualifies. The file is chosen by suffix
            /// and size only, so ZeminId and trackGuid do not influence which recording is
            /// returned.
            /// </summary>
            public ResultofAnaZemin ZeminBulIDden(long ZeminId, int dahil, string trackGuid)
            {
                if (Prm.TaklitVeriKaynakServisTip == 0)
                {
                    // Mode 0 looks for the v2 suffix ZeminBulIDDenv2, while modes 1 and 3 use
                    // ZeminBulIDden.
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminBulIDDenv2"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Zemin[]>(fi.FullName);
                                // The mode 0 translator overload takes no filter; the mode 1 and 3
                                // overloads below receive a fresh, empty MahalliBilesenKod.
                                var left = ZeminTranslator.Translate(a);
                                var res = Convert2AnaAltZeminType(left);
                                // Detail loading gets an empty trackGuid here, so the dahil flags
                                // alone decide which extra lookups run.
                                _mZeminDetay(res, dahil, "");
                                // Returns from inside the loop, so only the first file over 500
                                // bytes in GetFiles order is used.
                                return res;
                            }

                        }
                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 1)
                {
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminBulIDden"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                // Mode 1 and 3 recordings hold a single Tasinmaz rather than an array.
                                // It is wrapped in a one-element list so the array translator can
                                // be reused.
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz>(fi.FullName);
                                var aa = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
                                aa.Add(a);
                                var filtered = new MahalliBilesenKod();
                                var left = ZeminTranslator.Translate(aa.ToArray(), filtered);
                                var res = Convert2AnaAltZeminType(left);
                                _mZeminDetay(res, dahil, "");
                                return res;
                            }

                        }
                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 3)
                {
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminBulIDden"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var filtered = new MahalliBilesenKod();
                                var test = new[] { Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.Tasinmaz>(fi.FullName) };
                                var left = ZeminTranslator.Translate(test, filtered);
                                var res = Convert2AnaAltZeminType(left);
                                _mZeminDetay(res, dahil, "");
                                return res;
                            }

                        }
                    }
                }
                // Reached for an unknown mode or when every candidate was 500 bytes or smaller.
                return null;
            }

           

            /// <summary>
            /// Finds parcels for a criteria object by replaying recordings matched on DURUM. Mode 0
            /// returns the first large ZeminBul file, mode 1 merges main-parcel and
            /// independent-unit recordings before translating, and mode 3 returns the first
            /// matching unit or main-parcel file. Apart from sorgu.Dahil, and sorgu.BBNo in mode 1,
            /// the criteria fields do not select files.
            /// </summary>
            public ResultofAnaZemin ZeminBul(MahalliBilesenKod sorgu)
            {
                // progress is the DURUM value that file names must carry: 0 when sorgu.Dahil has
                // SeriEkle set, otherwise 2. For example, with progress 2 a name must contain
                // DURUM=2, which a name containing DURUM=20 also satisfies.
                int progress = GetDurum(sorgu.Dahil);

                if (Prm.TaklitVeriKaynakServisTip == 0)
                {
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminBul"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Zemin[]>(fi.FullName);
                                var tsLeft = ZeminTranslator.Translate(a);
                                var anaResult = Convert2AnaAltZeminType(tsLeft);
                                _mZeminDetay(anaResult, sorgu.Dahil, "");
                                return anaResult;
                                
                            }

                        }
                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 1)
                {
                    // Mode 1 gathers every AnaTasinmaz recording into one list so that main
                    // parcels and their units can be merged into a single translation.
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AnaTasinmaz"), SearchOption.AllDirectories);
                    var fileList = new List<string>();
                    fileList.AddRange(sourceFiles);
                    // Accumulates main parcels and units from all qualifying files; the list is
                    // translated once, after the loop.
                    var anaTasinmazlar = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
                    // Set once the first qualifying main file has been handled, so the catch-all
                    // unit pass below runs at most once even when several main files match.
                    var bagimsizEklendi = false;
                    if (fileList.Count > 0)
                    {
                        foreach (var sourceFileName in fileList)
                        {
                            // Upper-casing the name lets Durum= or durum= spellings match. The
                            // size check only comes in the next step.
                            if (sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + progress) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                if (fi.Length > 500)
                                {
                                    // Main parcels are added before the file is mirrored; both
                                    // happen only for files over 500 bytes.
                                    var test = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(fi.FullName);
                                    anaTasinmazlar.AddRange(test);
                                    TaklitLog(fi.FullName);

                                    // The requested independent-unit numbers, split on commas
                                    // after StringtoLongDisplay, with empty entries dropped. When
                                    // the split yields no numbers, the catch-all pass below is
                                    // used instead.
                                    var bbNoList = Helper.StringtoLongDisplay(sorgu.BBNo).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    // Unit recordings are listed once per qualifying main file and
                                    // used by both branches below.
                                    var bagimsizFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "BagimsizBolum"), SearchOption.AllDirectories);
                                    if (bbNoList.Length > 0)
                                    {
                                        // Example: numbers 3 and 7 with progress 2 look for names
                                        // containing BBNO=3_DURUM=2 and BBNO=7_DURUM=2. This test
                                        // is case-sensitive, unlike the main-file test above.
                                        foreach (var bbNo in bbNoList)
                                        {
                                            foreach (var bagimsizFileName in bagimsizFiles)
                                            {
                                                if (bagimsizFileName.IndexOf(string.Format("BBNO={0}_DURUM={1}", bbNo, progress)) != -1)
                                                {
                                                    // Matching unit files are read whatever their size;
                                                    // a null or empty array adds nothing.
                                                    var bfi = new FileInfo(bagimsizFileName);
                                                    TaklitLog(bfi.FullName);
                                                    var bagimsizlar = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(bfi.FullName);
                                                    if (bagimsizlar != null && bagimsizlar.Length > 0)
                                                    {
                                                        anaTasinmazlar.AddRange(bagimsizlar);
                                                    }
                                                    // Only the first unit file for each number is used
                                                    // before moving on to the next number.
                                                    break;
                                                }
                                            }
                                        }
                                        // Leaves the loop over main files, so when specific units
                                        // are asked for, only the first qualifying main file is
                                        // read.
                                        break;
                                    }
                                    // Reached only when no unit numbers were given. Every unit
                                    // file whose name contains DURUM= plus progress is added, with
                                    // a case-sensitive match, and only while handling the first
                                    // qualifying main file.
                                    foreach (var bagimsizFileName in bagimsizFiles)
                                    {
                                        if (!bagimsizEklendi && bagimsizFileName.IndexOf(string.Format("DURUM={0}", progress)) != -1)
                                        {
                                            var bfi = new FileInfo(bagimsizFileName);
                                            TaklitLog(bfi.FullName);
                                            var bagimsizlar = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(bfi.FullName);
                                            if (bagimsizlar != null && bagimsizlar.Length > 0)
                                            {
                                                anaTasinmazlar.AddRange(bagimsizlar);
                                            }
                                        }
                                    }
                                    // Later main files still add their parcels, but the guard
                                    // above stops their unit files from being added a second time.
                                    bagimsizEklendi = true;
                                }
                            }
                        }
                    }
                    // Mode 1 translates even an empty list and runs detail loading on it instead
                    // of returning null. The filter passed is a fresh MahalliBilesenKod, not
                    // sorgu.
                    MahalliBilesenKod filtered = new MahalliBilesenKod();
                    ZeminBE[] left = ZeminTranslator.Translate(anaTasinmazlar.ToArray(), filtered);
                    ResultofAnaZemin res = Convert2AnaAltZeminType(left);
                    _mZeminDetay(res, sorgu.Dahil, "");
                    return res;
                }
                else if (Prm.TaklitVeriKaynakServisTip == 3)
                {
                    // Unit files are listed ahead of main files, so when both carry the matching
                    // DURUM, the first qualifying unit recording is returned rather than a main
                    // one.
                    var bagimsizFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "BagimsizBolum"), SearchOption.AllDirectories);
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AnaTasinmaz"), SearchOption.AllDirectories);
                    var fileList = new List<string>();
                    fileList.AddRange(bagimsizFiles);
                    fileList.AddRange(sourceFiles);
                    if (fileList.Count > 0)
                    {
                        foreach (var sourceFileName in fileList)
                        {
                            if (sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + progress) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                if (fi.Length > 500)
                                {
                                    TaklitLog(fi.FullName);
                                    var test = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.Tasinmaz[]>(fi.FullName);
                                    MahalliBilesenKod filtered = new MahalliBilesenKod();
                                    var left = ZeminTranslator.Translate(test, filtered);
                                    var res = Convert2AnaAltZeminType(left);
                                    _mZeminDetay(res, sorgu.Dahil, "");
                                    // Returns after the first qualifying file; nothing is merged
                                    // in mode 3.
                                    return res;
                                }
                            }
                        }
                    }
                }

                // Reached in mode 0 or 3 when no file qualifies, and for any other mode.
                return null;
            }
            /// <summary>
            /// Mirrors a consumed recording by replacing every occurrence of Logged in the full
            /// path with Data. For example, AppFolder\Logged\a\x_ZeminBul.xml is copied to
            /// AppFolder\Data\a\x_ZeminBul.xml, and any other folder or file name containing Logged
            /// changes too. Create does nothing when the directory exists, and the overwrite flag
            /// lets the same file be copied again on each call without an IOException.
            /// </summary>
            private void TaklitLog(string fullName)
            {
                 var fi = new FileInfo(fullName.Replace("Logged","Data"));
                fi.Directory.Create();
                System.IO.File.Copy(fullName, fi.FullName, true);
            }
            /// <summary>
            /// Finds parcels by owner. Mode 0 chooses a recording family by sorgu.KisiTip, mode 1
            /// merges share records with the main parcels they name, and mode 3 returns the first
            /// large TMalikten file for the DURUM. Results pass through _mZeminDetay with
            /// sorgu.Dahil, and null comes back when nothing qualifies, except in mode 1.
            /// </summary>
            public ResultofAnaZemin TasinmazMalikBilgisinden(MahalliBilesenKod sorgu)
            {
                int progress = GetDurum(sorgu.Dahil);

                if (Prm.TaklitVeriKaynakServisTip == 0)
                {
                    // KisiTip 0 reads GercekKisiZeminGetir recordings and any other value reads
                    // TuzelKisiZeminGetir ones. Each branch returns the first file over 500 bytes.
                    if (sorgu.KisiTip == 0)
                    {
                        //vatandas
                        var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "GercekKisiZeminGetir"), SearchOption.AllDirectories);
                        if (sourceFiles.Length > 0)
                        {
                            foreach (var sourceFileName in sourceFiles)
                            {
                                var fi = new FileInfo(sourceFileName);
                                if (fi.Length > 500)
                                {
                                    TaklitLog(fi.FullName);
                                    var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Zemin[]>(fi.FullName);
                                    var left = ZeminTranslator.Translate(a);
                                    var res = Convert2AnaAltZeminType(left);
                                    _mZeminDetay(res, sorgu.Dahil, "");
                                    return res;
                                }
                            }

                        }
                    }
                    else
                    {
                        //Tuzel
                        var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisiZeminGetir"), SearchOption.AllDirectories);
                        if (sourceFiles.Length > 0)
                        {
                            foreach (var sourceFileName in sourceFiles)
                            {
                                var fi = new FileInfo(sourceFileName);
                                if (fi.Length > 500)
                                {
                                    TaklitLog(fi.FullName);
                                    var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Zemin[]>(fi.FullName);
                                    var left = ZeminTranslator.Translate(a);
                                    var res = Convert2AnaAltZeminType(left);
                                    _mZeminDetay(res, sorgu.Dahil, "");
                                    return res;
                                }
                            }

                        }
                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 1)
                {
                    //Tuzel ve Gercek kisi icin servis ortak
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TMalikten"), SearchOption.AllDirectories);
                    var aa = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();
                    // Every TMalikten file whose name contains DURUM= plus progress and which is
                    // over 500 bytes is added. The match here is case-sensitive, unlike in mode 3.
                    if (sourceFiles.Length != 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            if (sourceFileName.IndexOf("DURUM=" + progress) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                if (fi.Length > 500)
                                {
                                    TaklitLog(fi.FullName);
                                    Sydavel.Proxy.srvClient2.Tasinmaz[] t = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(fi.FullName);
                                    aa.AddRange(t);
                                }
                            }
                        }
                    }
                    // Holds the main parcels looked up for the share records; it is appended to aa
                    // after the search.
                    var zemin = new List<Sydavel.Proxy.srvClient2.Tasinmaz>();

                    if (aa.Count > 0)
                    { 
                        var anaFilter = new List<AnaTasinmazCriteria>();
                        foreach (var item in aa)
                        {
                            // Entries whose Tip is not AnaTasinmaz each contribute a criterion, at
                            // most one per distinct AltTasinmazID, so two such entries with the
                            // same AltTasinmazID cause a single lookup.
                            if (item.Tip != Sydavel.Proxy.srvClient2.TasinmazTip.AnaTasinmaz)
                            {
                                if (anaFilter.Find(x => x.ZeminId == item.AltTasinmazID) == null)
                                {
                                    anaFilter.Add(new AnaTasinmazCriteria() { 
                                        AdaNo=item.Ada,
                                        ParselNo =item.Parsel,
                                        MahalleId = item.MahalleID,
                                        ZeminId = item.AltTasinmazID
                                    });
                                }
                            }
                        }
                        Sydavel.Proxy.srvClient2.Tasinmaz[] anaTasinmazlar = null;
                        foreach (var f in anaFilter)
                        {
                            // The AnaTasinmaz file list is fetched again for every criterion.
                            var sourceList = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AnaTasinmaz"), SearchOption.AllDirectories);
                            foreach (var item in sourceList)
                            {
                                // Example: Ada 101, Parsel 5 and MahalleId 40 look for a name
                                // containing AdaNo=101_ParselNo=5_MId=40. The match is
                                // case-sensitive and no size check is made.
                                if (item.IndexOf(string.Format("AdaNo={0}_ParselNo={1}_MId={2}",f.AdaNo,f.ParselNo,f.MahalleId)) != -1)
                                {
                                    // There is no break, so when several files match, the last one
                                    // read in GetFiles order supplies the parcels.
                                    anaTasinmazlar = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(item);
                                }
                            }
                            if (anaTasinmazlar != null)
                            {
                                zemin.AddRange(anaTasinmazlar);
                            }
                        }
                    
                    
                    }
                    // Share records and main parcels go to the translator together. Unlike the
                    // other branches, this one passes sorgu itself as the filter.
                    aa.AddRange(zemin);
                    ZeminBE[] left = ZeminTranslator.Translate(aa.ToArray(), sorgu);
                    var res = Convert2AnaAltZeminType(left);
                    _mZeminDetay(res, sorgu.Dahil, "");
                    // Mode 1 returns a translated result even when aa is empty.
                    return res;
                }
                else if (Prm.TaklitVeriKaynakServisTip == 3)
                {
                    
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TMalikten"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            // Takpas writes "DURUM="; the name is upper-cased, so "Durum=" matches too.
                            if (sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + progress) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                if (fi.Length > 500)
                                {
                                    TaklitLog(fi.FullName);
                                    var test = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.Tasinmaz[]>(fi.FullName);
                                    MahalliBilesenKod filtered = new MahalliBilesenKod();
                                    var left = ZeminTranslator.Translate(test, filtered);
                                    var res = Convert2AnaAltZeminType(left);
                                    _mZeminDetay(res, sorgu.Dahil, "");
                                    return res;
                                }
                            }
                        }
                    }
                }
                return null;
            }
	    
        /// <summary>
        /// Returns the shareholders of a parcel as a KisiBilgi, or null when nothing qualifies.
        /// Mode 0 branches first on progress and then on tapuBolumSorgu, with 25 reading
        /// AnaTasinmazHissedarGetir and anything else reading KatMulkiyetiHissedarGetir. Modes 1
        /// and 3 ignore tapuBolumSorgu.
        /// </summary>
        public KisiBilgi HisseTasinmazIDDen(long ZeminId, int dahil, int tapuBolumSorgu, string trackGuid)
        {
            // progress is 0 with SeriEkle and 2 otherwise. In mode 0 it is tested before
            // tapuBolumSorgu.
            int progress = GetDurum(dahil);
            
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                // With SeriEkle set, mode 0 reads the first MalikGetirTum file over 500 bytes
                // whatever tapuBolumSorgu is. ZeminId is passed to the translator rather than used
                // to pick the file.
                if (progress == 0)
                {
                    //Geçmiş ZeminHisse
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "MalikGetirTum"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.MalikTum[]>(fi.FullName);
                                var left = MalikTumTranslator.Translate(a, ZeminId);
                                var res = new KisiBilgi();
                                var left1 = new List<KisiBE>();
                                // A null translation yields an empty Kisi list rather than a null
                                // one.
                                if (left != null)
                                {
                                    left1.AddRange(left);
                                   }
                                res.Kisi = left1;
                                return res;
                            }
                        }

                    }
                }
                else if (tapuBolumSorgu == 25)
                {
                    //Anata HisseTasinmaz
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AnaTasinmazHissedarGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            // The trailing underscore anchors the id: ZeminId 12 matches
                            // ZeminId=12_ but not ZeminId=123_. No size check is made on this
                            // file.
                            if (sourceFileName.IndexOf(string.Format("ZeminId={0}_", ZeminId)) != -1)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Kisi[]>(fi.FullName);
                                var left = KisiTranslator.TranslateZemindenHisse(a, ZeminId);
                                var res = new KisiBilgi();
                                var left1 = new List<KisiBE>();
                                if (left != null)
                                {
                                    left1.AddRange(left);
                                }
                                res.Kisi = left1;
                                return res;
                            }
                        }

                    }
                }
                else
                {
                    //Katmulkiyeti
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "KatMulkiyetiHissedarGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            // Without a trailing underscore this test is looser: ZeminId 12 also
                            // matches a name containing ZeminId=123, and the first match in
                            // GetFiles order is used.
                            if (sourceFileName.IndexOf(string.Format("ZeminId={0}", ZeminId)) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Kisi[]>(fi.FullName);
                                var left = KisiTranslator.TranslateZemindenHisse(a, ZeminId);
                                var res = new KisiBilgi();
                                var left1 = new List<KisiBE>();
                                left1.AddRange(left);
                                res.Kisi = left1;
                                return res;
                            }
                        }
                    }
                }
            }
            else if (Prm.TaklitVeriKaynakServisTip == 1)
            {
                // Mode 1 takes the first HisseTasinmazIDDen file found, with no name or size test,
                // and translates it for ZeminId. res stays null only when the search finds no file
                // at all.
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "HisseTasinmazIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    KisiBilgi res = null;
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Hisse[]>(fi.FullName);
                        var left = KisiTranslator.TranslateZemindenHisse(a, ZeminId);
                        res = new KisiBilgi();
                        var left1 = new List<KisiBE>();
                        if (left != null)
                        {
                            left1.AddRange(left);
                        }
                        res.Kisi = left1;
                        break;
                    }
                    return res;
                }
            }
            else if (Prm.TaklitVeriKaynakServisTip == 3)
            {
                // Mode 3 needs both the id and the DURUM in the name, and the id must follow a #
                // character.
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "HisseTasinmazIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    KisiBilgi res = null;
                    foreach (var sourceFileName in sourceFiles)
                    {
                        // Mode 3 takes the recording named by the parcel id, as Takpas writes it
                        // ("ZeminId=55_DURUM=2_...") or with its main parcel ("ZeminId=55_AnaZeminId=55").
                        if ((sourceFileName.IndexOf("#ZeminId=" + ZeminId + "_") != -1)
                            && (sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + progress) != -1))
                        {
                            var fi = new FileInfo(sourceFileName);
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.Hisse[]>(fi.FullName);
                            var left = KisiTranslator.TranslateZemindenHisse(a, ZeminId);
                            res = new KisiBilgi();
                            var left1 = new List<KisiBE>();
                            if (left != null)
                            {
                                left1.AddRange(left);
                            }
                            res.Kisi = left1;
                            break;
                        }
                    }
                    // Null when files exist but none names this id and DURUM.
                    return res;
                }
            }
            // Reached for modes other than 0, 1 and 3, or when the mode's search found no
            // candidate.
            return null;
        }
      

       

        /// <summary>
        /// Returns the first large recording of the TuzelKisi family translated into a KisiBilgi,
        /// or null when none qualifies. In modes 1 and 3 a positive sorgu.ID picks the IDDen
        /// recording. Otherwise, and in mode 0, sorgu does not influence the result.
        /// </summary>
        public KisiBilgi TuzelKisiBul(TuzelKisiSorguArg sorgu)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisiBul"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Kisi[]>(fi.FullName);
                            // Mode 0 recordings hold Kisi objects and go through the share
                            // translator with 0 as the parcel id.
                            var left = KisiTranslator.TranslateZemindenHisse(a, 0);
                            var res = new KisiBilgi();
                            var left1 = new List<KisiBE>();
                            if (left != null)
                            {
                                left1.AddRange(left);
                            }
                            res.Kisi = left1;
                            return res;
                        }
                    }

                }
            }
            else if (Prm.TaklitVeriKaynakServisTip == 1)
            {
                // Example: ID 5 selects files ending in TuzelKisiIDDen.xml, while an ID of 0 or
                // less selects those ending in TuzelKisi.xml.
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", sorgu.ID > 0 ? "TuzelKisiIDDen" : "TuzelKisi"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.TuzelKisi[]>(fi.FullName);
                            var left = TuzelKisiTranslator.Translate(a, 0);
                            var res = new KisiBilgi();
                            var left1 = new List<KisiBE>();
                            if (left != null)
                            {
                                left1.AddRange(left);
                            }
                            res.Kisi = left1;
                            return res;
                        }
                    }

                }
            }
            else if (Prm.TaklitVeriKaynakServisTip == 3)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", sorgu.ID > 0 ? "TuzelKisiIDDen" : "TuzelKisi"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.TuzelKisi[]>(fi.FullName);
                            var left = TuzelKisiTranslator.Translate(a, 0);
                            var res = new KisiBilgi();
                            var left1 = new List<KisiBE>();
                            if (left != null)
                            {
                                left1.AddRange(left);
                            }
                            res.Kisi = left1;
                            return res;
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Looks up real persons and always returns a KisiBilgi, never null. When no recording
        /// yields people, Hata is set to the "record not found" message. In mode 3 a positive
        /// sorgu.ID selects the GercekKisiIDDen recording, as Takpas names it.
        /// </summary>
        public KisiBilgi GercekKisiBul(GercekKisiSorguArg sorgu)
        {
            // Created up front, so every path, including unknown modes, returns this same object.
            KisiBilgi res = new KisiBilgi();
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                // Mode 0 reads GercekKisiBul recordings as Kisi arrays; the first file over 500
                // bytes is used and the loop then breaks.
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "GercekKisiBul"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Kisi[]>(fi.FullName);
                            var left = KisiTranslator.TranslateZemindenHisse(a, 0);
                            var left1 = new List<KisiBE>();
                            if (left != null)
                            {
                                left1.AddRange(left);
                            }
                            res.Kisi = left1;
                            break;
                        }
                    }

                }
            }
            else
            {
                if (Prm.TaklitVeriKaynakServisTip == 1)
                {
                    // Mode 1 uses the GercekKisi suffix whatever sorgu.ID is; only mode 3 switches
                    // on the ID.
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "GercekKisi"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.GercekKisi[]>(fi.FullName);
                                var left = GercekKisiTranslator.Translate(a);
                                var left1 = new List<KisiBE>();
                                if (left != null)
                                {
                                    left1.AddRange(left);
                                }
                                res.Kisi = left1;
                                break;
                            }
                        }

                    }
                }
                else if (Prm.TaklitVeriKaynakServisTip == 3)
                {
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", sorgu.ID > 0 ? "GercekKisiIDDen" : "GercekKisi"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.GercekKisi[]>(fi.FullName);
                                var left = GercekKisiTranslator.Translate(a);
                                var left1 = new List<KisiBE>();
                                if (left != null)
                                {
                                    left1.AddRange(left);
                                }
                                res.Kisi = left1;
                                break;
                            }
                        }
                    }
                }

            }
            // Also true when a qualifying file translates to no people, and for a mode other than
            // 0, 1 or 3.
            if (res.Kisi.Count == 0)
            {
                res.Hata = new ServiceInfo() { Description = "Kayıt bulunamadı." };
            }
            return res;
        }


        /// <summary>
        /// Collects SerhBeyan-type entries into one IslemBilgi and never returns null. In mode 0,
        /// tapuBolumSorgu picks three recording families and all qualifying files of each are
        /// merged, with 22 and 23 also pulling in HisseRehinGetir. Other modes read SerhBeyan
        /// recordings and ignore tapuBolumSorgu and durum.
        /// </summary>
        public IslemBilgi GetirSerhBeyan(int tapuBolumSorgu, long referans, int durum, string trackGuid)
        {
            var res = new IslemBilgi();
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                // 22 reads the GercekKisi Serh, Beyan and Irtifak recordings, taking every file
                // over 500 bytes and tagging entries IslemTip.Hisse. referans is given to the
                // translators but does not pick files.
                if (tapuBolumSorgu == 22)
                {
                    //Hisse Serh,Beyan,Irtifak
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "GercekKisiSerhGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Serh[]>(fi.FullName);
                                var left = SerhTranslator.Translate(a, referans, IslemTip.Hisse);
                                res.Islem.AddRange(left.Islem);
                            }
                        }

                    }
                    sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "GercekKisiBeyanGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Beyan[]>(fi.FullName);
                                var left = BeyanTranslator.Translate(a, referans, IslemTip.Hisse);
                                res.Islem.AddRange(left.Islem);
                            }
                        }

                    }
                    sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "GercekKisiIrtifakGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Irtifak[]>(fi.FullName);
                                var left = IrtifakTranslator.Translate(a, referans, IslemTip.Hisse);
                                res.Islem.AddRange(left.Islem);
                            }
                        }

                    }
                    // durum and trackGuid are used only for this call; a null result adds nothing.
                    var rehin = HisseRehinGetir(referans, durum, trackGuid);
                    if (rehin != null)
                    {
                        res.Islem.AddRange(rehin.Islem);
                    }
                }
                else if (tapuBolumSorgu == 23)
                {
                    //Hisse Serh,Beyan,Irtifak
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisiSerhGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            // 23 filters its Serh and Irtifak files by ZeminHisseId= plus
                            // referans, with no size check, but reads every TuzelKisiBeyanGetir
                            // file over 500 bytes without a filter. The filter is a prefix match:
                            // referans 4 also accepts a name containing ZeminHisseId=45.
                            if (sourceFileName.IndexOf("ZeminHisseId=" + referans) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Serh[]>(fi.FullName);
                                var xx = SerhTranslator.Translate(a, referans, IslemTip.Hisse);
                                res.Islem.AddRange(xx.Islem);
                            }

                        }

                    }
                    sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisiBeyanGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Beyan[]>(fi.FullName);
                                var left = BeyanTranslator.Translate(a, referans, IslemTip.Hisse);
                                res.Islem.AddRange(left.Islem);
                            }
                        }

                    }
                    sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TuzelKisiIrtifakGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            if (sourceFileName.IndexOf("ZeminHisseId=" + referans) != -1)
                            {
                                var fi = new FileInfo(sourceFileName);
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Irtifak[]>(fi.FullName);
                                var left = IrtifakTranslator.Translate(a, referans, IslemTip.Hisse);
                                res.Islem.AddRange(left.Islem);
                            }
                        }
                    }
                    var rehin = HisseRehinGetir(referans, durum, trackGuid);
                    if (rehin != null)
                    {
                        res.Islem.AddRange(rehin.Islem);
                    }
                }
                else
                {
                    //Zemin Serh,Beyan,Irtifak
                    var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminSerhGetir"), SearchOption.AllDirectories);
                    // Any value other than 22 or 23, including the 24 and 26 sent by the detail
                    // helpers, reads the Zemin Serh, Beyan and Irtifak recordings. Every file over
                    // 500 bytes is taken and entries are tagged IslemTip.Zemin.
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {

                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Serh[]>(fi.FullName);
                                var left = SerhTranslator.Translate(a, referans, IslemTip.Zemin);
                                res.Islem.AddRange(left.Islem);
                            }
                        }

                    }
                    sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminBeyanGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Beyan[]>(fi.FullName);
                                var left = BeyanTranslator.Translate(a, referans, IslemTip.Zemin);
                                res.Islem.AddRange(left.Islem);
                            }
                        }
                      
                    }
                    sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminIrtifakGetir"), SearchOption.AllDirectories);
                    if (sourceFiles.Length > 0)
                    {
                        foreach (var sourceFileName in sourceFiles)
                        {
                            var fi = new FileInfo(sourceFileName);
                            if (fi.Length > 500)
                            {
                                TaklitLog(fi.FullName);
                                var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.Irtifak[]>(fi.FullName);
                                var left = IrtifakTranslator.Translate(a, referans, IslemTip.Zemin);
                                res.Islem.AddRange(left.Islem);
                            }
                        }

                    }
                }
            }
            else if (Prm.TaklitVeriKaynakServisTip == 1)
            {
                // Mode 1 merges every SerhBeyan file over 500 bytes through BeyanTranslator with
                // IslemTip.Hisse.
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "SerhBeyan"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.SerhBeyan[]>(fi.FullName);
                            var left = BeyanTranslator.Translate(a, referans, IslemTip.Hisse);
                            res.Islem.AddRange(left.Islem);
                        }
                    }
                }
            }
            else
            {
                // Mode 3 and any other non-zero mode read the same suffix as srvTakpas types,
                // through SerhBeyanTranslator, which takes no referans.
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "SerhBeyan"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.SerhBeyan[]>(fi.FullName);
                            var left = SerhBeyanTranslator.Translate(a);
                            res.Islem.AddRange(left.Islem);
                        }
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Returns the first large Il recording translated, or null when none qualifies. Mode 0
        /// uses IlGetir files, and every other mode uses IlTum files read as srvClient2 types, so
        /// mode 3 gets the srvClient2 shape too.
        /// </summary>
        public IlBE[] IlGetir()
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "IlGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return IlTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Il[]>(fi.FullName));
                        }
                    }

                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "IlTum"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return IlTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Il[]>(fi.FullName));
                        }
                    }

                }
            }

            return null;
        }


        /// <summary>
        /// ilId does not pick the file: the first large IlceGetir recording in mode 0, or
        /// IlceIlIDDen recording in other modes, is returned whatever id is asked for.
        /// </summary>
        public IlceBE[] IlceGetir(int ilId)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "IlceGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return IlceTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Ilce[]>(fi.FullName));
                        }
                    }

                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "IlceIlIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return IlceTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Ilce[]>(fi.FullName));
                        }
                    }

                }
            }
            return null;
        }


        /// <summary>
        /// Same pattern as IlceGetir: ilceId is unused, and the first large KurumGetir or
        /// KurumIlceIDDen file is used.
        /// </summary>
        public KurumBE[] KurumGetir(int ilceId)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "KurumGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return KurumTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Kurum[]>(fi.FullName));
                        }
                    }

                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "KurumIlceIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return KurumTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Kurum[]>(fi.FullName));
                        }
                    }

                }
            }
            return null;
        }


        /// <summary>
        /// kurumId is ignored in mode 0 but handed to the translator for the MahalleIlceIDDen
        /// recordings of other modes.
        /// </summary>
        public MahalleBE[] MahalleGetir(int kurumId)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "MahalleGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return MahalleTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Mahalle[]>(fi.FullName));
                        }
                    }

                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "MahalleIlceIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return MahalleTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Mahalle[]>(fi.FullName), kurumId);
                        }
                    }

                }
            }
            return null;
        }


        /// <summary>
        /// The Megsis readers ignore the mode and both arguments. The suffix is the enum member's
        /// name as string.Format renders it, for example *adalar.xml, and the first file over 500
        /// bytes is loaded into a DataSet and translated.
        /// </summary>
        public MegsisAda[] GetMegsisAda(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.adalar), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);

                        DataSet dsx = new DataSet();
                        // With no schema given, ReadXml infers the tables from the file, so the
                        // translator sees whatever structure the recording holds.
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateAda(dsx).ToArray();
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// As GetMegsisAda, for the eklentiler recording; returns null when no file exceeds 500
        /// bytes.
        /// </summary>
        public MegsisEklenti[] GetMegsisEklenti(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.eklentiler), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);

                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateEklenti(dsx).ToArray();
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// As GetMegsisAda, for the iller recording.
        /// </summary>
        public MegsisIl[] GetMegsisIl(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.iller), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateIl(dsx).ToArray();
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// As GetMegsisAda, for the irtifakhaklari recording.
        /// </summary>
        public MegsisIrtifakhak[] GetMegsisIrtifakhak(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.irtifakhaklari), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);

                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateIrtifakhak(dsx).ToArray();
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// As GetMegsisAda, for the mahalleler recording.
        /// </summary>
        public MegsisMahalle[] GetMegsisMahalle(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.mahalleler), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateMahalle(dsx).ToArray();
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// As GetMegsisAda, for the muhdesatlar recording.
        /// </summary>
        public MegsisMuhdesat[] GetMegsisMuhdesat(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.muhdesatlar), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateMuhdesat(dsx).ToArray();
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// Searches the whole application folder rather than Logged, so files under Logged, Data or
        /// any other subfolder qualify. The first file over 500 bytes is deserialized with
        /// DeserializeObject and is not mirrored.
        /// </summary>
        public MegsisFeature[] AlanIndir(string wellKnownText, string attributeSorgu, int dahil)
        {
            var sourceFiles = Directory.GetFiles(Helper.AppFolderPath, "*AlanIndir.xml", SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        return Helper.DeserializeObject<MegsisFeature[]>(fi.FullName);
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Wraps GetMegsisAda. dahil and trackGuid are ignored, and ServiceData is null when no
        /// recording qualifies.
        /// </summary>
        public MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisAdaArray();
            res.ServiceData = GetMegsisAda(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisEklentiArray();
            res.ServiceData = GetMegsisEklenti(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisIlArray();
            res.ServiceData = GetMegsisIl(wellKnownText, attributeSorgu);
            return res;
        }


        /// <summary>
        /// Uses the private two-argument GetMegsisIlce, which turns the list into an array or
        /// passes null through.
        /// </summary>
        public MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisIlceArray();
            res.ServiceData = GetMegsisIlce(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisIrtifakhakArray();
            res.ServiceData = GetMegsisIrtifakhak(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisMahalleArray();
            res.ServiceData = GetMegsisMahalle(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisMuhdesatArray();
            res.ServiceData = GetMegsisMuhdesat(wellKnownText, attributeSorgu);
            return res;
        }


        /// <summary>
        /// Like the other wrappers, this one only forwards to a private reader; dahil and trackGuid
        /// are unused.
        /// </summary>
        public MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisTescilharicialanArray();
            res.ServiceData = GetMegsisTescilharicialan(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisYapiArray();
            res.ServiceData = GetMegsisYapi(wellKnownText, attributeSorgu);
            return res;
        }


        public MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new MegsisYerkontrolnoktasiArray();
            res.ServiceData = GetMegsisYerkontrolnoktasi(wellKnownText, attributeSorgu);
            return res;
        }


        /// <summary>
        /// Works like AlanIndir: the search starts at the application folder, and the file is
        /// deserialized directly without being mirrored.
        /// </summary>
        public MegsisFeatureArray[] BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden)
        {
            var sourceFiles = Directory.GetFiles(Helper.AppFolderPath, "*BolgeIndir.xml", SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        return Helper.DeserializeObject<MegsisFeatureArray[]>(fi.FullName);
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Searches the application folder for TuzelKisiZeminGetir files. Mode 0 of
        /// TasinmazMalikBilgisinden reads that suffix from Logged and TaklitLog copies it into
        /// Data, so both copies are candidates here. The file is deserialized straight into
        /// ResultofAnaZemin, with no _mZeminDetay pass.
        /// </summary>
        public ResultofAnaZemin TuzelKisiZemin(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(Helper.AppFolderPath, "*TuzelKisiZeminGetir.xml", SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        return Helper.DeserializeObject<ResultofAnaZemin>(fi.FullName);
                    }
                }
            }
            return null;
        }


       


        #endregion

        #region Proxy



        /// <summary>
        /// Returns the translated list itself, or null when no file over 500 bytes exists; the
        /// two-argument overload below converts it to an array.
        /// </summary>
        private List<MegsisIlce> GetMegsisIlce(string wellKnownText)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.ilceler), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);

                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateIlce(dsx);
                    }
                }

            }
            return null;
        }

        private MegsisIlce[] GetMegsisIlce(string wellKnownText, string attributeSorgu)
        {
            // Calls ToArray on the list returned above, or returns null when there is none.
            var ilceler = GetMegsisIlce(wellKnownText);
            return ilceler == null ? null : ilceler.ToArray();
        }

        /// <summary>
        /// Collects Megsis parcels from every parseller recording over 500 bytes, not just the
        /// first, and returns an empty array rather than null when none qualifies. A non-empty
        /// attributeSorgu can drop a whole file. When dahil asks for AnaZemin without TapuZeminRef,
        /// each parcel gets the first row of a ZeminBul or ZeminBulIDden lookup attached as Sozel.
        /// </summary>
        private MegsisParsel[] MegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid)
        {
            var res = new List<MegsisParsel>();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", MegsisSorgudaDahilEt.parseller), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        var left = MegsisTranslator.TranslateParsel(dsx);
                        // attributeSorgu is expected as key=value, for example tapuzeminref=12345
                        // as sent by _mZeminDetay. Text without = has no element at index 1, so
                        // the split throws IndexOutOfRangeException.
                        if (attributeSorgu != null && attributeSorgu.Length > 0)
                        {
                            // Example: tapuzeminref=12345 and x gives "12345 and x" here, and the
                            // space split below leaves 12345.
                            var zeminid = attributeSorgu.Split('=')[1];
                            // An id of a single character, as in tapuzeminref=7, skips the filter,
                            // so that file is kept whatever it holds.
                            if (zeminid.Length > 1)
                            {
                                // When no parcel in the file carries that TAPUZEMINREF, the whole
                                // file is skipped. Non-numeric text makes Convert.ToInt64 throw
                                // FormatException.
                                if (left.Find((x) => x.TAPUZEMINREF == Convert.ToInt64(zeminid.Split(' ')[0])) == null)
                                {
                                    continue;
                                }
                            }
                        }
                        // comply is rebuilt from dahil for each file. Both conditions test all
                        // bits of a flag: AnaZemin must be set and TapuZeminRef clear for the
                        // matching step to run.
                        var comply = (SorgudaDahilEt)dahil;
                        if (((comply & SorgudaDahilEt.TapuZeminRef) != SorgudaDahilEt.TapuZeminRef) &&
                            ((comply & SorgudaDahilEt.AnaZemin) == SorgudaDahilEt.AnaZemin))
                        {
                            // Taking MegsisParsel out of dahil means the ZeminBulIDden call below
                            // starts a detail pass that does not ask for Megsis parcels again. The
                            // bit test stops a second subtraction on later files, because comply
                            // for those files is built from the already reduced dahil.
                            if ((comply & SorgudaDahilEt.MegsisParsel) == SorgudaDahilEt.MegsisParsel)
                            {
                                dahil -= (int)SorgudaDahilEt.MegsisParsel;
                            }

                            //(ada,parsel,mahalleid) veya zeminid kriterine gore tumZeminLeri kendisine Megsisparseli serise gomulu getirilir
                            foreach (var par in left)
                            {
                                var anaResultTapu = default(ResultofAnaZemin);
                                // The ada, parsel and mahalle lookup is used whenever
                                // TAPUMAHALLEREF is positive and PARSELNO is non-empty;
                                // TAPUZEMINREF is used only otherwise. PARSELNO must not be null
                                // at this point.
                                if (par.TAPUMAHALLEREF > 0 && par.PARSELNO.Length > 0)
                                {
                                    // The fresh criteria object carries only AdaNo, ParselNo and
                                    // one Mahalle code; its Dahil is left as constructed, not set
                                    // from dahil.
                                    var tempKriter = new MahalliBilesenKod();
                                    tempKriter.AdaNo = par.ADANO;
                                    tempKriter.ParselNo = par.PARSELNO;
                                    if (par.TAPUMAHALLEREF > 0)
                                    {
                                        var mahs = new MahalleArg();
                                        mahs.Mahalle.Add(new KodAd() { Kod = par.TAPUMAHALLEREF });
                                        tempKriter.Mahalleler = mahs;
                                    }
                                    anaResultTapu = ZeminBul(tempKriter);

                                    //0 Nolu ada da ki parsel numaraları 000 diger sistemlere gonderilmiştir.0 Haneli ada da parsel getirmek mümkün degil.Bu yuzden yapildi.
                                    if ((anaResultTapu == null || anaResultTapu.Result.Count == 0) && par.ADANO.Equals("0"))
                                    {
                                        tempKriter.AdaNo = "";
                                        anaResultTapu = ZeminBul(tempKriter);
                                    }
                                }
                                else if (par.TAPUZEMINREF > 0)
                                {
                                    anaResultTapu = ZeminBulIDden(par.TAPUZEMINREF, dahil, trackGuid);
                                }

                                // Only the first row of the lookup is attached; a parcel with no
                                // result keeps Sozel as it was.
                                if (anaResultTapu != null && anaResultTapu.Result != null && anaResultTapu.Result.Count > 0)
                                {
                                    par.Sozel = anaResultTapu.Result[0];
                                }
                            }
                        }
                        // Parcels of a kept file are added whether or not the Sozel matching ran.
                        res.AddRange(left);
                    }
                }
            }
            return res.ToArray();
        }

        /// <summary>
        /// Public entry that wraps the private collector; sorguNeden is not used.
        /// </summary>
        public MegsisParselArray GetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden)
        {
            var res = new MegsisParselArray();
            res.ServiceData = MegsisParsel(wellKnownText, attributeSorgu, dahil, trackGuid);
            return res;
        }

        /// <summary>
        /// Works like the other Megsis readers. Calling ToString on the enum gives the same text
        /// string.Format would produce.
        /// </summary>
        private MegsisTescilharicialan[] GetMegsisTescilharicialan(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.tescilharicialanlar).ToString()), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateTescilHarici(dsx).ToArray();
                    }
                }

            }
            return null;
        }

        private MegsisYapi[] GetMegsisYapi(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.yapilar).ToString()), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateYapi(dsx).ToArray();
                    }
                }

            }
            return null;
        }

        private MegsisYerkontrolnoktasi[] GetMegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", (MegsisSorgudaDahilEt.yerkontrolnoktalari).ToString()), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        DataSet dsx = new DataSet();
                        dsx.ReadXml(fi.FullName);
                        return MegsisTranslator.TranslateYKN(dsx).ToArray();
                    }
                }

            }
            return null;
        }
	
        #endregion



        /// <summary>
        /// Reads every qualifying file and assigns res.AdaNo each time, so the last file over 500
        /// bytes in GetFiles order wins. MahalleId does not pick the file. When no file qualifies,
        /// an AdaBilgi with AdaNo as constructed is returned, never null.
        /// </summary>
        public AdaBilgi MahalledekiAdaListeGetir(long MahalleId)
        {

            AdaBilgi res = new AdaBilgi();
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "MahalledekiAdaListeGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<string[]>(fi.FullName);
                            res.AdaNo = a;
                        }
                    }

                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AdaNumaralari"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<string[]>(fi.FullName);
                            res.AdaNo = a;
                        }
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Same last-file-wins loop as MahalledekiAdaListeGetir. Mode 0 reads TsuyParsel objects,
        /// while other modes read plain strings that the translator pairs with adaNo.
        /// </summary>
        public ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo)
        {

            ParselBilgi res = new ParselBilgi();
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AdadakiParselListeGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient.TsuyParsel[]>(fi.FullName);

                            res.Parseller = ParselTranslator.Translate(a);
                        }
                    }
                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ParselNumaralari"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            var a = Helper.FromXmlPath<string[]>(fi.FullName);
                            res.Parseller = ParselTranslator.Translate(a, adaNo);
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Mode 0 returns a ResultofAnaZemin carrying error code 1001 instead of null. Other modes
        /// return the first large GeldigiZeminler file when geldi is true and the first large
        /// GittigiZeminler file otherwise. ZeminId and dahil are not used, and no _mZeminDetay pass
        /// runs.
        /// </summary>
        public ResultofAnaZemin TasinmazHaraket(long ZeminId, bool geldi, int dahil)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                //Eski servisler desteklemiyor
                return new ResultofAnaZemin() { ZeminHata = new ParametreBE() { Aciklama = "Eski servislerde TasinmazHaraket metodu bulunmuyor.", Kod=1001 } };
            }

            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", geldi ? "GeldigiZeminler" : "GittigiZeminler"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Tasinmaz[]>(fi.FullName);
                        var filter = new MahalliBilesenKod();
                        var left = ZeminTranslator.Translate(a, filter);
                        return Convert2AnaAltZeminType(left);
                    }
                }

            }
            return null;
        }


        /// <summary>
        /// Returns a fixed two-element array; no file is read.
        /// </summary>
        public string[] GetirHaklar()
        {
            return new string[] { "a", "b" };
        }


        /// <summary>
        /// For each comma-separated KisiId, the first T6183 file whose name contains KisiId= plus
        /// that id is translated with the id as a decimal, and its rows are appended. Example: 5,9
        /// looks for KisiId=5 and KisiId=9, and KisiId=5 also matches a name with KisiId=51. Split
        /// keeps empty entries, so 5,,9 tests KisiId= alone; if some name contains it,
        /// Convert.ToDecimal throws FormatException on the empty text. Files are neither
        /// size-checked nor mirrored.
        /// </summary>
        public Zemin6183Bilgi KisiZemin6183(MahalliBilesenKod sorgu)
        {
            var t6183Translator = new KisiZemin6183Translator();
            var res = new Zemin6183Bilgi();
            res.Data = new List<Zemin6183>();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "T6183"), SearchOption.AllDirectories);
            var kisiList = sorgu.KisiId.Split(',');
            foreach (var item in kisiList)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (sourceFileName.IndexOf(@"KisiId=" + item) != -1)
                    {
                        var a = new Sydavel.Proxy.srvClient2.TasinmazBilgi6183[] { };
                        a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.TasinmazBilgi6183[]>(fi.FullName);
                        res.Data.AddRange(t6183Translator.Translate(a, Convert.ToDecimal(item)));
                        break;
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Returns an empty GercekKisiIletisimBilgi for any malikId; no recording is read.
        /// </summary>
        public GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId)
        {
            return new GercekKisiIletisimBilgi();
        }


        /// <summary>
        /// The last file over 500 bytes wins, because res is reassigned for each file. tasinmazId,
        /// durum and trackGuid do not pick the file, and an empty AlanBilgi comes back when none
        /// qualifies.
        /// </summary>
        public AlanBilgi AlanTasinmazIDDen(long tasinmazId, int durum, string trackGuid)
        {
            var res = new AlanBilgi();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "AlanTasinmazIDDen"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Alan[]>(fi.FullName);
                        res = AlanTranslator.Translate(a);
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Same last-file-wins loop as AlanTasinmazIDDen. ZeminId reaches the translator, while
        /// anaZeminId and durum are unused.
        /// </summary>
        public CinsBilgi CinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum, string trackGuid)
        {
            var res = new CinsBilgi();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "CinsTasinmazIDDen"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Cins[]>(fi.FullName);
                        res = CinsTranslator.Translate(a, ZeminId);
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Appends the people of every HisseHaraket file over 500 bytes. geldi does not change the
        /// suffix, so both directions read the same recordings.
        /// </summary>
        public KisiBilgi HisseHaraket(long zeminHisseId, bool geldi, string trackGuid)
        {
            var res = new KisiBilgi();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "HisseHaraket"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Hisse[]>(fi.FullName);
                        var left = KisiTranslator.Translate(a, zeminHisseId);
                        if (left != null)
                        {
                            res.Kisi.AddRange(left);
                        }
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Only the first file over 500 bytes is used, and the translator receives the fixed
        /// arguments 1 and 19 whatever sorgu holds. An empty list is returned when no file
        /// qualifies.
        /// </summary>
        public MuhdesatBilgi MuhdesatMalikIDDen(MahalliBilesenKod sorgu)
        {

            var res = new MuhdesatBilgi();
            var m = new List<MuhdesatBE>();

            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "MuhdesatMalikIDDen"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Muhdesat[]>(fi.FullName);
                        m.AddRange(MuhdesatTranslator.Translate(a, 1, new decimal(19)));
                        break;
                    }
                }
            }
            res.Muhdesat = m;
            return res;
        }


        /// <summary>
        /// Adds one translated entry per RehinLehtarIDDen file over 500 bytes, using the fixed
        /// arguments 1 and 1; sorgu is unused.
        /// </summary>
        public KisiIslemBilgi RehinLehtarIDDen(MahalliBilesenKod sorgu)
        {
            var res = new KisiIslemBilgi();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "RehinLehtarIDDen"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Rehin[]>(fi.FullName);
                        var left = RehinTranslator.Translate(a, 1, 1);
                        res.Islemler.Add(left);
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Same as RehinLehtarIDDen, for SerhBeyanLehtarIDDen recordings.
        /// </summary>
        public KisiIslemBilgi SerhBeyanLehtarIDDen(MahalliBilesenKod sorgu)
        {
            var res = new KisiIslemBilgi();
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "SerhBeyanLehtarIDDen"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    var fi = new FileInfo(sourceFileName);
                    if (fi.Length > 500)
                    {
                        TaklitLog(fi.FullName);
                        var a = Helper.FromXmlPath<Sydavel.Proxy.srvClient2.SerhBeyan[]>(fi.FullName);
                        var left = SerhBeyanTranslator.Translate(a, 1, 1);
                        res.Islemler.Add(left);
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Mode 0 returns the first EklentiGetir file over 500 bytes without mirroring it. Other
        /// modes need ZeminId= plus the id and DURUM= plus durum in the name, with no size check.
        /// Both tests are prefix matches, so id 12 accepts ZeminId=123 and durum 2 accepts
        /// DURUM=20. Returns null when nothing qualifies.
        /// </summary>
        public EklentiBilgi EklentiGetir(long ZeminId, int durum, string trackGuid)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "EklentiGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            return EklentiTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Eklenti[]>(fi.FullName), ZeminId);
                        }
                    }

                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "Eklenti"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        // string.Concat of one already-joined string adds nothing; the text sought
                        // is ZeminId= followed by the id.
                        if (sourceFileName.IndexOf(string.Concat("ZeminId=" + ZeminId)) != -1
                            && sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                        {
                            var fi = new FileInfo(sourceFileName);
                            return EklentiTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Eklenti[]>(fi.FullName), ZeminId);
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Same selection as EklentiGetir, except that both branches mirror the file they read.
        /// </summary>
        public MuhdesatBilgi MuhdesatGetir(long ZeminId, int durum, string trackGuid)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "MuhdesatGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return MuhdesatTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Muhdesat[]>(fi.FullName), ZeminId);
                        }
                    }
                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "Muhdesat"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        if (sourceFileName.IndexOf(string.Concat("ZeminId=" + ZeminId)) != -1
                            && sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                        {
                            var fi = new FileInfo(sourceFileName);
                            TaklitLog(fi.FullName);
                            return MuhdesatTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Muhdesat[]>(fi.FullName), ZeminId);
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Same selection as MuhdesatGetir, applied to Teferruat recordings.
        /// </summary>
        public TeferruatBilgi TeferruatGetir(long ZeminId, int durum, string trackGuid)
        {
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "TeferruatGetir"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return TeferruatTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Teferruat[]>(fi.FullName), ZeminId);
                        }
                    }
                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "Teferruat"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        if (sourceFileName.IndexOf(string.Concat("ZeminId=" + ZeminId)) != -1
                            && sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                        {
                            var fi = new FileInfo(sourceFileName);
                            TaklitLog(fi.FullName);
                            return TeferruatTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Teferruat[]>(fi.FullName), ZeminId);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Report-side lookup that ignores the mode and reads srvClient2 SerhBeyan types. The name
        /// must contain ZeminHisseId= plus referans and DURUM= plus durum. Matching files of 500
        /// bytes or less are skipped and the search continues. islemTip, ZeminId and anaZeminId
        /// take no part, and null is returned when no file qualifies.
        /// </summary>
        public IslemBilgi GetirSerhBeyan(TapuBolumSorgu islemTip, long referans, long ZeminId, long anaZeminId, int durum)
        {
            var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "SerhBeyan"), SearchOption.AllDirectories);
            if (sourceFiles.Length > 0)
            {
                foreach (var sourceFileName in sourceFiles)
                {
                    if (sourceFileName.IndexOf(string.Concat("ZeminHisseId=" + referans)) != -1 &&
                        sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                    {
                        var fi = new FileInfo(sourceFileName);
                        if (fi.Length > 500)
                        {
                            TaklitLog(fi.FullName);
                            return SerhBeyanTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.SerhBeyan[]>(fi.FullName));
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Returns the first rehin recording that names this ZeminHisseId and durum, translated
        /// with IslemTip.Hisse, or null. Mode 0 reads ZeminHisseRehinGetirv2 as srvClient types.
        /// Mode 1 reads RehinHisseIDDen as srvClient2 types, and every other mode reads it as
        /// srvTakpas types. No size check is made.
        /// </summary>
        public IslemBilgi HisseRehinGetir(long ZeminHisseId, int durum, string trackGuid)
        {
            IslemBilgi res = null;
            if (Prm.TaklitVeriKaynakServisTip == 0)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "ZeminHisseRehinGetirv2"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        if (sourceFileName.IndexOf(string.Concat("ZeminHisseId=" + ZeminHisseId)) != -1
                            && sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                        {
                            var fi = new FileInfo(sourceFileName);
                            TaklitLog(fi.FullName);
                            res = RehinTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient.Rehin[]>(fi.FullName), ZeminHisseId, IslemTip.Hisse);
                            break;
                        }
                    }
                }
            }
            else if (Prm.TaklitVeriKaynakServisTip == 1)
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "RehinHisseIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        if (sourceFileName.IndexOf(string.Concat("ZeminHisseId=" + ZeminHisseId)) != -1
                            && sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                        {
                            var fi = new FileInfo(sourceFileName);
                            TaklitLog(fi.FullName);
                            res = RehinTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvClient2.Rehin[]>(fi.FullName), ZeminHisseId, IslemTip.Hisse);
                            break;
                        }
                    }
                }
            }
            else
            {
                var sourceFiles = Directory.GetFiles(mLogSourceDirectory, string.Format("*{0}.xml", "RehinHisseIDDen"), SearchOption.AllDirectories);
                if (sourceFiles.Length > 0)
                {
                    foreach (var sourceFileName in sourceFiles)
                    {
                        if (sourceFileName.IndexOf(string.Concat("ZeminHisseId=" + ZeminHisseId)) != -1
                            && sourceFileName.ToUpperInvariant().IndexOf("DURUM=" + durum) != -1)
                        {
                            var fi = new FileInfo(sourceFileName);
                            TaklitLog(fi.FullName);
                            res = RehinTranslator.Translate(Helper.FromXmlPath<Sydavel.Proxy.srvTakpas.Rehin[]>(fi.FullName), ZeminHisseId, IslemTip.Hisse);
                            break;
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Fills in details on each non-null result row according to dahil. MegsisParsel attaches
        /// the first matching Megsis parcel, Islem adds SerhBeyan entries through the
        /// tapuBolumSorgu 24 path, and Teferruat adds Teferruat and Muhdesat lists. Hissedar loads
        /// main-parcel holders with 25 and, for each AltZemin unit, unit holders with 26 plus their
        /// own Islem and TeferruatEklenti details.
        /// </summary>
        private void _mZeminDetay(ResultofAnaZemin sonuc, int dahil, string trackGuid)
        {
            //Tapu Detaylarini getir
            var progress = 2;
            // progress mirrors GetDurum, 0 with SeriEkle and 2 otherwise, and is passed as the
            // durum of the file lookups below.
            var comply = (SorgudaDahilEt)dahil;

            if (((comply & SorgudaDahilEt.SeriEkle) == SorgudaDahilEt.SeriEkle))
            {
                progress = 0;
            }

            // sonuc.Result must be non-null whenever sonuc is.
            if (sonuc != null && sonuc.Result.Count > 0)
            {
                foreach (var r in sonuc.Result)
                {
                    if (r != null)
                    {
                        var zid = r.ZeminID;
                        if ((comply & SorgudaDahilEt.MegsisParsel) == SorgudaDahilEt.MegsisParsel)
                        {
                            // Passes an attribute text such as tapuzeminref=12345, so only
                            // recordings containing that parcel are kept. If dahil also asks for
                            // AnaZemin without TapuZeminRef, MegsisParsel calls ZeminBulIDden with
                            // the MegsisParsel bit removed, which brings control back here once
                            // without this step.
                            var parsel = MegsisParsel(@"", "tapuzeminref=" + r.ZeminID, dahil, trackGuid);
                            if (parsel != null && parsel.Length > 0)
                            {
                                r.MegsisParsel = parsel[0];
                            }
                        }
                        if ((comply & SorgudaDahilEt.Islem) == SorgudaDahilEt.Islem)
                        {
                            // The int overload never returns null, so only the count is tested.
                            var serhBeyanZemin = GetirSerhBeyan(24, zid, progress, trackGuid);
                            if (serhBeyanZemin.Islem.Count > 0)
                            {
                                r.Islem.AddRange(serhBeyanZemin.Islem);
                            }
                        }

                        if ((comply & SorgudaDahilEt.Teferruat) == SorgudaDahilEt.Teferruat)
                        {
                            var tef = TeferruatGetir(zid, progress, trackGuid);
                            if (tef != null && tef.Teferruat.Count > 0)
                            {
                                r.Teferruat.AddRange(tef.Teferruat);
                            }
                            var muh = MuhdesatGetir(zid, progress, trackGuid);
                            if (muh != null && muh.Muhdesat.Count > 0)
                            {
                                r.Muhdesat.AddRange(muh.Muhdesat);
                            }
                        }

                        if ((comply & SorgudaDahilEt.Hissedar) == SorgudaDahilEt.Hissedar)
                        {
                            var res = new KisiBilgi();
                            // dahil is passed through, so HisseTasinmazIDDen derives the same
                            // progress; a null or empty holder list is skipped.
                            res = HisseTasinmazIDDen(r.ZeminID, dahil, 25, trackGuid);
                            if (res != null && res.Kisi != null && res.Kisi.Count > 0)
                            {
                                // Share details are added to the holder objects before they are
                                // appended to AnaTasinmazHissedar.
                                _mZeminHisseDetay(res, dahil, r.ZeminID, r.ZeminID, trackGuid);
                                r.AnaTasinmazHissedar.AddRange(res.Kisi);
                            }

                            // Units are walked even when the main row had no holders, so unit
                            // holders load independently of the main-row result.
                            foreach (var alt in r.AltZemin)
                            {
                                var resAlt = new KisiBilgi();
                                // 26 asks for condominium-unit shareholders. The unit's own ZeminID
                                // is what gets passed here, as it is to _mZeminHisseDetay below.
                                resAlt = HisseTasinmazIDDen(alt.Data.ZeminID, dahil, 26, trackGuid);
                                if (resAlt != null && resAlt.Kisi != null && resAlt.Kisi.Count > 0)
                                {
                                    _mZeminHisseDetay(resAlt, dahil, alt.Data.ZeminID, r.ZeminID, trackGuid);
                                    alt.KatMulkiyetiHissedar.AddRange(resAlt.Kisi);
                                }

                                if ((comply & SorgudaDahilEt.Islem) == SorgudaDahilEt.Islem)
                                {
                                    var serhBeyan = GetirSerhBeyan(24, alt.Data.ZeminID, progress, trackGuid);
                                    if (serhBeyan != null && serhBeyan.Islem.Count > 0)
                                    {
                                        alt.Islem.AddRange(serhBeyan.Islem);
                                    }
                                }

                                // Unit extras are gated by TeferruatEklenti, a separate flag from
                                // the Teferruat check used for the main row.
                                if ((comply & SorgudaDahilEt.TeferruatEklenti) == SorgudaDahilEt.TeferruatEklenti)
                                {
                                    var ekl = TeferruatGetir(alt.Data.ZeminID, progress, trackGuid);
                                    if (ekl != null && ekl.Teferruat.Count > 0)
                                    {
                                        alt.Teferruat.AddRange(ekl.Teferruat);
                                    }
                                    var eklenti = EklentiGetir(alt.Data.ZeminID, progress, trackGuid);
                                    if (eklenti != null && eklenti.Eklenti.Count > 0)
                                    {
                                        alt.Eklenti.AddRange(eklenti.Eklenti);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds SerhBeyan and rehin entries to each holder with a positive ZeminHisseId when
        /// HisseIslem is set. ZeminId and anaZeminId take no part.
        /// </summary>
        private void _mZeminHisseDetay(KisiBilgi kat, int dahil, long ZeminId, long anaZeminId, string trackGuid)
        {
            //Tapu Detaylarini getir
            var progress = 2;
            var comply = (SorgudaDahilEt)dahil;

            if (((comply & SorgudaDahilEt.SeriEkle) == SorgudaDahilEt.SeriEkle))
            {
                progress = 0;
            }

            foreach (var k in kat.Kisi)
            {
                if (k.ZeminHisseId > 0)
                {
                    // With SeriEkle, where progress is 0, every such holder is processed.
                    // Otherwise only holders with no ZeminHisseTapuBolumDurum, or whose Aciklama
                    // is aktif in any letter case, are processed.
                    if ((progress != 2) || (k.ZeminHisseTapuBolumDurum == null) || k.ZeminHisseTapuBolumDurum.Aciklama.Equals("aktif", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if ((comply & SorgudaDahilEt.HisseIslem) == SorgudaDahilEt.HisseIslem)
                        {
                            var zHissselId = k.ZeminHisseId;
                            // 26 takes the Zemin branch of the int overload in mode 0 and is
                            // ignored by other modes.
                            var warning = GetirSerhBeyan(26, zHissselId, progress, trackGuid);
                            if (warning != null && warning.Islem.Count > 0)
                            {
                                k.Islem.AddRange(warning.Islem);
                            }

                            var rehin = HisseRehinGetir(zHissselId, progress, trackGuid);
                            if (rehin != null && rehin.Islem.Count > 0)
                            {
                                k.Islem.AddRange(rehin.Islem);
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Returns the DURUM value recordings are matched on: 0 when SeriEkle is set in dahil, 2
        /// otherwise. Example: a dahil holding only the SeriEkle bit gives 0, and dahil 0 gives 2.
        /// </summary>
        private static int GetDurum(int dahil)
        {
            var progress = 2;
            if (((dahil & (int)(SorgudaDahilEt.SeriEkle)) == (int)SorgudaDahilEt.SeriEkle))
            {
                progress = 0;
            }
            return progress;
        }

        /// <summary>
        /// Prepares a report in place and returns the same object. Checked main rows get all
        /// details reloaded, unchecked ones only their Islem when SBIAna is set, checked units get
        /// theirs reloaded, and with SBIAna the main row's Tesis entries are copied down to the
        /// units. kisiId is unused.
        /// </summary>
        public ResultofAnaZemin RaporMatbu(ResultofAnaZemin result, string kisiId, int dahil)
        {
            var incSBI = (dahil & (int)SorgudaDahilEt.SBIAna) == (int)SorgudaDahilEt.SBIAna;
            var p = GetDurum(dahil);
            foreach (var ana in result.Result)
            {
                if (ana.Checked)
                {
                    //Ana(Zemin)'da gösterilecek
                    SetRaporFieldsofAna(ana, dahil, p, "");
                }
                else
                {
                    // SetRaporFieldsofAna clears Muhdesat, Teferruat and the holder list before it
                    // checks onlyIslem, so an unchecked row loses those lists here and gets only
                    // its Islem back.
                    if (incSBI)
                    {
                        //Zemin checked false bile olsa STerfA birlestirenlerde alt bagimsiz(lar)'in
                        //BeyanSerh & IRtifak hangisini ana'da gösterilip hangisini sadece alt bbolumde gösterilecegini belirle
                        SetRaporFieldsofAna(ana, dahil, p, "", true);
                    }
                }
                // Units are processed after their main row, whatever the main row's Checked state.
                foreach (var alt in ana.AltZemin)
                {
                    if (alt.Checked)
                    {
                        //Alt(Bagimsiz)'da gösterilecek
                        SetRaporFieldsofBBolum(alt, ana.ZeminID, dahil, p);
                    }
                }

                // Runs after the units are reloaded; running it first would let
                // SetRaporFieldsofBBolum clear the entries it copies.
                if (incSBI)
                {
                    SetKMRapordaAnaSBIGorunsun(ana);
                }
            }
            return result;
        }
        /// <summary>
        /// Adds each main-row Islem that has a TesisIslem to every unit whose list holds no
        /// TesisIslem with the same YevmiyeNo. Example: main entries with YevmiyeNo 120 and 340,
        /// and a unit already holding 120, give that unit the 340 entry. A second main entry with a
        /// YevmiyeNo already added to a unit is then skipped for that unit.
        /// </summary>
        private void SetKMRapordaAnaSBIGorunsun(TmpAnaZemin ana)
        {
            foreach (var i in ana.Islem)
            {
                if (i.TesisIslem != null)
                {
                    foreach (var alt in ana.AltZemin)
                    {
                        var addTesis = false; //Ana tesis bagimsizin iceriyordur
                        foreach (var it in alt.Islem)
                        {
                            if ((it.TesisIslem != null) && (it.TesisIslem.YevmiyeNo == i.TesisIslem.YevmiyeNo))
                            {
                                addTesis = true; // Bu tesis bagimsizin iceriyor
                                break;
                            }
                        }
                        if (addTesis == false)
                        {
                            alt.Islem.Add(i); //Kat mulkiyetinde ana beyan & serh istenmişse tesislerini bagimsiza ekle
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the four main-row lists, then refills Islem from the report SerhBeyan lookup
        /// keyed on the ZeminID. Unless onlyIslem is set, it also reloads Teferruat, Muhdesat and
        /// the main-parcel holders with their share details.
        /// </summary>
        private void SetRaporFieldsofAna(TmpAnaZemin ana, int dahil, int durum, string trackGuid, bool onlyIslem = false)
        {
            ana.Islem.Clear();
            ana.Muhdesat.Clear();
            ana.Teferruat.Clear();
            ana.AnaTasinmazHissedar.Clear();

            IslemBilgi beyan = null;
            // The ZeminID goes in as referans, so the SerhBeyan file must be named with
            // ZeminHisseId= followed by that id.
            beyan = GetirSerhBeyan(TapuBolumSorgu.Zemin, ana.ZeminID, ana.ZeminID, ana.ZeminID, durum);
            if (beyan != null && beyan.Islem.Count > 0)
            {
                ana.Islem.AddRange(beyan.Islem);
            }
            if (onlyIslem == false)
            {
                var teferruatBilgi = TeferruatGetir(ana.ZeminID, durum, trackGuid);
                if (teferruatBilgi != null && teferruatBilgi.Teferruat.Count > 0)
                {
                    ana.Teferruat.AddRange(teferruatBilgi.Teferruat);
                }

                var muh = MuhdesatGetir(ana.ZeminID, durum, trackGuid);
                if (muh != null && muh.Muhdesat.Count > 0)
                {
                    ana.Muhdesat.AddRange(muh.Muhdesat);
                }
                var kisiBilgi = new KisiBilgi();
                kisiBilgi = HisseTasinmazIDDen(ana.ZeminID, dahil, 25, trackGuid);
                if (kisiBilgi != null && kisiBilgi.Kisi != null && kisiBilgi.Kisi.Count > 0)
                {
                    // HisseIslem is forced on for the share pass, so holders in a report get their
                    // SerhBeyan and rehin entries. The change is local and comes after
                    // HisseTasinmazIDDen has used the original dahil. Example: dahil 0 becomes the
                    // HisseIslem value alone.
                    if ((dahil & (int)SorgudaDahilEt.HisseIslem) != (int)SorgudaDahilEt.HisseIslem)
                    {
                        dahil = dahil + (int)SorgudaDahilEt.HisseIslem;
                    }
                    _mZeminHisseDetay(kisiBilgi, dahil, ana.ZeminID, ana.ZeminID, trackGuid);
                    ana.AnaTasinmazHissedar.AddRange(kisiBilgi.Kisi);
                }
            }
        }
        /// <summary>
        /// Unit counterpart of SetRaporFieldsofAna, with no onlyIslem switch. It clears and reloads
        /// Islem, Teferruat, Eklenti and the unit holders fetched with 26, and forces HisseIslem on
        /// for the holders' share details.
        /// </summary>
        private void SetRaporFieldsofBBolum(TmpAltZemin alt, long anaZeminId, int dahil, int durum)
        {
            alt.Islem.Clear();
            alt.KatMulkiyetiHissedar.Clear();
            alt.Teferruat.Clear();
            alt.Eklenti.Clear();

            IslemBilgi beyan = null;
            beyan = GetirSerhBeyan(TapuBolumSorgu.Zemin, alt.Data.ZeminID, alt.Data.ZeminID, anaZeminId, durum);
            if (beyan != null && beyan.Islem.Count > 0)
            {
                alt.Islem.AddRange(beyan.Islem);
            }

            TeferruatBilgi teferruatler = null;
            teferruatler = TeferruatGetir(alt.Data.ZeminID, durum, "");
            if (teferruatler != null && teferruatler.Teferruat.Count > 0)
            {
                alt.Teferruat.AddRange(teferruatler.Teferruat);
            }

            EklentiBilgi eklentiler = null;
            eklentiler = EklentiGetir(alt.Data.ZeminID, durum, "");
            if (eklentiler != null && eklentiler.Eklenti.Count > 0)
            {
                alt.Eklenti.AddRange(eklentiler.Eklenti);
            }

            KisiBilgi tmp = null;
            tmp = HisseTasinmazIDDen(alt.Data.ZeminID, dahil, 26, "");
            if (tmp != null && tmp.Kisi != null && tmp.Kisi.Count > 0)
            {
                if ((dahil & (int)SorgudaDahilEt.HisseIslem) != (int)SorgudaDahilEt.HisseIslem)
                {
                    dahil = dahil + (int)SorgudaDahilEt.HisseIslem;
                }
                _mZeminHisseDetay(tmp, dahil, alt.Data.ZeminID, anaZeminId, "");
                alt.KatMulkiyetiHissedar.AddRange(tmp.Kisi);
            }
        }

        /// <summary>
        /// The interface members from here on are not served by recordings and throw
        /// NotSupportedException when called.
        /// </summary>
        public KisiBilgi HisseIslemTarihDen(MahalliBilesenKod kriter, DateTime tarih)
        {
            throw new NotSupportedException();
        }

        public KisiBilgi HisseMalikIDDen(MahalliBilesenKod kriter)
        {
            throw new NotSupportedException();
        }

        public ResultofAnaZemin ListedenIndir(MahalliBilesenKod[] sorgu)
        {
            throw new NotSupportedException();
        }

        public int IsinProgress(string guid)
        {
            throw new NotSupportedException();
        }

        public ResultofAnaZemin GetListedenIndir(string guid)
        {
            throw new NotSupportedException();
        }

      
	    /// <summary>
	    /// The asynchronous pairs are not offered either; callers must use the synchronous
	    /// ZeminBul.
	    /// </summary>
	    public IAsyncResult BeginZeminBul(MahalliBilesenKod sorgu, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public ResultofAnaZemin EndZeminBul(IAsyncResult asyncResult)
        {
            throw new NotSupportedException();
        }
        public IAsyncResult BeginListedenIndir(MahalliBilesenKod[] sorgu, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public ResultofAnaZemin EndListedenIndir(IAsyncResult asyncResult)
        {
            throw new NotSupportedException();
        }

    }
}
