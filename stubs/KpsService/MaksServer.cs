// Stands in for the MAKS local-component SOAP service (SrvMahalliBilesen), which cannot be had
// here: a small SOAP 1.1 endpoint on 127.0.0.1 (through the listener in SoapServer.cs) that answers
// the queries the address savers make (YolSorgula, NumaratajSorgula, NumaratajSorgulaByYolKimlikNo,
// BagimsizBolumSorgulaByNumaratajKimlikNo, YapiSorgula) from its own data file, filtered by the
// request. Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using KpsService;
using melsalia.nvi;

namespace MaksService
{
    /// <summary>The records the stand-in serves, as read from its data file.</summary>
    [XmlRoot("MaksVeri", Namespace = MaksServer.Ns)]
    public class MaksVeri
    {
        public List<cMaksYol> Yollar { get; set; } = new List<cMaksYol>();
        public List<cMaksNumarataj> Numaratajlar { get; set; } = new List<cMaksNumarataj>();
        public List<cMaksYapiBase> Yapilar { get; set; } = new List<cMaksYapiBase>();
        public List<cMaksBBolum> BagimsizBolumler { get; set; } = new List<cMaksBBolum>();

        public static MaksVeri Load(string path)
        {
            using (var reader = File.OpenRead(path))
                return (MaksVeri)new XmlSerializer(typeof(MaksVeri), MaksServer.Ns).Deserialize(reader);
        }
    }

    public class MaksServer : SoapServer
    {
        public const string Ns = "http://maks.example/MahalliBilesen";

        readonly MaksVeri veri;

        /// <summary>Listens on http://127.0.0.1:port/ once started.</summary>
        public MaksServer(int port, MaksVeri veri) : base(port, Ns)
        {
            this.veri = veri;
        }

        static ServiceInfo Basarili()
        {
            return new ServiceInfo { Code = -1, Description = "İşlem başarılı" };
        }

        /// <summary>Finds the records the request asks for; null where there is none.</summary>
        protected override object Result(XElement call, out Type type)
        {
            object value;
            switch (call.Name.LocalName)
            {
                case "YolSorgula":
                    {
                        long kimlikNo = Long(call, "kimlikNo");
                        type = typeof(cMaksYol);
                        var yol = veri.Yollar.FirstOrDefault(y => y.KIMLIKNO == kimlikNo);
                        if (yol != null) yol.ServiceInfo = Basarili();
                        value = yol;
                        break;
                    }
                case "NumaratajSorgula":
                    {
                        long kimlikNo = Long(call, "kimlikNo");
                        type = typeof(cMaksNumarataj);
                        var numarataj = veri.Numaratajlar.FirstOrDefault(n => n.KIMLIKNO == kimlikNo);
                        if (numarataj != null) numarataj.ServiceInfo = Basarili();
                        value = numarataj;
                        break;
                    }
                case "NumaratajSorgulaByYolKimlikNo":
                    {
                        long kimlikNo = Long(call, "kimlikNo");
                        // The doors of a road are those on one of the directions of its centrelines.
                        var yonler = new HashSet<long?>(veri.Yollar.Where(y => y.KIMLIKNO == kimlikNo)
                            .SelectMany(y => y.YolOrtaHat ?? new cMaksYolOrtaHat[0])
                            .SelectMany(o => o.YolOrtaHatYon ?? new cMaksYolOrtaHatYon[0])
                            .Select(yon => yon.KIMLIKNO));
                        type = typeof(MaksNumaratajArray);
                        value = new MaksNumaratajArray
                        {
                            ServiceInfo = Basarili(),
                            ServiceData = veri.Numaratajlar.Where(n => n.YOLORTAHATYONKIMLIKNO.HasValue && yonler.Contains(n.YOLORTAHATYONKIMLIKNO)).ToArray()
                        };
                        break;
                    }
                case "BagimsizBolumSorgulaByNumaratajKimlikNo":
                    {
                        long kimlikNo = Long(call, "numaratajKimlikNo");
                        type = typeof(MaksBBolumArray);
                        value = new MaksBBolumArray
                        {
                            ServiceInfo = Basarili(),
                            ServiceData = veri.BagimsizBolumler.Where(b => b.NUMARATAJKIMLIKNO == kimlikNo).ToArray()
                        };
                        break;
                    }
                case "YapiSorgula":
                    {
                        long kimlikNo = Long(call, "kimlikNo");
                        bool digerYapi = bool.Parse(call.Element(XName.Get("digerYapi", Ns)).Value);
                        type = typeof(cMaksYapiBase);
                        var yapi = veri.Yapilar.FirstOrDefault(y => y.KIMLIKNO == kimlikNo && (y is cMaksDigerYapi) == digerYapi);
                        if (yapi != null) yapi.ServiceInfo = Basarili();
                        value = yapi;
                        break;
                    }
                default:
                    throw new InvalidOperationException(call.Name.LocalName + " bu serviste yok.");
            }
            return value;
        }
    }
}
