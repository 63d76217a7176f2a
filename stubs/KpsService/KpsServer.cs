// Stands in for the KPS population and address registry SOAP service (ServiceKPS), which cannot be
// had here: a small SOAP 1.1 endpoint on 127.0.0.1 (through the listener in SoapServer.cs) that
// answers the queries of UAVTReader and the UAVT download (the address levels from province to
// building unit, the residence address and the address history of identity numbers, the composite
// register, the residents and the open address of an address number, families, identity cards,
// persons by their details, birth and death statistics, population events, address changes) from
// its own data file, filtered by the request. Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using melsalia.nvi;

namespace KpsService
{
    /// <summary>The records the stand-in serves, as read from its data file.</summary>
    [XmlRoot("KpsVeri", Namespace = KpsServer.Ns)]
    public class KpsVeri
    {
        public List<IlBE> Iller { get; set; } = new List<IlBE>();
        public List<IlceBE> Ilceler { get; set; } = new List<IlceBE>();
        public List<BucakBE> Bucaklar { get; set; } = new List<BucakBE>();
        public List<KoyBE> Koyler { get; set; } = new List<KoyBE>();
        public List<MahalleBE> Mahalleler { get; set; } = new List<MahalleBE>();
        public List<CsbmBE> Csbmler { get; set; } = new List<CsbmBE>();
        public List<BinaBE> Binalar { get; set; } = new List<BinaBE>();
        public List<BBolumBE> BagimsizBolumler { get; set; } = new List<BBolumBE>();
        /// <summary>Persons of the register, each with its residence address.</summary>
        public List<cKisiBilgisi> Kisiler { get; set; } = new List<cKisiBilgisi>();
        /// <summary>Families, each with its members and their closeness.</summary>
        public List<cAileBilgisi> Aileler { get; set; } = new List<cAileBilgisi>();
        public List<cDogumIstatistik> DogumIstatistikleri { get; set; } = new List<cDogumIstatistik>();
        public List<cOlumIstatistik> OlumIstatistikleri { get; set; } = new List<cOlumIstatistik>();
        public List<cOlayBilgisi> Olaylar { get; set; } = new List<cOlayBilgisi>();
        /// <summary>Changes of the address levels.</summary>
        public List<DegisimBE> Degisimler { get; set; } = new List<DegisimBE>();

        public static KpsVeri Load(string path)
        {
            using (var reader = File.OpenRead(path))
                return (KpsVeri)new XmlSerializer(typeof(KpsVeri), KpsServer.Ns).Deserialize(reader);
        }
    }

    public class KpsServer : SoapServer
    {
        public const string Ns = "http://kps.example/KPSService";

        readonly KpsVeri veri;

        /// <summary>Listens on http://127.0.0.1:port/ once started.</summary>
        public KpsServer(int port, KpsVeri veri) : base(port, Ns)
        {
            this.veri = veri;
        }

        /// <summary>The values of an array argument (long[] travels as repeated long elements).</summary>
        static long[] Longs(XElement call, string name)
        {
            XElement array = call.Element(XName.Get(name, Ns));
            return array == null ? new long[0] : array.Elements().Select(e => long.Parse(e.Value)).ToArray();
        }

        /// <summary>A person of the register as the derived record that an answer travels as.</summary>
        static T Kopya<T>(cKisiBilgisi kisi) where T : cKisiBilgisi, new()
        {
            var kopya = new T();
            foreach (var p in typeof(cKisiBilgisi).GetProperties())
                p.SetValue(kopya, p.GetValue(kisi));
            return kopya;
        }

        /// <summary>All members of the families that hold one of the numbers.</summary>
        cAileBilgisi Aile(long[] kimlikNolari)
        {
            return new cAileBilgisi
            {
                cAileKisiBilgisi = veri.Aileler.Where(a => a.cAileKisiBilgisi.Any(k => kimlikNolari.Contains(k.TCKimlikNo)))
                    .SelectMany(a => a.cAileKisiBilgisi).ToArray()
            };
        }

        /// <summary>The figures of the asked province, district and year.</summary>
        T[] Istatistik<T>(List<T> liste, XElement call) where T : cNufusIstatistik
        {
            long il = Long(call, "ilkodu"), ilce = Long(call, "ilcekodu"), yil = Long(call, "yil");
            return liste.Where(i => i.IlKodu == il && i.IlceKodu == ilce && i.Yil == yil).ToArray();
        }

