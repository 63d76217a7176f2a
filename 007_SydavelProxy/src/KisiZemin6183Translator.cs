/*
 * Flattens arrays of share-holding records into Zemin6183 objects for one person. The srvClient2
 * and srvTakpas overloads use the same mapping. Each entry's Tasinmaz supplies parcel, unit,
 * status and registry-entry data. The entry itself supplies the share fraction and share status.
 * Location comes in as names only, and the shared fixed-lookup instance resolves it into codes as
 * a cascade from Il to Ilce to MahKoy. Each step runs only if the previous one produced a positive
 * code.
 */
using System;
using Sydavel.Proxy.srvClient;
using Sydavel.Proxy.srvClient2;
using Sydavel.Proxy.srvHipotek;
using Sydavel.Proxy.srvKisitlama;
using Sydavel.Proxy.srvIstisna;
using Sydavel.Proxy.srvTakpas;
using System.Collections.Generic;

namespace Sydavel.Proxy
{
    class KisiZemin6183Translator
    {
        /// <summary>
        /// Lookup object from FixedIlIlceInstance.Instance; every Translate call uses it to resolve
        /// place names into codes.
        /// </summary>
        readonly FixedIlIlce fMahalle;

        public KisiZemin6183Translator()
        {
            fMahalle = FixedIlIlceInstance.Instance;
        }

