/*
 * Saves one document model, held in Belge, as a row of YANAN_YIKILAN_YAPILAR plus detail rows in
 * related tables. Kaydet drives the work: it finds the row by bulletin number or starts a new one
 * in the shared field dr, then calls each section method to copy one part of the model into dr's
 * columns. After Update, it rewrites the detail tables keyed by YANAN_YIKILAN_YAPI_ID. The section
 * methods read and write dr and cast Belge to the model types, so they work only after Kaydet has
 * set dr. The detail methods need dr[PRIMARY] and therefore run after the main write.
 */
using melsalia.nvi;
using Maks.Data.YapiBelgeleri;
using Netcad.Data;
using Netcad.Data.Filtering;
using System;

namespace Melsalia.Data.YapiBelgeleri
{
    /// <remarks>
    /// <seealso cref="YapiBelgeleri" />
    /// </remarks>
    public class MelsaliaYapiYanan : YapiBelgeleri
    {
        /// <summary>
        /// This key column links the main row to its detail rows, and its value is what Kaydet
        /// returns.
        /// </summary>
        private const string PRIMARY = "YANAN_YIKILAN_YAPI_ID";

        /// <summary>
        /// Initializes a new instance of the <see cref="MelsaliaYapiYanan"/> class.
        /// </summary>
        /// <param name="Database">The database.</param>
        /// <param name="_proxyUser">The proxy user.</param>
        public MelsaliaYapiYanan(IDatabase Database, SourceInformation _proxyUser) : base(Database, _proxyUser)
        {
        }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>
        /// The name of the table.
        /// </value>
        public override string TableName => "YANAN_YIKILAN_YAPILAR";

        /// <summary>
        /// Belges the topic.
        /// </summary>
        /// <returns></returns>
        public override Boolean BelgeTopic()
        {
            // Belge must be a YananYikilanModelBilgi, or the cast throws InvalidCastException.
            YananYikilanBilgi belgeTopic = ((YananYikilanModelBilgi)this.Belge).YananYikilan;
            dr["VERILIS_AMACI"] = belgeTopic.YananYikilanVerAmacKod.Kod;
            dr["YANMA_YIKILMA_DRM"] = belgeTopic.YanmaYikilmaDurumuKod.Kod;
            dr["YANMA_YIKILMA_TRH"] = Helper.BringDate(belgeTopic.YanmaYikilmaTarih);

            // ONAY is true only when an approval date is present with a year after 1900; a date in
            // 1899 or no date gives false, and YIKIM_ONAY_TRH is then left unchanged.
            if (belgeTopic.YikimProjeOnayTarih.HasValue
                    ? belgeTopic.YikimProjeOnayTarih.Value.Year > 1900
                    : false)
            {
                dr["YIKIM_ONAY_TRH"] = belgeTopic.YikimProjeOnayTarih.Value;
                dr["ONAY"] = true;
            }
            else
                dr["ONAY"] = false;

            dr["YR_TRH"] = Helper.BringDate(belgeTopic.YapiRuhsatTarih);
            dr["YR_NO"] = belgeTopic.YapiRuhsatNo;
            dr["YKIB_TRH"] = Helper.BringDate(belgeTopic.YapiKullanmaIzinBelgeTarih);
            dr["YKIB_NO"] = belgeTopic.YapiKullanmaIzinBelgeNo;
            dr["YANMA_NEDENI_DIGER"] = belgeTopic.YanmaNedenDiger;
            dr["YIKILMA_NEDENI_DIGER"] = belgeTopic.YikilmaNedenDiger;
            dr["FORM_NO"] = belgeTopic.FormNo;
            dr["FORM_ONAY_TRH"] = Helper.BringDate(belgeTopic.FormOnayTarih);

            // Always returns true, so Kaydet never depends on it to signal missing data.
            return true;
        }

