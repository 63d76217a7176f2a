using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    /// <summary>
    /// What the land-registry providers and the MEGSIS service share: the user's settings (Prm),
    /// call limits, the recording file names and small conversions.
    /// </summary>
    public abstract class SydavelServiceBase
    {
        protected SydavelServiceBase(ServerProxyProperty prm)
        {
            Prm = prm;
        }

        public ServerProxyProperty Prm { get; private set; }

        /// <summary>Timeout of the SOAP clients in milliseconds; -1 waits without limit.</summary>
        public int ProtocolMaxTimeOut = -1;

        /// <summary>How many times a failing call is tried.</summary>
        public int tryCount = 3;

        /// <summary>Version text of the land-registry service; "4..." allows the history query.</summary>
        public string ServisVersion = string.Empty;

        protected static WebProxy wwwproxy(string adres)
        {
            WebProxy proxy = new WebProxy(adres, true);
            proxy.Credentials = CredentialCache.DefaultCredentials;
            return proxy;
        }

        protected static ResultofAnaZemin Convert2AnaAltZeminType(ZeminBE[] zeminler)
        {
            return MergeTasinmaz.Convert2AnaAltZeminType(zeminler);
        }

        /// <summary>
        /// Fills the address of each person from the population register (KPS), when its address
        /// is set, and records the answers in folder.
        /// </summary>
        protected void SetKisiAdres(List<GercekKisiBE> kisiler, string folder)
        {
            if (kisiler == null || kisiler.Count == 0 || Prm.KpsWsUrl == null || Prm.KpsWsUrl.Length <= 1)
                return;

            SyneVan.UAVTReader kps = new SyneVan.UAVTReader(Prm);
            List<cKisiAdresBilgileri> adresler = new List<cKisiAdresBilgileri>();
            foreach (GercekKisiBE kisi in kisiler)
            {
                if (kisi.TCKimlikNo > 0)
                {
                    kisi.Adres = kps.TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(kisi.TCKimlikNo);
                    if (kisi.Adres != null)
                        adresler.Add(kisi.Adres);
                }
            }
            Helper.WriteObject(folder, string.Format("{0}#{1}", DateTime.Now.ToString("HHmmss"), "KisiAdres.xml"), adresler.ToArray());
        }

        /// <summary>
        /// The neighbourhoods to query: those checked, else every neighbourhood of the district, else
        /// null (no neighbourhood).
        /// </summary>
        protected static decimal[] MahalleNullCtrl(decimal[] mahalleler, int ilceKod, int ilKod)
        {
            if (mahalleler != null && mahalleler.Length > 0)
                return mahalleler;
            if (ilceKod > 0)
                return FixedIlIlceInstance.Instance.MahalleGetirIlceden(ilceKod).Select(m => (decimal)m.Kod.GetValueOrDefault()).ToArray();
            return null;
        }

        private static string MahalleIdleri(MahalliBilesenKod sorgu)
        {
            if (sorgu.CheckedMahalle != null && sorgu.CheckedMahalle.Length > 0)
                return string.Join(",", sorgu.CheckedMahalle);
            return sorgu.IlkMahalle.ToString();
        }

        /// <summary>
        /// Recording name of a main parcel query; the replay providers match on it.
        /// </summary>
        protected static string FileNameTasinmazSorgu(MahalliBilesenKod sorgu, int durum)
        {
            return string.Format("AdaNo={0}_ParselNo={1}_MId={2}_DURUM={3}", ReplaceInvalidFileNameChars(sorgu.AdaNo), ReplaceInvalidFileNameChars(sorgu.ParselNo), MahalleIdleri(sorgu), durum);
        }

        /// <summary>
        /// Recording name of an independent unit query; the replay providers match on it.
        /// </summary>
        protected static string FileNameBBolumSorgu(MahalliBilesenKod sorgu, int durum)
        {
            return string.Format("AdaNo={0}_ParselNo={1}_MId={2}_BBNO={3}_DURUM={4}", ReplaceInvalidFileNameChars(sorgu.AdaNo), ReplaceInvalidFileNameChars(sorgu.ParselNo), MahalleIdleri(sorgu), ReplaceInvalidFileNameChars(sorgu.BBNo), durum);
        }

        /// <summary>Writes the query reason beside the recordings of a query.</summary>
        protected static void WriteSorguNeden(string folder, string sorguNeden)
        {
            if (!string.IsNullOrEmpty(sorguNeden))
                File.WriteAllText(Path.Combine(folder, "SorguNeden.txt"), sorguNeden);
        }

        /// <summary>
        /// One parcel per land-registry parcel reference: the map service returns a parcel once
        /// for each of its parts. Parcels without a reference are all kept.
        /// </summary>
        protected static List<MegsisParsel> GroupByZeminRef(List<MegsisParsel> parseller)
        {
            List<MegsisParsel> sonuc = new List<MegsisParsel>();
            if (parseller == null)
                return sonuc;
            foreach (MegsisParsel parsel in parseller)
            {
                if (parsel.TAPUZEMINREF <= 0 || sonuc.Find(p => p.TAPUZEMINREF == parsel.TAPUZEMINREF) == null)
                    sonuc.Add(parsel);
            }
            return sonuc;
        }

        public static string ReplaceInvalidFileNameChars(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }))
                s = s.Replace(c, '_');
            return s;
        }
    }
}
