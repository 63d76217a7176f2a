// Stand-in for the company's MAKS API sign-in helper (Maks_Api.KullaniciBilgiMaks): the session of
// the user signed in to the CAD host, from the sign-in stand-in (Users.xml), and the service
// addresses and land-registry provider from the parameters. A user not in the file gets no session
// (empty SessionId).
using System.Windows.Forms;
using AuthorizationManager;
using melsalia.nvi;
using Netcad.Interop;

namespace Maks_Api
{
    public static class KullaniciBilgiMaks
    {
        public static SourceInformation UserInfo(IWin32Window owner)
        {
            ServerProxyProperty info = new ServerProxyProperty();
            NCAuth.UserDetail user = NCAuth.GetUser(NetcadApplication.UserName);
            if (user == null)
                return info;
            ParameterManager.Parameter p = new ParameterManager.Parameter(true, "NetcadTapu", true);
            info.UserName = user.UserName;
            info.IdAuth = user.KODU;
            info.SessionId = user.SessionID;
            info.Ip = user.LoginIP;
            info.AppName = p.GetParamValue("APPNAME") ?? "NetcadTapu";
            info.SydavelWsUrl = p.GetParamValue("KEOS.SYDAVEL_INTERMADIATE_SERVICE_ADDRESS");
            info.KpsWsUrl = p.GetParamValue("ONLINE.KPS.LOCALSERVICEURL");
            info.MaksWsUrl = p.GetParamValue("MAKS.SERVICEURL");
            info.MaksEndPointUrl = p.GetParamValue("MAKS.ENDPOINTURL");
            // The land-registry provider the user's settings choose (SydavelProxyTip number).
            info.ServisTip = (SydavelProxyTip)Helper.Parse2Int32(p.GetParamValue("KEOS.SERVISTIP"));
            info.TaklitVeriKaynakServisTip = Helper.Parse2Int32(p.GetParamValue("KEOS.TAKLITTIP"));
            info.KurumAsmxIstemcidenKullan = Helper.Parse2Bool(p.GetParamValue("KEOS.KURUMASMXISTEMCIDENKULLAN"));
            return info;
        }
    }
}
