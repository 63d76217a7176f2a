// Stands in for the MAKS local-component SOAP service (SrvMahalliBilesen), which cannot be had
// here: a small SOAP 1.1 endpoint on 127.0.0.1 that answers the queries the address savers make
// (YolSorgula, NumaratajSorgula, NumaratajSorgulaByYolKimlikNo,
// BagimsizBolumSorgulaByNumaratajKimlikNo, YapiSorgula) from its own data file, filtered by the
// request. Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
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

    public class MaksServer : IDisposable
    {
        public const string Ns = "http://maks.example/MahalliBilesen";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly MaksVeri veri;
        readonly HttpListener listener = new HttpListener();
        Thread thread;

        /// <summary>Listens on http://127.0.0.1:port/ once started.</summary>
        public MaksServer(int port, MaksVeri veri)
        {
            this.veri = veri;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(ctx); }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            XElement call;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                call = XDocument.Parse(reader.ReadToEnd()).Root.Element(XName.Get("Body", SoapNs)).Elements().First();

            string body;
            int status = 200;
            try
            {
                object value = Result(call, out Type type);
                body = Serialize(call.Name.LocalName, type, value);
            }
            catch (Exception e)
            {
                status = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>";
            }
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs +
                "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" +
                body + "</soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        static long Long(XElement call, string name)
        {
            return long.Parse(call.Element(XName.Get(name, Ns)).Value);
        }

        static ServiceInfo Basarili()
        {
            return new ServiceInfo { Code = -1, Description = "İşlem başarılı" };
        }

        /// <summary>Finds the records the request asks for; null where there is none.</summary>
        object Result(XElement call, out Type type)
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

        /// <summary>The wrapped literal response: OpResponse/OpResult in the service namespace.</summary>
        static string Serialize(string op, Type type, object value)
        {
            var sb = new StringBuilder("<" + op + "Response xmlns=\"" + Ns + "\">");
            if (value != null)
            {
                var serializer = new XmlSerializer(type, null, new Type[0], new XmlRootAttribute(op + "Result") { Namespace = Ns }, Ns);
                var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
                using (var writer = XmlWriter.Create(sb, settings))
                    serializer.Serialize(writer, value);
            }
            sb.Append("</" + op + "Response>");
            return sb.ToString();
        }
    }

    static class Program
    {
        /// <summary>MaksService.exe port [data file]; runs until Enter is pressed.</summary>
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "maks-data.xml");
            using (var server = new MaksServer(port, MaksVeri.Load(data)))
            {
                server.Start();
                Console.WriteLine("MAKS stand-in on http://127.0.0.1:" + port + "/");
                Console.ReadLine();
            }
        }
    }
}
