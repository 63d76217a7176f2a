// Stands in for the SOAP hosting of the KPS, MAKS and land-registry intermediate services, which
// cannot be had here: the SOAP 1.1 listener on 127.0.0.1 that the stand-ins (KpsServer, MaksServer,
// SydavelServer) use. It hands each call to the stand-in and writes back its answer (wrapped literal)
// or, where the stand-in throws, a SOAP fault.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace KpsService
{
    public abstract class SoapServer : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly string ns;
        readonly Type[] extraTypes;
        readonly HttpListener listener = new HttpListener();
        Thread thread;

        /// <summary>Listens on http://127.0.0.1:port/ once started; ns is the service namespace,
        /// extraTypes the derived types the answers may hold.</summary>
        protected SoapServer(int port, string ns, params Type[] extraTypes)
        {
            this.ns = ns;
            this.extraTypes = extraTypes;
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

        /// <summary>The query string of the call being answered (the calls are answered one at a time).</summary>
        protected NameValueCollection Query { get; private set; }

        void Answer(HttpListenerContext ctx)
        {
            Query = ctx.Request.QueryString;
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

        /// <summary>Finds the records the call asks for, and the type they travel as.</summary>
        protected abstract object Result(XElement call, out Type type);

        protected long Long(XElement call, string name)
        {
            return long.Parse(Text(call, name));
        }

        /// <summary>The value of an argument; null where it is left out or nil.</summary>
        protected string Text(XElement call, string name)
        {
            XElement e = call.Element(XName.Get(name, ns));
            return e == null || e.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance")) != null ? null : e.Value;
        }

        /// <summary>The wrapped literal response: OpResponse/OpResult in the service namespace.</summary>
        string Serialize(string op, Type type, object value)
        {
            var sb = new StringBuilder("<" + op + "Response xmlns=\"" + ns + "\">");
            if (value != null)
            {
                var serializer = new XmlSerializer(type, null, extraTypes, new XmlRootAttribute(op + "Result") { Namespace = ns }, ns);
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
        /// <summary>KpsService.exe kps|maks port [data file], or KpsService.exe sydavel port database (a
        /// missing database is made from schema.sql); runs until Enter is pressed.</summary>
        static void Main(string[] args)
        {
            bool maks = args[0] == "maks", sydavel = args[0] == "sydavel";
            int port = int.Parse(args[1]);
            string data = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, maks ? "maks-data.xml" : "kps-data.xml");
            using (SoapServer server = sydavel ? new SydavelService.SydavelServer(port, File.Exists(data) ? Netcad.Data.Database.Open(data) : Netcad.Data.Database.Create(data, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")))
                : maks ? (SoapServer)new MaksService.MaksServer(port, MaksService.MaksVeri.Load(data)) : new KpsServer(port, KpsVeri.Load(data)))
            {
                server.Start();
                Console.WriteLine(args[0].ToUpperInvariant() + " stand-in on http://127.0.0.1:" + port + "/");
                Console.ReadLine();
            }
        }
    }
}
