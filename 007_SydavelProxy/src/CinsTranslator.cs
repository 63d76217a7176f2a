/*
 * Converts kind (Cins) records from the srvClient2 and srvTakpas proxies into a CinsBilgi whose
 * CinsDegisim list holds one CinsBE per item, in source order. The two overloads are identical
 * apart from the source type. The caller-supplied ZeminId is stamped on every item, for example 42
 * passed in gives 42 on each CinsBE, and nested establishment and cancellation operations go
 * through IslemDetayTranslator only when present.
 */
using System.Collections.Generic;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    internal class CinsTranslator
    {
        internal static melsalia.nvi.CinsBilgi Translate(srvClient2.Cins[] sonuc, long ZeminId)
        {
            melsalia.nvi.CinsBilgi c = new CinsBilgi();
            // A null array leaves CinsDegisim unassigned; an empty one yields an empty list.
            if (sonuc != null)
            {
                List<melsalia.nvi.CinsBE> lst = new List<CinsBE>(sonuc.Length);
                foreach (var item in sonuc)
                {
                    melsalia.nvi.CinsBE t = new melsalia.nvi.CinsBE();
                    t.ZeminId = ZeminId;
                    t.Aciklama = item.Aciklama;
                    t.ID = item.ID;
                    // Status is kept as the integer value of the source enum.
                    t.TapuBolumDurum = (int)item.TapuBolumDurum;
                    if (item.TesisIslem != null)
                        t.TesisIslem = IslemDetayTranslator.TranslateTesis(item.TesisIslem);
                    if (item.TerkinIslem != null)
                        t.TerkinIslem = IslemDetayTranslator.TranslateTerkin(item.TerkinIslem);
                    lst.Add(t);
                }
                c.CinsDegisim = lst;
            }
            return c;
        }

        internal static melsalia.nvi.CinsBilgi Translate(Sydavel.Proxy.srvTakpas.Cins[] sonuc, long ZeminId)
        {
            melsalia.nvi.CinsBilgi c = new CinsBilgi();
            if (sonuc != null)
            {
                List<melsalia.nvi.CinsBE> lst = new List<CinsBE>(sonuc.Length);
                foreach (var item in sonuc)
                {
                    melsalia.nvi.CinsBE t = new melsalia.nvi.CinsBE();
                    t.ZeminId = ZeminId;
                    t.Aciklama = item.Aciklama;
                    t.ID = item.ID;
                    t.TapuBolumDurum = (int)item.TapuBolumDurum;
                    if (item.TesisIslem != null)
                        t.TesisIslem = IslemDetayTranslator.TranslateTesis(item.TesisIslem);
                    if (item.TerkinIslem != null)
                        t.TerkinIslem = IslemDetayTranslator.TranslateTerkin(item.TerkinIslem);
                    lst.Add(t);
                }
                c.CinsDegisim = lst;
            }
            return c;
        }
    }
}
