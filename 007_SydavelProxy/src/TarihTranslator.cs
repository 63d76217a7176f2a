/*
 * Converts a srvClient.Tarih to a DateTime with seconds set to zero; null input, a year not above
 * 1753, or a zero or negative month or day yields null.
 */
using System;
using System.Linq;

namespace Sydavel.Proxy
{
    public static class TarihTranslator
    {
        public static DateTime? Translate (srvClient.Tarih from)
        {
            if (from != null && from.Yil > 1753 && from.Ay > 0 && from.Gun > 0)
            {
                return new DateTime(from.Yil, from.Ay, from.Gun, from.Saat, from.Dakika, 0);
            }
            else
            {
                return null;
            }
        }
    }
}