        /// <summary>Finds the records the request asks for; each list holds the children of the asked code.</summary>
        protected override object Result(XElement call, out Type type)
        {
            switch (call.Name.LocalName)
            {
                case "IlListesiGetir":
                    type = typeof(IlBE[]);
                    return veri.Iller.ToArray();
                case "IlGetir":
                    {
                        long[] kodlar = Longs(call, "ilKod");
                        type = typeof(IlBE[]);
                        return veri.Iller.Where(i => i.Kod.HasValue && kodlar.Contains(i.Kod.Value)).ToArray();
                    }
                case "IleBagliIlceListesiGetir":
                    {
                        long kod = Long(call, "ilKod");
                        type = typeof(IlceBE[]);
                        return veri.Ilceler.Where(i => i.IlRef == kod).ToArray();
                    }
                case "IlceyeBagliBucakListesiGetir":
                    {
                        long kod = Long(call, "ilceKod");
                        type = typeof(BucakBE[]);
                        return veri.Bucaklar.Where(b => b.IlceRef == kod).ToArray();
                    }
                case "BucagaBagliKoyListesiSorgula":
                    {
                        long kod = Long(call, "bucakKod");
                        type = typeof(KoyBE[]);
                        return veri.Koyler.Where(k => k.BucakRef == kod).ToArray();
                    }
                case "KoyeBagliMahalleListesiSorgula":
                    {
                        long kod = Long(call, "koyKod");
                        type = typeof(MahalleBE[]);
                        return veri.Mahalleler.Where(m => m.KoyRef == kod).ToArray();
                    }
                case "MahalleyeBagliCsbmListesiSorgula":
                    {
                        long kod = Long(call, "mahalleKodu");
                        type = typeof(CsbmBE[]);
                        return veri.Csbmler.Where(c => c.MahalleRef == kod).ToArray();
                    }
                case "CsbmyeBagliBinaListesiSorgula":
                    {
                        long kod = Long(call, "csbmKodu");
                        type = typeof(BinaBE[]);
                        return veri.Binalar.Where(b => b.CsbmRef == kod).ToArray();
                    }
                case "BinayaBagliBagimsizBolumListesiSorgula":
                    {
                        long kod = Long(call, "binaKodu");
                        type = typeof(BBolumBE[]);
                        return veri.BagimsizBolumler.Where(b => b.BinaRef == kod).ToArray();
                    }
                case "KimlikNoSorgulaAdresServis":
                    {
                        // One address per asked number that the register knows.
                        long[] kimlikNolari = Longs(call, "tckimlikNo");
                        type = typeof(cKisiAdresBilgileri[]);
                        return kimlikNolari.Select(no => veri.Kisiler.FirstOrDefault(k => k.TCKimlikNo == no))
                            .Where(k => k != null && k.Adres != null).Select(k => k.Adres).ToArray();
                    }
                case "BilesikKutukSorgula":
                    {
                        long[] kimlikNolari = Longs(call, "tckimlikNo");
                        type = typeof(KisiListe);
                        var liste = new KisiListe();
                        liste.Kisiler = veri.Kisiler.Where(k => kimlikNolari.Contains(k.TCKimlikNo)).ToList();
                        return liste;
                    }
                case "YerlesimYerindeOturanlarYetkiliIdareBilgiServis":
                case "AdresNodanYerlesimYerindeOturanlariSorgula":
                    {
                        // The persons whose residence is the asked address, each with its number masked too.
                        long adresNo = Long(call, "adresNo");
                        type = typeof(cYerlesimYerindeOturanBilgisi[]);
                        return veri.Kisiler.Where(k => k.Adres?.YerlesimYeriAdresi?.AdresNo == adresNo).Select(k =>
                        {
                            var oturan = Kopya<cYerlesimYerindeOturanBilgisi>(k);
                            string no = k.TCKimlikNo.ToString();
                            oturan.TCKimlikNoAsterisk = "**" + no.Substring(2, 2) + "***" + no.Substring(7, 2) + "**";
                            return oturan;
                        }).ToArray();
                    }
                case "AksAcikAdres":
                    {
                        long adresNo = Long(call, "adresNo");
                        type = typeof(cKisiAdresBilgisi[]);
                        return veri.Kisiler.Select(k => k.Adres?.YerlesimYeriAdresi).Where(a => a != null && a.AdresNo == adresNo).Take(1).ToArray();
                    }
                case "AileListesiAraTCNo":
                    type = typeof(cAileBilgisi);
                    return Aile(Longs(call, "tckimlikNo"));
                case "NkoSorgulaTCKimlikNoServis":
                    {
                        string no = Text(call, "TCKimlikNo");
                        type = typeof(cNKO);
                        return new cNKO { Kisiler = Aile(no == null ? new long[0] : new[] { long.Parse(no) }) };
                    }
                case "CuzdanSorgulaSeriNoServis":
                    {
                        long tur = Long(call, "tur");
                        string seri = Text(call, "CuzdanSeri");
                        type = typeof(cCuzdanBilgisi);
                        var kisi = veri.Kisiler.FirstOrDefault(k => k.CuzdanSeri == seri && k.CuzdanTur != null && k.CuzdanTur.Kod == tur);
                        return kisi == null ? null : Kopya<cCuzdanBilgisi>(kisi);
                    }
                case "KisiSorgulaKisiBilgiServis":
                    type = typeof(cKisiBilgisi);
                    return veri.Kisiler.FirstOrDefault(k => k.Ad == Text(call, "Ad") && k.Soyadi == Text(call, "Soyad")
                        && k.AnaAdi == Text(call, "AnneAd") && k.BabaAdi == Text(call, "BabaAd") && k.Cinsiyet == Long(call, "Cinsiyet")
                        && k.DogumTarih?.Year == Long(call, "DogumYil") && k.DogumYeri == Text(call, "DogumYer"));
                case "KimlikNodanTarihceliAdresSorgula":
                    {
                        // The residence address with the earlier ones beside it.
                        long no = Long(call, "TCKimlikNo");
                        type = typeof(cKisiAdresBilgileri);
                        return veri.Kisiler.Where(k => k.TCKimlikNo == no).Select(k => k.Adres).FirstOrDefault();
                    }
                case "DogumIstatistikSorgula":
                    type = typeof(cDogumIstatistik[]);
                    return Istatistik(veri.DogumIstatistikleri, call);
                case "OlumIstatistikSorgula":
                    type = typeof(cOlumIstatistik[]);
                    return Istatistik(veri.OlumIstatistikleri, call);
                case "OlayListele":
                    {
                        long ilce = Long(call, "ilcekodu"), tip = Long(call, "tip");
                        DateTime bas = XmlConvert.ToDateTime(Text(call, "baslangictarihi"), XmlDateTimeSerializationMode.RoundtripKind);
                        DateTime bit = XmlConvert.ToDateTime(Text(call, "bitistarihi"), XmlDateTimeSerializationMode.RoundtripKind);
                        type = typeof(cOlayBilgisi[]);
                        return veri.Olaylar.Where(o => o.IlceKodu == ilce && o.Tip == tip && o.Tarih >= bas && o.Tarih <= bit).ToArray();
                    }
                case "AksOkuDegisenler":
                    {
                        // The changes after the asked version, all in one page.
                        string versiyon = Text(call, "sonDegisimVersiyon");
                        type = typeof(DegisimListesiBE);
                        return new DegisimListesiBE
                        {
                            Degisimler = veri.Degisimler.Where(d => versiyon == null || d.DegisimBilgisi.Versiyon > long.Parse(versiyon))
                                .OrderBy(d => d.DegisimBilgisi.Versiyon).ToList()
                        };
                    }
                case "AksOkuDegisenlerFiltreli":
                    {
                        long kod = Long(call, "BilesenKodu"), tip = Long(call, "BilesenTipi");
                        type = typeof(DegisimListesiBE);
                        return new DegisimListesiBE { Degisimler = veri.Degisimler.Where(d => d.BilesenKodu == kod && d.BilesenTipi == tip).ToList() };
                    }
                case "ServisAyakta":
                    type = typeof(string);
                    return "KPS ayakta " + DateTime.Now.ToString("s");
                default:
                    throw new InvalidOperationException(call.Name.LocalName + " bu serviste yok.");
            }
        }
    }
}
