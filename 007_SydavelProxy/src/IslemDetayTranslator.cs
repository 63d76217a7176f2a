/*
 * Converts records from the srvClient, srvClient2 and srvTakpas service types into melsalia.nvi
 * TesisIslemDetay or TerkinIslemDetay objects, copying the yevmiye number and date and an
 * institution (Kurum). The Translate overloads read flat fields and hand the date to
 * TarihTranslator and, for most sources, the Kurum to KurumTranslator. The TranslateTesis and
 * TranslateTerkin overloads read a nested Islem and its Yevmiye, also copy ID, BaslamaSekil and
 * IslemTanim, and return null when that chain is incomplete. Where a record carries both
 * IlkTesisIslem and TesisIslem, IlkTesisIslem takes precedence. No state is shared: each call
 * builds a new result object.
 */
using System.Linq;

namespace Sydavel.Proxy
{
    static class IslemDetayTranslator
    {

        /// <summary>
        /// Builds the Kurum inline from the flat KurumAd and KurumId fields rather than through
        /// KurumTranslator; from is dereferenced without a check, so a null argument throws
        /// NullReferenceException, and ID, BaslamaSekil and IslemTanim are left at their defaults.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay Translate(Sydavel.Proxy.srvClient.KisiSBILehdarli from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = new melsalia.nvi.TesisIslemDetay();
            result.Kurum = new melsalia.nvi.KurumBE();
            // Kurum must be created before Ad and Id are set, since a new TesisIslemDetay is not
            // shown to create one itself.
            result.Kurum.Ad = from.KurumAd;
            result.Kurum.Id = from.KurumId;
            result.YevmiyeNo = from.YevmiyeNo;
            // The date passes through TarihTranslator here and in the other Translate overloads,
            // whereas the Islem-based overloads below assign Yevmiye.Tarih directly.
            result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            return result;
        }

