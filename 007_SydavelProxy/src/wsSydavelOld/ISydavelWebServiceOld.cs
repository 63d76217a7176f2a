/*
 * Contract for the wsSydavel SOAP client: a fixed provider name plus settable database, user and
 * IMegsis handles.
 */
namespace Sydavel.Proxy.wsSydavelOld
{
    using melsalia.nvi;
    using global::Netcad.Data;

    public interface ISydavelWebServiceOld
    {
        string ProviderName { get; }
        global::Netcad.Data.IDatabase dbServer { get; set; }
        ServerProxyProperty userInf { get; set; }
        IMegsis bcMegsis { get; set; }
    }
}
