/*
 * Converts annotation, declaration and easement records (SerhBeyan) from the srvTakpas and
 * srvClient2 proxies into an IslemBilgi holding one IslemBE per record. Each array overload loops
 * over the input and calls the private per-record Translate, which chooses SerhBE, BeyanBE or
 * IrtifakBE from the record's Tip and fills the same fields on each. SetLehdarlar builds the
 * beneficiary share list first, because ZeminHisseId is read from its first entry. The srvTakpas
 * and srvClient2 families mirror each other line for line, and the third public overload adds
 * owner identity on top of the srvClient2 path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sydavel.Proxy
{
    public static class SerhBeyanTranslator
    {
        internal static melsalia.nvi.IslemBilgi Translate(Sydavel.Proxy.srvTakpas.SerhBeyan[] from)
        {
            melsalia.nvi.IslemBilgi sonuc = new melsalia.nvi.IslemBilgi();
            // Null and empty input both return an IslemBilgi with Islem left unassigned rather
            // than an empty list.
            if (from == null || from.Length == 0)
                return sonuc;
            else
            {
                List<melsalia.nvi.IslemBE> lst = new List<melsalia.nvi.IslemBE>(from.Length);
                foreach (Sydavel.Proxy.srvTakpas.SerhBeyan s in from)
                {
                    // A record whose Tip is none of the three handled values comes back null and
                    // is added to the list as a null entry, so the list keeps one entry per record
                    // in source order.
                    lst.Add(Translate(s));
                }
                sonuc.Islem = lst;
            }
            return sonuc;
        }

        private static melsalia.nvi.IslemBE Translate(Sydavel.Proxy.srvTakpas.SerhBeyan from)
        {
            if (from.Tip == srvTakpas.SerhBeyanTip.Serh)
            {
                melsalia.nvi.SerhBE sonuc = new melsalia.nvi.SerhBE();
                // Lehtarlar must be filled before the next line, which reads it; with no
                // beneficiaries ZeminHisseId stays at its default.
                SetLehdarlar(sonuc, from.Lehtarlar);
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.ID = from.ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                // The whole SerhBeyan is passed, so IslemDetayTranslator draws both the
                // establishment and the cancellation details from the same record.
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                // Status is stored as its integer enum value in Kod and its enum member name in
                // Aciklama.
                sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                // MDate is the local time of translation, not a value taken from the source.
                sonuc.MDate = DateTime.Now;
                return sonuc;
            }
            else if (from.Tip == srvTakpas.SerhBeyanTip.Beyan)
            {
                melsalia.nvi.BeyanBE sonuc = new melsalia.nvi.BeyanBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.ID = from.ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = DateTime.Now;
                return sonuc;
            }
            else if (from.Tip == srvTakpas.SerhBeyanTip.Irtifak)
            {
                // The easement branch assigns the same fields as the other two; ZeminHisseId is
                // set a few lines later but still after SetLehdarlar has filled Lehtarlar.
                melsalia.nvi.IrtifakBE sonuc = new melsalia.nvi.IrtifakBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                sonuc.ID = from.ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = DateTime.Now;
                return sonuc;
            }
            // Any other Tip value produces no object.
            return null;
        }

        /// <summary>
        /// Builds a fresh HisseBE list from the source shares and replaces sonuc.Lehtarlar with it;
        /// a null array leaves Lehtarlar untouched, while an empty array sets an empty list.
        /// </summary>
        private static void SetLehdarlar(melsalia.nvi.IslemBE sonuc, Sydavel.Proxy.srvTakpas.Hisse[] lehtarlar)
        {
            if (lehtarlar != null)
            {
                List<melsalia.nvi.HisseBE> lst = new List<melsalia.nvi.HisseBE>();
                foreach (Sydavel.Proxy.srvTakpas.Hisse h in lehtarlar)
                {
                    melsalia.nvi.HisseBE hise = new melsalia.nvi.HisseBE();
                    // ID and IstirakNo are widened to long, and the enums below are stored as
                    // ints.
                    hise.ID = (long)h.ID;
                    hise.IstirakNo = (long)h.IstirakNo;
                    // The owner summary is attached only when the share has an owner; otherwise
                    // MalikOzetBilgi stays at its default.
                    if (h.Malik != null)
                    {
                        melsalia.nvi.MalikOzet mKisi = new melsalia.nvi.MalikOzet();
                        mKisi.ID = (long)h.Malik.ID;
                        mKisi.MalikTip = (int)h.Malik.MalikTip;
                        mKisi.OzetBilgi = h.Malik.MalikOzetBilgi;
                        hise.MalikOzetBilgi = mKisi;
                    }
                    Int64 pay, payda;
                    // Pay and Payda arrive as strings and are parsed independently: "3" sets 3,
                    // while a null value or text that is not a whole number, such as "1/2", leaves
                    // that property at its default without an error.
                    if (Int64.TryParse(h.Pay, out pay))
                    {
                        hise.Pay=pay;
                    }

                    if (Int64.TryParse(h.Payda, out payda))
                    {
                        hise.Payda = payda;    
                    }

                    hise.TapuBolumDurum = (int)h.TapuBolumDurum;
                    hise.Tip = (int)h.Tip;
                    lst.Add(hise);
                }
                sonuc.Lehtarlar = lst;
            }   
            
        }

        /// <summary>
        /// Same mapping as the srvTakpas overload, for srvClient2 records; null or empty input
        /// leaves Islem unassigned.
        /// </summary>
        internal static melsalia.nvi.IslemBilgi Translate(Sydavel.Proxy.srvClient2.SerhBeyan[] from)
        {
            melsalia.nvi.IslemBilgi sonuc = new melsalia.nvi.IslemBilgi();
            if(from == null || from.Length == 0)
                return sonuc;
            else
            {
                List<melsalia.nvi.IslemBE> lst = new List<melsalia.nvi.IslemBE>(from.Length);
                foreach (Sydavel.Proxy.srvClient2.SerhBeyan s in from)
                  {
                    lst.Add(Translate(s));
                }
                sonuc.Islem = lst;
            }
            return sonuc;
        }

        /// <summary>
        /// Per-record dispatch on the srvClient2 Tip, mirroring the srvTakpas version: Serh, Beyan
        /// and Irtifak each map to their own IslemBE subclass with identical field assignments.
        /// </summary>
        private static melsalia.nvi.IslemBE Translate(Sydavel.Proxy.srvClient2.SerhBeyan from)
        {
            if (from.Tip == srvClient2.SerhBeyanTip.Serh)
            {
                melsalia.nvi.SerhBE sonuc = new melsalia.nvi.SerhBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.ID =from.ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = DateTime.Now;
                return sonuc;
            }
            else if (from.Tip == srvClient2.SerhBeyanTip.Beyan)
            {
                melsalia.nvi.BeyanBE sonuc = new melsalia.nvi.BeyanBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.ID = from.ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = DateTime.Now;
                return sonuc;
            }
            else if (from.Tip == srvClient2.SerhBeyanTip.Irtifak)
            {
                melsalia.nvi.IrtifakBE sonuc = new melsalia.nvi.IrtifakBE();
                SetLehdarlar(sonuc, from.Lehtarlar);
                sonuc.ID = from.ID;
                sonuc.Cumle = from.Cumle;
                sonuc.SablonAd = from.Sablon;
                if (sonuc.Lehtarlar != null && sonuc.Lehtarlar.Count > 0)
                    sonuc.ZeminHisseId = sonuc.Lehtarlar[0].ID;
                sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from);
                sonuc.TapuBolumDurum = new melsalia.nvi.ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
                sonuc.MDate = DateTime.Now;
                return sonuc;
            }
            // Unhandled Tip values return null, which the callers add to their list as is.
            return null;
        }

        /// <summary>
        /// Same share mapping as the srvTakpas SetLehdarlar, for srvClient2 shares, including the
        /// lenient string parsing of Pay and Payda.
        /// </summary>
        private static void SetLehdarlar(melsalia.nvi.IslemBE sonuc, Sydavel.Proxy.srvClient2.Hisse[] lehtarlar)
        {
            if(lehtarlar != null)
            {
                List<melsalia.nvi.HisseBE> lst = new List<melsalia.nvi.HisseBE>();
                foreach (Sydavel.Proxy.srvClient2.Hisse h in lehtarlar)
                {
                    melsalia.nvi.HisseBE hise = new melsalia.nvi.HisseBE();
                    hise.ID =(long)h.ID;
                    hise.IstirakNo = (long)h.IstirakNo;
                    if(h.Malik != null)
                    {
                        melsalia.nvi.MalikOzet mKisi = new melsalia.nvi.MalikOzet();
                        mKisi.ID = (long)h.Malik.ID;
                        mKisi.MalikTip = (int)h.Malik.MalikTip;
                        mKisi.OzetBilgi = h.Malik.MalikOzetBilgi;
                        hise.MalikOzetBilgi = mKisi;
                    }
                    Int64 pay, payda;
                    if (Int64.TryParse(h.Pay, out pay))
                    {
                        hise.Pay=pay;
                    }

                    if (Int64.TryParse(h.Payda, out payda))
                    {
                        hise.Payda = payda;    
                    }

                    hise.TapuBolumDurum = (int)h.TapuBolumDurum;
                    hise.Tip = (int)h.Tip;
                    lst.Add(hise);
                }
                sonuc.Lehtarlar = lst;
            }   
            
        }
        
        /// <summary>
        /// KisiId and KisiTip are set before the emptiness check, so even a null or empty input
        /// yields a result carrying the given owner id and type; the records themselves go through
        /// the srvClient2 per-record Translate.
        /// </summary>
        internal static melsalia.nvi.IslemBilgi Translate(Sydavel.Proxy.srvClient2.SerhBeyan[] from, int malikTip, long malikID)
        {
            melsalia.nvi.IslemBilgi sonuc = new melsalia.nvi.IslemBilgi();
            sonuc.KisiId      = malikID;
            sonuc.KisiTip     = malikTip ;
            if (from == null || from.Length == 0)
                return sonuc;
            List<melsalia.nvi.IslemBE> lst = new List<melsalia.nvi.IslemBE>(from.Length);
            foreach (Sydavel.Proxy.srvClient2.SerhBeyan s in from)
            {
                lst.Add(Translate(s));
            }
            sonuc.Islem = lst;
            return sonuc;
        }
    }
}
