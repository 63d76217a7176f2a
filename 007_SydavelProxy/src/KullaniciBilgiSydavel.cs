/*
 * Fills an NcTapuOptions from a logged-in user's details and from parameter configuration.
 * UserInfo copies the session and identity fields and resolves the application name through
 * SetAppName. With register true, it registers the permission and parameter config files, loads
 * the full setting set and sets the permission flags; otherwise it reads only three server
 * settings. The registered parameter object is kept in the static myparams, which
 * SetNcTapuParameter, SetCommonProperties and SetRegisteredParamValue read, so they work only
 * after a registering call. Failures on the register path are logged and left in Hata instead of
 * being thrown.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using melsalia.nvi;
using AuthorizationManager;

namespace Sydavel.Proxy
{
    public class KullaniciBilgiSydavel
    {
        public static void UserInfo(NcTapuOptions ncTapuAyarlar, AuthorizationManager.NCAuth.UserDetail ud, bool register = false)
        {
            // Cleared at the start of every call. Each later failing step overwrites it, so only
            // the last error message of this call remains.
            Hata = string.Empty;
            if (ncTapuAyarlar == null)
                ncTapuAyarlar = new NcTapuOptions();         
            ncTapuAyarlar.AyarlarSunucu.SessionId = ud.SessionID;
            ncTapuAyarlar.AyarlarSunucu.IdAuth = ud.KODU;
            ncTapuAyarlar.AyarlarSunucu.UserName = ud.UserName;
            ncTapuAyarlar.AuthAdSoyad = string.Format("{0} {1}", ud.ADI, ud.SOYADI);
            ncTapuAyarlar.AyarlarSunucu.Ip = ud.LoginIP;
            // This default is kept when SetAppName finds no config or .old file.
            string appname = "NetcadTapu";         
            DirectoryInfo msdi = SetAppName(ref appname);
            ncTapuAyarlar.AyarlarSunucu.AppName = appname;

            if (register)
            {
                myparams = new ParameterManager.Parameter(true, appname, true);
                Authorization auth = new Authorization(true, ncTapuAyarlar.AyarlarSunucu.AppName, true) { SessionID = ud.SessionID };
                
                try
                {
                    // Registers the permission files under MODUL\NCTAPU\Yetki of the base
                    // directory; a failure is logged and stored in Hata, and the later steps still
                    // run.
                    Authorization.RegisterConfigFiles(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "MODUL\\NCTAPU\\Yetki"), auth, true);
                }
                catch (Exception e)
                {
                    Helper.TextLog(e);
                    Hata = e.Message;
                }
                try
                {
                    myparams = new ParameterManager.Parameter(true, appname, true);
                    // Registers the parameter files in the folder SetAppName returned; on failure,
                    // Hata gets the message plus the service URL to check.
                    ParameterManager.Parameter.RegisterConfigFiles(msdi, myparams,"", true);
                }
                catch (Exception exp)
                {
                    Helper.TextLog(exp);
                    Helper.TextLog(myparams.GetLastError());
                    if (myparams != null)
                        Hata = exp.Message + System.Environment.NewLine + myparams.ParameterProvider.ServiceURL + " kontrol ediniz.";
                }
                try
                {
                    // Loads every setting from myparams; a non-empty ErrorMsg on the options then
                    // replaces Hata.
                    SetNcTapuParameter(ncTapuAyarlar);
                    if (ncTapuAyarlar.ErrorMsg != null && ncTapuAyarlar.ErrorMsg.Length > 0)
                        Hata = ncTapuAyarlar.ErrorMsg;
                }
                catch (Exception exp)
                {
                    Helper.TextLog(exp);
                    Hata = exp.Message + System.Environment.NewLine + myparams.ParameterProvider.ServiceURL + " kontrol ediniz.";
                }                
                // Each flag is auth.isValid for one permission key, and the flags are read even
                // when the registrations above failed.
                ncTapuAyarlar.Yetki.GercekKisi = auth.isValid("KEOS_TAKBIS_GERCEKKISI");
                ncTapuAyarlar.Yetki.TuzelKisi = auth.isValid("KEOS_TAKBIS_TUZELKISI");
                ncTapuAyarlar.Yetki.Nokta = auth.isValid("KEOS_TAKBIS_NOKTA");
                ncTapuAyarlar.Yetki.Alan = auth.isValid("KEOS_TAKBIS_ALAN");
                ncTapuAyarlar.Yetki.AdaParsel = auth.isValid("KEOS_TAKBIS_ADAPARSEL");
                ncTapuAyarlar.Yetki.VeriIndir = auth.isValid("KEOS_TAKBIS_VERIINDIR");
                ncTapuAyarlar.Yetki.Log = auth.isValid("KEOS_TAKBIS_LOG");
                ncTapuAyarlar.Yetki.WfsCombo = auth.isValid("KEOS_TAKBIS_WFSKOMBO");
                ncTapuAyarlar.Yetki.MulkiyetAnaliz = auth.isValid("KEOS_TAKBIS_MANALIZ");
                ncTapuAyarlar.Yetki.T6183 = auth.isValid("KEOS_TAKBIS_6183");
                // Returning here means the three reads below run only when register is false.
                return;
            }
            // A fresh Parameter for appname is used instead of myparams, so this path does not
            // depend on an earlier registering call.
            ParameterManager.Parameter par = new ParameterManager.Parameter(true, appname, true);
            ncTapuAyarlar.AyarlarSunucu.SydavelWsUrl = par["KEOS.SYDAVEL_INTERMADIATE_SERVICE_ADDRESS"].GetString(string.Empty);
            ncTapuAyarlar.AyarlarSunucu.KpsWsUrl = par["ONLINE.KPS.LOCALSERVICEURL"].GetString();
            // KEOS.SERVISTIP must be an integer that maps to SydavelProxyTip; Convert.ToInt32 throws
            // on text that is not a number.
            ncTapuAyarlar.AyarlarSunucu.ServisTip = (SydavelProxyTip)System.Convert.ToInt32(par["KEOS.SERVISTIP"].ParamValue);
        }
        /// <summary>
        /// Shared across all calls; it stays null until the register path of UserInfo assigns it.
        /// </summary>
        static ParameterManager.Parameter myparams;
        public static void SetRegisteredParamValue(string parametreAdi, string parametreDegeri)
        {
            // Does nothing until a registering UserInfo call has created myparams.
            if (myparams != null)
                myparams.SetParamValue(parametreAdi, parametreDegeri);
        }                
        /// <summary>
        /// Empty after a call with no failures. It is static, so concurrent calls share one value.
        /// </summary>
        public static string Hata
        {
            get;
            private set;
        }
        /// <summary>
        /// Replaces appName with the Application attribute on the root element of the first
        /// *.config file in MODUL\NCTAPU\Parameter. When there is no such file, the first *.old
        /// file is used instead; otherwise appName is left unchanged. The directory is returned
        /// even if it does not exist, and a file without that attribute throws.
        /// </summary>
        public static DirectoryInfo SetAppName(ref string appName)
        {
            DirectoryInfo di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "MODUL\\NCTAPU\\Parameter");
            if (di.Exists)
            {
                FileInfo[] fis = di.GetFiles("*.config");
                if (fis.Length > 0)
                {
                    XmlDocument xmlconfig = new XmlDocument();
                    xmlconfig.Load(fis[0].FullName);
                    appName = xmlconfig.DocumentElement.Attributes["Application"].Value;
                }
                else
                {
                    fis = di.GetFiles("*.old");
                    if (fis.Length > 0)
                    {
                        XmlDocument xmlconfig = new XmlDocument();
                        xmlconfig.Load(fis[0].FullName);
                        appName = xmlconfig.DocumentElement.Attributes["Application"].Value;
                    }
                }
            }
            return di;
        }

        private static void SetCommonProperties(melsalia.nvi.ServerProxyProperty userInf)
        {
            // Values shorter than two characters count as unset: WfsWkt becomes an empty string
            // here, while AraWkt becomes null below. For example, a one-character WfsWkt such as
            // "0" is cleared.
            userInf.WfsWkt = myparams.GetParamValue("MEGSIS.WFS.WKT");
            if (!string.IsNullOrEmpty(userInf.WfsWkt) && userInf.WfsWkt.Length < 2)
                userInf.WfsWkt = "";
            userInf.DnsFileDest2Melsalia = myparams.GetParamValue("MEGSIS.DNS.SYDAVEL2MELSALIA");
            userInf.DnsFileMelsalia2Dest = myparams.GetParamValue("MEGSIS.DNS.MELSALIA2SYDAVEL");
            userInf.AraWkt = myparams.GetParamValue("MEGSIS.DNS.ARA");
            if (!string.IsNullOrEmpty(userInf.AraWkt) && userInf.AraWkt.Length < 2)
                userInf.AraWkt = null;
            userInf.SydavelWsUrl = myparams.GetParamValue("KEOS.SYDAVEL_INTERMADIATE_SERVICE_ADDRESS");
            userInf.SaveServiceResult2Db = Helper.Parse2Bool(myparams.GetParamValue("KEOS.SYDAVEL_SAVESERVICERESULT"));
            userInf.DestinationSema = myparams.GetParamValue("KEOS.SEMA");
        }
        private static void SetNcTapuParameter(NcTapuOptions _UserInfo)
        {
            SetCommonProperties(_UserInfo.AyarlarSunucu);
            // Convert.ToInt32 throws on non-numeric text. UserInfo's catch then puts the message
            // in Hata, and every field assigned after the failing line keeps its earlier value.
            _UserInfo.AyarlarSunucu.ServisTip = (SydavelProxyTip)System.Convert.ToInt32(myparams.GetParamValue("KEOS.SERVISTIP"));
            _UserInfo.KurumAdi = myparams.GetParamValue("KURUMADI");
            _UserInfo.KurumDetay = myparams.GetParamValue("KURUMDETAY");
            _UserInfo.AyarlarSunucu.IlId = System.Convert.ToInt32(myparams.GetParamValue("KEOS.SYDAVEL_IL_ID"));
            _UserInfo.AyarlarSunucu.IlceId = System.Convert.ToInt32(myparams.GetParamValue("KEOS.SYDAVEL_ILCE_ID"));
            _UserInfo.AyarlarSunucu.KpsWsUrl = myparams.GetParamValue("ONLINE.KPS.LOCALSERVICEURL");
            _UserInfo.UseFixedMahalle = Helper.Parse2Bool(myparams.GetParamValue("KEOS.FIXEDMAHALLE"));
            _UserInfo.SablonExcelDizin = myparams.GetParamValue("KEOS.SABLONEXCELDIZIN");
            _UserInfo.SonucExcelDizin = myparams.GetParamValue("KEOS.SONUCEXCELDIZIN");
            _UserInfo.AutoAdaPArsel = Helper.Parse2Bool(myparams.GetParamValue("KEOS.ADAPARSELAUTO"));
            _UserInfo.AyarlarSunucu.TaklitVeriKaynakServisTip = Helper.Parse2Int32(myparams.GetParamValue("KEOS.TAKLITTIP"));
            _UserInfo.AyarlarSunucu.Forwarder = Helper.Parse2Bool(myparams.GetParamValue("KEOS.FORWARDER"));
            _UserInfo.TapuSorguFiyat = Helper.Parse2Decimal(myparams.GetParamValue("KEOS.TAPUSORGUFIYAT"));
            _UserInfo.MegsisSorguFiyat = Helper.Parse2Decimal(myparams.GetParamValue("KEOS.MEGSISSORGUFIYAT"));
            _UserInfo.IsUcretliKullanici = Helper.Parse2Bool(myparams.GetParamValue("KEOS.UCRETLIKULLANICI"));
            _UserInfo.IsSorguNedenRequired = Helper.Parse2Bool(myparams.GetParamValue("KEOS.SORGUNEDEN"));
            _UserInfo.AyarlarSunucu.CheckSum = myparams.GetParamValue("CheckSum");
        }
    }
}
