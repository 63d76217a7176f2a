/*
 * Groups ZeminBE records under the main record they belong to, and runs a manual check of the
 * SydavelClient queries. Convert2AnaAltZeminType finds the main id of each record and creates one
 * TmpAnaZemin per id through GetTmpAnaz or GetTmpAnaz2. It files type 1 and type 2 records as
 * TmpAltZemin units under that entry. Main loads saved XML replies and passes them through
 * KisiTranslator and ZeminTranslator into that grouping. It then opens a database from a stored
 * connection file and calls a series of client queries, counting null results.
 */
using Netcad.Data;
using Netcad.Topology;
using Netcad.Xml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sydavel.Proxy
{
    using melsalia.nvi;

    class Program
    {
        /// <summary>
        /// The result list holds one TmpAnaZemin per distinct main id, in order of first
        /// appearance. A null array, or an array of only null items, gives an empty list. Entries
        /// are found by linear search, so the work grows with the square of the input size.
        /// </summary>
        public static ResultofAnaZemin Convert2AnaAltZeminType(ZeminBE[] zeminler)
        {
            var result = new ResultofAnaZemin();
            var anaZeminler = new List<TmpAnaZemin>();
            if (zeminler != null)
            {
                foreach (var item in zeminler)
                {
                    if (item == null)
                        continue;

                    long anaZeminId;
                    // Type 0 is a main record itself, and types 1 and 2 carry their main record in
                    // AnaTasinmaz. Type 3 and any other value use their own ZeminID.
                    if (item.ZeminTip == 0)
                        anaZeminId = item.ZeminID;
                    else if (item.ZeminTip == 1)
                        anaZeminId = ((KatMulkiyetiBE)item).AnaTasinmaz.ZeminID;
                    else if (item.ZeminTip == 3)
                        anaZeminId = ((KamuOrtaMaliBE)item).ZeminID;
                    else if (item.ZeminTip == 2)
                        anaZeminId = ((DmhBE)item).AnaTasinmaz.ZeminID;
                    else
                        anaZeminId = item.ZeminID;

                    // Trace: [type 1 with ZeminID 10 under main 5, type 0 with ZeminID 5, type 2
                    // with ZeminID 11 under main 5] gives one entry with id 5. The first item
                    // creates it with unit 10, the second overwrites its copied fields, and the
                    // third appends unit 11.
                    var mevcut = anaZeminler.Find(a => a.ZeminID == anaZeminId);
                    if (mevcut == null)
                    {
                        // Negative types are cast and stored as main records. A type above 3 whose
                        // id has no entry yet adds nothing to the list.
                        if (item.ZeminTip == 0 || item.ZeminTip < 0)
                        {
                            anaZeminler.Add(GetTmpAnaz((AnaTasinmazBE)item));
                        }
                        else if (item.ZeminTip == 1)
                        {
                            var katMulkiyeti = (KatMulkiyetiBE)item;
                            var ana = GetTmpAnaz(katMulkiyeti.AnaTasinmaz);
                            // Only a unit that creates its entry gets MDate set here; units
                            // appended to an existing entry further down leave MDate at its
                            // default.
                            ana.AltZemin.Add(new TmpAltZemin { MDate = DateTime.Now, Data = katMulkiyeti });
                            anaZeminler.Add(ana);
                        }
                        else if (item.ZeminTip == 2)
                        {
                            var dmh = (DmhBE)item;
                            var ana = GetTmpAnaz(dmh.AnaTasinmaz);
                            ana.AltZemin.Add(new TmpAltZemin { MDate = DateTime.Now, Data = dmh });
                            anaZeminler.Add(ana);
                        }
                        else if (item.ZeminTip == 3)
                        {
                            // A type 3 record becomes a main entry of its own, keyed by its own
                            // ZeminID, with no units.
                            anaZeminler.Add(GetTmpAnaz2((KamuOrtaMaliBE)item));
                        }
                    }
                    else if (item.ZeminTip == 1 || item.ZeminTip == 2)
                    {
                        // Skips a unit whose ZeminID is already listed under this entry, so the
                        // same unit given twice is kept once.
                        if (mevcut.AltZemin.Find(a => a.Data.ZeminID == item.ZeminID) == null)
                        {
                            mevcut.AltZemin.Add(new TmpAltZemin { Data = item });
                        }
                    }
                    else
                    {
                        // A main-parcel record arriving after its sub-units overwrites the fields
                        // copied from their AnaTasinmaz, but it leaves KMKuruluMu and ZeminID
                        // untouched. A type 3 record casts too, as KamuOrtaMaliBE is an
                        // AnaTasinmazBE.
                        var ana = (AnaTasinmazBE)item;
                        mevcut.Ada = ana.Ada;
                        mevcut.Alan = ana.Alan;
                        mevcut.CiltNo = ana.CiltNo;
                        mevcut.Il = ana.Il;
                        mevcut.Ilce = ana.Ilce;
                        mevcut.Kurum = ana.Kurum;
                        mevcut.MahKoy = ana.MahKoy;
                        mevcut.Mevkii = ana.Mevkii;
                        mevcut.Nitelik = ana.Nitelik;
                        mevcut.Pafta = ana.Pafta;
                        mevcut.ParselId = ana.ParselId;
                        mevcut.ParselNo = ana.ParselNo;
                        mevcut.SayfaNo = ana.SayfaNo;
                        mevcut.Durum = ana.Durum;
                        mevcut.MDate = DateTime.Now;
                    }
                }
            }
            result.Result = anaZeminler;
            return result;
        }

        /// <summary>
        /// Copies the main record's fields into a new entry. Every entry is marked ZeminTip 0
        /// whatever the type of the record that created it, and MDate is the time of creation.
        /// </summary>
        internal static TmpAnaZemin GetTmpAnaz(AnaTasinmazBE ana)
        {
            return new TmpAnaZemin
            {
                Ada = ana.Ada,
                Alan = ana.Alan,
                CiltNo = ana.CiltNo,
                Il = ana.Il,
                Ilce = ana.Ilce,
                KMKuruluMu = ana.KMKuruluMu,
                Kurum = ana.Kurum,
                MahKoy = ana.MahKoy,
                Mevkii = ana.Mevkii,
                Nitelik = ana.Nitelik,
                Pafta = ana.Pafta,
                ParselId = ana.ParselId,
                ParselNo = ana.ParselNo,
                SayfaNo = ana.SayfaNo,
                ZeminID = ana.ZeminID,
                ZeminTip = 0,
                Durum = ana.Durum,
                MDate = DateTime.Now
            };
        }

        /// <summary>
        /// Same copy as GetTmpAnaz, taken from a type 3 record, except that KMKuruluMu and Durum
        /// are not copied.
        /// </summary>
        internal static TmpAnaZemin GetTmpAnaz2(KamuOrtaMaliBE ana)
        {
            return new TmpAnaZemin
            {
                Ada = ana.Ada,
                Alan = ana.Alan,
                CiltNo = ana.CiltNo,
                Il = ana.Il,
                Ilce = ana.Ilce,
                Kurum = ana.Kurum,
                MahKoy = ana.MahKoy,
                Mevkii = ana.Mevkii,
                Nitelik = ana.Nitelik,
                Pafta = ana.Pafta,
                ParselId = ana.ParselId,
                ParselNo = ana.ParselNo,
                SayfaNo = ana.SayfaNo,
                ZeminID = ana.ZeminID,
                ZeminTip = 0,
                MDate = DateTime.Now
            };
        }

        /// <summary>
        /// Test pass that loads sample XML files from fixed paths, runs the translators, and then
        /// calls each registry query through a SydavelClient.
        /// </summary>
        static void Main(string[] args)
        {
            Helper.FromXmlPath<srvClient2.Tasinmaz[]>("d:\\1.xml");
            // Share records read from a saved reply are passed to KisiTranslator with 1L as the
            // second argument.
            var hisseler = Helper.FromXmlPath<List<srvClient2.Hisse>>("C:\\inetpub\\wwwroot\\SydavelProxyWs\\Result\\Logged\\T2\\203.0.113.10#test.kullanici#2002772\\20180329100058#415#ZeminId=37236964_AnaZeminId=37236964_ZeminHisseId=239068103_IslemTip=ZeminHisse_DURUM=2_SerhBeyan.xml");
            KisiTranslator.Translate(hisseler.ToArray(), 1L);

            // bilesenKod stays null, and that null is passed both to ZeminTranslator.Translate and
            // later to client.ZeminBul.
            MahalliBilesenKod bilesenKod = null;
            var tasinmazlar = Helper.FromXmlPath<srvClient2.Tasinmaz[]>("C:\\inetpub\\wwwroot\\SydavelProxyWs\\Result\\TapuServis2\\ZeminBul.xml");
            // Feeds the translated records through the grouping above; the grouped result is not
            // kept.
            Convert2AnaAltZeminType(ZeminTranslator.Translate(tasinmazlar, bilesenKod));

            var xml = "C:\\Users\\demo.kullanici\\AppData\\Roaming\\Netcad\\History\\82AD781.XML";
            if (!string.IsNullOrEmpty(xml))
            {
                // Stores the current time in the application domain under a key made from today's
                // long date string.
                AppDomain.CurrentDomain.SetData(DateTime.Now.ToLongDateString(), DateTime.Now);
                new Netcad.Topology.Geometries.Point(0d, 0d);

                // The connection settings are deserialized from the XML file with
                // XmlComponentSerializer and turned into the database the client queries.
                var gisFabrika = Netcad.Xml.XmlComponentSerializer.Default.Load<IConnectionString>(xml).CreateDatabase();
                var options = new NcTapuOptions();
                // Server settings for the client: the local service address, service type
                // TapuServis2, and the same fixed label for session, application and IP.
                var sunucu = new ServerProxyProperty();
                sunucu.SydavelWsUrl = "http://localhost/tkgmproxyws";
                sunucu.ServisTip = SydavelProxyTip.TapuServis2;
                sunucu.SessionId = "otomatiktest";
                sunucu.AppName = "otomatiktest";
                sunucu.Ip = "otomatiktest";
                options.AyarlarSunucu = sunucu;

                // The client takes the options and the database created above; every query below
                // goes through it.
                var client = new SydavelClient(options, gisFabrika);
                client.ZeminBul(bilesenKod);

                // hata grows by one per null check, so a variable checked several times adds that
                // many. A null bolge adds 5, and if every call returned null, hata would reach 22.
                int hata = 0;
                var parseller = client.AdadakiParselListeGetir(1L, "1");
                if (parseller == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (parseller == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (parseller == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (client.BenchMarkTuzelKisiBul() == null)
                {
                    hata++;
                    hata.ToString();
                }
                // Called with empty strings and zero for every argument.
                var bolge = client.BolgeIndir("", "", 0, "");
                if (bolge == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (bolge == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (bolge == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (bolge == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (bolge == null)
                {
                    hata++;
                    hata.ToString();
                }
                var haklar = client.GetirHaklar();
                if (haklar == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (haklar == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (haklar == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (client.IlceGetir(34) == null)
                {
                    hata++;
                    hata.ToString();
                }
                // Province list, checked twice for null below.
                var iller = client.IlGetir();
                if (iller == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (iller == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (client.KurumGetir(628) == null)
                {
                    hata++;
                    hata.ToString();
                }
                var adalar = client.MahalledekiAdaListeGetir(1L);
                if (adalar == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (adalar == null)
                {
                    hata++;
                    hata.ToString();
                }
                var mahalleler = client.MahalleGetir(1);
                if (mahalleler == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (mahalleler == null)
                {
                    hata++;
                    hata.ToString();
                }
                if (mahalleler == null)
                {
                    hata++;
                    hata.ToString();
                }
                // Query argument with only ID set, to 1 as a decimal.
                var tuzelArg = new TuzelKisiSorguArg();
                tuzelArg.ID = 1m;
                if (client.TuzelKisiBul(tuzelArg) == null)
                {
                    hata++;
                    hata.ToString();
                }
            }
        }
    }
}