        /// <summary>
        /// Returns a new list that is never null, with one element for each input entry whose
        /// Tasinmaz is non-null, in input order.
        /// </summary>
        internal List<melsalia.nvi.Zemin6183> Translate(srvClient2.TasinmazBilgi6183[] cevir, decimal kisiId)
        {
            var liste = new List<melsalia.nvi.Zemin6183>();
            // A null or empty array skips the loop and returns an empty list.
            if (cevir != null && cevir.Length > 0)
            {
                foreach (var item in cevir)
                {
                    // Entries without a Tasinmaz add nothing and are silently skipped.
                    if (item.Tasinmaz != null)
                    {
                        var zeminKimlik = item.Tasinmaz;
                        var zeminKimlik6183 = new melsalia.nvi.Zemin6183();
                        // Unit fields are filled only when BagimsizBolum exists; otherwise they
                        // keep their defaults.
                        if (zeminKimlik.BagimsizBolum != null)
                        {
                            zeminKimlik6183.ArsaPay = zeminKimlik.BagimsizBolum.ArsaPay;
                            zeminKimlik6183.ArsaPayda = zeminKimlik.BagimsizBolum.ArsaPayda;
                            zeminKimlik6183.Blok = zeminKimlik.BagimsizBolum.Blok;
                            zeminKimlik6183.Kat = zeminKimlik.BagimsizBolum.Kat;
                            zeminKimlik6183.BagBolNo = zeminKimlik.BagimsizBolum.No;
                            zeminKimlik6183.BBolumTip = (int) zeminKimlik.BagimsizBolum.Tip;
                        }
                        // The same kisiId is stamped on every record produced by this call.
                        zeminKimlik6183.KisiID = kisiId;
                        zeminKimlik6183.Ada = zeminKimlik.Ada;
                        zeminKimlik6183.Alan = zeminKimlik.Yuzolcum;
                        zeminKimlik6183.CiltNo = zeminKimlik.CiltNo;
                        zeminKimlik6183.Durum = new melsalia.nvi.ParametreBE()
                        {
                            Kod = (int) zeminKimlik.TapuBolumDurum,
                            Aciklama = zeminKimlik.TapuBolumDurum.ToString()
                        };
                        // Share status comes from the outer entry, not from the Tasinmaz. Kod is
                        // the enum's integer value and Aciklama its member name.
                        zeminKimlik6183.HisseDurum = new melsalia.nvi.ParametreBE()
                        {
                            Kod = (int) item.HisseDurum,
                            Aciklama = item.HisseDurum.ToString()
                        };
                        // Il, Ilce, Kurum and MahKoy start with only a name. Kod for the first
                        // three levels is filled by the lookups further down.
                        zeminKimlik6183.Il = new melsalia.nvi.IlBE()
                        {
                            Ad = zeminKimlik.Il
                        };
                        zeminKimlik6183.Ilce = new melsalia.nvi.IlceBE()
                        {
                            Ad = zeminKimlik.Ilce
                        };
                        zeminKimlik6183.Kurum = new melsalia.nvi.KurumBE()
                        {
                            Ad = zeminKimlik.Kurum
                        };
                        zeminKimlik6183.MahKoy = new melsalia.nvi.MahalleBE()
                        {
                            Ad = zeminKimlik.Mahalle
                        };
                        zeminKimlik6183.Mevkii = zeminKimlik.Mevkii;
                        zeminKimlik6183.Nitelik = zeminKimlik.Nitelik;
                        zeminKimlik6183.Pafta = zeminKimlik.Pafta;
                        zeminKimlik6183.ParselNo = zeminKimlik.Parsel;
                        zeminKimlik6183.SayfaNo = zeminKimlik.SayfaNo;
                        zeminKimlik6183.AnaZeminID = Convert.ToInt64(zeminKimlik.AltTasinmazID);
                        zeminKimlik6183.ZeminID = Convert.ToInt64(zeminKimlik.ID);
                        // A record with no parent id points at itself. For example, AltTasinmazID
                        // converting to 0 with ID 5001 gives AnaZeminID 5001 and ZeminID 5001.
                        if (zeminKimlik6183.AnaZeminID == 0)
                        {
                            zeminKimlik6183.AnaZeminID = zeminKimlik6183.ZeminID;
                        }
                        // ZeminTip is one less than the enum's integer value. For example, a Tip
                        // whose value is 1 gives ZeminTip 0.
                        zeminKimlik6183.ZeminTip = (int) zeminKimlik.Tip - 1;
                        zeminKimlik6183.HissePay = item.HissePay;
                        zeminKimlik6183.HissePayda = item.HissePayda;
                        // Registry date, number and acquisition reason are set only when both
                        // TesisIslem and its Yevmiye are present; otherwise they stay at defaults.
                        if (item.Tasinmaz.TesisIslem != null && item.Tasinmaz.TesisIslem.Yevmiye != null)
                        {
                            zeminKimlik6183.YevmiyeTarih = item.Tasinmaz.TesisIslem.Yevmiye.Tarih;
                            zeminKimlik6183.YevmiyeNo = item.Tasinmaz.TesisIslem.Yevmiye.YevmiyeNo;
                            zeminKimlik6183.EdinmeSebep = item.Tasinmaz.TesisIslem.IslemTanimAd;
                        }
                        // The codes resolve in order: Il from its name, then Ilce from the Il code
                        // and its name, then MahKoy from the Ilce code and its name.
                        zeminKimlik6183.Il.Kod = fMahalle.IlKodGetirAdden(zeminKimlik6183.Il.Ad);
                        if (zeminKimlik6183.Il.Kod.HasValue && zeminKimlik6183.Il.Kod.Value > 0)
                        {
                            zeminKimlik6183.Ilce.Kod = fMahalle.IlceKodGetirAddan(zeminKimlik6183.Il.Kod.Value,
                                zeminKimlik6183.Ilce.Ad);
                            // A missing or non-positive Ilce code stops the cascade, so MahKoy.Kod
                            // stays unset. In the same way, a failed Il lookup leaves both
                            // Ilce.Kod and MahKoy.Kod unset.
                            if (zeminKimlik6183.Ilce.Kod.HasValue && zeminKimlik6183.Ilce.Kod.Value > 0)
                            {
                                zeminKimlik6183.MahKoy.Kod = fMahalle.MahalleKodGetirAddan(
                                    zeminKimlik6183.Ilce.Kod.Value, zeminKimlik6183.MahKoy.Ad);
                            }
                        }
                        liste.Add(zeminKimlik6183);
                    }
                }
            }
            return liste;
        }

