/*
 * Saves person identity records into TK_KISI, and for share data also into TK_ZEMINHISSE and
 * TK_ISLEMDETAYTERKIN. People are upserted by the pair ID and KISITIP, and SetRow fills the row
 * fields. Each saved person gets an OBJECTID GUID, which is copied to NCGuid. SaveKimlikHisseli
 * needs the person pass to finish before the share pass, because the NCGuid values become the
 * shares' KISIID. Addresses that still lack ServiceInfo are passed to MelsaliaKimlik. Large
 * batches are flushed every 1024 entries, and each per-row lookup closes its reader before a new
 * row is created or the next lookup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Netcad.Data;
using Netcad.Interop.Data;
using System.Data;
using Netcad.Data.Filtering;
using melsalia.nvi;
using System.Xml.Serialization;
namespace SyneVan
{
    public class TapuKimlik
    {
        private readonly IDatabase db;
        /// <summary>
        /// ProxyUser supplies the USER_CREATE and USER_CREATE_N audit values written on every saved
        /// row.
        /// </summary>
        private readonly SourceInformation ProxyUser;
        public TapuKimlik(IDatabase _db, SourceInformation user)
        {
            this.db = _db;
            ProxyUser = user;
        }
        /// <summary>
        /// Sadece TK_KISI tablosu ile çalışır.
        /// </summary>
        public void SaveKimlik(KisiBilgi kBilgi)
        {
            if (db != null && db.Tables.Contains("TK_KISI"))
            {
                MelsaliaKimlik melsaliaKimlik = new MelsaliaKimlik(db, ProxyUser);
                using (INetcadTable tb = db.Tables["TK_KISI"].Clone<INetcadTable>())
                {
                    foreach (IKimlik kimlik in kBilgi.Kisi)
                    {
                        // The query reason is copied from the batch onto each person before
                        // saving, so SetRow writes it into SORGUNEDEN.
                        kimlik.SorguNeden = kBilgi.SorguNeden;
                        if (kimlik.Adres != null && kimlik.Adres.YerlesimYeriAdresi != null && kimlik.Adres.YerlesimYeriAdresi.ServiceInfo == null)
                        {
                            melsaliaKimlik.SaveKimlik(kimlik);
                        }
                        tb.Criteria.Clear();
                        tb.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, kimlik.ID);
                        // GercekKisiBE is searched with KISITIP 0, and any other type with its
                        // TuzelKisiBE KisiTip code.
                        tb.Criteria.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.Equal, kimlik is GercekKisiBE ? 0 : (kimlik as TuzelKisiBE).KisiTip.Kod.Value);
                        INetcadRow dr = null;
                        if (tb.Read())
                        {
                            dr = tb.Current;
                            dr.BeginEdit();
                            SetRow(dr, kimlik);

                            // An existing row keeps its OBJECTID; a new GUID is created only when
                            // it is empty. NCGuid always ends up equal to the stored OBJECTID.
                            var objectId = dr.Get<string>("OBJECTID");
                            if (string.IsNullOrEmpty(objectId))
                            {
                                string kniObjectId = Guid.NewGuid().ToString();
                                dr["OBJECTID"] = kniObjectId;
                                kimlik.NCGuid = kniObjectId;
                            }
                            else
                                kimlik.NCGuid = objectId;

                            dr.EndEdit();
                            // The reader opened by Read is closed before the next person's lookup.
                            tb.Close();
                        }
                        else
                        {
                            // The reader is closed before NewRow. New rows are only added here and
                            // are written together by the single Update after the loop.
                            tb.Close();
                            dr = tb.NewRow();
                            SetRow(dr, kimlik);
                            string kObjectId = Guid.NewGuid().ToString();
                            dr["OBJECTID"] = kObjectId;
                            kimlik.NCGuid = kObjectId;
                            tb.Rows.Add((DataRow)dr);
                        }
                    }
                    tb.Update();
                }
            }
        }
        /// <summary>
        /// Saves people without duplicates, then their share rows, then, if veTesisDetay is set,
        /// their distinct termination operations. Nothing happens when TK_KISI is missing or the
        /// batch is null or empty. Share rows and termination operations are written only when
        /// TK_ZEMINHISSE exists.
        /// </summary>
        public void SaveKimlikHisseli(KisiBilgi kBilgi, bool veTesisDetay = true)
        {
            if (db != null && db.Tables.Contains("TK_KISI") && kBilgi != null && kBilgi.Kisi.Count > 0)
            {
                MelsaliaKimlik melsaliaKimlik = new MelsaliaKimlik(db, ProxyUser);
                // KimlikEqualityComparer drops repeated people, so each person is looked up and
                // saved once even when several shares belong to them.
                HashSet<KisiBE> sonuc = new HashSet<KisiBE>(kBilgi.Kisi, new KimlikEqualityComparer());
                using (INetcadTable tb = db.Tables["TK_KISI"].Clone<INetcadTable>())
                {
                    int i = 1;
                    foreach (KisiBE kimlik in sonuc)
                    {
                        kimlik.SorguNeden = kBilgi.SorguNeden;
                        if (kimlik.Adres != null && kimlik.Adres.YerlesimYeriAdresi != null && kimlik.Adres.YerlesimYeriAdresi.ServiceInfo == null)
                        {
                            melsaliaKimlik.SaveKimlik(kimlik);
                        }
                        tb.Criteria.Clear();
                        tb.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, kimlik.ID);
                        // Unlike the plain batch SaveKimlik, every entry here is searched with its
                        // own KisiTip code, real persons included.
                        tb.Criteria.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.Equal, kimlik.KisiTip.Kod.Value);
                        INetcadRow dr = null;
                        if (tb.Read())
                        {
                            dr = tb.Current;
                            dr.BeginEdit();
                            SetRow(dr, kimlik);
                            var objectId = dr.Get<string>("OBJECTID");
                            if (string.IsNullOrEmpty(objectId))
                            {
                                string kniObjectId = Guid.NewGuid().ToString();
                                dr["OBJECTID"] = kniObjectId;
                                kimlik.NCGuid = kniObjectId;
                            }
                            else
                                kimlik.NCGuid = objectId;
                            dr.EndEdit();
                            tb.Close();
                            // NCGuid is read back from the row so it matches the OBJECTID just
                            // kept or assigned.
                            kimlik.NCGuid = dr["OBJECTID"].ToString();
                        }
                        else
                        {
                            tb.Close();
                            dr = tb.NewRow();
                            SetRow(dr, kimlik);
                            string kObjectId = Guid.NewGuid().ToString();
                            dr["OBJECTID"] = kObjectId;
                            tb.Rows.Add((DataRow)dr);
                            kimlik.NCGuid = kObjectId;
                        }
                        // i starts at 1 and is post-incremented, so the flush runs after the
                        // 1024th, 2048th and later entries; the rows are then cleared to keep
                        // memory bounded. With 2500 people, flushes happen at 1024 and 2048, and
                        // the final Update writes the last 452.
                        if (i++ % 1024 == 0)
                        {
                            tb.Update();
                            tb.Rows.Clear();
                        }
                    }
                    tb.Update();
                }
                // Every original entry, duplicates included, yields one share record. The entry is
                // group-joined to all entries with the same ID and KisiTip text. The group
                // supplies an NCGuid from the first member that has one, so an entry left out of
                // the deduplicated set above still gets the KISIID of the saved person.
                var sonuc2 =
                    from std in kBilgi.Kisi
                    join s in kBilgi.Kisi on std.ID + "_" + std.KisiTip equals s.ID + "_" + s.KisiTip into stdGrup
                    select new
                    {
                        ZeminHisseId = std.ZeminHisseId,
                        ZeminId = std.ZeminId,
                        EdinmeSebep = std.EdinmeSebep,
                        YevmiyeTarih = std.YevmiyeTarih,
                        YevmiyeNo = std.YevmiyeNo,
                        TerkinIslem = std.TerkinIslem,
                        HissePay = std.HissePay,
                        HissePayda = std.HissePayda,
                        IstirakNo = std.IstirakNo,
                        NCGuid = stdGrup.FirstOrDefault(c => c.NCGuid != null).NCGuid,
                        HisseTip = std.HisseTip,
                        HisseOlusumTip = std.HisseOlusumTip,
                        ZeminHisseTapuBolumDurum = std.ZeminHisseTapuBolumDurum,
                        MDate = std.MDate,
                        stdGrup = stdGrup
                    };
                if (db.Tables.Contains("TK_ZEMINHISSE"))
                {
                    using (INetcadTable tb = db.Tables["TK_ZEMINHISSE"].Clone<INetcadTable>())
                    {
                        int i = 1;
                        foreach (var std in sonuc2)
                        {
                            // Entries without a positive ZeminHisseId produce no share row, but
                            // they still advance the flush counter.
                            if (std.ZeminHisseId > 0)
                            {
                                INetcadRow dr = tb.NewRow();
                                dr["ZEMINHISSEID"] = std.ZeminHisseId;
                                dr["ZEMINID"] = std.ZeminId;
                                dr["EDINMESEBEP"] = std.EdinmeSebep;
                                if (std.YevmiyeTarih.HasValue)
                                {
                                    // Only dates after the year 1753 are stored; a date in 1753 or
                                    // earlier leaves EDINMETARIH empty.
                                    if (std.YevmiyeTarih.Value.Year > 1753)
                                    {
                                        dr["EDINMETARIH"] = std.YevmiyeTarih;
                                    }
                                }
                                dr["YEVMIYENO"] = std.YevmiyeNo;
                                if (std.TerkinIslem != null)
                                {
                                    dr["TERKINREF"] = std.TerkinIslem.ID;
                                }
                                dr["HISSEPAY"] = std.HissePay;
                                dr["HISSEPAYDA"] = std.HissePayda;
                                if (std.IstirakNo > 0)
                                {
                                    dr["ISTIRAKNO"] = std.IstirakNo;
                                }
                                // KISIID links the share to the TK_KISI row through the OBJECTID
                                // GUID assigned in the person pass.
                                dr["KISIID"] = std.NCGuid;
                                // Missing type codes are stored as 0 rather than left empty, and
                                // the same holds for HISSEOLUSUMTIP and TAPUBOLUMDURUM.
                                if (std.HisseTip != null && std.HisseTip.Kod.HasValue)
                                    dr["HISSETIP"] = std.HisseTip.Kod.Value;
                                else
                                    dr["HISSETIP"] = 0;
                                if (std.HisseOlusumTip != null && std.HisseOlusumTip.Kod.HasValue)
                                    dr["HISSEOLUSUMTIP"] = std.HisseOlusumTip.Kod.Value;
                                else
                                    dr["HISSEOLUSUMTIP"] = 0;
                                if (std.ZeminHisseTapuBolumDurum != null && std.ZeminHisseTapuBolumDurum.Kod.HasValue)
                                    dr["TAPUBOLUMDURUM"] = std.ZeminHisseTapuBolumDurum.Kod.Value;
                                else
                                    dr["TAPUBOLUMDURUM"] = 0;
                                dr["USER_CREATE"] = ProxyUser.IdAuth;
                                dr["USER_CREATE_N"] = ProxyUser.UserName;
                                // M_DATE is left empty if the entry has no modification date.
                                if (std.MDate.HasValue)
                                    dr["M_DATE"] = std.MDate.Value;
                                tb.Rows.Add((DataRow)dr);
                            }
                            if (i++ % 1024 == 0)
                            {
                                tb.Update();
                                tb.Rows.Clear();
                            }
                        }
                        tb.Update();
                    }
                    // Termination operations are saved only inside the TK_ZEMINHISSE branch, so
                    // they are skipped when that table is missing even if veTesisDetay is true.
                    if (veTesisDetay)
                    {
                        HashSet<TerkinIslemDetay> islemler = GetTerkin(kBilgi.Kisi);
                        TerkinKaydet(islemler);
                    }
                }
            }
        }
        /// <summary>
        /// Gathers the non-null TerkinIslem values from every entry. TerkinEqualityComparer then
        /// removes repeats, so an operation shared by several owners is saved once.
        /// </summary>
        private HashSet<TerkinIslemDetay> GetTerkin(List<KisiBE> sonuc)
        {
            List<TerkinIslemDetay> islemler = new List<TerkinIslemDetay>();
            foreach (KisiBE kimlik in sonuc)
            {
                if (kimlik.TerkinIslem != null)
                {
                    islemler.Add(kimlik.TerkinIslem);
                }
            }
            return new HashSet<TerkinIslemDetay>(islemler, new TerkinEqualityComparer());
        }
        /// <summary>
        /// Fills the TK_KISI columns from a person, stamping M_DATE with the current time on every
        /// call. OBJECTID is not touched. Legal persons get the company fields, and real persons
        /// get the population-register fields. Any other type is stored with KISITIP -1.
        /// </summary>
        private void SetRow(INetcadRow dr, IKimlik k)
        {
            dr["ID"] = k.ID;
            dr["AD"] = k.Ad;
            dr["USER_CREATE"] = ProxyUser.IdAuth;
            dr["USER_CREATE_N"] = ProxyUser.UserName;
            dr["M_DATE"] = DateTime.Now;
            dr["SORGUNEDEN"] = k.SorguNeden;
            if (k is TuzelKisiBE)
            {
                TuzelKisiBE tuzelKisi = (TuzelKisiBE)k;
                dr["KISITIP"] = tuzelKisi.KisiTip.Kod;
                dr["VERGINO"] = tuzelKisi.VergiNo;
                dr["SICILNO"] = tuzelKisi.SicilNo;
                if (tuzelKisi.Tip != null)
                {
                    // TUZELKISITIP is written only for a positive type id, while the type name is
                    // written whenever Tip exists.
                    if (tuzelKisi.Tip.Id > 0)
                    {
                        dr["TUZELKISITIP"] = tuzelKisi.Tip.Id;
                    }
                    dr["TUZELTIP"] = tuzelKisi.Tip.Ad;
                }
                dr["DURUM"] = tuzelKisi.Durum;
            }
            else if (k is GercekKisiBE)
            {
                dr["SOYAD"] = k.Soyadi;
                // A zero or negative TC number leaves the column unset, as does a Cinsiyet of -1
                // or lower below.
                if (k.TCKimlikNo > 0)
                {
                    dr["TCKIMLIKNO"] = k.TCKimlikNo;
                }
                dr["BABAAD"] = k.BabaAdi;
                dr["ANAAD"] = k.AnaAdi;
                if (k.Cinsiyet > -1)
                {
                    dr["CINSIYET"] = k.Cinsiyet;
                }
                dr["DOGUMYER"] = k.DogumYeri;
                // The birth date goes through Helper.BringDate before it is stored.
                dr["DOGUMTARIH"] = Helper.BringDate(k.DogumTarih);
                GercekKisiBE gercekKisi = (GercekKisiBE)k;
                dr["KISITIP"] = gercekKisi.KisiTip.Kod;
                dr["EVLILIKONCESISOYAD"] = gercekKisi.EvlilikOncesiSoyadi;
                dr["NKOIL"] = gercekKisi.NufusaKayitliOlduguIl;
                dr["NKOILCE"] = gercekKisi.NufusaKayitliOlduguIlce;
                dr["MAHALLE"] = gercekKisi.Mahalle;
                dr["CILT"] = gercekKisi.Cilt;
                dr["AILE"] = gercekKisi.Aile;
                dr["SIRA"] = gercekKisi.Sira;
                dr["DURUM"] = gercekKisi.Durum;
            }
            else
            {
                dr["KISITIP"] = -1;
            }
        }
        /// <summary>
        /// Checks whether TK_KOD_TUZELTIP has a KOD like the type id. If not, it writes the type
        /// name and id as an XML log under TUZELTIP, in a file named after the id.
        /// </summary>
        private void Id_KodTuzelTipteVarmi(TuzelKisiTipBE tip)
        {
            if (db.Tables.Contains("TK_KOD_TUZELTIP"))
            {
                using (INetcadTable tb = db.Tables["TK_KOD_TUZELTIP"].Clone<INetcadTable>())
                {
                    tb.Criteria.Clear();
                    tb.Criteria.AddBinaryOperator("KOD", OgcBinaryOperatorType.Like, tip.Id);
                    if (!tb.Read())
                    {
                        BulunamayanTuzelTip dd = new BulunamayanTuzelTip() { TuzelTip = tip.Ad, TuzelTipKod = tip.Id };
                        Helper.TextLog(@"TUZELTIP", "TK_KOD_TUZELTIPeeklenmelidir_" + tip.Id + ".xml", dd);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the KOD of the first TK_KOD_TUZELTIP row whose AD is like the type name. An
        /// unmatched name is logged to an XML file named after the person. The method returns -1
        /// when there is no match, when the table is missing or when the name is empty.
        /// </summary>
        private int GetTuzelTipId(long kisiId, string kisiAd, TuzelKisiTipBE tuzelTip)
        {
            if (db.Tables.Contains("TK_KOD_TUZELTIP") && tuzelTip.Ad != null && !string.IsNullOrEmpty(tuzelTip.Ad))
            {
                using (INetcadTable tb = db.Tables["TK_KOD_TUZELTIP"].Clone<INetcadTable>())
                {
                    tb.Criteria.Clear();
                    tb.Criteria.AddBinaryOperator("AD", OgcBinaryOperatorType.Like, tuzelTip.Ad);
                    if (tb.Read())
                    {
                        return Convert.ToInt32(tb.Current["KOD"]);
                    }
                    else
                    {
                        BulunamayanTuzelTip dd = new BulunamayanTuzelTip() { KisiId = kisiId, Ad = kisiAd, TuzelTip = tuzelTip.Ad };
                        Helper.TextLog(@"TUZELTIP", kisiAd + ".xml", dd);
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Upserts a single person with the same ID and KISITIP key as the batch path, and writes
        /// at once. This path assigns no OBJECTID and no NCGuid.
        /// </summary>
        public void SaveKimlik(IKimlik k)
        {
            if (db != null && db.Tables.Contains("TK_KISI"))
            {
                using (INetcadTable tb = db.Tables["TK_KISI"].Clone<INetcadTable>())
                {
                    tb.Criteria.Clear();
                    tb.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, k.ID);
                    tb.Criteria.AddBinaryOperator("KISITIP", OgcBinaryOperatorType.Equal, k is GercekKisiBE ? 0 : (k as TuzelKisiBE).KisiTip.Kod.Value);
                    INetcadRow dr = null;
                    // isEx records whether the row was found. Found rows are edited in place and
                    // must be closed with EndEdit and Close; new rows must instead be added to
                    // Rows.
                    bool isEx = false;
                    if (tb.Read())
                    {
                        dr = tb.Current;
                        isEx = true;
                        dr.BeginEdit();
                    }
                    else
                    {
                        tb.Close();
                        dr = tb.NewRow();
                    }
                    SetRow(dr, k);
                    if (!isEx)
                    {
                        tb.Rows.Add((DataRow)dr);
                    }
                    else
                    {
                        dr.EndEdit();
                        tb.Close();
                    }
                    tb.Update();
                }//using
                // Addresses still lacking ServiceInfo are passed on to MelsaliaKimlik for saving.
                if (k.Adres != null && k.Adres.YerlesimYeriAdresi != null && k.Adres.YerlesimYeriAdresi.ServiceInfo == null)
                {
                    MelsaliaKimlik melsaliaKimlik = new MelsaliaKimlik(db, ProxyUser);
                    melsaliaKimlik.SaveKimlik(k);
                }

            }
        }
        /// <summary>
        /// Upserts termination operations keyed by ID and the ESKI flag stored as 1 or 0. An
        /// existing row has only ISLEMTANIM and the audit fields refreshed, while a new row gets
        /// every field. All changes are written by one Update at the end.
        /// </summary>
        private void TerkinKaydet(HashSet<TerkinIslemDetay> islemler)
        {
            if (db.Tables.Contains("TK_ISLEMDETAYTERKIN"))
            {
                using (INetcadTable tb = db.Tables["TK_ISLEMDETAYTERKIN"].Clone<INetcadTable>())
                {
                    foreach (TerkinIslemDetay ii in islemler)
                    {
                        INetcadRow dr = null;
                        tb.Criteria.Clear();
                        tb.Criteria.AddBinaryOperator("ID", OgcBinaryOperatorType.Equal, ii.ID);
                        tb.Criteria.AddBinaryOperator("ESKI", OgcBinaryOperatorType.Equal, ii.Eski ? 1 : 0);
                        if (tb.Read())
                        {
                            dr = tb.Current;
                            dr.BeginEdit();
                            dr["ISLEMTANIM"] = ii.IslemTanim;
                            dr["USER_CREATE"] = ProxyUser.IdAuth;
                            dr["USER_CREATE_N"] = ProxyUser.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            dr.EndEdit();
                            tb.Close();
                        }
                        else
                        {
                            tb.Close();
                            dr = tb.NewRow();
                            dr["ID"] = ii.ID;
                            dr["BASLAMASEKIL"] = ii.BaslamaSekil;
                            dr["ISLEMTANIM"] = ii.IslemTanim;
                            dr["YEVMIYENO"] = ii.YevmiyeNo;
                            // YEVMIYETARIH and KURUM are set only when present, so missing values
                            // leave the columns empty.
                            if (ii.YevmiyeTarih.HasValue)
                            {
                                dr["YEVMIYETARIH"] = ii.YevmiyeTarih;
                            }
                            if (ii.Kurum != null)
                            {
                                dr["KURUM"] = ii.Kurum.Ad;
                            }
                            dr["ESKI"] = ii.Eski ? 1 : 0;
                            dr["USER_CREATE"] = ProxyUser.IdAuth;
                            dr["USER_CREATE_N"] = ProxyUser.UserName;
                            dr["M_DATE"] = DateTime.Now;
                            tb.Rows.Add((DataRow)dr);
                        }
                    }
                    tb.Update();
                }
            }
        }
    }
}
