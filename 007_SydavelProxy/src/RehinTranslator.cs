/*
 * Converts mortgage records from several service reply shapes (srvClient, srvClient2, srvTakpas)
 * into RehinBE objects, returned either as a bare array or inside an IslemBilgi whose Islem list
 * holds them. Overloads that take a ZeminHisseId put that id in the ID of every row. Overloads
 * that take malikTip and lehtarID instead record the person on the IslemBilgi and take each row's
 * ZeminHisseId from the record itself. The srvClient2 overloads and the per-person srvTakpas
 * overload emit one row per creditor, so the output can be longer than the input. Every row gets
 * the current local time in MDate.
 */
using System.Collections.Generic;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    public static class RehinTranslator
    {
        /// <summary>
        /// Copies one srvClient mortgage field by field, delegating the institution, journal date
        /// and tesis details to KurumTranslator, TarihTranslator and IslemDetayTranslator.
        /// </summary>
        public static RehinBE Translate(srvClient.Rehin from, long? Id, IslemTip isl)
        {
            RehinBE sonuc = new RehinBE();
            sonuc.IstirakNo = from.IstirakNo;
            sonuc.Kurum = KurumTranslator.Translate(from.Kurum);
            sonuc.YevmiyeNo = from.YevmiyeNo;
            sonuc.YevmiyeTarih = Sydavel.Proxy.TarihTranslator.Translate(from.YevmiyeTarih);
            // A null, zero or negative Id leaves ID at whatever RehinBE starts with, so callers
            // passing 0 get rows without an ID.
            if (Id.HasValue && Id.Value > 0)
                sonuc.ID = Id;
            sonuc.IslemSahip = isl;
            sonuc.Derece = from.Derece;
            sonuc.Miktar = from.Miktar;
            sonuc.RehinAlacakliAd = from.RehinAlacakliAd;
            // The creditor type enum is stored as its integer value.
            sonuc.RehinAlackliKisiTip = (int)from.RehinAlackliKisiTip;
            sonuc.TesisIslem = Sydavel.Proxy.IslemDetayTranslator.Translate(from);
            sonuc.ParaBirim = from.ParaBirim;
            sonuc.Sembol = from.Sembol;
            // The land-register status is always set to the literal Aktif descriptor with code 2,
            // whatever the source record holds.
            sonuc.TapuBolumDurum = new ParametreBE() { Aciklama = "Aktif", Kod = 2 };
            // MDate records when the translation ran, not any time from the source record.
            sonuc.MDate = System.DateTime.Now;

            return sonuc;
        }

        /// <summary>
        /// Returns an empty array, never null, when from is null or empty; output order matches
        /// input order.
        /// </summary>
        public static RehinBE[] Translate(srvClient.Rehin[] from, IslemTip isl)
        {
            List<RehinBE> sonuc = new List<RehinBE>();
            if (from != null && from.Length > 0)
            {
                foreach (var item in from)
                {
                    // 0 becomes a long? that has a value but fails the > 0 check, so none of these
                    // rows gets an ID.
                    sonuc.Add(Translate(item, 0, isl));
                }
            }
            return sonuc.ToArray();

        }

        /// <summary>
        /// Wraps the single-record translation in an IslemBilgi; on null or empty input Islem is
        /// not assigned and keeps whatever IslemBilgi gives it.
        /// </summary>
        public static IslemBilgi Translate(srvClient.Rehin[] from, long? Id, IslemTip isl)
        {
            IslemBilgi sonuc = new IslemBilgi();
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>(from.Length);
                foreach (var item in from)
                {
                    // Each RehinBE is stored as an IslemBE, the element type of Islem, and the
                    // same Id goes on every row.
                    s.Add(Translate(item, Id, isl));
                }
                sonuc.Islem = s;
            }
            return sonuc;
        }

        /// <summary>
        /// Per-share translation of srvClient2 mortgages, fanning each mortgage out by creditor; ID
        /// is set to ZeminHisseId on every row without the &gt; 0 check used above.
        /// </summary>
        internal static IslemBilgi Translate(srvClient2.Rehin[] from, long ZeminHisseId, IslemTip islemTip)
        {

            IslemBilgi sonuc = new IslemBilgi();

            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>();
                foreach (var item in from)
                {
                    // Two mortgages, the first with 3 creditors and the second with none, give 3 +
                    // 1 = 4 rows.
                    if (item.RehinAlacaklilar != null && item.RehinAlacaklilar.Length > 0)
                    {
                        foreach (var itemAlacakli in item.RehinAlacaklilar)
                        {
                            RehinBE sonuk = new RehinBE();
                            sonuk.ID = ZeminHisseId;
                            sonuk.IslemSahip = islemTip;
                            sonuk.Derece = item.Derece.ToString();
                            // Two decimals in the current culture, e.g. 1500 becomes 1500.00, or
                            // 1500,00 where the culture uses a decimal comma.
                            sonuk.Miktar = string.Format("{0:0.00}", item.Miktar);
                            sonuk.ParaBirim = item.MiktarBirim;
                            sonuk.RehinAlacakliAd = itemAlacakli.Malik.MalikOzetBilgi;
                            sonuk.RehinAlackliKisiTip = (int)itemAlacakli.Malik.MalikTip;
                            // Tesis and terkin details are built from the mortgage, not the
                            // creditor, so all creditor rows of one mortgage share them.
                            sonuk.TesisIslem = Sydavel.Proxy.IslemDetayTranslator.TranslateTesis(item);
                            sonuk.TerkinIslem = Sydavel.Proxy.IslemDetayTranslator.TranslateTerkin(item);
                            // The status here is each creditor's own; the creditor-less branch
                            // below uses the mortgage's status instead.
                            sonuk.TapuBolumDurum = new ParametreBE() { Aciklama = itemAlacakli.TapuBolumDurum.ToString(), Kod = (int)itemAlacakli.TapuBolumDurum };
                            sonuk.MDate = System.DateTime.Now;
                            sonuk.RehinTip = (int)item.RehinTip;
                            sonuk.Vade = item.Vade;
                            sonuk.SDFHakki = item.SerbestDerecedenFaydalanmaHakki;
                            sonuk.Faiz = item.Faiz;
                            sonuk.KrediTip = (int)item.KrediTip;
                            sonuk.Muteselsil = item.Muteselsil;
                            sonuk.Sira = item.SiraNo;
                            s.Add(sonuk);
                        }
                    }
                    else
                    {
                        // A mortgage without creditors still yields one row, with no creditor
                        // name, creditor type, tesis or terkin details.
                        RehinBE sonuk = new RehinBE();
                        sonuk.ID = ZeminHisseId;
                        sonuk.IslemSahip = islemTip;
                        sonuk.Derece = item.Derece.ToString();
                        sonuk.Miktar = string.Format("{0:0.00}", item.Miktar);
                        sonuk.ParaBirim = item.MiktarBirim;
                        sonuk.TapuBolumDurum = new ParametreBE() { Aciklama = item.TapuBolumDurum.ToString(), Kod = (int)item.TapuBolumDurum };
                        sonuk.MDate = System.DateTime.Now;
                        sonuk.RehinTip = (int)item.RehinTip;
                        sonuk.Vade = item.Vade;
                        sonuk.SDFHakki = item.SerbestDerecedenFaydalanmaHakki;
                        sonuk.Faiz = item.Faiz;
                        sonuk.KrediTip = (int)item.KrediTip;
                        sonuk.Muteselsil = item.Muteselsil;
                        sonuk.Sira = item.SiraNo;
                        s.Add(sonuk);
                    }
                }
                sonuc.Islem = s;
            }
            return sonuc;

        }

        /// <summary>
        /// One row per mortgage, never fanned out by creditor; the list capacity is preset to the
        /// input length.
        /// </summary>
        internal static IslemBilgi Translate(srvTakpas.Rehin[] from, long ZeminHisseId, IslemTip islemTip)
        {
            IslemBilgi sonuc = new IslemBilgi();
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>(from.Length);
                foreach (var item in from)
                {
                    s.Add(Translate(item, ZeminHisseId, islemTip));
                }
                sonuc.Islem = s;
            }
            return sonuc;
        }

        /// <summary>
        /// Builds a single row per srvTakpas mortgage; only the first creditor supplies the name
        /// and type, and any further creditors do not appear in the row.
        /// </summary>
        private static RehinBE Translate(srvTakpas.Rehin from, long ZeminHisseId, IslemTip islemTip)
        {
            RehinBE sonuc = new RehinBE();
            sonuc.ID = ZeminHisseId;
            sonuc.IslemSahip = islemTip;
            sonuc.Derece = from.Derece.ToString();
            sonuc.Miktar = string.Format("{0:0.00}", from.Miktar);
            sonuc.ParaBirim = from.MiktarBirim;
            if (from.RehinAlacaklilar != null && from.RehinAlacaklilar.Length > 0)
            {
                sonuc.RehinAlacakliAd = from.RehinAlacaklilar[0].Malik.MalikOzetBilgi;
                sonuc.RehinAlackliKisiTip = (int)from.RehinAlacaklilar[0].Malik.MalikTip;
                // TesisIslem is filled only when the first creditor has a tesis record with a
                // Yevmiye; otherwise it stays unset. TranslateTesis is then given the whole
                // mortgage, not that creditor.
                if (from.RehinAlacaklilar[0].TesisIslem != null && from.RehinAlacaklilar[0].TesisIslem.Yevmiye != null)
                {
                    sonuc.TesisIslem = IslemDetayTranslator.TranslateTesis(from);
                }
            }
            sonuc.RehinTip = (int)from.RehinTip;
            sonuc.Vade = from.Vade;
            sonuc.SDFHakki = from.SerbestDerecedenFaydalanmaHakki;
            sonuc.Faiz = from.Faiz;
            sonuc.KrediTip = (int)from.KrediTip;
            sonuc.Muteselsil = from.Muteselsil;
            sonuc.TapuBolumDurum = new ParametreBE() { Aciklama = from.TapuBolumDurum.ToString(), Kod = (int)from.TapuBolumDurum };
            sonuc.MDate = System.DateTime.Now;
            sonuc.RehinTip = (int)from.RehinTip;
            sonuc.Vade = from.Vade;
            sonuc.SDFHakki = from.SerbestDerecedenFaydalanmaHakki;
            sonuc.Faiz = from.Faiz;
            sonuc.KrediTip = (int)from.KrediTip;
            sonuc.Muteselsil = from.Muteselsil;
            // Sira copies the mortgage's order number and is the last field set.
            sonuc.Sira = from.SiraNo;
            return sonuc;
        }

        /// <summary>
        /// Per-person translation of srvTakpas mortgages, fanning each one out by creditor like the
        /// srvClient2 per-share overload.
        /// </summary>
        internal static IslemBilgi Translate(srvTakpas.Rehin[] from, int malikTip, long lehtarID)
        {
            IslemBilgi sonuc = new IslemBilgi();
            // KisiTip and KisiId are set before the null check, so even an empty result names the
            // person the mortgages belong to.
            sonuc.KisiTip = malikTip;
            sonuc.KisiId = lehtarID;
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>();
                foreach (var item in from)
                {
                    if (item.RehinAlacaklilar != null && item.RehinAlacaklilar.Length > 0)
                    {
                        foreach (var itemAlacakli in item.RehinAlacaklilar)
                        {
                            RehinBE sonuk = new RehinBE();
                            // Rows get ZeminHisseId from the record's HisseID; this overload does
                            // not set ID or IslemSahip.
                            sonuk.ZeminHisseId = (long)item.HisseID;
                            sonuk.Derece = item.Derece.ToString();
                            sonuk.Miktar = string.Format("{0:0.00}", item.Miktar); ;
                            sonuk.ParaBirim = item.MiktarBirim;
                            sonuk.RehinAlacakliAd = itemAlacakli.Malik.MalikOzetBilgi;
                            sonuk.RehinAlackliKisiTip = (int)itemAlacakli.Malik.MalikTip;
                            // Unlike the per-share overloads, tesis and terkin details come from
                            // each creditor, so the rows of one mortgage can differ in them.
                            sonuk.TesisIslem = Sydavel.Proxy.IslemDetayTranslator.TranslateTesis(itemAlacakli);
                            sonuk.TerkinIslem = Sydavel.Proxy.IslemDetayTranslator.TranslateTerkin(itemAlacakli);
                            sonuk.TapuBolumDurum = new ParametreBE() { Aciklama = itemAlacakli.TapuBolumDurum.ToString(), Kod = (int)itemAlacakli.TapuBolumDurum };
                            sonuk.MDate = System.DateTime.Now;
                            sonuk.RehinTip = (int)item.RehinTip;
                            sonuk.Vade = item.Vade;
                            sonuk.SDFHakki = item.SerbestDerecedenFaydalanmaHakki;
                            sonuk.Faiz = item.Faiz;
                            sonuk.KrediTip = (int)item.KrediTip;
                            sonuk.Muteselsil = item.Muteselsil;
                            sonuk.Sira = item.SiraNo;
                            s.Add(sonuk);
                        }
                    }
                    else
                    {

                        // A mortgage without creditors yields one row with no creditor fields,
                        // tesis, terkin or TapuBolumDurum.
                        RehinBE sonuk = new RehinBE();
                        sonuk.ZeminHisseId = (long)item.HisseID;
                        sonuk.Derece = item.Derece.ToString();
                        sonuk.Miktar = string.Format("{0:0.00}", item.Miktar);
                        sonuk.ParaBirim = item.MiktarBirim;
                        sonuk.MDate = System.DateTime.Now;
                        sonuk.RehinTip = (int)item.RehinTip;
                        sonuk.Vade = item.Vade;
                        sonuk.SDFHakki = item.SerbestDerecedenFaydalanmaHakki;
                        sonuk.Faiz = item.Faiz;
                        sonuk.KrediTip = (int)item.KrediTip;
                        sonuk.Muteselsil = item.Muteselsil;
                        sonuk.Sira = item.SiraNo;
                        s.Add(sonuk);
                    }
                }
                sonuc.Islem = s;
            }

            return sonuc;
        }


        /// <summary>
        /// Per-person translation of flat srvClient Rehin2 records, which carry creditor and
        /// journal fields directly, so each record gives exactly one row.
        /// </summary>
        internal static IslemBilgi Translate(srvClient.Rehin2[] from, int malikTip, long lehtarID)
        {
            IslemBilgi sonuc = new IslemBilgi();
            sonuc.KisiTip = malikTip;
            sonuc.KisiId = lehtarID;
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>();
                foreach (var item in from)
                {
                    RehinBE sonuk = new RehinBE();
                    // The institution is built from the record's own name and id, with the id cast
                    // to int, instead of going through KurumTranslator.
                    sonuk.Kurum = new KurumBE() { Ad = item.KurumAd, Id = (int)item.KurumId };
                    sonuk.YevmiyeNo = item.YevmiyeNo;
                    sonuk.YevmiyeTarih = Sydavel.Proxy.TarihTranslator.Translate(item.YevmiyeTarih);
                    sonuk.ZeminHisseId = item.ZeminHisseId;
                    sonuk.Derece = item.Derece.ToString();
                    sonuk.Miktar = string.Format("{0:0.00}", item.Miktar);
                    sonuk.ParaBirim = item.ParaBirim;
                    // Name and surname are joined with a space; a null surname concatenates as
                    // empty, leaving a trailing space.
                    sonuk.RehinAlacakliAd = item.RehinAlacakliAd + " " + item.RehinAlacakliSoyad;
                    sonuk.RehinAlackliKisiTip = (int)item.RehinAlacakliKisiTip;
                    sonuk.TesisIslem = IslemDetayTranslator.Translate(item);
                    sonuk.MDate = System.DateTime.Now;
                    s.Add(sonuk);
                }
                sonuc.Islem = s;
            }

            return sonuc;
        }

        /// <summary>
        /// Same logic as the srvTakpas per-person overload, applied to srvClient2 records: one row
        /// per creditor, or one bare row when there are none.
        /// </summary>
        internal static IslemBilgi Translate(srvClient2.Rehin[] from, int malikTip, long lehtarID)
        {
            IslemBilgi sonuc = new IslemBilgi();
            sonuc.KisiTip = malikTip;
            sonuc.KisiId = lehtarID;
            if (from != null && from.Length > 0)
            {
                List<IslemBE> s = new List<IslemBE>();
                foreach (var item in from)
                {
                    if (item.RehinAlacaklilar != null && item.RehinAlacaklilar.Length > 0)
                    {
                        foreach (var itemAlacakli in item.RehinAlacaklilar)
                        {
                            RehinBE sonuk = new RehinBE();
                            sonuk.ZeminHisseId = (long)item.HisseID;
                            sonuk.Derece = item.Derece.ToString();
                            sonuk.Miktar = string.Format("{0:0.00}", item.Miktar);
                            sonuk.ParaBirim = item.MiktarBirim;
                            sonuk.RehinAlacakliAd = itemAlacakli.Malik.MalikOzetBilgi;
                            sonuk.RehinAlackliKisiTip = (int)itemAlacakli.Malik.MalikTip;
                            // Tesis and terkin come from the creditor here, whereas the srvClient2
                            // per-share overload takes them from the mortgage.
                            sonuk.TesisIslem = Sydavel.Proxy.IslemDetayTranslator.TranslateTesis(itemAlacakli);
                            sonuk.TerkinIslem = Sydavel.Proxy.IslemDetayTranslator.TranslateTerkin(itemAlacakli);
                            sonuk.TapuBolumDurum = new ParametreBE() { Aciklama = itemAlacakli.TapuBolumDurum.ToString(), Kod = (int)itemAlacakli.TapuBolumDurum };
                            sonuk.MDate = System.DateTime.Now;
                            sonuk.RehinTip = (int)item.RehinTip;
                            sonuk.Vade = item.Vade;
                            sonuk.SDFHakki = item.SerbestDerecedenFaydalanmaHakki;
                            sonuk.Faiz = item.Faiz;
                            sonuk.KrediTip = (int)item.KrediTip;
                            sonuk.Muteselsil = item.Muteselsil;
                            sonuk.Sira = item.SiraNo;
                            s.Add(sonuk);
                        }
                    }
                    else
                    {
                        // The creditor-less row has no creditor fields, tesis, terkin or
                        // TapuBolumDurum.
                        RehinBE sonuk = new RehinBE();
                        sonuk.ZeminHisseId = (long)item.HisseID;
                        sonuk.Derece = item.Derece.ToString();
                        sonuk.Miktar = string.Format("{0:0.00}", item.Miktar);
                        sonuk.ParaBirim = item.MiktarBirim;
                        sonuk.MDate = System.DateTime.Now;
                        sonuk.RehinTip = (int)item.RehinTip;
                        sonuk.Vade = item.Vade;
                        sonuk.SDFHakki = item.SerbestDerecedenFaydalanmaHakki;
                        sonuk.Faiz = item.Faiz;
                        sonuk.KrediTip = (int)item.KrediTip;
                        sonuk.Muteselsil = item.Muteselsil;
                        sonuk.Sira = item.SiraNo;
                        s.Add(sonuk);
                    }
                }
                sonuc.Islem = s;
            }

            return sonuc;
        }
    }



}
