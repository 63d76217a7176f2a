/*
 * Maps legal-entity records from the srvClient, srvClient2 and srvTakpas namespaces into
 * TuzelKisiBE. The srvClient version takes KisiTip, Tip and share data from the source. The
 * srvClient2 and srvTakpas versions share the same body: they fix KisiTip to Kod 1 "TuzelKisi" and
 * look up the type's numeric Id from its name through FixedIlIlceInstance.Instance. The array
 * overloads return null for null or empty input and otherwise one entry per element, in input
 * order. Every single-record version stamps MDate with the local time.
 */
using System;
using Sydavel.Proxy.srvClient;
using melsalia.nvi;
using TuzelKisi = Sydavel.Proxy.srvClient.TuzelKisi;

namespace Sydavel.Proxy
{
    public static class TuzelKisiTranslator
    {
        public static TuzelKisiBE Translate(TuzelKisi from, long? Id)
        {
            TuzelKisiBE to = new TuzelKisiBE
            {
                Ad = from.Ad,
                ID = from.ID,
                KisiTip = new ParametreBE { Kod = (int)from.KisiTip, Aciklama = from.KisiTip.ToString() },
                SicilNo = from.SicilNo,
                Tip = TuzelKisiTipTranslator.Translate(from.Tip),
                VergiNo = from.VergiNo,
                MDate = DateTime.Now,
            };

            if (from.HisseBilgi != null)
            {
                to.EdinmeSebep = from.HisseBilgi.EdinmeSebep;
                // Share counts are copied as text through ToString and left as they are, unlike
                // MalikTumTranslator, which strips ".000".
                to.HissePay = from.HisseBilgi.HissePay.ToString();
                to.HissePayda = from.HisseBilgi.HissePayda.ToString();
                to.ZeminHisseId = from.HisseBilgi.ZeminHisseId;
                // Yevmiye fields come from HisseBilgi.Islem only when it exists; otherwise they
                // keep their defaults.
                if (from.HisseBilgi.Islem != null)
                {
                    to.YevmiyeNo = from.HisseBilgi.Islem.YevmiyeNo;
                    to.YevmiyeTarih = TarihTranslator.Translate(from.HisseBilgi.Islem.YevmiyeTarih);
                }
            }

            return to;
        }

        public static TuzelKisiBE[] Translate(TuzelKisi[] from, long? Id)
        {
            if (from == null || from.Length < 1)
                return null;

            TuzelKisiBE[] to = new TuzelKisiBE[from.Length];
            int i = 0;

            foreach (var item in from)
            {
                // Each element is placed at the same index in the output, so the result lines up
                // with the input array.
                to[i++] = Translate(item, Id);
            }
            return to;
        }

        public static TuzelKisiBE[] Translate(Sydavel.Proxy.srvClient2.TuzelKisi[] from, long? Id)
        {
            if (from == null || from.Length < 1)
                return null;

            TuzelKisiBE[] to = new TuzelKisiBE[from.Length];
            int i = 0;

            foreach (var item in from)
            {
                // This call binds to the public srvClient2 overload further down.
                to[i++] = Translate(item, Id);
            }
            return to;
        }

        internal static TuzelKisiBE[] Translate(Sydavel.Proxy.srvTakpas.TuzelKisi[] from, long? Id)
        {
            if (from == null || from.Length < 1)
                return null;

            TuzelKisiBE[] to = new TuzelKisiBE[from.Length];
            int i = 0;

            foreach (Sydavel.Proxy.srvTakpas.TuzelKisi from2 in from)
            {
                // This call binds to the private srvTakpas overload that follows.
                to[i++] = Translate(from2, Id);
            }
            return to;

        }

        private static TuzelKisiBE Translate(Sydavel.Proxy.srvTakpas.TuzelKisi from, long? id)
        {
            TuzelKisiBE to = new TuzelKisiBE()
            {
                Ad = from.Ad,
                ID = Convert.ToInt64(from.ID),
                KisiTip = new ParametreBE { Kod = 1, Aciklama = "TuzelKisi" },
                SicilNo = from.SicilNo,
            };

            int iID = 0;
            // The type Id stays 0 when TuzelKisiTipi is null or empty. Otherwise it is looked up
            // by name in the shared FixedIlIlceInstance singleton.
            if ((from.TuzelKisiTipi != null && !String.IsNullOrEmpty(from.TuzelKisiTipi)) && from.TuzelKisiTipi.Length > 0)
            {
                iID = FixedIlIlceInstance.Instance.TuzelKisiIdGetirAdden(from.TuzelKisiTipi);
            }

            // Tip keeps the source's type name next to the Id found for it, so a name the lookup
            // cannot resolve is still kept as text.
            to.Tip = new TuzelKisiTipBE { Ad = from.TuzelKisiTipi, Id = iID };

            to.VergiNo = from.VergiNo;
            // Durum is stored as the integer value of the source status.
            to.Durum = (int)from.Durum;
            to.MDate = DateTime.Now;
            return to;
        }

        /// <summary>
        /// Same mapping as the srvTakpas overload above. KisiTip is fixed rather than read from the
        /// source, and no share or yevmiye data is copied.
        /// </summary>
        public static TuzelKisiBE Translate(Sydavel.Proxy.srvClient2.TuzelKisi from, long? Id)
        {
            TuzelKisiBE to = new TuzelKisiBE()
            {
                Ad = from.Ad,
                ID = Convert.ToInt64(from.ID),
                KisiTip = new ParametreBE { Kod = 1, Aciklama = "TuzelKisi" },
                SicilNo = from.SicilNo,
            };

            int iID = 0;
            // An empty or null type name skips the lookup and leaves Id at 0, exactly as in the
            // srvTakpas overload.
            if ((from.TuzelKisiTipi != null && !String.IsNullOrEmpty(from.TuzelKisiTipi)) && from.TuzelKisiTipi.Length > 0)
            {
                iID = FixedIlIlceInstance.Instance.TuzelKisiIdGetirAdden(from.TuzelKisiTipi);
            }

            to.Tip = new TuzelKisiTipBE { Ad = from.TuzelKisiTipi, Id = iID };

            to.VergiNo = from.VergiNo;
            to.Durum = (int)from.Durum;
            to.MDate = DateTime.Now;
            return to;
        }
    }
}
