/*
 * Serializable data holders for housing figures, tax records and occupancy-permit data with its
 * permit, plan and registry dates. Each value is a nullable type, a string or a ParametreBE
 * reference, so a missing value stays null rather than becoming zero or a default date. The
 * classes carry values only and have no behaviour.
 */
namespace melsalia.nvi
{
    using System;
    
    [Serializable()]
    public class KonutOzellikBilgi
    {
        /// <summary>
        /// The per-flat area is a decimal, so it keeps exact decimal digits, while the counts are
        /// ints and KayitNo is a long.
        /// </summary>
        public Nullable<decimal> BirDaireYuzolcum { get; set; }
        public Nullable<int> DaireSayi { get; set; }
        public Nullable<long> KayitNo { get; set; }
        public Nullable<int> OdaSayi { get; set; }
        public Nullable<int> ParkeOlanDaireSayi { get; set; }
    }

    [Serializable()]
    public class VergiBilgi
    {
        public string Cins { get; set; }
        public string DaireSahip { get; set; }
        public string DuzenleyenVergiDaire { get; set; }
        public Nullable<long> KayitNo { get; set; }
        public string Numara { get; set; }
        public Nullable<int> Sira { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
    }

    [Serializable()]
    public class YapiKullanmaIzinBilgi
    {
        /// <summary>
        /// Each permit stage keeps its number as a string and its date as a nullable DateTime,
        /// paired by name, e.g. ImarDurumNo with ImarDurumTarih.
        /// </summary>
        public string BelgeNo { get; set; }
        public Nullable<System.DateTime> BelgeOnayTarih { get; set; }
        /// <summary>
        /// Coded fields such as this one and KullanmaVerilisAmacKod hold a ParametreBE, while
        /// BelgeyeEsasRuhsatVerilisDiger keeps free text beside it.
        /// </summary>
        public ParametreBE BelgeyeEsasRuhsatVerilisAmac { get; set; }
        public string BelgeyeEsasRuhsatVerilisDiger { get; set; }
        public Nullable<System.DateTime> CedRaporOnayTarih { get; set; }
        public string IlkYapiRuhsatNo { get; set; }
        public Nullable<System.DateTime> IlkYapiRuhsatTarih { get; set; }
        public string ImarDurumNo { get; set; }
        public Nullable<System.DateTime> ImarDurumTarih { get; set; }
        public Nullable<System.DateTime> ImarPlanOnayTarih { get; set; }
        public ParametreBE KullanmaVerilisAmacKod { get; set; }
        public Nullable<decimal> ParselAlan { get; set; }
        public string ParselKullanmaAmac { get; set; }
        public Nullable<System.DateTime> ParselasyonPlanOnayTarih { get; set; }
        public string SonYapiRuhsatNo { get; set; }
        public Nullable<System.DateTime> SonYapiRuhsatTarih { get; set; }
        public Nullable<System.DateTime> TadilatRuhsatTarih { get; set; }
        public string TapuTescilBelgeNo { get; set; }
        public Nullable<System.DateTime> TapuTescilBelgeTarih { get; set; }
        public string TapuTescilBelgeVerenKurum { get; set; }
        public Nullable<System.DateTime> YenidenRuhsatTarih { get; set; }
        public Nullable<System.DateTime> YenilemeRuhsatTarih { get; set; }
        public Nullable<System.DateTime> ZeminEtudOnayTarih { get; set; }
    }
}
