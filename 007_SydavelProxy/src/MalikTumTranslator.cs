/*
 * Turns MalikTum owner records into KisiBE objects tied to one ZeminId. MalikTip decides between
 * GercekKisiBE and TuzelKisiBE, and share data is copied only when HisseBilgi is present. Yevmiye
 * fields come from the share's TesisIslem, and TerkinIslem goes through IslemDetayTranslator with
 * the same ZeminId. MDate is the local time at which the record is translated.
 */
using System;
using System.Linq;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;

namespace Sydavel.Proxy
{
    public static class MalikTumTranslator
    {
        public static KisiBE[] Translate(MalikTum[] from, long ZeminId)
        {
            // Null or empty input returns null rather than an empty array, so callers must check
            // for null.
            if (from == null || from.Length < 1)
                return null;

            KisiBE[] to = new KisiBE[from.Length];
            int i = 0;
            foreach (MalikTum item in from)
            {
                to[i++] = Translate(item, ZeminId);
            }

            return to;


        }

        private static KisiBE Translate(MalikTum from, long ZeminId)
        {
            KisiBE to;
            // Only GercekKisi maps to a real person. Any other MalikTip value produces a
            // TuzelKisiBE with the TuzelKisi type code.
            if (from.MalikTip == Sydavel.Proxy.srvClient.MalikTip.GercekKisi)
            {
                to = new GercekKisiBE();
                to.KisiTip = new ParametreBE { Kod = (int)melsalia.nvi.KisiTip.GercekKisi, Aciklama = melsalia.nvi.KisiTip.GercekKisi.ToString() };
            }
            else
            {
                to = new TuzelKisiBE();
                to.KisiTip = new ParametreBE { Kod = (int)melsalia.nvi.KisiTip.TuzelKisi, Aciklama = melsalia.nvi.KisiTip.TuzelKisi.ToString() };
            }

            to.ID = from.ID;
            if (from.HisseBilgi != null)
            {
                to.EdinmeSebep = from.HisseBilgi.EdinmeSebep;
                // Removes every ".000" from the share text, so "1.000" becomes "1". HissePay and
                // HissePayda must not be null whenever HisseBilgi exists.
                to.HissePay = from.HisseBilgi.HissePay.Replace(".000", "");
                to.HissePayda = from.HisseBilgi.HissePayda.Replace(".000", "");
                to.HisseOlusumTip = new ParametreBE { Kod = (int)from.HisseBilgi.HisseOlusumTip, Aciklama = from.HisseBilgi.HisseOlusumTip.ToString() };
                to.HisseTip = new ParametreBE { Kod = (int)from.HisseBilgi.HisseTip, Aciklama = from.HisseBilgi.HisseTip.ToString() };
                to.IstirakNo = from.HisseBilgi.IstirakNo;
                to.ZeminHisseId = from.HisseBilgi.ZeminHisseId;
                if (from.HisseBilgi.TesisIslem != null)
                {
                    to.YevmiyeNo = from.HisseBilgi.TesisIslem.YevmiyeNo;
                    to.YevmiyeTarih = TarihTranslator.Translate(from.HisseBilgi.TesisIslem.YevmiyeTarih);
                }
                if (from.HisseBilgi.TerkinIslem != null)
                {
                    // The owner's ZeminId is passed along, so the terkin details refer to the same
                    // land record as the owner.
                    to.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.HisseBilgi.TerkinIslem, ZeminId);
                }

                // ZeminHisseTapuBolumDurum is read from the owner record but only set inside this
                // block, so owners without HisseBilgi leave it unset.
                to.ZeminHisseTapuBolumDurum = new ParametreBE
                {
                    Kod = (int)from.ZeminHisseTapuBolumDurum,
                    Aciklama = from.ZeminHisseTapuBolumDurum.ToString()
                };
            }
            // Ad, MDate and ZeminId are set for every owner, whether or not share data is present.
            to.Ad = from.MalikTanim;
            to.MDate = DateTime.Now;
            to.ZeminId = ZeminId;
            return to;
        }

    }
}
