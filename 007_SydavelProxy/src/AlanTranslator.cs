/*
 * Converts area-change records from the srvClient2 and srvTakpas service proxies into one
 * AlanBilgi whose AlanDegisim list holds one AlanBE per source item, in source order. The two
 * Translate overloads have identical bodies and differ only in the source type, so a change to the
 * mapping has to be made in both. Nested establishment and cancellation records are handed to
 * IslemDetayTranslator.
 */
using System.Collections.Generic;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    internal class AlanTranslator
    {
        internal static melsalia.nvi.AlanBilgi Translate(Sydavel.Proxy.srvClient2.Alan[] sonuc)
        {
            melsalia.nvi.AlanBilgi a = new AlanBilgi();
            // A null array returns an AlanBilgi with AlanDegisim never assigned rather than an
            // empty list; an empty array gives an empty list.
            if (sonuc != null)
            {
                List<melsalia.nvi.AlanBE> lst = new List<melsalia.nvi.AlanBE>(sonuc.Length);
                foreach (var item in sonuc)
                {
                    melsalia.nvi.AlanBE alan = new melsalia.nvi.AlanBE();
                    alan.Yuzolcum = item.Yuzolcum;
                    // The source enum is stored as its integer value.
                    alan.TapuBolumDurum = (int)item.TapuBolumDurum;
                    // Each operation is translated only when present, so a missing one leaves the
                    // target property at its default.
                    if (item.TesisIslem != null)
                        alan.TesisIslem = IslemDetayTranslator.TranslateTesis(item.TesisIslem);
                    if (item.TerkinIslem != null)
                        alan.TerkinIslem = IslemDetayTranslator.TranslateTerkin(item.TerkinIslem);
                    lst.Add(alan);
                }
                a.AlanDegisim = lst;
            }
            return a;
        }

        internal static melsalia.nvi.AlanBilgi Translate(Sydavel.Proxy.srvTakpas.Alan[] sonuc)
        {
            melsalia.nvi.AlanBilgi a = new AlanBilgi();
            if (sonuc != null)
            {
                List<melsalia.nvi.AlanBE> lst = new List<melsalia.nvi.AlanBE>(sonuc.Length);
                foreach (var item in sonuc)
                {
                    melsalia.nvi.AlanBE alan = new melsalia.nvi.AlanBE();
                    alan.Yuzolcum = item.Yuzolcum;
                    alan.TapuBolumDurum = (int)item.TapuBolumDurum;
                    if (item.TesisIslem != null)
                        alan.TesisIslem = IslemDetayTranslator.TranslateTesis(item.TesisIslem);
                    if (item.TerkinIslem != null)
                        alan.TerkinIslem = IslemDetayTranslator.TranslateTerkin(item.TerkinIslem);
                    lst.Add(alan);
                }
                a.AlanDegisim = lst;
            }
            return a;
        }
    }
}
