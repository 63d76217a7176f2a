/*
 * Returns a UAVTReader as the ILanmetorReader for the given source information, first filling an
 * empty Ip with the first IPv4 address that DNS lists for this machine's host name.
 */
using melsalia.nvi;
using System.Linq;

namespace SyneVan
{
    public class CreatorLanmetorReader
    {
        public static ILanmetorReader CreateLanmetorReader(SourceInformation baglantiBilgileri)
        {
            if (string.IsNullOrEmpty(baglantiBilgileri.Ip))
                baglantiBilgileri.Ip = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList.
                    FirstOrDefault(x => x.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
            
            return new UAVTReader(baglantiBilgileri);
        }
    }
}