        /// <summary>
        /// Same field-by-field mapping as the srvClient2 overload, applied to the srvTakpas entry
        /// and Tasinmaz types.
        /// </summary>
        internal List<melsalia.nvi.Zemin6183> Translate(srvTakpas.TasinmazBilgi6183[] cevir, decimal kisiId)
        {
            var liste = new List<melsalia.nvi.Zemin6183>();
            if (cevir != null && cevir.Length > 0)
            {
                foreach (var item in cevir)
                {
                    if (item.Tasinmaz != null)
                    {
                        var zeminKimlik = item.Tasinmaz;
                        var zeminKimlik6183 = new melsalia.nvi.Zemin6183();
                        if (zeminKimlik.BagimsizBolum != null)
                        {
                            zeminKimlik6183.ArsaPay = zeminKimlik.BagimsizBolum.ArsaPay;
                            zeminKimlik6183.ArsaPayda = zeminKimlik.BagimsizBolum.ArsaPayda;
                            zeminKimlik6183.Blok = zeminKimlik.BagimsizBolum.Blok;
                            zeminKimlik6183.Kat = zeminKimlik.BagimsizBolum.Kat;
                            zeminKimlik6183.BagBolNo = zeminKimlik.BagimsizBolum.No;
                            zeminKimlik6183.BBolumTip = (int)zeminKimlik.BagimsizBolum.Tip;
                        }
                        zeminKimlik6183.KisiID = kisiId;
                        zeminKimlik6183.Ada = zeminKimlik.Ada;
                        zeminKimlik6183.Alan = zeminKimlik.Yuzolcum;
                        zeminKimlik6183.CiltNo = zeminKimlik.CiltNo;
                        zeminKimlik6183.Durum = new melsalia.nvi.ParametreBE()
                        {
                            Kod = (int)zeminKimlik.TapuBolumDurum,
                            Aciklama = zeminKimlik.TapuBolumDurum.ToString()
                        };
                        zeminKimlik6183.HisseDurum = new melsalia.nvi.ParametreBE()
                        {
                            Kod = (int)item.HisseDurum,
                            Aciklama = item.HisseDurum.ToString()
                        };
                        zeminKimlik6183.Il = new melsalia.nvi.IlBE()
                        {
                            Ad = zeminKimlik.Il
                        };
                        zeminKimlik6183.Ilce = new melsalia.nvi.IlceBE()
                        {
                            Ad = zeminKimlik.Ilce
                        };
                        zeminKimlik6183.Kurum = new melsalia.nvi.KurumBE()
                        {
                            Ad = zeminKimlik.Kurum
                        };
                        zeminKimlik6183.MahKoy = new melsalia.nvi.MahalleBE()
                        {
                            Ad = zeminKimlik.Mahalle
                        };
                        zeminKimlik6183.Mevkii = zeminKimlik.Mevkii;
                        zeminKimlik6183.Nitelik = zeminKimlik.Nitelik;
                        zeminKimlik6183.Pafta = zeminKimlik.Pafta;
                        zeminKimlik6183.ParselNo = zeminKimlik.Parsel;
                        zeminKimlik6183.SayfaNo = zeminKimlik.SayfaNo;
                        zeminKimlik6183.AnaZeminID = Convert.ToInt64(zeminKimlik.AltTasinmazID);
                        zeminKimlik6183.ZeminID = Convert.ToInt64(zeminKimlik.ID);
                        // The same self-reference fallback as above: a zero parent id is replaced
                        // by the record's own ZeminID.
                        if (zeminKimlik6183.AnaZeminID == 0)
                        {
                            zeminKimlik6183.AnaZeminID = zeminKimlik6183.ZeminID;
                        }
                        zeminKimlik6183.ZeminTip = (int)zeminKimlik.Tip - 1;
                        zeminKimlik6183.HissePay = item.HissePay;
                        zeminKimlik6183.HissePayda = item.HissePayda;
                        if (item.Tasinmaz.TesisIslem != null && item.Tasinmaz.TesisIslem.Yevmiye != null)
                        {
                            zeminKimlik6183.YevmiyeTarih = item.Tasinmaz.TesisIslem.Yevmiye.Tarih;
                            zeminKimlik6183.YevmiyeNo = item.Tasinmaz.TesisIslem.Yevmiye.YevmiyeNo;
                            zeminKimlik6183.EdinmeSebep = item.Tasinmaz.TesisIslem.IslemTanimAd;
                        }
                        // The same three-step code lookup, each step gated on the previous code
                        // being positive.
                        zeminKimlik6183.Il.Kod = fMahalle.IlKodGetirAdden(zeminKimlik6183.Il.Ad);
                        if (zeminKimlik6183.Il.Kod.HasValue && zeminKimlik6183.Il.Kod.Value > 0)
                        {
                            zeminKimlik6183.Ilce.Kod = fMahalle.IlceKodGetirAddan(zeminKimlik6183.Il.Kod.Value,
                                zeminKimlik6183.Ilce.Ad);
                            if (zeminKimlik6183.Ilce.Kod.HasValue && zeminKimlik6183.Ilce.Kod.Value > 0)
                            {
                                zeminKimlik6183.MahKoy.Kod = fMahalle.MahalleKodGetirAddan(
                                    zeminKimlik6183.Ilce.Kod.Value, zeminKimlik6183.MahKoy.Ad);
                            }
                        }
                        liste.Add(zeminKimlik6183);
                    }
                }
            }
            // Never null; it is empty when the input is null, empty, or has no entry with a
            // Tasinmaz.
            return liste;
        }
    }
}
