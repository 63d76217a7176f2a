// Stands in for the KPS population and address registry SOAP service (ServiceKPS), which cannot be
// had here: a small SOAP 1.1 endpoint on 127.0.0.1 that answers the queries of UAVTReader and the
// UAVT download (the address levels from province to building unit, the residence address of
// identity numbers, the composite register) from its own data file, filtered by the request. Any
// other operation gets a SOAP fault.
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

    public class KpsServer : IDisposable
    {
        public const string Ns = "http://kps.example/KPSService";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly KpsVeri veri;
        readonly HttpListener listener = new HttpListener();
        Thread thread;

        /// <summary>Listens on http://127.0.0.1:port/ once started.</summary>
        public KpsServer(int port, KpsVeri veri)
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

        /// <summary>The values of an array argument (long[] travels as repeated long elements).</summary>
        static long[] Longs(XElement call, string name)
        {
            XElement array = call.Element(XName.Get(name, Ns));
            return array == null ? new long[0] : array.Elements().Select(e => long.Parse(e.Value)).ToArray();
        }

        /// <summary>Finds the records the request asks for; each list holds the children of the asked code.</summary>
        object Result(XElement call, out Type type)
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
        /// <summary>KpsService.exe port [data file]; runs until Enter is pressed.</summary>
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kps-data.xml");
            using (var server = new KpsServer(port, KpsVeri.Load(data)))
            {
                server.Start();
                Console.WriteLine("KPS stand-in on http://127.0.0.1:" + port + "/");
                Console.ReadLine();
            }
        }
    }
}