        /// <summary>
        /// Yapis the sahibi.
        /// </summary>
        /// <returns></returns>
        public override Boolean YapiSahibi()
        {
            // When there is no owner, the method returns false and all owner columns keep their
            // previous values.
            YapiSahipBilgi yapiSahip = ((BaseBelgeModelBilgi)this.Belge).YapiSahip;
            if (yapiSahip != null)
            {
                // A missing part prints as empty, so a null Soyad with Ad "Ali" is stored as "Ali"
                // followed by a trailing space.
                dr["YS_AD_SOYAD"] = string.Format("{0} {1}", yapiSahip.Ad, yapiSahip.Soyad);
                dr["YS_ADRES"] = yapiSahip.AcikAdres;
                this.AddIfNotExist(yapiSahip);
                dr["YSI_BAGL_OLD_VERG_DAIRESI"] = this.VergiDaireKod(yapiSahip.VergiDaire);
                dr["YS_VERGI_NO"] = yapiSahip.VergiKimlikNo;
                // The organisation type and organisation codes are written only when present, so
                // on update an absent code leaves the stored value.
                if (yapiSahip.YapiSahipKurumTurKod != null)
                {
                    if (yapiSahip.YapiSahipKurumTurKod.Kod.HasValue)
                    {
                        dr["YS_TIP"] = yapiSahip.YapiSahipKurumTurKod.Kod;
                    }
                }

                if (yapiSahip.YapiSahipKurumKod != null)
                {
                    if (yapiSahip.YapiSahipKurumKod.Kod.HasValue)
                    {
                        dr["YS_KURUM_LANMETOR"] = yapiSahip.YapiSahipKurumKod.Kod;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Yapis the muteahhit.
        /// </summary>
        /// <returns></returns>
        public override Boolean YapiMuteahhit()
        {
            YapiMuteahhitBilgi muteahhit = ((BaseBelgeModelBilgi)this.Belge).YapiMuteahhit;
            if (muteahhit != null)
            {
                // MUT_TC_NO is written only when the contractor has a TC number. The remaining
                // contractor columns are always overwritten, even with nulls.
                if (muteahhit.TCKimlikNo.HasValue)
                {
                    dr["MUT_TC_NO"] = muteahhit.TCKimlikNo;
                }

                dr["MUT_AD_SOYAD"] = string.Format("{0} {1}", muteahhit.Ad, muteahhit.Soyad);
                this.AddIfNotExist(muteahhit);
                dr["MUT_UNVAN"] = muteahhit.Unvan;
                dr["MUT_ADRES"] = muteahhit.AcikAdres;
                dr["MUT_HUKIKI_DRM"] = muteahhit.HukukiDurum;
                dr["MUT_ODA_SCL_DRM_BLG_NO"] = muteahhit.OdaSicilNo;
                dr["MUT_BAGL_OLD_VERG_DAIRESI"] = this.VergiDaireKod(muteahhit.VergiDaire);
                dr["MUT_VERGI_NO"] = muteahhit.VergiKimlikNo;
                dr["MUT_SIGORTA_SCL_NO"] = muteahhit.SigortaSicilNo;
                dr["MUT_SOZLESME_TRH"] = Helper.BringDate(muteahhit.SozlesmeTarih);
                dr["MUT_SOZLESME_NO"] = muteahhit.SozlesmeNo;
                dr["MUT_YETKI_BELG_NO"] = muteahhit.YetkiBelgeNo;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Yikims the sorumlu.
        /// </summary>
        /// <returns></returns>
        public Boolean YikimSorumlu()
        {
            // This is not an override; Kaydet calls it directly, and it also requires Belge to be
            // a YananYikilanModelBilgi.
            YikimSorumluBilgi yikimSorumlu = ((YananYikilanModelBilgi)this.Belge).YikimSorumlu;
            if (yikimSorumlu != null)
            {
                dr["FENN_MES_AD_SOYAD"] = string.Format("{0} {1}", yikimSorumlu.Ad, yikimSorumlu.Soyad);
                this.AddIfNotExist(yikimSorumlu);
                dr["FENN_MES_UNVAN"] = yikimSorumlu.Unvan;
                dr["FENN_MES_TC_NO"] = yikimSorumlu.TCKimlikNo;
                dr["FENN_MES_ODA_DRM_SCL_BELG_NO"] = yikimSorumlu.OdaSicilNo;
                dr["FENN_MES_SIGORTA_SCL_NO"] = yikimSorumlu.SigortaSicilNo;
                dr["FENN_MES_ADRES"] = yikimSorumlu.AcikAdres;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detays the kisim ozellik.
        /// </summary>
        /// <returns></returns>
        public override Boolean DetayKisimOzellik()
        {
            // When the list is null or empty, nothing is deleted, so detail rows from an earlier
            // save remain.
            if (((BaseBelgeModelBilgi)this.Belge).KisimOzellikList != null && ((BaseBelgeModelBilgi)this.Belge).KisimOzellikList.Count > 0)
            {
                using (var da = db.Tables["FORM_DUZ_KSM_ILGILI_OZELLIKLER"].Clone<INetcadTable>())
                {
                    CheckOracle.AutoNumber(db, da);

                    da.Criteria.Clear();
                    // Every existing detail row for this key is deleted first, so the list below
                    // fully replaces them rather than merging into them.
                    da.Criteria.AddBinaryOperator(PRIMARY, OgcBinaryOperatorType.Equals, dr[PRIMARY]);
                    while (da.Read())
                    {
                        da.Current.BeginEdit();
                        da.Current.Delete();
                        da.Current.EndEdit();
                    }

                    // Deletions are written before any inserts and the reader is closed, after
                    // which the same clone makes the new rows.
                    da.Update();

                    da.Close();

                    foreach (var item in ((BaseBelgeModelBilgi)Belge).KisimOzellikList)
                    {
                        if (item.Sira.HasValue)
                        {
                            // Items with Sira 7 are not stored, while items with no Sira are kept.
                            if (item.Sira.Value == 7)
                            {
                                continue;
                            }
                        }

                        INetcadRow row = da.NewRow();
                        row[PRIMARY] = dr[PRIMARY];
                        // BBOLUM_ORTAK is set only when the usage code has a value;
                        // KullanimAmacKod itself must not be null.
                        if (item.KullanimAmacKod.Kod.HasValue) row["BBOLUM_ORTAK"] = item.KullanimAmacKod.Kod.Value;
                        row["BBOLUM_SAYISI"] = item.BagimsizBolumSayi;
                        row["YUZOLCUM"] = item.YuzOlcum;
                        da.Rows.Add(row);
                    }

                    da.Update();
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Yapis the ozellik.
        /// </summary>
        /// <returns></returns>
        public override Boolean YapiOzellik()
        {
            YapiOzellikBilgi ozellik = ((BaseBelgeModelBilgi)this.Belge).YapiOzellik;
            if (ozellik != null)
            {
                // Each count, area or height column is written only when it has a value, so on
                // update a missing figure keeps the stored one.
                if (ozellik.BagimsizBolumSayi.HasValue) dr["YAPIDA_BBOLUM_SAYISI"] = ozellik.BagimsizBolumSayi;
                if (ozellik.KonutBirimSayi.HasValue) dr["YAPIDA_KONUT_BRM_SAYISI"] = ozellik.KonutBirimSayi;
                if (ozellik.TabanAlan.HasValue) dr["YAPI_TABAN_ALANI"] = ozellik.TabanAlan;
                if (ozellik.YapiInsaatAlan.HasValue) dr["YAPI_INSAAT_ALAN"] = ozellik.YapiInsaatAlan;
                if (ozellik.YolKotAltKatSayi.HasValue) dr["YAPI_YOL_KOT_ALT_KAT_SAYISI"] = ozellik.YolKotAltKatSayi;
                if (ozellik.YolKotUstKatSayi.HasValue) dr["YAPI_YOL_KOT_UST_KAT_SAYISI"] = ozellik.YolKotUstKatSayi;
                if (ozellik.ToplamKatSayi.HasValue) dr["YAPI_TOP_KAT_SAYISI"] = ozellik.ToplamKatSayi;
                if (ozellik.YolKotAltYukseklik.HasValue) dr["YAPI_YOL_KOT_ALT_KAT_YUK"] = ozellik.YolKotAltYukseklik;
                if (ozellik.YolKotUstYukseklik.HasValue) dr["YAPI_YOL_KOT_UST_KAT_YUK"] = ozellik.YolKotUstYukseklik;
                if (ozellik.ToplamYukseklik.HasValue) dr["YAPI_TOP_YUK"] = ozellik.ToplamYukseklik;
                if (ozellik.SigortaBedel.HasValue) dr["SIGORTA_BEDELI"] = ozellik.SigortaBedel;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detays the yapi teknik ozellik.
        /// </summary>
        /// <returns></returns>
        public override Boolean DetayYapiTeknikOzellik()
        {
            // Both savers receive the key column name and the value of dr[PRIMARY], which is set
            // only once the main row is written. DuvarDolguList must not be null, because ToArray
            // is called on it.
            DetayTasiyiciSistem tasiyiciSistem = new DetayTasiyiciSistem(db);
            tasiyiciSistem.Kaydet(PRIMARY, dr[PRIMARY], Belge.TasiyiciSistem);
            DetayDuvarDolgu dolgu = new DetayDuvarDolgu(db);
            dolgu.Kaydet(PRIMARY, dr[PRIMARY], Belge.DuvarDolguList.ToArray());
            return true;
        }

        /// <summary>
        /// Gorevlilers this instance.
        /// </summary>
        /// <returns></returns>
        public override Boolean Gorevliler()
        {
            if (((BaseBelgeModelBilgi)this.Belge).GorevliList != null)
            {
                foreach (var item in ((BaseBelgeModelBilgi)this.Belge).GorevliList)
                {
                    // AddIfNotExist runs for every official, before the type check, even for types
                    // that map to no column.
                    Int32 gorevliKod = this.AddIfNotExist(item);
                    if (item.GorevliTipKod.Kod.HasValue)
                    {
                        // Type codes 1, 2 and 3 fill the preparer, checker and approver columns;
                        // any other code is ignored. When two items share a type, the later one
                        // overwrites the earlier.
                        switch (item.GorevliTipKod.Kod.Value)
                        {
                            case 1:
                                dr["DUZENLEYEN_KODU"] = gorevliKod;
                                dr["DUZENLEYEN_TRH"] = Helper.BringDate(item.Tarih);
                                break;
                            case 2:
                                dr["KONTROLEDEN_KODU"] = gorevliKod;
                                dr["KONTROLEDEN_TRH"] = Helper.BringDate(item.Tarih);
                                break;
                            case 3:
                                dr["ONAYLAYAN_KODU"] = gorevliKod;
                                dr["ONAYLAYAN_TRH"] = Helper.BringDate(item.Tarih);
                                break;
                        }
                    }
                }
                // Returns true for an empty list as well; only a null list yields false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Digers the husus.
        /// </summary>
        /// <returns></returns>
        public override Boolean DigerHusus()
        {
            if (((BaseBelgeModelBilgi)this.Belge).YapiBelgeDigerHusus != null)
            {
                // The column holds the object's ToString text, whatever type YapiBelgeDigerHusus
                // is.
                dr["DIGER_HUSUSLAR"] = ((BaseBelgeModelBilgi)this.Belge).YapiBelgeDigerHusus.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Kaydets this instance.
        /// </summary>
        /// <returns></returns>
        public override int Kaydet()
        {
            // Upsert keyed by LANMETOR_BULTENNO: an existing bulletin is edited in place, otherwise a
            // new row is created.
            using (var da = this.db.Tables[TableName].Clone<INetcadTable>())
            {
                CheckOracle.AutoNumber(db, da);

                da.Criteria.Clear();
                // Upsert is keyed by the bulletin number, so saving the same bulletin again edits
                // the same row instead of adding another.
                da.Criteria.AddBinaryOperator("LANMETOR_BULTENNO", OgcBinaryOperatorType.Equals, ((BaseBelgeModelBilgi)Belge).YapiBelge.BultenNo);
                if (da.Read())
                {
                    // IsUpdate chooses, at the end, between EndEdit on the edited row and adding
                    // the new one.
                    IsUpdate = true;
                    dr = da.Current;
                    dr.BeginEdit();
                }
                else
                {
                    da.Close();
                    dr = da.NewRow();
                }

                dr["LANMETOR_BULTENNO"] = ((BaseBelgeModelBilgi)this.Belge).YapiBelge.BultenNo;
                // DURUMKOD, ONAY_KODU and UAVT_BINA_KOD are written only when their sources have
                // values.
                if (((BaseBelgeModelBilgi)this.Belge).YapiBelge.YapiBelgeDurumKod != null)
                {
                    if (((BaseBelgeModelBilgi)this.Belge).YapiBelge.YapiBelgeDurumKod.Kod.HasValue)
                    {
                        dr["DURUMKOD"] = ((BaseBelgeModelBilgi)this.Belge).YapiBelge.YapiBelgeDurumKod.Kod.Value;
                    }
                }

                if (((BaseBelgeModelBilgi)this.Belge).YapiBelge.OnayKod.HasValue) dr["ONAY_KODU"] = ((BaseBelgeModelBilgi)this.Belge).YapiBelge.OnayKod.Value;
                if (((BaseBelgeModelBilgi)this.Belge).YapiBelgeAdres != null)
                {
                    if (((BaseBelgeModelBilgi)this.Belge).YapiBelgeAdres.BinaKimlikNo.HasValue)
                    {
                        dr["UAVT_BINA_KOD"] = ((BaseBelgeModelBilgi)this.Belge).YapiBelgeAdres.BinaKimlikNo.Value;
                    }
                }

                // The section methods run after dr is assigned, because they all write into it.
                this.BelgeTopic();
                this.SetBagimsizBolumler();

                // Door ids are refreshed only when an address block is present.
                if (((BaseBelgeModelBilgi)this.Belge).YapiBelgeAdres != null)
                    this.RefreshKapiId(((BaseBelgeModelBilgi)this.Belge).YapiBelgeBagimsizBolumList, ((BaseBelgeModelBilgi)this.Belge).YapiBelgeAdres.AdaNo, ((BaseBelgeModelBilgi)this.Belge).YapiBelgeAdres.ParselNo);
                this.YapiSahibi();
                this.YapiMuteahhit();
                this.YikimSorumlu();
                this.YapiOzellik();
                this.Gorevliler();
                this.DigerHusus();

                // Audit columns are stamped after all sections so they apply to both inserts and
                // updates.
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;

                if (IsUpdate)
                {
                    dr.EndEdit();
                    da.Close();
                }
                else
                    da.Rows.Add(dr);

                // When the write fails, AlanKontrol is called with the insert-or-update flag
                // before the same exception is rethrown, so the caller still sees the error.
                try
                {
                    da.Update();
                }
                catch (Exception exp)
                {
                    AlanKontrol(IsUpdate);
                    throw exp;
                }
                    

                // The detail tables are written only after Update succeeds, because they use
                // dr[PRIMARY] as their key; a failed Update skips them.
                this.DetayKisimOzellik();
                this.DetayYapiTeknikOzellik();
                // The result is the row's YANAN_YIKILAN_YAPI_ID converted to Int32, and it throws
                // if that value is DBNull or too large.
                return Convert.ToInt32(dr[PRIMARY]);
            }
        }
    }
}
