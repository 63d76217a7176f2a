/*
 * Turns a condominium-unit record into a KatMulkiyetiBE. The srvClient2 and srvTakpas Tasinmaz
 * overloads have the same body. They read unit details from BagimsizBolum, the parent through
 * GetAnaTasinmaz and status from TapuBolumDurum. The older srvClient Zemin path goes through
 * mTranslateEskiServis. It accepts only the KatMulkiyeti and KatMulkiyetiv2 subtypes, builds the
 * parent with AnaZeminTranslator and sets a fixed status. SetBaseZemin fills shared fields on
 * every path, and null input yields null.
 */
using System;
using Sydavel.Proxy.srvClient2;
using Sydavel.Proxy.srvClient;
using Sydavel.Proxy.srvTakpas;

namespace Sydavel.Proxy
{
    class KatZeminTranslator : ZTranslator
    {
        internal KatZeminTranslator() : base() { }
        /// <summary>
        /// The kriter value is passed unchanged to the ZTranslator base constructor.
        /// </summary>
        internal KatZeminTranslator(melsalia.nvi.MahalliBilesenKod kriter) : base(kriter)
        {

        }

        internal override melsalia.nvi.ZeminBE Translate(srvClient2.Tasinmaz from)
        {
            if (from != null)
            {
                melsalia.nvi.KatMulkiyetiBE item = new melsalia.nvi.KatMulkiyetiBE();
                // This ZeminID uses the record's own ID, unlike the DMH translator, which uses
                // AltTasinmazID.
                item.ZeminID = Convert.ToInt64(from.ID);
                // The unit fields are set only when BagimsizBolum is present; otherwise ArsaPay,
                // Kat, Blok and the rest keep their defaults.
                if (from.BagimsizBolum != null)
                {
                    item.ArsaPay = from.BagimsizBolum.ArsaPay;
                    item.ArsaPayda = from.BagimsizBolum.ArsaPayda;
                    item.BagBolNo = from.BagimsizBolum.No;
                    item.Blok = from.BagimsizBolum.Blok;
                    item.Giris = from.BagimsizBolum.Giris;
                    item.Kat = from.BagimsizBolum.Kat;
                    // BBolumTip stores the underlying integer of the unit-type enum.
                    item.BBolumTip = (int)from.BagimsizBolum.Tip;   
                }
                item.AnaTasinmaz = GetAnaTasinmaz(from);
                item.Nitelik = from.Nitelik;
                item.CiltNo = from.CiltNo;
                item.SayfaNo = from.SayfaNo;
                SetBaseZemin(item, from);
                // The parent's Il, Ilce and MahKoy are overwritten with the item's values only for
                // records that have a BagimsizBolum. This must come after SetBaseZemin so the
                // item's location is already filled.
                if (from.BagimsizBolum != null)
                {
                    // ana taşınmazın il ilçe mahkoy u bu taşınmaza aitmiş gibi yapılıyor
                    // böyle bir özelleştirme de karma işlemi gerektiğinde yapılmalıdır.
                    item.AnaTasinmaz.Il = item.Il;
                    item.AnaTasinmaz.Ilce = item.Ilce;
                    item.AnaTasinmaz.MahKoy = item.MahKoy;
                }
                // Kod holds the enum's integer value and Aciklama its member name, so both
                // describe the same TapuBolumDurum.
                item.Durum = new melsalia.nvi.ParametreBE()
                {
                    Aciklama = from.TapuBolumDurum.ToString(),
                    Kod = (int)from.TapuBolumDurum
                };
                return item;
            }
            return null;
        }

        /// <summary>
        /// Same mapping as the srvClient2 overload, applied to the srvTakpas type.
        /// </summary>
        internal override melsalia.nvi.ZeminBE Translate(srvTakpas.Tasinmaz from)
        {
            if (from != null)
            {
                melsalia.nvi.KatMulkiyetiBE item = new melsalia.nvi.KatMulkiyetiBE();
                item.ZeminID = Convert.ToInt64(from.ID);
                if (from.BagimsizBolum != null)
                {
                    item.ArsaPay = from.BagimsizBolum.ArsaPay;
                    item.ArsaPayda = from.BagimsizBolum.ArsaPayda;
                    item.BagBolNo = from.BagimsizBolum.No;
                    item.Blok = from.BagimsizBolum.Blok;
                    item.Giris = from.BagimsizBolum.Giris;
                    item.Kat = from.BagimsizBolum.Kat;
                    item.BBolumTip = (int)from.BagimsizBolum.Tip;
                }
                item.AnaTasinmaz = GetAnaTasinmaz(from);
                item.Nitelik = from.Nitelik;
                item.CiltNo = from.CiltNo;
                item.SayfaNo = from.SayfaNo;
                SetBaseZemin(item, from);
                if (from.BagimsizBolum != null)
                {
                    // ana taşınmazın il ilçe mahkoy u bu taşınmaza aitmiş gibi yapılıyor
                    // böyle bir özelleştirme de karma işlemi gerektiğinde yapılmalıdır.
                    item.AnaTasinmaz.Il = item.Il;
                    item.AnaTasinmaz.Ilce = item.Ilce;
                    item.AnaTasinmaz.MahKoy = item.MahKoy;
                }
                item.Durum = new melsalia.nvi.ParametreBE()
                {
                    Aciklama = from.TapuBolumDurum.ToString(),
                    Kod = (int)from.TapuBolumDurum
                };
                return item;
            }
            return null;
        }

        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvClient.Zemin from, long kisiId)
        {
            return mTranslateEskiServis(from,kisiId);
        }

