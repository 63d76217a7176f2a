/*
 * Copies the name, id and parent-type reference of a srvClient.TuzelKisiTip into a new
 * TuzelKisiTipBE; a null input returns null.
 */
using System.Linq;

namespace Sydavel.Proxy
{
    public static class TuzelKisiTipTranslator
    {
        public static melsalia.nvi.TuzelKisiTipBE Translate(srvClient.TuzelKisiTip from)
        {
            if (from != null)
            {
                 return new melsalia.nvi.TuzelKisiTipBE()
                 {
                     Ad = from.Ad,
                     Id = from.Id,
                     UstTuzelKisiTipRef = from.UstTuzelKisiTipRef
                 };
            }
            return null;
        }
    }
}
