/*
 * Converts srvTakpas annotation records into SerhBE, BeyanBE or IrtifakBE objects, chosen by each
 * record's Tip, and gathers them in an IslemBilgi. For each record, SetLehdarlar first copies the
 * beneficiary shares into HisseBE objects, and the first share's ID then becomes the result's
 * ZeminHisseId. The per-person overload differs only in recording the person's id and type on the
 * IslemBilgi.
 */
using System.Collections.Generic;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class SerhBeyanTranslatorTakpas
    {
        /// <summary>
        /// Leaves Lehtarlar untouched when lehtarlar is null; an empty array gives an empty list.
        /// </summary>
        private static void SetLehdarlar(IslemBE sonuc, srvTakpas.Hisse[] lehtarlar)
        {
            if (lehtarlar != null)
            {
                List<HisseBE> s = new List<HisseBE>();
                foreach (var item in lehtarlar)
                {
                    var ss = new HisseBE();
                    ss.ID = (long)item.ID;
                    ss.IstirakNo = (long)item.IstirakNo;
                    // Without a Malik, MalikOzetBilgi stays unset on that share.
                    if (item.Malik != null)
                    {
                        var tt = new MalikOzet();
                        tt.ID = (long)item.Malik.ID;
                        tt.MalikTip = (int)item.Malik.MalikTip;
                        tt.OzetBilgi = item.Malik.MalikOzetBilgi;
                        ss.MalikOzetBilgi = tt;
                    }
                    long _l;
                    // Pay and Payda arrive as strings; a value that does not parse as a long, such
                    // as an empty string or 1/2, leaves the field at its default. _l is read only
                    // after a successful parse.
                    if (long.TryParse(item.Pay, out _l))
                        ss.Pay = _l;
                    if (long.TryParse(item.Payda, out _l))
                        ss.Payda = _l;
                    ss.TapuBolumDurum = (int)item.TapuBolumDurum;
                    ss.Tip = (int)item.Tip;

                    s.Add(ss);
                }
                sonuc.Lehtarlar = s;
            }
        }

        internal static IslemBilgi Translate(srvTakpas.SerhBeyan[] from)
        {
            IslemBilgi sonuc = new IslemBilgi();
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>(from.Length);
                foreach (var item in from)
                {
                    // A record with a Tip outside the three handled ones adds a null element to
                    // Islem.
                    s.Add(Translate(item));
                }
                sonuc.Islem = s;
            }
            return sonuc;
        }

        private static IslemBE Translate(srvTakpas.SerhBeyan from)
        {
            // Each branch builds the matching type and fills the same fields in the same order;
            // any other Tip falls through to return null.
            if (from.Tip == srvTakpas.SerhBeyanTip.Serh)
            {
                SerhBE sonuc = new SerhBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                // With no beneficiaries, ZeminHisseId is not set.
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = System.DateTime.Now;
                return sonuc;
            }
            if (from.Tip == srvTakpas.SerhBeyanTip.Beyan)
            {
                BeyanBE sonuc = new BeyanBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = System.DateTime.Now;
                return sonuc;
            }
            if (from.Tip == srvTakpas.SerhBeyanTip.Irtifak)
            {
                IrtifakBE sonuc = new IrtifakBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = System.DateTime.Now;

                return sonuc;
            }
            return null;
        }

        internal static IslemBilgi Translate(srvTakpas.SerhBeyan[] from, int malikTip, long malikID)
        {
            IslemBilgi sonuc = new IslemBilgi();
            // The person's id and type are set even when from is null or empty.
            sonuc.KisiId = malikID;
            sonuc.KisiTip = malikTip;
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>(from.Length);
                foreach (var item in from)
                {
                    s.Add(Translate(item));
                }
                sonuc.Islem = s;
            }
            return sonuc;
        }
    }


}
