/*
 * Holds in-memory arrays of IlBE, IlceBE, KurumBE, MahalleBE and TuzelKisiTipBE records and
 * answers lookups on them. The constructor makes sure each table exists as an XML file under
 * MahalliBilesen in the application folder. It extracts a table from an embedded resource only
 * when its file is missing, then deserializes it, so files already on disk take precedence over
 * the resources. Lookups are linear Array.Find or FindAll scans. The Merge methods fold incoming
 * records into the ilçe, kurum and mahalle arrays and write them back, so a later construction
 * reads the merged data. FixedIlIlceInstance keeps one shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Security.Principal;
using Netcad.Data;
using melsalia.nvi;
using Sydavel.Data;
using System.Reflection;

namespace Sydavel.Proxy
{
    public class FixedIlIlce
    {
        /// <summary>
        /// Each array is filled by the constructor and can be replaced through a setter or a Merge
        /// call; lookups always scan whichever array is current.
        /// </summary>
        private IlBE[] _Iller = null;
        private IlceBE[] _Ilceler;
        private KurumBE[] _Kurumlar;
        private MahalleBE[] _Mahalleler;
        private TuzelKisiTipBE[] _TuzelTipler;

        public IlBE[] Iller
        {
            get { return _Iller; }
            set { _Iller = value; }
        }
        public IlceBE[] Ilceler
        {
            get { return _Ilceler; }
            set { _Ilceler = value; }
        }
        public KurumBE[] Kurumlar
        {
            get { return _Kurumlar; }
            set { _Kurumlar = value; }
        }
        public MahalleBE[] Mahalleler
        {
            get { return _Mahalleler; }
            set { _Mahalleler = value; }
        }
        public TuzelKisiTipBE[] TuzelTipler
        {
            get { return _TuzelTipler; }
            set { _TuzelTipler = value; }
        }

        /// <summary>
        /// Creates MahalliBilesen if needed, then handles each table in turn: extract it if its
        /// file is missing, then deserialize it. A missing resource yields a null stream, and that
        /// or unreadable XML throws out of the constructor.
        /// </summary>
        public FixedIlIlce()
        {
            Assembly thisExe = Assembly.GetExecutingAssembly();
            string resourceName = "Sydavel.Proxy.Resources.TumIller.xml.gz";
            string outputFile = System.IO.Path.Combine(melsalia.nvi.Helper.AppFolderPath, "MahalliBilesen\\TumIller.xml");
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(System.IO.Path.Combine(melsalia.nvi.Helper.AppFolderPath, "MahalliBilesen"));
            if (!di.Exists)
                di.Create();
            if (!System.IO.File.Exists(outputFile))
            {
                using (System.IO.Stream stream = thisExe.GetManifestResourceStream(resourceName))
                {
                    Compression.Decompress(stream, outputFile);
                }
            }
            _Iller = melsalia.nvi.Helper.DeserializeObject<IlBE[]>(outputFile);
            outputFile = System.IO.Path.Combine(melsalia.nvi.Helper.AppFolderPath, "MahalliBilesen\\TumIlceler.xml");
            if (!System.IO.File.Exists(outputFile))
            {
                using (System.IO.Stream stream = thisExe.GetManifestResourceStream("Sydavel.Proxy.Resources.TumIlceler.xml.gz"))
                {
                    Compression.Decompress(stream, outputFile);
                }
            }
            _Ilceler = melsalia.nvi.Helper.DeserializeObject<IlceBE[]>(outputFile);
            // Sorts by Ad with culture-sensitive CompareTo, so Find-based lookups return the
            // alphabetically first match; a null Ad throws here.
            Array.Sort<IlceBE>(_Ilceler, (user1, user2) => user1.Ad.CompareTo(user2.Ad));
            outputFile = System.IO.Path.Combine(melsalia.nvi.Helper.AppFolderPath, "MahalliBilesen\\TumKurumlar.xml");
            if (!System.IO.File.Exists(outputFile))
            {
                using (System.IO.Stream stream = thisExe.GetManifestResourceStream("Sydavel.Proxy.Resources.TumKurumlar.xml.gz"))
                {
                    Compression.Decompress(stream, outputFile);
                }
            }
            _Kurumlar = melsalia.nvi.Helper.DeserializeObject<KurumBE[]>(outputFile);
            outputFile = System.IO.Path.Combine(melsalia.nvi.Helper.AppFolderPath, "MahalliBilesen\\TumMahalleler.xml");
            if (!System.IO.File.Exists(outputFile))
            {
                using (System.IO.Stream stream = thisExe.GetManifestResourceStream("Sydavel.Proxy.Resources.TumMahalleler.xml.gz"))
                {
                    Compression.Decompress(stream, outputFile);
                }
            }
            _Mahalleler = melsalia.nvi.Helper.DeserializeObject<MahalleBE[]>(outputFile);
            Array.Sort<MahalleBE>(_Mahalleler, (user1, user2) => user1.Ad.CompareTo(user2.Ad));
            outputFile = System.IO.Path.Combine(melsalia.nvi.Helper.AppFolderPath, "MahalliBilesen\\tuzeltipler.xml");
            if (!System.IO.File.Exists(outputFile))
            {
                // This resource is embedded uncompressed, so it is parsed and saved as XML instead
                // of going through Compression.Decompress.
                using (System.IO.Stream stream = thisExe.GetManifestResourceStream("Sydavel.Proxy.Resources.tuzeltipler.xml"))
                {
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.Load(stream);
                    xmlDoc.Save(outputFile);
                }
            }
            _TuzelTipler = melsalia.nvi.Helper.DeserializeObject<TuzelKisiTipBE[]>(outputFile);
        }

        public IlBE[] IlGetir()
        {
            return _Iller;
        }

        public IlBE IlGetirIdden(int Id)
        {
            // Returns null when no IlBE has this Kod.
            return Array.Find(_Iller, x => x.Kod == Id);
        }

        public int? IlKodGetirAdden(string Ad)
        {
            // The name comparison ignores case using the invariant culture, and a miss returns
            // null rather than 0.
            IlBE il = Array.Find(_Iller, x => x.Ad.Equals(Ad,StringComparison.InvariantCultureIgnoreCase));
            if (il != null)
                return il.Kod;
            return null;
        }

        public int? IlceKodGetirAddan(int ilKod, string Ad)
        {
            IlceBE ilce = Array.Find(_Ilceler, x => x.IlRef == ilKod && x.Ad.Equals(Ad, StringComparison.InvariantCultureIgnoreCase));
            if (ilce != null)
                return ilce.Kod;
            return null;
        }
        public long? MahalleKodGetirAddan(int ilceKod, string Ad)
        {
            // Matches by prefix: the last two characters of Ad are dropped, and the rest must
            // start a mahalle name in that ilçe. For example, Ad "ABCDE" matches any name
            // beginning with "ABC". Names of two characters or fewer return null, and when several
            // mahalleler match, the first in array order wins.
            if (Ad.Length > 2)
            {
                MahalleBE mahalle = Array.Find(_Mahalleler, x => x.IlceRef == ilceKod && x.Ad.StartsWith(Ad.Substring(0, Ad.Length - 2), StringComparison.InvariantCultureIgnoreCase));
                if (mahalle != null)
                    return mahalle.Kod;
            }
            return null;
        }

        public IlceBE[] IlceGetir(int ilId)
        {
            IlceBE[] ilceler = null;
            // An id of 0 or less returns null rather than an empty array, while a positive id with
            // no matches returns an empty array.
            if (ilId > 0)
            {
                ilceler = Array.FindAll(_Ilceler, x => x.IlRef == ilId);
            }
            return ilceler;
        }

        public IlceBE IlceGetirIdden(int Id)
        {
            return Array.Find(_Ilceler, x => x.Kod == Id);
        }

        public KurumBE[] KurumGetir(int ilceId)
        {
            KurumBE[] kurumlar = null;
            // Follows the same rule as IlceGetir: null for a non-positive id, possibly empty
            // otherwise.
            if (ilceId > 0)
            {
                kurumlar = Array.FindAll(_Kurumlar, x => x.IlceRef == ilceId);
            }
            return kurumlar;
        }
        
        public KurumBE KurumGetirIdden(int Id)
        {
            return Array.Find(_Kurumlar, x => x.Id == Id);
        }
        public MahalleBE[] MahalleGetirKurumdan(int kurumId)
        {
            MahalleBE[] mahalleler = null;
            // Selects by YetkiliIdareKodu rather than IlceRef, and returns null for a non-positive
            // kurumId.
            if (kurumId > 0)
            {
                mahalleler = Array.FindAll(_Mahalleler, x => x.YetkiliIdareKodu == kurumId);
            }
            return mahalleler;
        }
        public MahalleBE[] MahalleGetirIlceden(int ilceId)
        {
            MahalleBE[] mahalleler = null;
            // Follows the same rule as IlceGetir: null for a non-positive id, possibly empty
            // otherwise.
            if (ilceId > 0)
            {
                mahalleler = Array.FindAll(_Mahalleler, x => x.IlceRef == ilceId);
            }
            return mahalleler;
        }

        public MahalleBE MahalleGetirIdden(long Id)
        {
            return Array.Find(_Mahalleler, x => x.Kod == Id);
        }

        public int TuzelKisiIdGetirAdden(string Ad)
        {
            // Returns 0 when no tip has the name, so a miss cannot be told apart from a tip whose
            // Id is 0.
            TuzelKisiTipBE tipc = Array.Find(_TuzelTipler, x => x.Ad.Equals(Ad, StringComparison.InvariantCultureIgnoreCase));
            if (tipc != null)
                return tipc.Id;
            return 0;
        }

        /// <summary>
        /// Each incoming ilçe whose Kod already exists overwrites the existing object's Ad in
        /// place, and unknown ones are collected. Duplicates of a new Kod within ilceler are each
        /// added, because they are checked only against _Ilceler.
        /// </summary>
        internal void MergeIlceler(IlceBE[] ilceler)
        {
            if (ilceler != null)
            {
                List<IlceBE> nilceler = new List<IlceBE>();
                foreach (IlceBE item in ilceler)
                {
                    IlceBE ilce = _Ilceler.FirstOrDefault(x => x.Kod == item.Kod);
                    if (ilce == null)
                        nilceler.Add(item);
                    else
                        ilce.Ad = item.Ad;
                }
                if (nilceler.Count > 0)
                {
                    // New items go in front and the array is not re-sorted, so Find-based lookups
                    // see them first. For example, 10 existing and 2 new give 12 elements, with
                    // the new ones at 0–1 and the old ones at 2–11.
                    IlceBE[] newMerge = new IlceBE[_Ilceler.Length + nilceler.Count];
                    nilceler.CopyTo(newMerge, 0);
                    _Ilceler.CopyTo(newMerge, nilceler.Count);
                    _Ilceler = newMerge;
                }
                // Written whenever ilceler is non-null, even if nothing changed. It passes the
                // folder and file name the constructor reads, so this is the table a later
                // FixedIlIlce loads.
                melsalia.nvi.Helper.SerializeObject("MahalliBilesen", "TumIlceler.xml", _Ilceler);
            }
        }

        /// <summary>
        /// Unlike the other merges, a kurum whose Id already exists is left unchanged, and the file
        /// is rewritten only when something was added.
        /// </summary>
        internal void MergeKurumlar(KurumBE[] kurumlar)
        {
            if (kurumlar != null)
            {
                List<KurumBE> nkurumlar = new List<KurumBE>();
                foreach (KurumBE k in kurumlar)
                {
                    if (_Kurumlar.FirstOrDefault(x => x.Id == k.Id) == null) nkurumlar.Add(k);
                }
                if (nkurumlar.Count > 0)
                {
                    KurumBE[] newMerge = new KurumBE[_Kurumlar.Length + nkurumlar.Count];
                    nkurumlar.CopyTo(newMerge, 0);
                    _Kurumlar.CopyTo(newMerge, nkurumlar.Count);
                    _Kurumlar = newMerge;
                    melsalia.nvi.Helper.SerializeObject("MahalliBilesen", "TumKurumlar.xml", _Kurumlar);
                }
            }
        }

        /// <summary>
        /// Follows the same rules as MergeIlceler: a matching Kod renames the mahalle in place, new
        /// mahalleler are prepended unsorted, and the file is rewritten whenever the input is
        /// non-null.
        /// </summary>
        internal void MergeMahalleler(MahalleBE[] mahalleler)
        {
            if (mahalleler != null)
            {
                List<MahalleBE> nmahalleler = new List<MahalleBE>();
                foreach (MahalleBE item in mahalleler)
                {
                    MahalleBE mahalle = _Mahalleler.FirstOrDefault(x => x.Kod == item.Kod);
                    if (mahalle == null)
                        nmahalleler.Add(item);
                    else
                        mahalle.Ad = item.Ad;
                }
                if (nmahalleler.Count > 0)
                {
                    MahalleBE[] newMerge = new MahalleBE[_Mahalleler.Length + nmahalleler.Count];
                    nmahalleler.CopyTo(newMerge, 0);
                    _Mahalleler.CopyTo(newMerge, nmahalleler.Count);
                    _Mahalleler = newMerge;
                }
                melsalia.nvi.Helper.SerializeObject("MahalliBilesen", "TumMahalleler.xml", _Mahalleler);
            }
        }
    }
}
