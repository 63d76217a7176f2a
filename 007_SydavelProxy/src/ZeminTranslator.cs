/*
 * Turns property records from three service proxies (srvClient, srvClient2, srvTakpas) into
 * ZeminBE objects. The static ZeminTranslator checks each record's runtime type or Tip value,
 * creates the matching ZTranslator subclass and calls its Translate. A record that matches no case
 * becomes null, so result arrays can hold null entries. The subclasses share the SetBaseZemin
 * overloads, which copy the common fields and fill province and district codes from the optional
 * MahalliBilesenKod criteria or, failing that, from the FixedIlIlce lookup.
 */
using System;
using System.Linq;
using melsalia.nvi;
using Sydavel.Data;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Base class for the per-kind translators; the dispatcher creates a new instance for each
    /// record, so the criteria field applies to that record's translation only.
    /// </summary>
    abstract class ZTranslator
    {
        /// <summary>
        /// Province and district codes supplied with the query. They are null when the
        /// parameterless constructor is used, and the Tasinmaz overloads then resolve codes through
        /// lookups instead.
        /// </summary>
        internal MahalliBilesenKod mMahalliBilesenKod { get; set; }
        /// <summary>
        /// Lookup used to resolve codes from ids or names; both constructors take it from
        /// FixedIlIlceInstance.Instance.
        /// </summary>
        readonly FixedIlIlce fMahalle;

        internal ZTranslator(MahalliBilesenKod kriter)
        {
            mMahalliBilesenKod = kriter;
            fMahalle = FixedIlIlceInstance.Instance;
        }

        internal ZTranslator()
        {
            fMahalle = FixedIlIlceInstance.Instance;
        }

        /// <summary>
        /// Old-service overload: copies the sheet and parcel numbers, maps place and institution
        /// through their translators, and casts the ZeminTip enum to its integer. It uses neither
        /// the criteria nor the lookup.
        /// </summary>
        internal void SetBaseZemin(ZeminBE sonuc, Proxy.srvClient.Zemin c)
        {
            sonuc.ParselNo = c.ParselNo;
            sonuc.CiltNo = c.CiltNo;
            sonuc.SayfaNo = c.SayfaNo;
            sonuc.Il = IlTranslator.Translate(c.Il);
            sonuc.Ilce = IlceTranslator.Translate(c.Ilce);
            sonuc.Kurum = KurumTranslator.Translate(c.Kurum);
            sonuc.MahKoy = MahalleTranslator.Translate(c.MahKoy);
            sonuc.ZeminID = c.ZeminID;

            sonuc.ZeminTip = (int)c.ZeminTip;

            // Status is not read from the record here; every record from this service gets the
            // same fixed description and code.
            sonuc.Durum = new ParametreBE() { Aciklama = "Aktif", Kod = 2 };
        }

        /// <summary>
        /// srvClient2 overload: place fields start out holding names only, codes come from the
        /// criteria when present, and missing codes are rebuilt from MahalleID through the lookup.
        /// </summary>
        internal void SetBaseZemin(ZeminBE sonuc, Proxy.srvClient2.Tasinmaz c)
        {
            sonuc.ParselNo = c.Parsel;
            sonuc.CiltNo = c.CiltNo;
            sonuc.SayfaNo = c.SayfaNo;
            sonuc.ZeminID = Convert.ToInt64(c.ID);
            sonuc.AltTasinmazID = Convert.ToInt64(c.AltTasinmazID);
            // Shifts the service type down by one, so Tip 2 becomes ZeminTip 1; GetAnaTasinmaz
            // applies the same shift.
            sonuc.ZeminTip = (int)c.Tip - 1;//+1 eksik geliyor
            sonuc.Il = new IlBE() { Ad = c.Il };
            sonuc.Ilce = new IlceBE() { Ad = c.Ilce };
            sonuc.Kurum = new KurumBE() { Ad = c.Kurum };
            // The neighbourhood code is the service's MahalleID; IlceRef keeps its default until
            // the link step below.
            sonuc.MahKoy = new MahalleBE() { Ad = c.Mahalle, Kod = (long)c.MahalleID };

            // Criteria codes may themselves be null or 0, and the check below treats either as
            // missing.
            if (mMahalliBilesenKod != null)
            {
                sonuc.Il.Kod = mMahalliBilesenKod.IlKod;
                sonuc.Ilce.Kod = mMahalliBilesenKod.IlceKod;
            }
            
            // If either code is still missing or 0, both are rebuilt from the neighbourhood id through the
            // local lookup. This replaces Ilce even when the lookup returns null, and then the
            // service district name is lost.
            if (sonuc.Il.Kod.GetValueOrDefault() == 0 || sonuc.Ilce.Kod.GetValueOrDefault() == 0)//Servisten ilce kodu geçerli gelmiyor.
            {
                MahalleBE mah = fMahalle.MahalleGetirIdden((long)c.MahalleID);
                // When the neighbourhood is not found, the rebuild is skipped and the criteria
                // codes stay as they were.
                if (mah != null)
                {
                    IlceBE ilce = fMahalle.IlceGetirIdden(mah.IlceRef);

                    sonuc.Ilce = ilce;

                    if (ilce != null)
                    { 
                        IlBE il = fMahalle.IlGetirIdden(ilce.IlRef.Value);

                        // If the province lookup fails, the name-only Il built above is kept, even
                        // though Ilce has already been replaced.
                        if (il != null)
                            sonuc.Il = il; 
                    }
                }
            }

            // Links the neighbourhood to its district only when no link exists yet. For example,
            // IlceRef 0 with Ilce.Kod 34 sets IlceRef to 34; a null Ilce or code leaves it at 0.
            if (sonuc.MahKoy.IlceRef == 0 && sonuc.Ilce != null && sonuc.Ilce.Kod != null) sonuc.MahKoy.IlceRef = sonuc.Ilce.Kod.Value;

            // Status comes from the record: the enum name is the description and its integer value
            // is the code.
            sonuc.Durum = new ParametreBE() { Aciklama = c.TapuBolumDurum.ToString(), Kod = (int)c.TapuBolumDurum };
            // Establishment and cancellation transaction details are translated separately; the
            // three counts are copied as given.
            sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(c.TesisIslem);
            sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(c.TerkinIslem);
            sonuc.MuhdesatCount = c.Muhdesat;
            sonuc.TeferruatCount = c.Teferruat;
            sonuc.EklentiCount = c.Eklenti;
        }

        /// <summary>
        /// srvTakpas overload: same field mapping as the srvClient2 one, but missing codes are
        /// resolved from the province and district names, not from the neighbourhood id.
        /// </summary>
        internal void SetBaseZemin(ZeminBE sonuc, Proxy.srvTakpas.Tasinmaz c)
        {
            sonuc.ParselNo = c.Parsel;
            sonuc.CiltNo = c.CiltNo;
            sonuc.SayfaNo = c.SayfaNo;
            sonuc.ZeminID = Convert.ToInt64(c.ID);
            sonuc.AltTasinmazID = Convert.ToInt64(c.AltTasinmazID);
            sonuc.ZeminTip = (int)c.Tip - 1;//+1 eksik geliyor
            sonuc.Il = new IlBE() { Ad = c.Il};
            sonuc.Ilce = new IlceBE() { Ad = c.Ilce };
            sonuc.Kurum = new KurumBE() { Ad = c.Kurum };
            sonuc.MahKoy = new MahalleBE() { Ad = c.Mahalle, Kod = (long)c.MahalleID };

            if (mMahalliBilesenKod != null)
            {
                sonuc.Il.Kod = mMahalliBilesenKod.IlKod;
                sonuc.Ilce.Kod = mMahalliBilesenKod.IlceKod;

                // Unlike the srvClient2 path, this compares the nullable codes directly. A null
                // code compares false and is kept as null, so only an explicit 0 starts the name
                // lookup.
                if (sonuc.Il.Kod == 0 || sonuc.Ilce.Kod == 0)//Servisten ilce kodu geçerli gelmiyor.
                {
                    // The province code is overwritten even when the lookup returns null. The
                    // district is looked up only for a positive province code; otherwise the
                    // criteria's district code stays and the miss is logged.
                    sonuc.Il.Kod = fMahalle.IlKodGetirAdden(sonuc.Il.Ad);
					if (sonuc.Il.Kod   != null && sonuc.Il.Kod  > 0)
                    {
                            sonuc.Ilce.Kod = fMahalle.IlceKodGetirAddan(sonuc.Il.Kod.Value, sonuc.Ilce.Ad);
                    }
					else
					{
						Helper.TextLog(sonuc.Il.Ad + " ilkodu bulunamadı.");
					}
                }
            }
            else
            {
                // Without criteria, both codes come from name lookups; when the province lookup
                // fails, the district code is left as constructed.
                sonuc.Il.Kod = fMahalle.IlKodGetirAdden(sonuc.Il.Ad);
                if (sonuc.Il.Kod != null && sonuc.Il.Kod .Value> 0)
                    sonuc.Ilce.Kod = fMahalle.IlceKodGetirAddan(sonuc.Il.Kod.Value, sonuc.Ilce.Ad);
            }

            if (sonuc.MahKoy.IlceRef == 0 && sonuc.Ilce != null && sonuc.Ilce.Kod != null) sonuc.MahKoy.IlceRef = sonuc.Ilce.Kod.Value;
            
            sonuc.Durum = new ParametreBE() { Aciklama = c.TapuBolumDurum.ToString(), Kod = (int)c.TapuBolumDurum };
            sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(c.TesisIslem);
            sonuc.TerkinIslem = IslemDetayTranslator.TranslateTerkin(c.TerkinIslem);
            sonuc.MuhdesatCount = c.Muhdesat;
            sonuc.TeferruatCount = c.Teferruat;
            sonuc.EklentiCount = c.Eklenti;
        }
        /// <summary>
        /// Builds the parent property of a unit from the same Tasinmaz record. Place fields carry
        /// names only, and ZeminID takes AltTasinmazID rather than ID.
        /// </summary>
        internal AnaTasinmazBE GetAnaTasinmaz(Proxy.srvClient2.Tasinmaz c)
        {
            AnaTasinmazBE anatasinmaz = new AnaTasinmazBE() { Ada = c.Ada, Pafta = c.Pafta };
            anatasinmaz.ParselNo = c.Parsel;
            anatasinmaz.Mevkii = c.Mevkii;
            anatasinmaz.Il = new IlBE() { Ad = c.Il };
            anatasinmaz.Ilce = new IlceBE() { Ad = c.Ilce };
            anatasinmaz.Kurum = new KurumBE() { Ad = c.Kurum };
            anatasinmaz.MahKoy = new MahalleBE() { Ad = c.Mahalle };
            anatasinmaz.ZeminID = Convert.ToInt64(c.AltTasinmazID);
            anatasinmaz.ZeminTip = (int)c.Tip - 1;
            anatasinmaz.Durum = new ParametreBE() { Aciklama = c.TapuBolumDurum.ToString(), Kod = (int)c.TapuBolumDurum };
            anatasinmaz.Alan = c.Yuzolcum;
            anatasinmaz.MuhdesatCount = c.Muhdesat;
            anatasinmaz.TeferruatCount = c.Teferruat;
            anatasinmaz.EklentiCount = c.Eklenti;
            return anatasinmaz;
        }

        /// <summary>
        /// Same mapping as the srvClient2 version, except that Alan is not assigned.
        /// </summary>
        internal AnaTasinmazBE GetAnaTasinmaz(Proxy.srvTakpas.Tasinmaz c)
        {
            AnaTasinmazBE anatasinmaz = new AnaTasinmazBE() { Ada = c.Ada, Pafta = c.Pafta };
            anatasinmaz.ParselNo = c.Parsel;
            anatasinmaz.Mevkii = c.Mevkii;
            anatasinmaz.Il = new IlBE() { Ad = c.Il };
            anatasinmaz.Ilce = new IlceBE() { Ad = c.Ilce };
            anatasinmaz.Kurum = new KurumBE() { Ad = c.Kurum };
            anatasinmaz.MahKoy = new MahalleBE() { Ad = c.Mahalle };
            anatasinmaz.ZeminID = Convert.ToInt64(c.AltTasinmazID);
            anatasinmaz.ZeminTip = (int)c.Tip - 1;
            anatasinmaz.Durum = new ParametreBE() { Aciklama = c.TapuBolumDurum.ToString(), Kod = (int)c.TapuBolumDurum };
            anatasinmaz.MuhdesatCount = c.Muhdesat;
            anatasinmaz.TeferruatCount = c.Teferruat;
            anatasinmaz.EklentiCount = c.Eklenti;
            return anatasinmaz;
        }
        /// <summary>
        /// Each subclass implements these overloads for its own property kind.
        /// </summary>
        internal abstract ZeminBE Translate(Proxy.srvClient.Zemin from);
        internal abstract ZeminBE Translate(Proxy.srvClient.Zemin from, long kisiId);
        internal abstract ZeminBE Translate(Proxy.srvClient2.Tasinmaz from);
        internal abstract ZeminBE Translate(Proxy.srvTakpas.Tasinmaz from);
    }


    /// <summary>
    /// Entry point holding no state; for each record it picks a ZTranslator subclass and creates a
    /// new worker.
    /// </summary>
    public static class ZeminTranslator
    {
        internal static ZeminBE[] Translate(Proxy.srvClient.Zemin[] from, long kisiId)
        {
            return mTranslateEskiServis(from, kisiId);
        }

        public static ZeminBE[] Translate(Proxy.srvClient.Zemin[] from)
        {
            // Passes 0 as kisiId when no person id is given.
            return mTranslateEskiServis(from, 0);
        }

        public static ZeminBE[] mTranslateEskiServis(Proxy.srvClient.Zemin[] from, long kisiId)
        {
            // Null or empty input returns null, not an empty array, so callers must test for null.
            if (from == null || from.Length == 0)
                return null;

            ZeminBE[] sonucList = new ZeminBE[from.Length];
            int counter = 0;

            foreach (var item in from)
            {
                // An entry is null when the record's runtime type matches none of the known kinds.
                sonucList[counter++] = Translate(item, kisiId);
            }

            return sonucList;
        }

        internal static ZeminBE Translate(Proxy.srvClient.Zemin from, long kisiId)
        {
            return mTranslateEskiServis(from, kisiId);
        }

        internal static ZeminBE Translate(Proxy.srvClient.Zemin from)
        {
            return mTranslateEskiServis(from, 0);
        }

        internal static ZeminBE mTranslateEskiServis(Proxy.srvClient.Zemin from, long kisiId)
        {
            ZTranslator worker = null;

            // Dispatch is by runtime type, and each kind shares one translator with its v2 type.
            // Any other type, including a null record, yields null.
            if (from is Proxy.srvClient.AnaTasinmaz || from is Proxy.srvClient.AnaTasinmazv2)
            {
                worker = new AnaZeminTranslator();
            }
            else if (from is Proxy.srvClient.KatMulkiyeti || from is Proxy.srvClient.KatMulkiyetiv2)
            {
                worker = new KatZeminTranslator();
			}
			else if (from is Proxy.srvClient.DMH)
			{
				worker = new DmhZeminTranslator();
			}
			else if (from is Proxy.srvClient.KamuOrtaMali || from is Proxy.srvClient.KamuOrtaMaliv2)
			{
				worker = new KamuOrtaMaliTranslator();
            }

            if (worker != null)
                return worker.Translate(from, kisiId);

            return null;
        }

        //Tasinmaz //////////////////////////////////////////////////////////////////////////////
        internal static ZeminBE[] Translate(Proxy.srvClient2.Tasinmaz from)
        {
            // This path handles only the Ana and Kat types. Any other Tip gives null, which
            // becomes a null array rather than an empty one.
            ZeminBE sonuc = mTranslateYeniServis(from);
            if (sonuc != null)
            {
                return new ZeminBE[] { sonuc };
            }

            return null;
        }

        /// <summary>
        /// Public criteria-aware array overload for srvClient2; array positions match the input
        /// order.
        /// </summary>
        public static ZeminBE[] Translate(Proxy.srvClient2.Tasinmaz[] from, MahalliBilesenKod sorgu)
        {
            if (from == null || from.Length == 0)
                return null;

            ZeminBE[] sonucList = new ZeminBE[from.Length];
            int counter = 0;

            foreach (var item in from)
            {
                sonucList[counter++] = ZeminTranslator.mTranslateYeniServis(item, sorgu);
            }

            return sonucList;
        }

        static ZeminBE mTranslateYeniServis(Proxy.srvClient2.Tasinmaz from, MahalliBilesenKod sorgu)
        {
            ZTranslator worker = null;

            // A Tip of 0 is treated as a main property. Only the Ana and Kat workers receive the
            // criteria; the DMH and KOM workers are built without them.
            if (from.Tip == Proxy.srvClient2.TasinmazTip.AnaTasinmaz || from.Tip == 0)
            {
                worker = new AnaZeminTranslator(sorgu);
            }
            else if (from.Tip == Proxy.srvClient2.TasinmazTip.BagimsizBolum)
            {
                worker = new KatZeminTranslator(sorgu);
            }
			else if (from.Tip == Proxy.srvClient2.TasinmazTip.DaimiMustakilHak)
			{
				worker = new DmhZeminTranslator();
			}
			else if (from.Tip == Proxy.srvClient2.TasinmazTip.KOM)
			{
				worker = new KamuOrtaMaliTranslator();
            }

            if (worker != null)
                return worker.Translate(from);

            return null;
        }

        static ZeminBE mTranslateYeniServis(Proxy.srvClient2.Tasinmaz from)
        {
            ZTranslator worker = null;

            if (from.Tip == Proxy.srvClient2.TasinmazTip.AnaTasinmaz || from.Tip == 0)
            {
                worker = new AnaZeminTranslator();
            }
            else if (from.Tip == Proxy.srvClient2.TasinmazTip.BagimsizBolum)
            {
                worker = new KatZeminTranslator();
            }

            if (worker != null)
                return worker.Translate(from);

            return null;
        }

        static ZeminBE mTranslateYeniServis(Sydavel.Proxy.srvTakpas.Tasinmaz from)
        {
            ZTranslator worker = null;

            // srvTakpas records are translated only as main properties (including Tip 0) or
            // independent units; any other Tip returns null.
            if (from.Tip == Proxy.srvTakpas.TasinmazTip.AnaTasinmaz || from.Tip == 0)
            {
                worker = new AnaZeminTranslator();
            }
            else if (from.Tip == Proxy.srvTakpas.TasinmazTip.BagimsizBolum)
            {
                worker = new KatZeminTranslator();
            }

            if (worker != null)
                return worker.Translate(from);

            return null;
        }

        /// <summary>
        /// Criteria variant used by the srvTakpas array overload; it has the same two cases as the
        /// overload above.
        /// </summary>
        static ZeminBE mTranslateYeniServis(Sydavel.Proxy.srvTakpas.Tasinmaz from, MahalliBilesenKod sorgu)
        {
            ZTranslator worker = null;

            if (from.Tip == Proxy.srvTakpas.TasinmazTip.AnaTasinmaz || from.Tip == 0)
            {
                worker = new AnaZeminTranslator(sorgu);
            }
            else if (from.Tip == Proxy.srvTakpas.TasinmazTip.BagimsizBolum)
            {
                worker = new KatZeminTranslator(sorgu);
            }

            if (worker != null)
                return worker.Translate(from);

            return null;
        }
        internal static ZeminBE[] Translate(Proxy.srvTakpas.Tasinmaz from)
        {
            ZeminBE sonuc = mTranslateYeniServis(from);
            if (sonuc != null)
            {
                return new ZeminBE[] { sonuc };
            }

            return null;
        }

        /// <summary>
        /// Same shape as the srvClient2 array overload: null or empty input gives null, and
        /// unmatched records leave null entries.
        /// </summary>
        internal static ZeminBE[] Translate(Proxy.srvTakpas.Tasinmaz[] from, MahalliBilesenKod sorgu)
        {
            if (from == null || from.Length == 0)
                return null;

            ZeminBE[] sonucList = new ZeminBE[from.Length];
            int counter = 0;

            foreach (var item in from)
            {
                sonucList[counter++] = mTranslateYeniServis(item, sorgu);
            }

            return sonucList;
        }
    }
}
