/*
 * Maps main-parcel data from three service proxies onto AnaTasinmazBE, as the ZTranslator
 * overrides for srvClient2.Tasinmaz, srvTakpas.Tasinmaz and srvClient.Zemin. Each override copies
 * the parcel's own fields and then calls SetBaseZemin to fill the fields shared with other ground
 * kinds; a null input yields null. The two srvClient.Zemin overloads both route to
 * mTranslateEskiServis, which splits on the runtime subtype of the ground record.
 */
using melsalia.nvi;

namespace Sydavel.Proxy
{
    internal class AnaZeminTranslator : ZTranslator
    {
        public AnaZeminTranslator() : base() { }
        public AnaZeminTranslator(MahalliBilesenKod kriter) : base(kriter) { }

        internal override melsalia.nvi.ZeminBE Translate(srvClient2.Tasinmaz from)
        {
            if (from != null)
            {
                melsalia.nvi.AnaTasinmazBE deger = new AnaTasinmazBE();
                deger.Ada = from.Ada;
                deger.Alan = from.Yuzolcum;
                deger.Mevkii = from.Mevkii;
                deger.Nitelik = from.Nitelik;
                deger.Pafta = from.Pafta;
                // Durum carries the status twice: the integer enum value as Kod and the enum
                // member name as Aciklama.
                deger.Durum = new ParametreBE() { Kod = (int)from.TapuBolumDurum, Aciklama = from.TapuBolumDurum.ToString() };

                // Shared fields are set after the specific ones; the srvClient2 and srvTakpas
                // paths set no ParselId, unlike the srvClient paths below.
                SetBaseZemin(deger, from);
                return deger;
            }
            return null;
        }

        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvTakpas.Tasinmaz from)
        {
            if (from != null)
            {
                melsalia.nvi.AnaTasinmazBE deger = new AnaTasinmazBE();
                deger.Ada = from.Ada;
                deger.Alan = from.Yuzolcum;
                deger.Mevkii = from.Mevkii;
                deger.Nitelik = from.Nitelik;
                deger.Pafta = from.Pafta;
                deger.Durum = new ParametreBE() { Kod = (int)from.TapuBolumDurum, Aciklama = from.TapuBolumDurum.ToString() };

                SetBaseZemin(deger, from);
                return deger;
            }
            return null;
        }

        internal override melsalia.nvi.ZeminBE Translate(srvClient.Zemin from, long kisiId)
        {
           return  mTranslateEskiServis(from, kisiId);
        }
        internal override melsalia.nvi.ZeminBE Translate(srvClient.Zemin from)
        {
            // The single-argument form passes 0 as the person id.
            return mTranslateEskiServis(from, 0 );
        }

        private melsalia.nvi.ZeminBE mTranslateEskiServis(srvClient.Zemin from, long kisiId)
        {

            if (from != null)
            {
                // AnaTasinmaz and AnaTasinmazv2 are mapped field for field in the same way; any
                // Zemin that is not AnaTasinmaz is cast to AnaTasinmazv2, so a third subtype would
                // throw InvalidCastException in the else branch.
                if (from is srvClient.AnaTasinmaz)
                {
                    srvClient.AnaTasinmaz deger = (srvClient.AnaTasinmaz)from;
                    melsalia.nvi.AnaTasinmazBE dt = new AnaTasinmazBE();
                    dt.Ada = deger.Ada;
                    dt.Alan = deger.Alan;
                    dt.Mevkii = deger.Mevkii;
                    dt.Nitelik = deger.Nitelik;
                    dt.Pafta = deger.Pafta;
                    dt.ParselId = deger.ParselId;
                    SetBaseZemin(dt, deger);
                    return dt;
                }
                else
                {
                    srvClient.AnaTasinmazv2 deger = (srvClient.AnaTasinmazv2)from;
                    melsalia.nvi.AnaTasinmazBE dt = new AnaTasinmazBE();
                    dt.Ada = deger.Ada;
                    dt.Alan = deger.Alan;
                    dt.Mevkii = deger.Mevkii;
                    dt.Nitelik = deger.Nitelik;
                    dt.Pafta = deger.Pafta;
                    dt.ParselId = deger.ParselId;
                    SetBaseZemin(dt, deger);
                    return dt;
                }



            }
            return null;
        }
    }
}
