/*
 * Maps a tasinmaz record onto a DmhBE from any of three service shapes: the srvClient Zemin goes
 * through mTranslateEskiServis, and the srvClient2 and srvTakpas Tasinmaz types have two overloads
 * with the same body. Every path returns null for null input. Each copies area and nature, fills
 * shared fields through SetBaseZemin, and attaches a parent AnaTasinmaz.
 */
using System;
using Sydavel.Proxy.srvClient2;
using Sydavel.Proxy.srvClient;
using Sydavel.Proxy.srvTakpas;

namespace Sydavel.Proxy
{
    class DmhZeminTranslator : ZTranslator
    {
        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvClient.Zemin from, long kisiId)
        {
            return mTranslateEskiServis(from,kisiId);
        }

        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvClient.Zemin from)
        {
            return mTranslateEskiServis(from, 0);
        }

        internal override melsalia.nvi.ZeminBE Translate(srvClient2.Tasinmaz from)
        {
            if (from != null)
            {
                melsalia.nvi.DmhBE item = new melsalia.nvi.DmhBE();
                item.Alan = from.Yuzolcum;
                // ZeminID is taken from AltTasinmazID rather than from an ID of the record itself.
                item.ZeminID = Convert.ToInt64(from.AltTasinmazID);
                item.Nitelik = from.Nitelik;
                SetBaseZemin(item, from);
                // GetAnaTasinmaz must return an object here because the next lines write to it.
                // SetBaseZemin runs first because the Il, Ilce and MahKoy it leaves on item are
                // then copied onto the parent.
                item.AnaTasinmaz = GetAnaTasinmaz(from);
                //Alt tasinmentan il ilce ve mahkoy degerlerini alir
                item.AnaTasinmaz.Il = item.Il;
                item.AnaTasinmaz.Ilce = item.Ilce;
                item.AnaTasinmaz.MahKoy = item.MahKoy;
                item.MuhdesatCount = from.Muhdesat;
                item.TeferruatCount = from.Teferruat;
                item.EklentiCount = from.Eklenti;
                return item; 
            }
            return null;
        }


        internal override melsalia.nvi.ZeminBE Translate(srvTakpas.Tasinmaz from)
        {
            if (from != null)
            {
                melsalia.nvi.DmhBE item = new melsalia.nvi.DmhBE();
                item.Alan = from.Yuzolcum;
                item.ZeminID = Convert.ToInt64(from.AltTasinmazID);
                item.Nitelik = from.Nitelik;
                SetBaseZemin(item, from);
                // Same order as the srvClient2 overload: base fields first, then the parent, whose
                // location is overwritten from the item.
                item.AnaTasinmaz = GetAnaTasinmaz(from);
                //Alt tasinmentan il ilce ve mahkoy degerlerini alir
                item.AnaTasinmaz.Il = item.Il;
                item.AnaTasinmaz.Ilce = item.Ilce;
                item.AnaTasinmaz.MahKoy = item.MahKoy;
                item.MuhdesatCount = from.Muhdesat;
                item.TeferruatCount = from.Teferruat;
                item.EklentiCount = from.Eklenti;
                return item;
            }
            return null;
        }


        melsalia.nvi.ZeminBE mTranslateEskiServis(Sydavel.Proxy.srvClient.Zemin from, long kisiId)
        {
            if (from != null)
            {
                // The cast requires the Zemin to be a DMH; any other runtime type makes it throw
                // InvalidCastException.
                var dmh = (Sydavel.Proxy.srvClient.DMH)from;
                melsalia.nvi.DmhBE item = new melsalia.nvi.DmhBE();
                item.Alan = dmh.Alan;
                item.Nitelik = dmh.Nitelik;
                SetBaseZemin(item, dmh);
                // A new AnaZeminTranslator converts the parent. The result is cast to
                // AnaTasinmazBE and attached only when it is non-null.
                var dmhAnaTasinmaz = new AnaZeminTranslator().Translate(dmh.AnaTasinmaz);
                if (dmhAnaTasinmaz != null)
                {
                    item.AnaTasinmaz = (melsalia.nvi.AnaTasinmazBE) dmhAnaTasinmaz;
                }
                return item;
            }
            return null;
        }

    }
}