        /// <summary>
        /// Beyan, Rehin, Serh and Irtifak share one mapping shape: Kurum comes from KurumTranslator
        /// and the yevmiye fields are copied, so a change to KurumTranslator or TarihTranslator
        /// affects all four alike.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay Translate(Sydavel.Proxy.srvClient.Beyan from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = new melsalia.nvi.TesisIslemDetay();
            // Whatever KurumTranslator returns is stored as is; no new KurumBE is created in this
            // overload.
            result.Kurum = KurumTranslator.Translate(from.Kurum);
            result.YevmiyeNo = from.YevmiyeNo;
            result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            return result;
        }

        internal static melsalia.nvi.TesisIslemDetay Translate(Sydavel.Proxy.srvClient.Rehin from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = new melsalia.nvi.TesisIslemDetay();
            result.Kurum = KurumTranslator.Translate(from.Kurum);
            result.YevmiyeNo = from.YevmiyeNo;
            result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            return result;
        }

        /// <summary>
        /// Like the KisiSBILehdarli overload, this builds Kurum from flat fields, but KurumId needs
        /// an explicit cast to int before it fits KurumBE.Id.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay Translate(Sydavel.Proxy.srvClient.Rehin2 from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = new melsalia.nvi.TesisIslemDetay();
            result.Kurum = new melsalia.nvi.KurumBE();
            result.Kurum.Ad = from.KurumAd;
            // The explicit (int) cast is what separates this overload from the KisiSBILehdarli
            // one, which assigns KurumId without a cast.
            result.Kurum.Id = (int)from.KurumId;
            result.YevmiyeNo = from.YevmiyeNo;
            result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            return result;
        }

        internal static melsalia.nvi.TesisIslemDetay Translate(Sydavel.Proxy.srvClient.Serh from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = new melsalia.nvi.TesisIslemDetay();
            result.Kurum = KurumTranslator.Translate(from.Kurum);
            result.YevmiyeNo = from.YevmiyeNo;
            result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            return result;
        }

        internal static melsalia.nvi.TesisIslemDetay Translate(Sydavel.Proxy.srvClient.Irtifak from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = new melsalia.nvi.TesisIslemDetay();
            result.Kurum = KurumTranslator.Translate(from.Kurum);
            result.YevmiyeNo = from.YevmiyeNo;
            result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
            return result;
        }

        /// <summary>
        /// Returns null when from is null or when from.Yevmiye is null; otherwise the result is
        /// filled entirely from the Islem and its Yevmiye, so no TarihTranslator or KurumTranslator
        /// call is involved.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvClient2.Islem from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            // Both guards fall through to return null rather than throwing, so callers must be
            // ready for a null TesisIslemDetay.
            if (from != null)
            {
                if ((from.Yevmiye != null))
                {
                    result = new melsalia.nvi.TesisIslemDetay();
                    result.YevmiyeNo = from.Yevmiye.YevmiyeNo;
                    // Tarih is assigned without conversion, so Yevmiye.Tarih must already have the
                    // type of YevmiyeTarih.
                    result.YevmiyeTarih = from.Yevmiye.Tarih;
                    result.Kurum = new melsalia.nvi.KurumBE();
                    // Yevmiye.Kurum supplies only the name; Kurum.Id keeps its default value in
                    // every Islem-based overload.
                    result.Kurum.Ad = from.Yevmiye.Kurum;
                    // The Islem's own ID becomes the result ID, which lets the caller tell apart
                    // detail records that share the same yevmiye.
                    result.ID = ((long)(from.ID));
                    result.BaslamaSekil = from.BaslamaSekilAd;
                    result.IslemTanim = from.IslemTanimAd;
                }
                else
                {
                }
            }
            else
            {
            }
            // result is still null here unless both from and from.Yevmiye were non-null.
            return result;
        }

        /// <summary>
        /// Unlike the other Terkin overloads, the ID here comes from the zeminId argument and not
        /// from the record, and the only null check is on from itself.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvClient.Islemv4 from, long zeminId)
        {
            melsalia.nvi.TerkinIslemDetay result;
            result = null;
            if (from != null)
            {
                result = new melsalia.nvi.TerkinIslemDetay();
                // Eski is set to true only in this overload; every other overload here leaves it
                // unset.
                result.Eski = true;
                // Example: with zeminId 42, result.ID is 42 whatever identifier the Islemv4 record
                // itself carries.
                result.ID = zeminId;
                result.YevmiyeNo = from.YevmiyeNo;
                result.YevmiyeTarih = TarihTranslator.Translate(from.YevmiyeTarih);
                result.Kurum = new melsalia.nvi.KurumBE();
                // from.Kurum is dereferenced without a check, so an Islemv4 with a null Kurum
                // throws NullReferenceException instead of yielding null.
                result.Kurum.Ad = from.Kurum.Ad;
            }
            return result;
        }

        /// <summary>
        /// Same null rules and field copying as the srvClient2.Islem TranslateTesis overload, but
        /// the result type is TerkinIslemDetay.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvClient2.Islem from)
        {
            melsalia.nvi.TerkinIslemDetay result;
            result = null;
            if (from != null)
            {
                if ((from.Yevmiye != null))
                {
                    result = new melsalia.nvi.TerkinIslemDetay();
                    result.YevmiyeNo = from.Yevmiye.YevmiyeNo;
                    result.YevmiyeTarih = from.Yevmiye.Tarih;
                    result.Kurum = new melsalia.nvi.KurumBE();
                    result.Kurum.Ad = from.Yevmiye.Kurum;
                    result.ID = ((long)(from.ID));
                    result.BaslamaSekil = from.BaslamaSekilAd;
                    result.IslemTanim = from.IslemTanimAd;
                }
                else
                {
                }
            }
            else
            {
            }
            // Null when from or from.Yevmiye is missing.
            return result;
        }

        /// <summary>
        /// srvTakpas counterpart of the srvClient2.Islem TranslateTesis overload, with identical
        /// null handling and field mapping.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvTakpas.Islem from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            if (from != null)
            {
                if ((from.Yevmiye != null))
                {
                    result = new melsalia.nvi.TesisIslemDetay();
                    result.YevmiyeNo = from.Yevmiye.YevmiyeNo;
                    result.YevmiyeTarih = from.Yevmiye.Tarih;
                    result.Kurum = new melsalia.nvi.KurumBE();
                    result.Kurum.Ad = from.Yevmiye.Kurum;
                    result.ID = ((long)(from.ID));
                    result.BaslamaSekil = from.BaslamaSekilAd;
                    result.IslemTanim = from.IslemTanimAd;
                }
                else
                {
                }
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// srvTakpas counterpart of the srvClient2.Islem TranslateTerkin overload; it returns null
        /// when from or from.Yevmiye is null.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvTakpas.Islem from)
        {
            melsalia.nvi.TerkinIslemDetay result;
            result = null;
            if (from != null)
            {
                if ((from.Yevmiye != null))
                {
                    result = new melsalia.nvi.TerkinIslemDetay();
                    result.YevmiyeNo = from.Yevmiye.YevmiyeNo;
                    result.YevmiyeTarih = from.Yevmiye.Tarih;
                    result.Kurum = new melsalia.nvi.KurumBE();
                    result.Kurum.Ad = from.Yevmiye.Kurum;
                    result.ID = ((long)(from.ID));
                    result.BaslamaSekil = from.BaslamaSekilAd;
                    result.IslemTanim = from.IslemTanimAd;
                }
                else
                {
                }
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// Chooses the source Islem by precedence. If IlkTesisIslem and its Yevmiye are present,
        /// they are used. Otherwise TesisIslem is used if it and its Yevmiye are present. Otherwise
        /// the result is null. Example: IlkTesisIslem is non-null but its Yevmiye is null, and
        /// TesisIslem has a Yevmiye, so the result comes from TesisIslem. from itself is not
        /// checked, so a null argument throws.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvClient2.SerhBeyan from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            // The "(x != null) != false" form is the same test as x != null; && keeps Yevmiye from
            // being read when IlkTesisIslem is null.
            if (((from.IlkTesisIslem != null) 
                        && ((from.IlkTesisIslem.Yevmiye != null) != false)))
            {
                // Once this branch runs, the else-if is skipped, so TesisIslem is ignored even
                // when it is fully populated.
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.IlkTesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.IlkTesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.IlkTesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.IlkTesisIslem.ID));
                result.BaslamaSekil = from.IlkTesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.IlkTesisIslem.IslemTanimAd;
            }
            else if (((from.TesisIslem != null) 
                        && ((from.TesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TesisIslem.ID));
                result.BaslamaSekil = from.TesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.TesisIslem.IslemTanimAd;
            }
            else
            {
            }
            // Null only when neither candidate Islem has a Yevmiye.
            return result;
        }

        /// <summary>
        /// RehinAlacakli offers no IlkTesisIslem here, so only TesisIslem is consulted; null is
        /// returned when it or its Yevmiye is missing, and a null from throws.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvClient2.RehinAlacakli from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            if (((from.TesisIslem != null) 
                        && ((from.TesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TesisIslem.ID));
                result.BaslamaSekil = from.TesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.TesisIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// Reads TerkinIslem only and returns straight from each branch instead of through a shared
        /// result variable; a null from throws NullReferenceException.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvClient2.SerhBeyan from)
        {
            if (((from.TerkinIslem != null) 
                        && ((from.TerkinIslem.Yevmiye != null) != false)))
            {
                melsalia.nvi.TerkinIslemDetay result;
                result = new melsalia.nvi.TerkinIslemDetay();
                result.YevmiyeNo = from.TerkinIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TerkinIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TerkinIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TerkinIslem.ID));
                result.BaslamaSekil = from.TerkinIslem.BaslamaSekilAd;
                result.IslemTanim = from.TerkinIslem.IslemTanimAd;
                return result;
            }
            else
            {
                // Reached when TerkinIslem or its Yevmiye is null.
                return null;
            }
        }

        /// <summary>
        /// Same TerkinIslem mapping and early returns as the SerhBeyan overload above, applied to
        /// RehinAlacakli.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvClient2.RehinAlacakli from)
        {
            if (((from.TerkinIslem != null) 
                        && ((from.TerkinIslem.Yevmiye != null) != false)))
            {
                melsalia.nvi.TerkinIslemDetay result;
                result = new melsalia.nvi.TerkinIslemDetay();
                result.YevmiyeNo = from.TerkinIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TerkinIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TerkinIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TerkinIslem.ID));
                result.BaslamaSekil = from.TerkinIslem.BaslamaSekilAd;
                result.IslemTanim = from.TerkinIslem.IslemTanimAd;
                return result;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same IlkTesisIslem-then-TesisIslem precedence as the srvClient2.SerhBeyan overload,
        /// applied to srvClient2.Rehin.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvClient2.Rehin from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            if (((from.IlkTesisIslem != null) 
                        && ((from.IlkTesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.IlkTesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.IlkTesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.IlkTesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.IlkTesisIslem.ID));
                result.BaslamaSekil = from.IlkTesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.IlkTesisIslem.IslemTanimAd;
            }
            else if (((from.TesisIslem != null) 
                        && ((from.TesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TesisIslem.ID));
                result.BaslamaSekil = from.TesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.TesisIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// srvTakpas.Rehin version of the precedence rule: IlkTesisIslem with a Yevmiye first, then
        /// TesisIslem with a Yevmiye, otherwise null.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvTakpas.Rehin from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            if (((from.IlkTesisIslem != null) 
                        && ((from.IlkTesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.IlkTesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.IlkTesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.IlkTesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.IlkTesisIslem.ID));
                result.BaslamaSekil = from.IlkTesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.IlkTesisIslem.IslemTanimAd;
            }
            else if (((from.TesisIslem != null) 
                        && ((from.TesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TesisIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TesisIslem.ID));
                result.BaslamaSekil = from.TesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.TesisIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// Uses only TerkinIslem; the result is null unless it and its Yevmiye are both present.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvClient2.Rehin from)
        {
            melsalia.nvi.TerkinIslemDetay result;
            result = null;
            if (((from.TerkinIslem != null) 
                        && ((from.TerkinIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TerkinIslemDetay();
                result.YevmiyeNo = from.TerkinIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TerkinIslem.Yevmiye.Tarih;
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TerkinIslem.Yevmiye.Kurum;
                result.ID = ((long)(from.TerkinIslem.ID));
                result.BaslamaSekil = from.TerkinIslem.BaslamaSekilAd;
                result.IslemTanim = from.TerkinIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// Same precedence as the other SerhBeyan and Rehin TranslateTesis overloads; ID is
        /// assigned before Kurum here, which does not change the result because the assignments are
        /// independent.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvTakpas.SerhBeyan from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            if (((from.IlkTesisIslem != null) 
                        && ((from.IlkTesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.IlkTesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.IlkTesisIslem.Yevmiye.Tarih;
                // The ID comes from the chosen Islem, so it differs between the IlkTesisIslem and
                // TesisIslem branches even for the same SerhBeyan.
                result.ID = ((long)(from.IlkTesisIslem.ID));
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.IlkTesisIslem.Yevmiye.Kurum;
                result.BaslamaSekil = from.IlkTesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.IlkTesisIslem.IslemTanimAd;
            }
            else if (((from.TesisIslem != null) 
                        && ((from.TesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                result.ID = ((long)(from.TesisIslem.ID));
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TesisIslem.Yevmiye.Kurum;
                result.BaslamaSekil = from.TesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.TesisIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// srvTakpas.SerhBeyan counterpart of the TerkinIslem mapping; it returns null when
        /// TerkinIslem or its Yevmiye is missing.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvTakpas.SerhBeyan from)
        {
            melsalia.nvi.TerkinIslemDetay result;
            result = null;
            if (((from.TerkinIslem != null) 
                        && ((from.TerkinIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TerkinIslemDetay();
                result.YevmiyeNo = from.TerkinIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TerkinIslem.Yevmiye.Tarih;
                result.ID = ((long)(from.TerkinIslem.ID));
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TerkinIslem.Yevmiye.Kurum;
                result.BaslamaSekil = from.TerkinIslem.BaslamaSekilAd;
                result.IslemTanim = from.TerkinIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// As with the srvClient2 RehinAlacakli overload, only TesisIslem is considered, with no
        /// IlkTesisIslem fallback.
        /// </summary>
        internal static melsalia.nvi.TesisIslemDetay TranslateTesis(Sydavel.Proxy.srvTakpas.RehinAlacakli from)
        {
            melsalia.nvi.TesisIslemDetay result;
            result = null;
            if (((from.TesisIslem != null) 
                        && ((from.TesisIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TesisIslemDetay();
                result.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                result.ID = ((long)(from.TesisIslem.ID));
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TesisIslem.Yevmiye.Kurum;
                result.BaslamaSekil = from.TesisIslem.BaslamaSekilAd;
                result.IslemTanim = from.TesisIslem.IslemTanimAd;
            }
            else
            {
            }
            return result;
        }

        /// <summary>
        /// Reads TerkinIslem from the srvTakpas RehinAlacakli with the same null handling as the
        /// other TerkinIslem-based overloads.
        /// </summary>
        internal static melsalia.nvi.TerkinIslemDetay TranslateTerkin(Sydavel.Proxy.srvTakpas.RehinAlacakli from)
        {
            melsalia.nvi.TerkinIslemDetay result;
            result = null;
            if (((from.TerkinIslem != null) 
                        && ((from.TerkinIslem.Yevmiye != null) != false)))
            {
                result = new melsalia.nvi.TerkinIslemDetay();
                result.YevmiyeNo = from.TerkinIslem.Yevmiye.YevmiyeNo;
                result.YevmiyeTarih = from.TerkinIslem.Yevmiye.Tarih;
                result.ID = ((long)(from.TerkinIslem.ID));
                result.Kurum = new melsalia.nvi.KurumBE();
                result.Kurum.Ad = from.TerkinIslem.Yevmiye.Kurum;
                result.BaslamaSekil = from.TerkinIslem.BaslamaSekilAd;
                result.IslemTanim = from.TerkinIslem.IslemTanimAd;
            }
            else
            {
            }
            // Null when TerkinIslem or its Yevmiye is absent; a null from has already thrown on
            // the first property access.
            return result;
        }
    }
}
