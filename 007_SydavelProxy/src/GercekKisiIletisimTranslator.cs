/*
 * Builds a fresh melsalia.nvi.GercekKisiIletisimBilgi on every call for the given
 * srvClient2.GercekKisiIletisim array.
 */
using System.Linq;

namespace Sydavel.Proxy
{
    static class GercekKisiIletisimTranslator
    {

        public static melsalia.nvi.GercekKisiIletisimBilgi Translate(Sydavel.Proxy.srvClient2.GercekKisiIletisim[] from)
        {
            melsalia.nvi.GercekKisiIletisimBilgi result;
            result = new melsalia.nvi.GercekKisiIletisimBilgi();
            return result;
        }
    }

}