        internal override melsalia.nvi.ZeminBE Translate(Sydavel.Proxy.srvClient.Zemin from)
        {
            return mTranslateEskiServis(from, 0);
        }

        melsalia.nvi.ZeminBE mTranslateEskiServis(Sydavel.Proxy.srvClient.Zemin from, long kisiId)
        {
            if (from != null)
            {
                // The type tests pick the branch. A Zemin of any other subtype matches neither,
                // skips both, and returns null.
                if (from is Sydavel.Proxy.srvClient.KatMulkiyeti)
                {
                    var kat = (Sydavel.Proxy.srvClient.KatMulkiyeti) from;

                    melsalia.nvi.KatMulkiyetiBE item = new melsalia.nvi.KatMulkiyetiBE();

                    // The parent is translated with a 0 second argument and attached only if the
                    // result is non-null.
                    var anaTasinmaz = new AnaZeminTranslator().Translate(kat.AnaTasinmaz, 0);
                    if (anaTasinmaz != null)
                    {
                        item.AnaTasinmaz = (melsalia.nvi.AnaTasinmazBE) anaTasinmaz;
                    }
                    // AltTasinmazID is read straight from the source's AnaTasinmaz, so that member
                    // must be non-null even when the translated parent came back null.
                    item.AltTasinmazID = kat.AnaTasinmaz.ZeminID;
                    item.ArsaPay = kat.ArsaPay;
                    item.ArsaPayda = kat.ArsaPayda;
                    item.BagBolNo = kat.BagBolNo;
                    item.Blok = kat.Blok;
                    item.CiltNo = kat.CiltNo;
                    item.Giris = kat.Giris;
                    item.Kat = kat.Kat;
                    item.Nitelik = kat.Nitelik;
                    // Durum is a fixed value, Kod 2 with Aciklama "Aktif", and is not read from
                    // the source.
                    item.Durum = new melsalia.nvi.ParametreBE()
                    {
                        Aciklama = "Aktif",
                        Kod = 2
                    };
                    SetBaseZemin(item, kat);
                    // BBolumTip is the integer value of KMKITip and is set after SetBaseZemin, so
                    // base fields cannot overwrite it.
                    item.BBolumTip = (int)kat.KMKITip;
                    return item;
                }
                else if (from is Sydavel.Proxy.srvClient.KatMulkiyetiv2)
                {
                    // In this branch the main property is translated as in the first version,
                    // and AltTasinmazID also links the unit to it.
                    var kat = (Sydavel.Proxy.srvClient.KatMulkiyetiv2)from;

                    melsalia.nvi.KatMulkiyetiBE item = new melsalia.nvi.KatMulkiyetiBE();

                    var anaTasinmaz = new AnaZeminTranslator().Translate(kat.AnaTasinmaz, 0);
                    if (anaTasinmaz != null)
                    {
                        item.AnaTasinmaz = (melsalia.nvi.AnaTasinmazBE) anaTasinmaz;
                    }
                    item.AltTasinmazID = kat.AnaTasinmaz.ZeminID;
                    item.ArsaPay = kat.ArsaPay;
                    item.ArsaPayda = kat.ArsaPayda;
                    item.BagBolNo = kat.BagBolNo;
                    item.Blok = kat.Blok;
                    item.CiltNo = kat.CiltNo;
                    item.Giris = kat.Giris;
                    item.Kat = kat.Kat;
                    item.Nitelik = kat.Nitelik;
                    // Here BBolumTip is assigned before Durum and SetBaseZemin; the fields set
                    // match the first branch.
                    item.BBolumTip = (int)kat.KMKITip;
                    item.Durum = new melsalia.nvi.ParametreBE()
                    {
                        Aciklama = "Aktif",
                        Kod = 2
                    };
                    SetBaseZemin(item, kat);
                    return item;
                }
            }
            // Reached for null input and for any subtype other than the two handled above.
            return null;
        }
    }
}
