/*
 * Turns person-linked SBI records from srvClient into IrtifakBE easement entries carrying the
 * sentence, template name and tesis details. The array overload maps each element through the
 * single-record one.
 */
using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class SBILehdarliIrtifak
    {
        internal static IrtifakBE Translate(srvClient.KisiSBILehdarli from, long ZeminHisseId, IslemTip islemTip)
        {
            IrtifakBE sonuc = new IrtifakBE();
            sonuc.IslemSahip = islemTip;
            sonuc.Cumle = from.SBICumle;
            sonuc.SablonAd = from.SablonAd;
            sonuc.TesisIslem = Sydavel.Proxy.IslemDetayTranslator.Translate(from);
            return sonuc;

        }

        /// <summary>
        /// Returns null, not an empty array, for null or empty input; otherwise the output has the
        /// same length and order as the input.
        /// </summary>
        internal static IrtifakBE[] Translate(srvClient.KisiSBILehdarli[] from, long ZeminHisseId, IslemTip islemTip)
        {
            if (from != null && from.Length > 0)
            {
                IrtifakBE[] s = new IrtifakBE[from.Length];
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
