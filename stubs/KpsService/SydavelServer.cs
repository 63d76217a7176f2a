// Stands in for the company's intermediate land-registry SOAP service (wsSydavel.asmx), which cannot
// be had here: a SOAP 1.1 endpoint on 127.0.0.1 (through the listener in SoapServer.cs) for the
// generated client Sydavel.Proxy.wsSydavel.wsSydavel, in its namespace, wrapped literal. Each operation
// that is a member of ISydavelWebService goes, by its name and with its arguments read as that
// member's types, to the provider SydavelClientBase makes for a client-side user with the request's
// ServisTip and ttip (the replay providers answer from <AppFolderPath>/Logged). Each query served is
// logged by the request logger (LZemin, LKisi ...) whose overload takes its argument and result, into
// the stand-in's database, with appname and uname from the query string; a query with no such overload
// is not logged. The log operations answer the logged requests (TK_REQLOG_*), LogResponse their result
// rows (TK_RESLOG_*) and SorguSayilari their number for each query name. ServisAyakta answers the
// version, OzelYetki what OzelYetkiBc makes for the user, TasinmazNitelik an empty table (no such
// attributes are held) and FillMahalleAd nothing. Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Xml.Serialization;
using KpsService;
using melsalia.nvi;
using Netcad.Data;
using Sydavel.Proxy;

namespace SydavelService
{
    public class SydavelServer : SoapServer
    {
        static readonly Type Istemci = typeof(Sydavel.Proxy.wsSydavel.wsSydavel);
        static readonly string Ns = Istemci.GetCustomAttribute<WebServiceBindingAttribute>().Namespace;
        /// <summary>The derived types the generated client reads besides those of each member.</summary>
        static readonly Type[] EkTipler = Istemci.GetCustomAttributes<XmlIncludeAttribute>().Select(a => a.Type).ToArray();

        /// <summary>The version ServisAyakta answers; below 4.2 the client would switch to the old proxy.</summary>
        const string Surum = "4.2";

        /// <summary>The request table each log operation reads.</summary>
        static readonly Dictionary<string, string> IstekTablolari = new Dictionary<string, string>
        {
            { "LogZemin", "TK_REQLOG_ZEMIN" }, { "LogKisi", "TK_REQLOG_KISI" }, { "LogIslem", "TK_REQLOG_ISLEM" },
            { "LogMuhTefEkl", "TK_REQLOG_TEFMUHEKL" }, { "LogIlIlceMahalle", "TK_REQLOG_ILILCEMAH" }, { "LogMegsis", "TK_REQLOG_MEGSIS" }
        };

        /// <summary>The column of a log argument's field where it is not the field's name in capitals.</summary>
        static readonly Dictionary<string, string> Kolonlar = new Dictionary<string, string>
        {
            { "UserIp", "KULLANICI_IP" }, { "UserId", "KULLANICI_ID" }, { "UserName", "KULLANICI_NAME" },
            { "SorguNeden", "ACIKLAMA" }, { "DogumYer", "DOGYER" }, { "DogumTarihi", "DOGTAR" }
        };

        readonly IDatabase db;

        /// <summary>Listens on http://127.0.0.1:port/ once started; logs into db.</summary>
        public SydavelServer(int port, IDatabase db) : base(port, Ns, EkTipler)
        {
            this.db = db;
        }

        /// <summary>The user of the request, from its query string.</summary>
        ServerProxyProperty Kullanici()
        {
            return new ServerProxyProperty
            {
                SessionId = Query["Session"], Ip = Query["ip"], UserName = Query["uname"], AppName = Query["appname"],
                ServisTip = (SydavelProxyTip)Helper.Parse2Int32(Query["ServisTip"]), TaklitVeriKaynakServisTip = Helper.Parse2Int32(Query["ttip"]),
                KurumAsmxIstemcidenKullan = true
            };
        }

