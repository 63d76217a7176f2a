// Namespaces of the land-registry service versions that the translators and LZemin import; none
// of their types is used any more.
namespace Sydavel.Proxy.ServiceV1 { }
namespace Sydavel.Proxy.ServiceV3 { }
namespace Sydavel.Proxy.srvHipotek { }
namespace Sydavel.Proxy.srvKisitlama { }
namespace Sydavel.Proxy.srvIstisna { }
namespace Sydavel.Proxy.Logging { }
