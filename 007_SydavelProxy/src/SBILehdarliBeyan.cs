/*
 * Turns person-linked SBI records from srvClient into BeyanBE declarations carrying the sentence,
 * template name and tesis details. The array overload maps each element through the single-record
 * one.
 */
using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class SBILehdarliBeyan
    {
        internal static BeyanBE Translate(srvClient.KisiSBILehdarli from, long ZeminHisseId, IslemTip islemTip)
        {
            BeyanBE sonuc = new BeyanBE();
            sonuc.IslemSahip = islemTip;
            sonuc.Cumle = from.SBICumle;
            sonuc.TesisIslem = Sydavel.Proxy.IslemDetayTranslator.Translate(from);
            sonuc.SablonAd = from.SablonAd;
            return sonuc;

        }

        /// <summary>
        /// Returns null, not an empty array, for null or empty input; otherwise the output has the
        /// same length and order as the input.
        /// </summary>
        internal static BeyanBE[] Translate(srvClient.KisiSBILehdarli[] from, long ZeminHisseId, IslemTip islemTip)
        {
            if (from != null && from.Length > 0)
            {
                BeyanBE[] s = new BeyanBE[from.Length];
                int i = 0;
                foreach (var item in from)
                {
                    s[i++] = Translate(item, ZeminHisseId, islemTip);
                }
                return s;
            }
            return null;
        }
    }
}