        protected override object Result(XElement call, out Type type)
        {
            string op = call.Name.LocalName;
            MethodInfo istemci = Istemci.GetMethod(op);
            MethodInfo uye = typeof(ISydavelWebService).GetMethod(op);
            MethodInfo kendi = GetType().GetMethod(op, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (istemci == null || !istemci.IsDefined(typeof(SoapDocumentMethodAttribute)) || (uye == null && kendi == null && !IstekTablolari.ContainsKey(op)))
                throw new InvalidOperationException(op + " bu serviste yok.");
            type = istemci.ReturnType;
            // The arguments travel under the generated client's parameter names, in its order.
            Func<object[]> oku = () => istemci.GetParameters().Select(p => Arguman(call, p.Name, p.ParameterType)).ToArray();
            object[] args = oku();
            if (uye == null)
                return IstekTablolari.ContainsKey(op) ? Istekler(IstekTablolari[op], (LogSorguArg)args[0]) : Cagir(kendi, this, args);

            ServerProxyProperty user = Kullanici();
            // The provider SydavelClientBase picks for a client-side user with these settings.
            var client = new SydavelClient(new NcTapuOptions { AyarlarSunucu = user });
            var srv = (ISydavelWebService)typeof(SydavelClientBase).GetField("srv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
            DateTime start = DateTime.Now;
            object sonuc = Cagir(uye, srv, args);
            // The provider may write what it found into its arguments; they are logged as the request sent them.
            Logla(user, uye, oku(), sonuc, start, (DateTime.Now - start).TotalMilliseconds);
            return sonuc;
        }

        /// <summary>Calls the member; what it throws goes to the caller as it is.</summary>
        static object Cagir(MethodInfo m, object hedef, object[] args)
        {
            try { return m.Invoke(hedef, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static object Arguman(XElement call, string ad, Type tip)
        {
            XElement e = call.Element(XName.Get(ad, Ns));
            if (e == null)
                return tip.IsValueType ? Activator.CreateInstance(tip) : null;
            using (var reader = e.CreateReader())
                return new XmlSerializer(tip, null, EkTipler, new XmlRootAttribute(ad) { Namespace = Ns }, Ns).Deserialize(reader);
        }

        /// <summary>
        /// Logs the query with the first request logger overload (appName, opName, guid, methodName,
        /// dahil, tryIndex, its own arguments, start, sure, result) whose own arguments take the
        /// query's first arguments and whose last takes its result; dahil and guid are the query's
        /// dahil and trackGuid, as arguments or as fields of its first argument.
        /// </summary>
        void Logla(ServerProxyProperty user, MethodInfo sorgu, object[] args, object sonuc, DateTime start, double sure)
        {
            ParameterInfo[] sp = sorgu.GetParameters();
            Func<string, object> deger = ad =>
            {
                int i = Array.FindIndex(sp, p => string.Equals(p.Name, ad, StringComparison.OrdinalIgnoreCase));
                PropertyInfo alan = args.Length > 0 && args[0] != null ? args[0].GetType().GetProperty(ad, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) : null;
                return i >= 0 ? args[i] : alan?.GetValue(args[0]);
            };
            foreach (Type logger in typeof(LocalLog).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(LocalLog))))
                foreach (MethodInfo m in logger.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    ParameterInfo[] lp = m.GetParameters();
                    int n = lp.Length - 9;
                    if (n < 1 || n > sp.Length || lp[lp.Length - 3].ParameterType != typeof(DateTime) || !lp[lp.Length - 1].ParameterType.IsAssignableFrom(sorgu.ReturnType)
                        || Enumerable.Range(0, n).Any(i => !lp[6 + i].ParameterType.IsAssignableFrom(sp[i].ParameterType)))
                        continue;
                    var la = new List<object> { user.AppName, null, deger("trackGuid"), sorgu.Name, Convert.ToInt32(deger("dahil") ?? 0), 0 };
                    la.AddRange(args.Take(n));
                    la.AddRange(new[] { start, sure, sonuc });
                    Cagir(m, Activator.CreateInstance(logger, db, user), la.ToArray());
                    return;
                }
        }

        /// <summary>The rows of the request table that match the fields the argument sets.</summary>
        DataTable Istekler(string tablo, LogSorguArg arg)
        {
            var degerler = new List<object>();
            DataTable t = db.DataHelper.GetData("SELECT * FROM " + tablo + Kosul(tablo, arg, degerler) + " ORDER BY OBJECTID", degerler.ToArray());
            t.TableName = tablo;
            return t;
        }

        /// <summary>
        /// " WHERE ..." on the fields the argument sets (not null, empty or zero): each on its column,
        /// StartTime and EndTime bounding APP_START_TIME; a field the table has no column for is left
        /// out. The values are added to degerler as parameters.
        /// </summary>
        string Kosul(string tablo, LogSorguArg arg, List<object> degerler)
        {
            DataColumnCollection kolonlar = db.Tables[tablo].Columns;
            var kosullar = new List<string>();
            foreach (PropertyInfo p in arg.GetType().GetProperties())
            {
                object v = p.GetValue(arg);
                if (v == null || v.Equals("") || (p.PropertyType.IsValueType && v.Equals(Activator.CreateInstance(p.PropertyType))))
                    continue;
                string kolon = p.Name == "StartTime" || p.Name == "EndTime" ? "APP_START_TIME" : Kolonlar.ContainsKey(p.Name) ? Kolonlar[p.Name] : p.Name.ToUpperInvariant();
                if (!kolonlar.Contains(kolon))
                    continue;
                kosullar.Add(kolon + (p.Name == "StartTime" ? " >= {" : p.Name == "EndTime" ? " <= {" : " = {") + degerler.Count + "}");
                degerler.Add(v);
            }
            return kosullar.Count == 0 ? "" : " WHERE " + string.Join(" AND ", kosullar);
        }

        public DataTable LogResponse(string reqtableName, long reqref)
        {
            // A request's result rows are in the result table of its request table (TK_REQLOG_X, TK_RESLOG_X).
            string tablo = (reqtableName ?? "").ToUpperInvariant().Replace("TK_REQLOG_", "TK_RESLOG_");
            if (!db.Tables.Contains(tablo))
                throw new ArgumentException(reqtableName + " tablosu yok.");
            DataTable t = db.DataHelper.GetData("SELECT * FROM " + tablo + " WHERE REQREF = {0} ORDER BY OBJECTID", reqref);
            t.TableName = tablo;
            return t;
        }

        /// <summary>SORGUAD and SAYI: the number of logged requests of each query name that match the argument.</summary>
        public DataTable SorguSayilari(LogSorguArg arg)
        {
            var degerler = new List<object>();
            string istekler = string.Join(" UNION ALL ", IstekTablolari.Values.Where(t => db.Tables[t].Columns.Contains("SORGUAD"))
                .Select(t => "SELECT SORGUAD FROM " + t + Kosul(t, arg, degerler)).ToArray());
            DataTable sayilar = db.DataHelper.GetData("SELECT SORGUAD, COUNT(*) AS SAYI FROM (" + istekler + ") GROUP BY SORGUAD ORDER BY SORGUAD", degerler.ToArray());
            sayilar.TableName = "SorguSayilari";
            return sayilar;
        }

        public string ServisAyakta()
        {
            return Surum;
        }

        public OzelYetkiBE OzelYetki()
        {
            return new OzelYetkiBc(Kullanici(), db, Query["appname"]).OYetki;
        }

        public DataTable TasinmazNitelik()
        {
            return new DataTable("TasinmazNitelik");
        }

        public void FillMahalleAd()
        {
        }
    }
}
