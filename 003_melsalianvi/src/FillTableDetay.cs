/*
 * Copies lists of domain objects into rows of tables in a DataSet that the caller supplies with
 * the needed tables and columns already defined. Each public Add method walks its input and adds
 * one row per item; a null list argument throws on the foreach, while an empty one adds nothing.
 * The private workers _AddHisse, _AddIslem and _AddRehin take the target table name and related
 * ids as parameters, so several entry points share one row layout. When an item carries a creating
 * (TesisIslem) or cancelling (TerkinIslem) transaction, its ID goes into TesisRef or TerkinRef,
 * and _AddIslemDetay adds a matching row to the shared "İşlemDetay" table, so the tables join on
 * those IDs; _AddIslem and _AddRehin do this only for the cancelling one. No state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace melsalia.nvi
{
    public class FillTableDetay
    {
        /// <summary>
        /// Forwards to _AddHisse. With the default zeros for alan, arsaPay and arsaPayda, every
        /// row's HisseAlan becomes 0, because the share-area formula needs all three to be
        /// positive.
        /// </summary>
        public static void AddHissedar(DataSet ds, List<KisiBE> kisiler, long zeminId, long anaZeminId, string tableName, decimal alan = 0, decimal arsaPay = 0, decimal arsaPayda = 0)
        {
            _AddHisse(ds, kisiler, zeminId, anaZeminId, tableName, alan, arsaPay, arsaPayda);
        }

        /// <summary>
        /// Passes zeminId both as the relation id and as the zemin id, and the relation column is
        /// "ZeminId", so both writes put the same value in the same column.
        /// </summary>
        public static void AddTasinmazIslem(DataSet ds, List<IslemBE> tmp, long zeminId, long anaZeminId, string tableName)
        {
            _AddIslem(ds, tmp, zeminId, zeminId, anaZeminId, "ZeminId", tableName);
        }

        /// <summary>
        /// Every element of tmp must really be a RehinBE: _AddRehin casts each element in its
        /// foreach, and any other IslemBE subtype throws InvalidCastException.
        /// </summary>
        public static void AddHisseRehin(DataSet ds, List<IslemBE> tmp, long zeminHisseId, long zeminId, long anaZeminId, string tableName)
        {
            _AddRehin(ds, tmp, zeminHisseId, zeminId, anaZeminId, "ZeminHisseId", tableName);
        }

        /// <summary>
        /// Same row layout as AddTasinmazIslem, but the relation id lands in ZeminHisseId while
        /// zeminId fills ZeminId separately.
        /// </summary>
        public static void AddHisseIslem(DataSet ds, List<IslemBE> tmp, long zeminHisseId, long zeminId, long anaZeminId, string tableName)
        {
            _AddIslem(ds, tmp, zeminHisseId, zeminId, anaZeminId, "ZeminHisseId", tableName);
        }

        /// <summary>
        /// Builds one mortgage row per item. Kurum, YevmiyeNo and YevmiyeTarih come first from the
        /// item itself and are then overridden by the TesisIslem's values when those pass their
        /// checks. IslemTip is always the literal "Rehin", and the three code fields become enum
        /// names via ToString, so a code with no matching enum member shows as its number in text.
        /// </summary>
        private static void _AddRehin(DataSet ds, List<IslemBE> islem, long relId, long zeminId, long anaZeminId, string relName, string tableName)
        {
            foreach (RehinBE r in islem)
            {
                DataRow dr = ds.Tables[tableName].NewRow();
                dr[relName] = relId;
                dr["ZeminId"] = zeminId;
                dr["AnaZeminId"] = anaZeminId;
                dr["ID"] = r.ID;
                dr["IslemSahip"] = r.IslemSahip;
                // A zero or negative number leaves the column unset, so it keeps the column's
                // default (DBNull unless the table defines another).
                if (r.YevmiyeNo > 0)
                    dr["YevmiyeNo"] = r.YevmiyeNo;
                if (r.YevmiyeTarih != null)
                    dr["YevmiyeTarih"] = r.YevmiyeTarih;

                if (r.IstirakNo > 0)
                    dr["IstirakNo"] = r.IstirakNo;

                if (r.Kurum != null)
                    dr["Kurum"] = r.Kurum.Ad;
                // The creating transaction gets no İşlemDetay row here; only its fields are copied
                // inline, whereas TerkinIslem below is also added as a detail row.
                if (r.TesisIslem != null)
                {
                    if (r.TesisIslem.Kurum != null)
                        dr["Kurum"] = r.TesisIslem.Kurum.Ad;
                    if ((r.TesisIslem.YevmiyeTarih.HasValue && r.TesisIslem.YevmiyeTarih.HasValue) && r.TesisIslem.YevmiyeTarih.Value.Year > 1753)
                        dr["YevmiyeTarih"] = r.TesisIslem.YevmiyeTarih;
                    if (r.TesisIslem.YevmiyeNo > 0)
                        dr["YevmiyeNo"] = r.TesisIslem.YevmiyeNo;
                }
                if (r.TerkinIslem != null)
                {
                    dr["TerkinRef"] = r.TerkinIslem.ID;
                    _AddIslemDetay(ds, r.TerkinIslem);
                }
                // TapuBolumDurum is dereferenced without a check, so every item needs one.
                dr["Durum"] = r.TapuBolumDurum.Aciklama;
                dr["Derece"] = r.Derece;
                dr["Miktar"] = r.Miktar;
                dr["ParaBirim"] = r.ParaBirim;
                dr["RehinAlacakliAd"] = r.RehinAlacakliAd;
                dr["RehinAlackliKisiTip"] = ((KisiTip)r.RehinAlackliKisiTip).ToString();
                dr["Sembol"] = r.Sembol;
                dr["IslemTip"] = "Rehin";
                dr["RehinTip"] = ((RehinTip)r.RehinTip).ToString();
                dr["Vade"] = r.Vade;
                dr["SDFHakki"] = r.SDFHakki;
                dr["Faiz"] = r.Faiz;
                dr["KrediTip"] = ((KrediTip)r.KrediTip).ToString();
                dr["Muteselsil"] = r.Muteselsil;
                dr["Sira"] = r.Sira;
                if (r.MDate != null)
                    dr["MDate"] = r.MDate;
                // The row is added before Lehtar is set; a DataRow that already belongs to the
                // table still accepts the value, so Lehtar ends up in the stored row.
                ds.Tables[tableName].Rows.Add(dr);

                // Only the first beneficiary's summary is kept; further entries in Lehtarlar are
                // not written.
                if (r.Lehtarlar != null && r.Lehtarlar.Count > 0)
                {
                    dr["Lehtar"] = r.Lehtarlar[0].MalikOzetBilgi.OzetBilgi;
                }
            }
        }

        /// <summary>
        /// Writes each area change to the fixed "Alan" table under lZeminId. A null sonuc or an
        /// empty AlanDegisim adds nothing. Durum receives the TapuDurum enum value itself rather
        /// than a description text, unlike the methods that write TapuBolumDurum.Aciklama.
        /// </summary>
        public static void AddAlan(DataSet ds, AlanBilgi sonuc, long lZeminId)
        {
            if (sonuc != null && sonuc.AlanDegisim.Count > 0)
            {
                foreach (AlanBE item in sonuc.AlanDegisim)
                {
                    DataRow dr = ds.Tables["Alan"].NewRow();
                    dr["ZeminID"] = lZeminId;
                    dr["Durum"] = (TapuDurum)item.TapuBolumDurum;
                    if (item.TesisIslem != null)
                    {
                        dr["TesisRef"] = item.TesisIslem.ID;
                        _AddIslemDetay(ds, item.TesisIslem);
                    }
                    if (item.TerkinIslem != null)
                    {
                        dr["TerkinRef"] = item.TerkinIslem.ID;
                        _AddIslemDetay(ds, item.TerkinIslem);
                    }
                    dr["Yuzolcum"] = item.Yuzolcum;
                    ds.Tables["Alan"].Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Like AddAlan but for the "Cins" table. Here ZeminID comes from each item while
        /// anaZeminId is shared by all rows, so one call can cover changes on several zemin
        /// records.
        /// </summary>
        public static void AddCins(DataSet ds, CinsBilgi sonuc, long anaZeminId)
        {
            if (sonuc != null && sonuc.CinsDegisim.Count > 0)
            {
                foreach (CinsBE item in sonuc.CinsDegisim)
                {
                    DataRow dr = ds.Tables["Cins"].NewRow();
                    dr["AnaZeminID"] = anaZeminId;
                    dr["ZeminID"] = item.ZeminId;
                    dr["Durum"] = (TapuDurum)item.TapuBolumDurum;
                    dr["Aciklama"] = item.Aciklama;
                    if (item.TesisIslem != null)
                    {
                        dr["TesisRef"] = item.TesisIslem.ID;
                        _AddIslemDetay(ds, item.TesisIslem);
                    }

                    if (item.TerkinIslem != null)
                    {
                        dr["TerkinRef"] = item.TerkinIslem.ID;
                        _AddIslemDetay(ds, item.TerkinIslem);
                    }
                    ds.Tables["Cins"].Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Shared by AddTasinmazIslem and AddHisseIslem: relName names the column that receives
        /// relId, which lets one routine fill both the parcel-level and the share-level tables.
        /// Items of any IslemBE type are accepted, but only IrtifakBE, SerhBE and BeyanBE set
        /// Cumle, SablonAd and IslemTip; other types leave those three columns unset.
        /// </summary>
        private static void _AddIslem(DataSet ds, List<IslemBE> islem, long relId, long zeminId, long anaZeminId, string relName, string tableName)
        {
            foreach (IslemBE r in islem)
            {
                DataRow dr = ds.Tables[tableName].NewRow();
                dr[relName] = relId;
                dr["ZeminId"] = zeminId;
                dr["AnaZeminId"] = anaZeminId;
                // A missing ID leaves the column at its default instead of failing.
                if (r.ID.HasValue)
                    dr["ID"] = r.ID.Value;
                dr["IslemSahip"] = r.IslemSahip;
                if (r.YevmiyeNo > 0)
                    dr["YevmiyeNo"] = r.YevmiyeNo;
                if (r.YevmiyeTarih != null)
                    dr["YevmiyeTarih"] = r.YevmiyeTarih;
                if (r.IstirakNo > 0)
                    dr["IstirakNo"] = r.IstirakNo;

                if (r.Kurum != null)
                    dr["Kurum"] = r.Kurum.Ad;
                // The creating transaction takes priority: its institution, when it has one,
                // replaces the item's own Kurum. Its date and number replace the item's only when the date's
                // year is after 1753 and the number is positive.
                if (r.TesisIslem != null)
                {
                    if (r.TesisIslem.Kurum != null)
                        dr["Kurum"] = r.TesisIslem.Kurum.Ad;
                    if ((r.TesisIslem.YevmiyeTarih.HasValue && r.TesisIslem.YevmiyeTarih.HasValue) && r.TesisIslem.YevmiyeTarih.Value.Year > 1753)
                        dr["YevmiyeTarih"] = r.TesisIslem.YevmiyeTarih;
                    if (r.TesisIslem.YevmiyeNo > 0)
                        dr["YevmiyeNo"] = r.TesisIslem.YevmiyeNo;
                }

                // Only the cancelling transaction becomes an İşlemDetay row; its ID in TerkinRef
                // is the link to it.
                if (r.TerkinIslem != null)
                {
                    dr["TerkinRef"] = r.TerkinIslem.ID;
                    _AddIslemDetay(ds, r.TerkinIslem);
                }
                dr["Durum"] = r.TapuBolumDurum.Aciklama;
                // The type tests run in this order and stop at the first match, so an object that
                // passes more than one is labelled by the earliest test.
                if (r is IrtifakBE)
                {
                    IrtifakBE i = (IrtifakBE)r;
                    dr["Cumle"] = i.Cumle;
                    dr["SablonAd"] = i.SablonAd;
                    dr["IslemTip"] = "İrtifak";
                }
                else if (r is SerhBE)
                {
                    SerhBE s = (SerhBE)r;
                    dr["Cumle"] = s.Cumle;
                    dr["SablonAd"] = s.SablonAd;
                    dr["IslemTip"] = "Şerh";
                }
                else if (r is BeyanBE)
                {
                    BeyanBE b = (BeyanBE)r;
                    dr["Cumle"] = b.Cumle;
                    dr["SablonAd"] = b.SablonAd;
                    dr["IslemTip"] = "Beyan";
                }

                if (r.MDate != null)
                    dr["MDate"] = r.MDate;
                ds.Tables[tableName].Rows.Add(dr);

                if (r.Lehtarlar != null && r.Lehtarlar.Count > 0)
                {
                    dr["Lehtar"] = r.Lehtarlar[0].MalikOzetBilgi.OzetBilgi;
                }
            }
        }

        /// <summary>
        /// Appends one row for a transaction to "İşlemDetay" and then calls AcceptChanges on that
        /// table, which marks all of its rows Unchanged, not only the new one. Nothing checks
        /// whether a row with the same ID is already present, so a transaction referenced by
        /// several items is added once per reference. Kurum is dereferenced without a null check,
        /// so the transaction must carry one, while a missing YevmiyeTarih just leaves that column
        /// unset.
        /// </summary>
        internal static void _AddIslemDetay(DataSet ds, IslemDetay isl)
        {
            DataRow dr = ds.Tables["İşlemDetay"].NewRow();
            dr["ID"] = isl.ID;
            dr["Kurum"] = isl.Kurum.Ad;
            dr["BaslamaSekilAd"] = isl.BaslamaSekil;
            dr["IslemTanim"] = isl.IslemTanim;
            dr["YevmiyeNo"] = isl.YevmiyeNo;
            if (isl.YevmiyeTarih.HasValue)
                dr["YevmiyeTarih"] = isl.YevmiyeTarih.Value;
            ds.Tables["İşlemDetay"].Rows.Add(dr);
            ds.Tables["İşlemDetay"].AcceptChanges();
        }

        /// <summary>
        /// Writes one owner row per person in kisiler. Unlike the transaction routines, IstirakNo
        /// is written even when it is zero, and MDate falls back to DateTime.Now, so that column is
        /// always filled. HisseAlan is filled in every row, either with the computed share area or
        /// with 0.
        /// </summary>
        private static void _AddHisse(DataSet ds, List<KisiBE> kisiler, long zeminId, long anaZeminId, string tableName, decimal dalan, decimal arsaPay, decimal arsaPayda)
        {
            foreach (KisiBE kisi in kisiler)
            {
                DataRow dr = ds.Tables[tableName].NewRow();
                // Gender is cast to the Cinsiyet enum and passed through Helper.GetDescription.
                // KisiTip is dereferenced unchecked, so each person needs one.
                dr["Cinsiyet"] = Helper.GetDescription((Cinsiyet)kisi.Cinsiyet);
                dr["KisiTip"] = kisi.KisiTip.Aciklama;
                dr["ZeminID"] = zeminId;
                dr["AnaZeminID"] = anaZeminId;
                dr["ID"] = kisi.ID;
                dr["Ad"] = kisi.Ad;
                dr["AnaAdi"] = kisi.AnaAdi;
                dr["BabaAdi"] = kisi.BabaAdi;
                if (kisi.DogumTarih != null)
                    dr["DogumTarih"] = kisi.DogumTarih;
                dr["DogumYeri"] = kisi.DogumYeri;
                dr["SicilNo"] = kisi.SicilNo;
                dr["Soyad"] = kisi.Soyadi;
                dr["TCKimlikNo"] = kisi.TCKimlikNo;
                dr["VergiNo"] = kisi.VergiNo;
                dr["EdinmeSebep"] = kisi.EdinmeSebep;
                if (kisi.YevmiyeNo > 0)
                    dr["YevmiyeNo"] = kisi.YevmiyeNo;
                // Dates in the year 1753 or earlier are skipped and leave the column at its
                // default.
                if (kisi.YevmiyeTarih != null && kisi.YevmiyeTarih.Value.Year > 1753)
                    dr["YevmiyeTarih"] = kisi.YevmiyeTarih;
                if (kisi.TerkinIslem != null)
                {
                    dr["TerkinRef"] = kisi.TerkinIslem.ID;
                    _AddIslemDetay(ds, kisi.TerkinIslem);
                }
                if (kisi.HisseOlusumTip != null)
                    dr["HisseOlusumTip"] = kisi.HisseOlusumTip.Aciklama;
                dr["HissePay"] = kisi.HissePay;
                dr["HissePayda"] = kisi.HissePayda;
                if (kisi.HisseTip != null)
                    if (kisi.HisseTip.Aciklama != null) dr["HisseTip"] = kisi.HisseTip.Aciklama;
                // The residence address wins. Otherwise the first of the other addresses is used,
                // and with neither the column stays unset.
                if (kisi.Adres != null)
                {
                    if (kisi.Adres.YerlesimYeriAdresi != null)
                        dr["Adres"] = kisi.Adres.YerlesimYeriAdresi.AcikAdres;
                    else if (kisi.Adres.DigerAdresBilgileri != null && kisi.Adres.DigerAdresBilgileri.Count > 0)
                        dr["Adres"] = kisi.Adres.DigerAdresBilgileri[0].AcikAdres;
                }
                
                dr["IstirakNo"] = kisi.IstirakNo;
                if (kisi.ZeminHisseTapuBolumDurum != null && kisi.ZeminHisseTapuBolumDurum.Aciklama != null)
                    dr["ZeminHisseTapuBolumDurum"] = kisi.ZeminHisseTapuBolumDurum.Aciklama;
                dr["ZeminHisseId"] = kisi.ZeminHisseId;
                dr["MDate"] = kisi.MDate.HasValue ? kisi.MDate.GetValueOrDefault() : DateTime.Now;

                // Share area = parcel area × land share × owner share. For example, dalan 1000,
                // arsaPay 40, arsaPayda 100 gives 400; an owner share of 1/4 then gives "100.00".
                // Both share parts must be numeric, and zero denominators are excluded for both
                // shares. The result is a string formatted in the current culture, while
                // the fallback is the integer 0.
                if (dalan > 0 && Helper.IsNumeric(kisi.HissePay) && Helper.IsNumeric(kisi.HissePayda) && Convert.ToDecimal(kisi.HissePayda) != 0 && arsaPay > 0 && arsaPayda > 0)
                    dr["HisseAlan"] = ((dalan * arsaPay / arsaPayda) * Convert.ToDecimal(kisi.HissePay) / Convert.ToDecimal(kisi.HissePayda)).ToString("0.00");
                else
                    dr["HisseAlan"] = 0;

                ds.Tables[tableName].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Adds one row per annex to the fixed "KatEklenti" table, taking ZeminID from each item.
        /// Unlike the transaction rows, both TesisIslem and TerkinIslem become İşlemDetay rows,
        /// with their IDs in TesisRef and TerkinRef.
        /// </summary>
        public static void AddKatEklenti(DataSet ds, List<EklentiBE> ekl)
        {
            foreach (EklentiBE item in ekl)
            {
                DataRow dr = ds.Tables["KatEklenti"].NewRow();
                dr["ZeminID"] = item.ZeminId;
                dr["EklentiTip"] = ((EklentiTip)item.EklentiTip).ToString();
                dr["Aciklama"] = item.Aciklama;
                if (item.MDate != null)
                    dr["MDate"] = item.MDate;
                dr["Durum"] = item.TapuBolumDurum.Aciklama;

                if (item.TesisIslem != null)
                {
                    dr["TesisRef"] = item.TesisIslem.ID;
                    _AddIslemDetay(ds, item.TesisIslem);
                }
                if (item.TerkinIslem != null)
                {
                    dr["TerkinRef"] = item.TerkinIslem.ID;
                    _AddIslemDetay(ds, item.TerkinIslem);
                }

                ds.Tables["KatEklenti"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Same pattern as AddKatEklenti, but the caller names the table. Miktar and Deger are
        /// copied as they are, and TapuBolumDurum must be present on every item.
        /// </summary>
        public static void AddTeferruat(DataSet ds, List<TeferruatBE> sonuc, string tableName)
        {
            foreach (TeferruatBE item in sonuc)
            {
                DataRow dr = ds.Tables[tableName].NewRow();
                dr["ZeminID"] = item.ZeminId;
                dr["Aciklama"] = item.Aciklama;
                dr["Miktar"] = item.Miktar;
                dr["Deger"] = item.Deger;
                dr["Durum"] = item.TapuBolumDurum.Aciklama;
                if (item.MDate != null)
                    dr["MDate"] = item.MDate;
                if (item.TesisIslem != null)
                {
                    dr["TesisRef"] = item.TesisIslem.ID;
                    _AddIslemDetay(ds, item.TesisIslem);
                }
                if (item.TerkinIslem != null)
                {
                    dr["TerkinRef"] = item.TerkinIslem.ID;
                    _AddIslemDetay(ds, item.TerkinIslem);
                }
                ds.Tables[tableName].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills the fixed "Muhdesat" table with one row per structure. The two type codes are cast
        /// to their enums and turned into names, so a code outside the enum shows as its number in
        /// text.
        /// </summary>
        public static void AddAnaTasinmazMuhdesat(DataSet ds, List<MuhdesatBE> sonuc)
        {
            foreach (MuhdesatBE item in sonuc)
            {
                DataRow dr = ds.Tables["Muhdesat"].NewRow();
                dr["ZeminID"] = item.ZeminId;
                dr["Ad"] = item.Ad;
                dr["Tip"] = ((MuhdesatTip)item.MuhdesatTip).ToString();
                dr["Tanim"] = item.Tanim;
                dr["ZeminTip"] = ((ZeminTip)item.ZeminTip).ToString();
                if (item.MDate != null)
                    dr["MDate"] = item.MDate;
                dr["Durum"] = item.TapuBolumDurum.Aciklama;
                if (item.TesisIslem != null)
                {
                    dr["TesisRef"] = item.TesisIslem.ID;
                    _AddIslemDetay(ds, item.TesisIslem);
                }
                if (item.TerkinIslem != null)
                {
                    dr["TerkinRef"] = item.TerkinIslem.ID;
                    _AddIslemDetay(ds, item.TerkinIslem);
                }
                ds.Tables["Muhdesat"].Rows.Add(dr);
            }
        }

    }
}
