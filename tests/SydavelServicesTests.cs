/*
 * Checks that the replay providers return recorded responses. Each test points
 * Helper.AppFolderPath at a new temp folder and writes one response with Helper.CreateGuidFolder
 * and Helper.WriteObject. It then renames Data to Logged, builds a provider from the same
 * ServerProxyProperty and makes one query. Helper.AppFolderPath is static, so these steps must run
 * in this order and the class sits in the AppFolderPath collection. The last test instead checks
 * that a second SydavelOld leaves the ServicePointManager certificate callback list the same
 * length.
 */
using System;
using System.IO;
using melsalia.nvi;
using Sydavel.Proxy;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The replay providers answer from recordings under AppFolderPath/Logged. Each test records a
    /// response the way the providers record them (Helper.CreateGuidFolder under Data, then
    /// "folder\HHmmss#ms#..._Name.xml"), moves the Data tree to Logged as a replay set, and asks
    /// the replay provider for it.
    /// </summary>
    [Collection("AppFolderPath")]
    public class SydavelServicesTests
    {
        /// <summary>
        /// Gives each test its own empty folder, so no test can replay another's recording. The
        /// returned properties carry the Ip, UserName and IdAuth that Record joins into the folder
        /// key.
        /// </summary>
        static ServerProxyProperty NewAppFolder(SydavelProxyTip servisTip, int taklitTip)
        {
            string folder = Path.Combine(Path.GetTempPath(), "sydavel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Helper.AppFolderPath = folder;
            return new ServerProxyProperty { AppName = "Test", Ip = "127.0.0.1", UserName = "ali", IdAuth = "1", ServisTip = servisTip, TaklitVeriKaynakServisTip = taklitTip };
        }

        static void Record(ServerProxyProperty prm, string name, object response)
        {
            string trackGuid = Helper.CreateGuidFolder(prm.AppName, prm.ServisTip, prm.Ip + "#" + prm.UserName + "#" + prm.IdAuth, SourceUI.ZeminIDIleGetir);
            Helper.WriteObject(trackGuid + "\\" + string.Format("{0}#{1}#{2}#{3}", "101500", 12, 0, name), response);
            Directory.Move(Path.Combine(Helper.AppFolderPath, "Data"), Path.Combine(Helper.AppFolderPath, "Logged"));
        }

        [Fact]
        public void SydavelWebServiceTaklitReplaysATakpasParcelRecording()
        {
            // The three VeriServisTaklit tests use replay type 3 and record srvTakpas types. The
            // App test further down uses type 0 and records srvClient2 types.
            ServerProxyProperty prm = NewAppFolder(SydavelProxyTip.VeriServisTaklit, 3);
            Record(prm, "ZeminId=501_ZeminBulIDden.xml", new Sydavel.Proxy.srvTakpas.Tasinmaz
            {
                ID = 501, Tip = Sydavel.Proxy.srvTakpas.TasinmazTip.AnaTasinmaz, Il = "Ankara", Ilce = "Çankaya", Mahalle = "Emek", MahalleID = 40002,
                Ada = "1205", Parsel = "7", Yuzolcum = 812.5m, Nitelik = "Arsa", TapuBolumDurum = Sydavel.Proxy.srvTakpas.TapuBolumDurum.Aktif
            });

            ResultofAnaZemin r = new SydavelWebServiceTaklit(prm).ZeminBulIDden(501, 0, "");

            TmpAnaZemin ana = Assert.Single(r.Result);
            Assert.Equal(501, ana.ZeminID);
            Assert.Equal("1205", ana.Ada);
            Assert.Equal("7", ana.ParselNo);
            Assert.Equal(812.5m, ana.Alan);
            // Besides copying ID, Ada, Parsel and Yuzolcum into ZeminID, Ada, ParselNo and Alan,
            // the replay turns the recorded names Ankara and Çankaya into codes 6 and 1231.
            Assert.Equal(6, ana.Il.Kod);
            Assert.Equal(1231, ana.Ilce.Kod);
        }

        [Fact]
        public void SydavelWebServiceTaklitReplaysTheSharesTakpasRecorded()
        {
            ServerProxyProperty prm = NewAppFolder(SydavelProxyTip.VeriServisTaklit, 3);
            Record(prm, "ZeminId=501_DURUM=2_HisseTasinmazIDDen.xml", new[] { new Sydavel.Proxy.srvTakpas.Hisse
            {
                ID = 600001, TasinmazID = 501, Pay = "1", Payda = "1", TapuBolumDurum = Sydavel.Proxy.srvTakpas.TapuBolumDurum.Aktif,
                Malik = new Sydavel.Proxy.srvTakpas.Malik { ID = 9, MalikTip = Sydavel.Proxy.srvTakpas.MalikTip.GercekKisi, MalikOzetBilgi = "(SN:9) ALİ VELİ : HASAN OĞLU" }
            } });

            // The recording's name carries ZeminId=501 and DURUM=2, and this call with 501 is
            // expected to find it. The recorded share ID 600001 comes back as ZeminHisseId.
            KisiBilgi k = new SydavelWebServiceTaklit(prm).HisseTasinmazIDDen(501, 0, 25, "");

            Assert.Equal(600001, Assert.Single(k.Kisi).ZeminHisseId);
        }

        [Fact]
        public void SydavelWebServiceTaklitReplaysTheOwnersParcelsTakpasRecorded()
        {
            ServerProxyProperty prm = NewAppFolder(SydavelProxyTip.VeriServisTaklit, 3);
            Record(prm, "KisiId=9_KisiTip=0_MId=40002_DURUM=2_TMalikten.xml", new[] { new Sydavel.Proxy.srvTakpas.Tasinmaz
            {
                ID = 501, Tip = Sydavel.Proxy.srvTakpas.TasinmazTip.AnaTasinmaz, Mahalle = "Emek", MahalleID = 40002, Ada = "1205", Parsel = "7", TapuBolumDurum = Sydavel.Proxy.srvTakpas.TapuBolumDurum.Aktif
            } });

            // Only KisiId is set, yet the recorded name also carries KisiTip=0, MId=40002 and
            // DURUM=2. The test expects the lookup to land on that file from these arguments.
            ResultofAnaZemin r = new SydavelWebServiceTaklit(prm).TasinmazMalikBilgisinden(new MahalliBilesenKod { KisiId = "9" });

            Assert.Equal(501, Assert.Single(r.Result).ZeminID);
        }

        [Fact]
        public void SydavelTaklitReplaysTheRecordingOfTheParcelAsked()
        {
            // App with type 0 selects SydavelTaklit, which replays srvClient2 recordings.
            ServerProxyProperty prm = NewAppFolder(SydavelProxyTip.App, 0);
            Record(prm, "ZeminId=77_ZeminBulIDden.xml", new Sydavel.Proxy.srvClient2.Tasinmaz
            {
                ID = 77, Tip = Sydavel.Proxy.srvClient2.TasinmazTip.AnaTasinmaz, Il = "Ankara", Ilce = "Keçiören", Mahalle = "Etlik", MahalleID = 40003,
                Ada = "310", Parsel = "12", Yuzolcum = 400m, TapuBolumDurum = Sydavel.Proxy.srvClient2.TapuBolumDurum.Aktif
            });
            SydavelTaklit taklit = new SydavelTaklit(prm);

            ResultofAnaZemin r = taklit.ZeminBulIDden(77, 0, "");

            TmpAnaZemin ana = Assert.Single(r.Result);
            Assert.Equal(77, ana.ZeminID);
            Assert.Equal("310", ana.Ada);
            Assert.Equal("12", ana.ParselNo);
            Assert.Equal(400m, ana.Alan);
            // Here the neighbourhood name Etlik is checked as MahKoy.Ad.
            Assert.Equal("Etlik", ana.MahKoy.Ad);
            // ID 78 has no recording, and the replay answers with an empty Result instead of
            // throwing.
            Assert.Empty(taklit.ZeminBulIDden(78, 0, "").Result);
        }

        [Fact]
        public void SydavelOldAddsItsCertificateCheckOnceHoweverManyAreMade()
        {
            var prm = new ServerProxyProperty { KurumGuid = Guid.NewGuid().ToString(), KurumAsmxAdres = "http://127.0.0.1:1/" };
            new SydavelOld(prm);
            // The count is taken after a first construction, so it already includes any handler
            // this class adds. The second construction must not make it grow.
            int handlers = System.Net.ServicePointManager.ServerCertificateValidationCallback.GetInvocationList().Length;

            new SydavelOld(prm);

            Assert.Equal(handlers, System.Net.ServicePointManager.ServerCertificateValidationCallback.GetInvocationList().Length);
        }
    }
}
