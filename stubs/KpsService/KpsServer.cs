// Stands in for the KPS population and address registry SOAP service (ServiceKPS), which cannot be
// had here: a small SOAP 1.1 endpoint on 127.0.0.1 (through the listener in SoapServer.cs) that
// answers the queries of UAVTReader and the UAVT download (the address levels from province to
// building unit, the residence address of identity numbers, the composite register) from its own
// data file, filtered by the request. Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
                default:
                    throw new InvalidOperationException(call.Name.LocalName + " bu serviste yok.");
            }
        }
    }
}
