/*
 * Turns owner and share records from several service models (srvClient Kisi, Kisiv2 and Kisiv3,
 * plus srvClient2 and srvTakpas Hisse) into KisiBE entities, choosing GercekKisiBE or TuzelKisiBE
 * from the source's person type. The TranslateZemindenHisse overloads tag each entity with the
 * given ZeminId. The Hisse Translate overloads instead take a ZeminHisseId and keep the raw owner
 * summary as Ad. Shared fields come from the SetBaseKisi overloads or are copied inline, and
 * ParseOzetBilgi splits an owner summary into name, father's name, gender and identity or tax
 * number. Array overloads return null for null or empty input and otherwise keep length and order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using melsalia.nvi;
using Sydavel.Proxy.srvClient;
using Sydavel.Proxy.ServiceV1;
using Sydavel.Proxy.ServiceV3;

namespace Sydavel.Proxy
{
    public static class KisiTranslator
    {
        /// <summary>
        /// Getirilen Zemin e bağlı Taşınmaz Hisselerinin SYDAVEL Kişi nesneleri olarak çevrilmesi
        /// Mesleki Sorumluluk Sigortası
        /// </summary>
        public static KisiBE[] TranslateZemindenHisse(Sydavel.Proxy.srvClient.Kisiv3[] from, long ZeminId)
        {
            // Null and empty inputs both give null. Otherwise each element is mapped, in order, to
            // the same index with the same ZeminId.
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = TranslateZemindenHisse(item, ZeminId);
            }

            return result;
        }

        public static KisiBE[] TranslateZemindenHisse(Sydavel.Proxy.srvClient.Kisiv2[] from, long ZeminId)
        {
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = TranslateZemindenHisse(item, ZeminId);
            }

            return result;
        }

        /// <summary>
        /// Any KisiTip other than GercekKisi falls through to TuzelKisiBE. Both branches set
        /// identical base fields, KisiTip and ZeminId, and differ only in the subtype created. Only
        /// ID, Ad and share data come from Kisiv2; no person- or company-specific fields are read.
        /// </summary>
        static KisiBE TranslateZemindenHisse(Sydavel.Proxy.srvClient.Kisiv2 from, long zeminId)
        {
            if (from.KisiTip == Sydavel.Proxy.srvClient.KisiTip.GercekKisi)
            {
                GercekKisiBE result = new GercekKisiBE();
                SetBaseKisi(result, from);

                result.KisiTip = new ParametreBE()
                {
                    Kod = (int)from.KisiTip,
                    Aciklama = from.KisiTip.ToString()
                };

                result.ZeminId = zeminId;
                return result;

            }
            else
            {
                TuzelKisiBE result = new TuzelKisiBE();
                SetBaseKisi(result, from);

                result.KisiTip = new ParametreBE()
                {
                    Kod = (int)from.KisiTip,
                    Aciklama = from.KisiTip.ToString()
                };

                result.ZeminId = zeminId;
                return result;
            }
        }
        /// <summary>
        /// Makes the same two-way choice as the Kisiv2 overload. The difference lies in
        /// SetBaseKisi, where Kisiv3 share amounts are turned into text and stripped of ".000".
        /// </summary>
        static KisiBE TranslateZemindenHisse(Sydavel.Proxy.srvClient.Kisiv3 from, long zeminId)
        {
            if (from.KisiTip == Sydavel.Proxy.srvClient.KisiTip.GercekKisi)
            {
                GercekKisiBE result = new GercekKisiBE();
                SetBaseKisi(result, from);

                result.KisiTip = new ParametreBE()
                {
                    Kod = (int)from.KisiTip,
                    Aciklama = from.KisiTip.ToString()
                };

                result.ZeminId = zeminId;
                return result;

            }
            else
            {
                TuzelKisiBE result = new TuzelKisiBE();
                SetBaseKisi(result, from);

                result.KisiTip = new ParametreBE()
                {
                    Kod = (int)from.KisiTip,
                    Aciklama = from.KisiTip.ToString()
                };

                result.ZeminId = zeminId;
                return result;
            }
        }
        /// <summary>
        /// Dispatch is on the runtime type, not on the KisiTip property. A Kisi that is neither
        /// GercekKisi nor TuzelKisi yields null, so the array overload can return null entries.
        /// </summary>
        public static KisiBE TranslateZemindenHisse(Sydavel.Proxy.srvClient.Kisi from, long zeminId)
        {
            if (from is Sydavel.Proxy.srvClient.GercekKisi)
            {
                var item = (Sydavel.Proxy.srvClient.GercekKisi)from;

                GercekKisiBE result = new GercekKisiBE();
                SetBaseKisi(result, item);

                result.Aile = item.Aile;
                result.AnaAdi = item.AnaAdi;
                result.BabaAdi = item.BabaAdi;
                result.Cilt = item.Cilt;
                result.Cinsiyet = (int)item.Cinsiyet;
                result.DogumTarih = TarihTranslator.Translate(item.DogumTarih);
                result.DogumYeri = item.DogumYeri;
                result.EvlilikOncesiSoyadi = item.EvlilikOncesiSoyadi;
                result.Mahalle = item.Mahalle;
                result.NufusaKayitliOlduguIl = item.NufusaKayitliOlduguIl;
                result.NufusaKayitliOlduguIlce = item.NufusaKayitliOlduguIlce;
                result.Sira = item.Sira;
                result.Soyadi = item.Soyadi;
                // TryParse leaves TCKimlikNo unset for non-numeric or out-of-range text instead of
                // throwing. No 11-digit length check is applied here, unlike in
                // GercekKisiTranslator.
                long tc;
                if (!string.IsNullOrEmpty(item.TCKimlikNo) && long.TryParse(item.TCKimlikNo, out tc))
                    result.TCKimlikNo = tc;

                result.KisiTip = new ParametreBE()
                {
                    Kod = (int)from.KisiTip,
                    Aciklama = from.KisiTip.ToString()
                };

                result.ZeminId = zeminId;
                return result;

            }
            else if (from is Sydavel.Proxy.srvClient.TuzelKisi)
            {
                var item = (Sydavel.Proxy.srvClient.TuzelKisi)from;

                // Company fields are set in the initializer before SetBaseKisi runs. SetBaseKisi
                // writes only ID, Ad, share data and MDate, so neither step overwrites the other.
                TuzelKisiBE result = new TuzelKisiBE()
                {
                    SicilNo = item.SicilNo,
                    Tip = TuzelKisiTipTranslator.Translate(item.Tip),
                    VergiNo = item.VergiNo
                };

                SetBaseKisi(result, item);

                result.KisiTip = new ParametreBE()
                {
                    Kod = (int)from.KisiTip,
                    Aciklama = from.KisiTip.ToString()
                };

                result.ZeminId = zeminId;
                return result;
            }

            return null;
        }
        /// <summary>
        /// Copies the fields common to both subtypes and leaves KisiTip and ZeminId to the caller.
        /// In this overload HissePay and HissePayda are assigned as they come, without the ".000"
        /// stripping the other overloads apply.
        /// </summary>
        static void SetBaseKisi(KisiBE sonuc, Sydavel.Proxy.srvClient.Kisiv2 c)
        {
            sonuc.ID = c.ID;
            sonuc.Ad = c.Ad;

            if (c.HisseBilgi != null)
            {
                if (c.HisseBilgi.Islem != null)
                {
                    // Journal date, number and IstirakNo depend on Islem. If Islem is null they
                    // keep their defaults, while the share amounts below are still copied.
                    sonuc.YevmiyeTarih = TarihTranslator.Translate(c.HisseBilgi.Islem.YevmiyeTarih);
                    sonuc.YevmiyeNo = c.HisseBilgi.Islem.YevmiyeNo;
                    sonuc.IstirakNo = c.HisseBilgi.Islem.IstirakNo;
                }

                sonuc.EdinmeSebep = c.HisseBilgi.EdinmeSebep;
                sonuc.HissePay = c.HisseBilgi.HissePay;
                sonuc.HissePayda = c.HisseBilgi.HissePayda;
                sonuc.ZeminHisseId = c.HisseBilgi.ZeminHisseId;
            }

            sonuc.MDate = DateTime.Now;
        }
        static void SetBaseKisi(KisiBE sonuc, Sydavel.Proxy.srvClient.Kisiv3 c)
        {
            sonuc.ID = c.ID;
            sonuc.Ad = c.Ad;

            if (c.HisseBilgi != null)
            {
                if (c.HisseBilgi.Islem != null)
                {
                    sonuc.YevmiyeTarih = TarihTranslator.Translate(c.HisseBilgi.Islem.YevmiyeTarih);
                    sonuc.YevmiyeNo = c.HisseBilgi.Islem.YevmiyeNo;
                    sonuc.IstirakNo = c.HisseBilgi.Islem.IstirakNo;
                }

                sonuc.EdinmeSebep = c.HisseBilgi.EdinmeSebep;
                // Text such as "3.000" becomes "3", so whole share amounts read as plain integers.
                sonuc.HissePay = c.HisseBilgi.HissePay.ToString().Replace(".000", "");
                sonuc.HissePayda = c.HisseBilgi.HissePayda.ToString().Replace(".000", "");
                sonuc.ZeminHisseId = c.HisseBilgi.ZeminHisseId;
            }

            sonuc.MDate = DateTime.Now;
        }
        /// <summary>
        /// Kisi-based variant used by the runtime-typed TranslateZemindenHisse; it fills the same
        /// fields as the Kisiv3 overload.
        /// </summary>
        static void SetBaseKisi(KisiBE sonuc, Sydavel.Proxy.srvClient.Kisi c)
        {
            sonuc.ID = c.ID;
            sonuc.Ad = c.Ad;

            if (c.HisseBilgi != null)
            {
                if (c.HisseBilgi.Islem != null)
                {
                    sonuc.YevmiyeTarih = TarihTranslator.Translate(c.HisseBilgi.Islem.YevmiyeTarih);
                    sonuc.YevmiyeNo = c.HisseBilgi.Islem.YevmiyeNo;
                    sonuc.IstirakNo = c.HisseBilgi.Islem.IstirakNo;
                }

                sonuc.EdinmeSebep = c.HisseBilgi.EdinmeSebep;
                sonuc.HissePay = c.HisseBilgi.HissePay.ToString().Replace(".000","");
                sonuc.HissePayda = c.HisseBilgi.HissePayda.ToString().Replace(".000", "");
                sonuc.ZeminHisseId = c.HisseBilgi.ZeminHisseId;
            }

            sonuc.MDate = DateTime.Now;
        }

        /// <summary>
        /// Getirilen Zemin e bağlı Taşınmaz Hisselerinin SYDAVEL Kişi nesneleri olarak çevrilmesi
        /// Temel Bilgi / Tapu Bilgilerini Getir
        /// </summary>
        public static KisiBE[] TranslateZemindenHisse(Sydavel.Proxy.srvClient.Kisi[] from, long ZeminId)
        {
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = TranslateZemindenHisse(item, ZeminId);
            }

            return result;
        }
        /// <summary>
        /// Each srvClient2 Hisse has its owner parsed from the summary string and is tagged with
        /// the given ZeminId.
        /// </summary>
        public static KisiBE[] TranslateZemindenHisse(Sydavel.Proxy.srvClient2.Hisse[] from, long ZeminId)
        {
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = TranslateZemindenHisse(item, ZeminId);
            }

            return result;
        }
        /// <summary>
        /// Starting with a plain KisiBE lets a share without Malik still produce an entity. In that
        /// case no KisiTip is set and no summary parsing takes place.
        /// </summary>
        static KisiBE TranslateZemindenHisse(Sydavel.Proxy.srvClient2.Hisse from, long ZeminId)
        {
            KisiBE c = new KisiBE();

            if (from.Malik != null)
            {
                if (from.Malik.MalikTip == Sydavel.Proxy.srvClient2.MalikTip.GercekKisi)
                {
                    c = new GercekKisiBE();
                }
                else
                {
                    c = new TuzelKisiBE();
                }

                // Kod is the MalikTip value minus one. ParseOzetBilgi reads Kod 0 as a real person
                // and 1 as a legal person, and Kod.Value is read right below.
                c.KisiTip = new ParametreBE() { Kod = (int)from.Malik.MalikTip - 1, Aciklama = from.Malik.MalikTip.ToString() };
                c.ID = Convert.ToInt64(from.Malik.ID);

                string OzetBilgi = from.Malik.MalikOzetBilgi;
                // Parsing fills Ad, and also Soyadi, BabaAdi, Cinsiyet and TCKimlikNo for a real
                // person, or VergiNo for a legal person.
                ParseOzetBilgi(c, OzetBilgi, c.KisiTip.Kod.Value);
            }
            else
            {
                // Ortaklığın Giderilmesi Davası
                // Malik bilgisi null geliyor SYDAVEL servisinden
                c.ID = -1;
                c.Ad = "Bilinmiyor";
            }

            c.IstirakNo = from.IstirakNo;
            c.HisseOlusumTip = new ParametreBE { Kod = (int)from.Tip, Aciklama = from.Tip.ToString() };


            // TesisIslem and its Yevmiye must both be present; otherwise the journal date, journal
            // number and EdinmeSebep stay unset.
            if (from.TesisIslem != null && from.TesisIslem.Yevmiye != null)
            {
                c.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                c.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                c.EdinmeSebep = from.TesisIslem.IslemTanimAd;
            }

            if (from.TerkinIslem != null && from.TerkinIslem.Yevmiye != null)
            {
                // IslemDetayTranslator builds the terkin details only when the terkin transaction
                // carries a Yevmiye.
                c.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem);
            }

            // Pay and Payda arrive as text, and removing ".000" turns "1.000" into "1".
            c.HissePay = from.Pay.Replace(".000", "");
            c.HissePayda = from.Payda.Replace(".000", "");
            c.ZeminHisseId = Convert.ToInt64(from.ID);
            c.ZeminHisseTapuBolumDurum = new ParametreBE { Kod = (int)from.TapuBolumDurum, Aciklama = from.TapuBolumDurum.ToString() };
            c.MDate = DateTime.Now;
            c.ZeminId = ZeminId;
            return c;
        }
        /// <summary>
        /// Splits the owner summary on spaces. For a real person (kisiTip 0) a "(SN:...)" token
        /// comes first, as for a legal person, then the name tokens, ":", the father's name,
        /// "Oğlu" or "Kızı", and last a "KN:"-prefixed ID. For example
        /// "(SN:7) Ali Veli : Hasan Oğlu KN:123" gives Ad "Ali", Soyadi
        /// "Veli", BabaAdi "Hasan", Cinsiyet 1 and TCKimlikNo 123.
        /// </summary>
        static void ParseOzetBilgi(KisiBE sonuc, string ozetBilgi, int kisiTip)
        {
            // RemoveEmptyEntries collapses repeated spaces, so the token indexes below count only
            // non-empty words.
            var parsed = ozetBilgi.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parsed.Length > 2 && kisiTip == 0)
            {
                // yon ends at the index of ":" plus two. For example, ":" at index 3 gives yon 5,
                // so the father's name starts at index 4. Without a ":" token, yon becomes the
                // token count plus one and BabaAdi stays empty.
                var yon = 1;
                foreach (var item in parsed)
                {
                    yon++;
                    if (item.Trim().Equals(":"))
                    {
                        break;
                    }
                }

                string ad = string.Empty, mbaba, tckn;
                // The last token is treated as the "KN:" identity and the one before it as the
                // gender word. Tokens from just after ":" up to the gender word form the father's
                // name.
                tckn = parsed[parsed.Length - 1];
                mbaba = parsed[parsed.Length - 2];
                var mbabaTo = parsed.Length - 2;
                string babaad = "";
                for (int i = yon - 1; i < mbabaTo; i++)
                {
                    babaad += parsed[i] + " ";
                }
                // Starts at 1, past the "(SN:...)" token; the loop stops at ":" or two tokens
                // before the gender word.
                for (int i = 1; i <= mbabaTo - 2; i++)
                {
                    if (parsed[i].Trim() == ":")
                        break;
                    ad += parsed[i] + " ";
                }

                // When the name part has two or more words, the last one becomes Soyadi and the
                // rest form Ad; for example, "Ayşe Nur Kaya" gives Ad "Ayşe Nur" and Soyadi
                // "Kaya". A single word goes to Ad and leaves Soyadi unset.
                var ad_parsed = ad.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (ad_parsed.Length > 1)
                {
                    sonuc.Soyadi = ad_parsed[ad_parsed.Length - 1].Trim();
                    for (int i = 0; i < ad_parsed.Length - 1; i++)
                    {
                        sonuc.Ad += ad_parsed[i] + " ";
                    }
                    sonuc.Ad = sonuc.Ad.Trim();
                }
                else
                {
                    sonuc.Ad = ad.Trim();
                }

                // Any word other than "Oğlu" or "Kızı" leaves Cinsiyet unset.
                if (mbaba.Equals("Oğlu"))
                {
                    sonuc.Cinsiyet = 1;
                }
                else if (mbaba.Equals("Kızı"))
                {
                    sonuc.Cinsiyet = 2;
                }

                sonuc.BabaAdi = babaad.Trim();

                // Only a numeric remainder is stored, so "KN:123" gives 123. A token without the
                // prefix is tested as it is, and non-numeric text leaves TCKimlikNo unset.
                string tcs = tckn.Replace("KN:", "");

                if (Helper.IsNumeric(tcs))
                    sonuc.TCKimlikNo = Convert.ToInt64(tcs);
            }
            else if (parsed.Length > 2 && kisiTip == 1)
            {
                // For a legal person, "(SN:" tokens are dropped, a "VKN:" token becomes VergiNo,
                // and every other token joins the name. For example, "(SN:3) Ornek Ltd VKN:99"
                // gives Ad "Ornek Ltd" and VergiNo "99".
                StringBuilder direkt = new StringBuilder();
                foreach (var item in parsed)
                {
                    if (item.StartsWith("(SN:"))
                    {
                    }
                    else if (item.StartsWith("VKN:"))
                    {
                        sonuc.VergiNo = item.Replace("VKN:", "");
                    }
                    else
                    {
                        direkt.Append(item + " ");
                    }
                }

                // Removes the trailing space left after the last appended token.
                if (direkt.Length > 1)
                {
                    direkt = direkt.Remove(direkt.Length - 1, 1);
                }

                sonuc.Ad = direkt.ToString();
            }
            else
            {
                // With two or fewer tokens, or a Kod other than 0 or 1, the whole summary is kept
                // unparsed as Ad.
                sonuc.Ad = ozetBilgi;
            }
        }

        /// <summary>
        /// Per-share variant that takes a ZeminHisseId instead of a ZeminId.
        /// </summary>
        public static KisiBE[] Translate(Sydavel.Proxy.srvClient2.Hisse[] from, long ZeminHisseId)
        {
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = Translate(item, ZeminHisseId);
            }

            return result;
        }
        /// <summary>
        /// Unlike TranslateZemindenHisse, the owner summary is kept whole as Ad, and ZeminId comes
        /// from the share's own TasinmazID.
        /// </summary>
        static KisiBE Translate(Sydavel.Proxy.srvClient2.Hisse from, long ZeminHisseId)
        {
            KisiBE c = null;

            if (from.Malik.MalikTip == Sydavel.Proxy.srvClient2.MalikTip.GercekKisi)
            {
                c = new GercekKisiBE();
            }
            else
            {
                c = new TuzelKisiBE();
            }

            c.IstirakNo = from.IstirakNo;
            c.ID = Convert.ToInt64(from.Malik.ID);
            c.Ad = from.Malik.MalikOzetBilgi;
            c.HisseOlusumTip = new ParametreBE { Kod = (int)from.Tip, Aciklama = from.Tip.ToString() };

            if (from.TesisIslem != null && from.TesisIslem.Yevmiye != null)
            {
                c.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                c.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                c.EdinmeSebep = from.TesisIslem.IslemTanimAd;
            }

            if (from.TerkinIslem != null && from.TerkinIslem.Yevmiye != null)
            {
                c.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem);
            }

            c.HissePay = from.Pay.Replace(".000", "");
            c.HissePayda = from.Payda.Replace(".000", "");
            c.ZeminId = Convert.ToInt64(from.TasinmazID);
            // temp id
            c.ZeminHisseId = Convert.ToInt64(ZeminHisseId);

            // tapu entegresnyon ZeminHisseId = 0 geliyor
            if (c.ZeminHisseId == 0)
            {
                // A zero ZeminHisseId argument falls back to the share's own ID; for example,
                // passing 0 for a share whose ID is 42 gives 42.
                c.ZeminHisseId = Convert.ToInt64(from.ID);
            }

            // Uses the same MalikTip-minus-one coding as TranslateZemindenHisse.
            c.KisiTip = new ParametreBE { Kod = (int)from.Malik.MalikTip - 1, Aciklama = from.Malik.MalikTip.ToString() };
            c.ZeminHisseTapuBolumDurum = new ParametreBE { Kod = (int)from.TapuBolumDurum, Aciklama = from.TapuBolumDurum.ToString() };
            c.MDate = DateTime.Now;
            return c;
        }

        public static KisiBE[] TranslateZemindenHisse(Sydavel.Proxy.srvTakpas.Hisse[] from, long ZeminId)
        {
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = TranslateZemindenHisse(item, ZeminId);
            }

            return result;
        }
        /// <summary>
        /// Follows the srvClient2 TranslateZemindenHisse mapping for the srvTakpas model, and here
        /// ZeminHisseId always comes from the share's own ID.
        /// </summary>
        static KisiBE TranslateZemindenHisse(Sydavel.Proxy.srvTakpas.Hisse from, long zeminId)
        {
            KisiBE c = null;

            if (from.Malik.MalikTip == Sydavel.Proxy.srvTakpas.MalikTip.GercekKisi)
            {
                c = new GercekKisiBE();
            }
            else
            {
                c = new TuzelKisiBE();
            }
            // KisiTip has to be set before ParseOzetBilgi, which picks its branch from
            // c.KisiTip.Kod.
            c.KisiTip = new ParametreBE { Kod = (int)from.Malik.MalikTip - 1, Aciklama = from.Malik.MalikTip.ToString() };
            c.IstirakNo = from.IstirakNo;
            c.ID = Convert.ToInt64(from.Malik.ID);
            c.HisseOlusumTip = new ParametreBE { Kod = (int)from.Tip, Aciklama = from.Tip.ToString() };
            string OzetBilgi = from.Malik.MalikOzetBilgi;
            ParseOzetBilgi(c, OzetBilgi, c.KisiTip.Kod.Value);

            if (from.TesisIslem != null && from.TesisIslem.Yevmiye != null)
            {
                c.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                c.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                c.EdinmeSebep = from.TesisIslem.IslemTanimAd;
            }

            if (from.TerkinIslem != null && from.TerkinIslem.Yevmiye != null)
            {
                c.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem);
            }

            c.HissePay = from.Pay.Replace(".000", "");
            c.HissePayda = from.Payda.Replace(".000", "");
            // temp id
            c.ZeminHisseId = Convert.ToInt64(from.ID);
            c.KisiTip = new ParametreBE { Kod = (int)from.Malik.MalikTip - 1, Aciklama = from.Malik.MalikTip.ToString() };
            c.ZeminHisseTapuBolumDurum = new ParametreBE { Kod = (int)from.TapuBolumDurum, Aciklama = from.TapuBolumDurum.ToString() };
            c.MDate = DateTime.Now;
            c.ZeminId = zeminId;
            return c;
        }
        public static KisiBE[] Translate(Sydavel.Proxy.srvTakpas.Hisse[] from, long ZeminHisseId)
        {
            if (from == null || from.Length == 0) return null;

            var result = new KisiBE[from.Length];
            var i = 0;

            foreach (var item in from)
            {
                result[i++] = Translate(item, ZeminHisseId);
            }

            return result;
        }
        /// <summary>
        /// The ZeminHisseId argument is stored as given, with no fallback to the share's ID, so 0
        /// stays 0. The owner summary is kept whole as Ad.
        /// </summary>
        static KisiBE Translate(Sydavel.Proxy.srvTakpas.Hisse from, long zeminHisseId)
        {
            KisiBE c = null;

            if (from.Malik.MalikTip == Sydavel.Proxy.srvTakpas.MalikTip.GercekKisi)
            {
                c = new GercekKisiBE();
            }
            else
            {
                c = new TuzelKisiBE();
            }

            c.IstirakNo = from.IstirakNo;
            c.ID = Convert.ToInt64(from.Malik.ID);
            c.Ad = from.Malik.MalikOzetBilgi;
            c.HisseOlusumTip = new ParametreBE { Kod = (int)from.Tip, Aciklama = from.Tip.ToString() };

            if (from.TesisIslem != null && from.TesisIslem.Yevmiye != null)
            {
                c.YevmiyeTarih = from.TesisIslem.Yevmiye.Tarih;
                c.YevmiyeNo = from.TesisIslem.Yevmiye.YevmiyeNo;
                c.EdinmeSebep = from.TesisIslem.IslemTanimAd;
            }

            if (from.TerkinIslem != null && from.TerkinIslem.Yevmiye != null)
            {
                c.TerkinIslem = IslemDetayTranslator.TranslateTerkin(from.TerkinIslem);
            }

            c.HissePay = from.Pay.Replace(".000", "");
            c.HissePayda = from.Payda.Replace(".000", "");
            // temp id
            c.ZeminHisseId = Convert.ToInt64(zeminHisseId);
            c.KisiTip = new ParametreBE { Kod = (int)from.Malik.MalikTip - 1, Aciklama = from.Malik.MalikTip.ToString() };
            c.ZeminHisseTapuBolumDurum = new ParametreBE { Kod = (int)from.TapuBolumDurum, Aciklama = from.TapuBolumDurum.ToString() };
            c.MDate = DateTime.Now;
            return c;
        }
    }
}
