/*
 * Saves one building permit document, held in Belge, as a YAPI_RUHSATI record and writes its
 * detail rows. Kaydet drives the work: it finds the record by LANMETOR_BULTENNO or creates a new
 * one, then calls the section methods in a fixed order. Each section method copies one part of the
 * document into dr, and most return false without writing when their part is missing. Kaydet
 * ignores those flags, stores the record, reads the YAPI_RUHSATI_ID it now holds, and passes that
 * key to the detail writers. The section methods share dr and Belge and depend on Kaydet having
 * set dr first. Several sections use an entry's numeric code to pick a group of columns, so two
 * entries with the same code write to the same columns and the later entry wins.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Netcad.Data;
using Netcad.Data.Filtering;

namespace Melsalia.Data.YapiBelgeleri
{
    /// <summary>
    /// Each override supplies the column mapping for one section of the permit, and Kaydet calls
    /// them in turn. The class adds no fields of its own beyond the key-name constant.
    /// </summary>
    public class MelsaliaYapiRuhsati : Maks.Data.YapiBelgeleri.mYapiRuhsati
    {
        /// <summary>
        /// Kaydet reads the stored id through this name after the main update. The same name and
        /// value are then passed as the key to every detail writer, including the
        /// YAPI_UNITE_KULLANIM_AMACI rows, so it must match the key column in all of those tables.
        /// </summary>
        private const string PRIMARY = "YAPI_RUHSATI_ID";

        /// <summary>
        /// Both arguments go straight to the base constructor, and no other state is set here.
        /// </summary>
        public MelsaliaYapiRuhsati(IDatabase Database, melsalia.nvi.SourceInformation _proxyUser) : base(Database, _proxyUser) { }

        /// <summary>
        /// Kaydet opens and clones the table with this name to find or create the permit record.
        /// </summary>
        public override string TableName
        {
            get { return "YAPI_RUHSATI"; }
        }

        /// <summary>
        /// Belge is cast to YapiRuhsatModelBilgi, so a document of any other type throws
        /// InvalidCastException here. Ruhsat is used without a check and must be present. The
        /// method returns true on every path that completes.
        /// </summary>
        public override bool BelgeTopic()
        {
            melsalia.nvi.RuhsatBilgi b = ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).Ruhsat;
            // ONAY is true only when an approval date exists and its Year is above 1900, and only
            // then is YR_ONAY_TRH written. In every other case ONAY becomes false and YR_ONAY_TRH
            // is left alone, so on an update an approval date stored earlier stays in the record.
            if (b.RuhsatOnayTarih.HasValue)
            {
                if (b.RuhsatOnayTarih.Value.Year > 1900)
                {
                    dr["YR_ONAY_TRH"] = b.RuhsatOnayTarih.Value;
                    dr["ONAY"] = true;
                }
                else
                    dr["ONAY"] = false;
            }
            else
                dr["ONAY"] = false;

            // The remaining fields are copied on every call, including nulls. Nullable dates first
            // pass through Helper.BringDate, so each of these columns is overwritten even when the
            // document leaves the field empty.
            dr["YR_NO"] = b.RuhsatNo;
            dr["ILK_RUHSAT_TARIHI"] = melsalia.nvi.Helper.BringDate(b.IlkRuhsatTarih);
            dr["ILK_RUHSAT_NO"] = b.IlkRuhsatNo;
            dr["YR_IDB_MIP1_TASDIK_TRH"] = melsalia.nvi.Helper.BringDate(b.ImarPlanOnayTarih);
            dr["YR_IDB_DILEKCE_TRH"] = melsalia.nvi.Helper.BringDate(b.ImarDurumTarih);
            dr["YR_DIGER_VERILIS_AMACI"] = b.RuhsatVerilisAmacDiger;
            dr["YR_IDB_DILEKCE_NO"] = b.ImarDurumNo;
            dr["YR_ZEM_ETUT_ONAY_TRH"] = melsalia.nvi.Helper.BringDate(b.ZeminEtudOnayTarih);
            dr["YR_PARS_ONAY_TRH"] = melsalia.nvi.Helper.BringDate(b.ParselasyonPlanOnayTarih);
            // Unlike the plain copies, the parcel use value goes through GetParselinKullanmaAmaci
            // together with db before it is stored.
            dr["YR_PARS_KULL_AMACI"] = GetParselinKullanmaAmaci(db, b.ParselKullanmaAmac);
            dr["YR_PARS_ALANI"] = b.ParselAlan;
            dr["YR_TAPU_TESCIL_VEREN_KURUM"] = b.TapuTescilBelgeVerenKurum;
            dr["YR_TAPU_TESCIL_TRH"] = melsalia.nvi.Helper.BringDate(b.TapuTescilBelgeTarih);
            dr["YR_TAPU_TESCIL_NO"] = b.TapuTescilBelgeNo;
            dr["YR_CED_RAP_ONAY_TRH"] = melsalia.nvi.Helper.BringDate(b.CedRaporOnayTarih);
            dr["YR_PLANLANAN_INS_BAS_TRH"] = melsalia.nvi.Helper.BringDate(b.PlanlananInsaatBaslamaTarih);
            dr["YR_INS_BIT_TRH"] = melsalia.nvi.Helper.BringDate(b.PlanlananInsaatBitirmeTarih);
            dr["YR_RUHSAT_GEC_TRH"] = melsalia.nvi.Helper.BringDate(b.RuhsatGecerlilikTarih);

            return true;
        }

        /// <summary>
        /// Fills the building owner columns from Belge.YapiSahip. It returns false and writes
        /// nothing when there is no owner, so on an update the old owner columns stay as they were.
        /// </summary>
        public override bool YapiSahibi()
        {
            melsalia.nvi.YapiSahipBilgi b = Belge.YapiSahip;
            if (b != null)
            {
                // string.Format renders a null argument as an empty string. With Ad "X" and a null
                // Soyad, the stored value is "X " with a trailing space.
                dr["YR_YAPI_SAH_AD_SOYAD"] = string.Format("{0} {1}", b.Ad, b.Soyad);
                dr["YS_TCKIMLIKNO"] = b.TCKimlikNo;
                dr["YR_YAPI_SAH_ADRES"] = b.AcikAdres;
                // The owner object is handed to AddIfNotExist, and its return value is not used
                // here. Gorevliler, by contrast, stores that value.
                AddIfNotExist(b);
                dr["YR_YAPI_SAHIBI_UNVAN"] = b.Unvan;
                // The tax office is stored as whatever VergiDaireKod returns for b.VergiDaire, not
                // as the raw value.
                dr["YR_YAPI_SAH_VERGI_D"] = VergiDaireKod(b.VergiDaire);
                dr["YR_YAPI_SAH_VERGI_D_SICILNO"] = b.VergiKimlikNo;
                // The owner type and institution code are written only when they have a value.
                if (b.YapiSahipKurumTurKod != null && b.YapiSahipKurumTurKod.Kod.HasValue)
                    dr["YR_YAPI_SAH_TIPI"] = b.YapiSahipKurumTurKod.Kod.Value;
                if (b.YapiSahipKurumKod != null && b.YapiSahipKurumKod.Kod.HasValue)
                    dr["YR_KURUM_LANMETOR"] = b.YapiSahipKurumKod.Kod.Value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the contractor columns. The YR_MUT_YOK_112012 flag is handled on its own before
        /// the contractor null check, so it can be set even when YapiMuteahhit is missing.
        /// </summary>
        public override bool YapiMuteahhit()
        {
            melsalia.nvi.YapiMuteahhitBilgi b = Belge.YapiMuteahhit;
            if (Belge.YapiMutBilisimSistemi != null)
            {
                // The test is HasValue, not the flag's value, so the column becomes 1 whenever
                // IslakImza2012OncesiMiTamamlandi holds any value. Nothing in this method ever
                // sets the column back to another value.
                if (Belge.YapiMutBilisimSistemi.IslakImza2012OncesiMiTamamlandi.HasValue)
                {
                    dr["YR_MUT_YOK_112012"] = 1;
                }
            }

            if (b != null)
            {
                // The name is built in the same way as the owner's, one space between Ad and
                // Soyad, with null parts rendered empty.
                dr["YR_MUT_AD_SOYAD"] = string.Format("{0} {1}", b.Ad, b.Soyad);
                AddIfNotExist(b);
                dr["YR_YAPI_MUT_UNVAN"] = b.Unvan;
                // The TC number is written only when present, so on an update a number stored
                // earlier survives a document that lacks it. The other contractor fields below are
                // overwritten every time.
                if (b.TCKimlikNo.HasValue)
                {
                    dr["YM_TCKIMLIKNO"] = b.TCKimlikNo;
                }
                dr["YR_MUT_ADRES"] = b.AcikAdres;
                dr["YR_MUT_KUR_SICIL_NO"] = b.OdaSicilNo;
                // As with the owner, the tax office is converted through VergiDaireKod before it
                // is stored.
                dr["YR_MUT_VERG_DAIRESI"] = VergiDaireKod(b.VergiDaire);
                dr["YR_MUT_VERGI_SICILNO"] = b.VergiKimlikNo;
                dr["YR_MUT_SIG_SICILNO"] = b.SigortaSicilNo;
                dr["YR_MUT_SOZ_TRH"] = melsalia.nvi.Helper.BringDate(b.SozlesmeTarih);
                dr["YR_MUT_SOZ_NO"] = b.SozlesmeNo;
                dr["YR_MUT_KARNE_NO"] = b.YetkiBelgeNo;
                dr["YR_MUT_HUKUKI_DURUM"] = b.HukukiDurum;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the site chief columns from Belge.SantiyeSef, or returns false when it is null.
        /// </summary>
        public override bool SantiyeSefi()
        {
            melsalia.nvi.SantiyeSefBilgi b = Belge.SantiyeSef;
            if (b != null)
            {
                dr["YR_SANTSEFI_ADSOYAD"] = string.Format("{0} {1}", b.Ad, b.Soyad);
                AddIfNotExist(b);
                // Unvan, OdaSicilNo, SigortaSicilNo and SozlesmeNo are skipped when they are null
                // or empty, so their earlier values stay on an update. SozlesmeTarih and AcikAdres
                // are overwritten on every call.
                if (!string.IsNullOrEmpty(b.Unvan))
                {
                    dr["YR_SANTSEFI_UNVAN"] = b.Unvan;
                }
                if (!string.IsNullOrEmpty(b.OdaSicilNo))
                {
                    dr["YR_SANTSEFI_ODA_BELG_NO"] = b.OdaSicilNo;
                }

                if (!string.IsNullOrEmpty(b.SigortaSicilNo))
                {
                    dr["YR_SANTSEFI_SIG_SICILNO"] = b.SigortaSicilNo;
                }

                dr["YR_SANTSEFI_SOZ_TRH"] = melsalia.nvi.Helper.BringDate(b.SozlesmeTarih);
                if (!string.IsNullOrEmpty(b.SozlesmeNo))
                {
                    dr["YR_SANTSEFI_SOZ_NO"] = b.SozlesmeNo;
                }

                dr["YR_SANTSEFI_ADRES"] = b.AcikAdres;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the building measurements. Each field is written only when it has a value, so a
        /// field missing from a later document keeps the value already in the record.
        /// </summary>
        public override bool YapiOzellik()
        {
            melsalia.nvi.YapiOzellikBilgi b = this.Belge.YapiOzellik;
            if (b != null)
            {
                // The nullable itself is assigned, but because HasValue has just been checked,
                // boxing stores the plain number rather than a null.
                if (b.M2Maliyet.HasValue)
                {
                    dr["YR_MKARE_MALIYETI"] = b.M2Maliyet;
                }
                if (b.ArsaDahilYapiMaliyet.HasValue)
                {
                    dr["YR_ARSA_DAHIL_MALIYETI"] = b.ArsaDahilYapiMaliyet;
                }
                if (b.BagimsizBolumSayi.HasValue)
                {
                    dr["YR_YAPI_BBOLUM_SAYISI"] = b.BagimsizBolumSayi;
                }
                if (b.BenzerYapiSayi.HasValue)
                {
                    dr["YR_BENZ_YAPI_SAY"] = b.BenzerYapiSayi;
                }
                if (b.IlaveKatSayi.HasValue)
                {
                    dr["YR_ILAVE_KATSAY"] = b.IlaveKatSayi;
                }
                if (b.IlaveKatYukseklik.HasValue)
                {
                    dr["YR_ILAVE_KAT_YUKS"] = b.IlaveKatYukseklik;
                }
                if (b.ToplamBBSayi.HasValue)
                {
                    dr["YR_TOP_BBOLUM_SAYISI"] = b.ToplamBBSayi;
                }
                if (b.ToplamKatSayi.HasValue)
                {
                    dr["YR_YAPI_TOP_KATSAY"] = b.ToplamKatSayi;
                }
                if (b.ToplamTabanAlan.HasValue)
                {
                    dr["YR_TOP_TAB_ALANI"] = b.ToplamTabanAlan;
                }
                if (b.ToplamYapiInsaatAlan.HasValue)
                {
                    dr["YR_TOPLAM_INS_ALANI"] = b.ToplamYapiInsaatAlan;
                }
                if (b.YapiInsaatAlan.HasValue)
                {
                    dr["YR_YAPI_INS_ALANI"] = b.YapiInsaatAlan;
                }
                if (b.ArsaDeger.HasValue)
                {
                    dr["YR_YAPININ_ARSA_DEGERI"] = b.ArsaDeger;
                }
                // Grup and Sinif are code objects, so both the object and its Kod must be present
                // before YR_YAPI_GRUBU or YR_YAPI_SINIFI is written.
                if (b.Grup != null)
                {
                    if (b.Grup.Kod.HasValue)
                    {
                        dr["YR_YAPI_GRUBU"] = b.Grup.Kod;
                    }
                }
                if (b.Maliyet.HasValue)
                {
                    dr["YR_INS_MALIYETI"] = b.Maliyet;
                }
                // Same two-level check as Grup: a Sinif whose Kod is empty writes nothing.
                if (b.Sinif != null)
                {
                    if (b.Sinif.Kod.HasValue)
                    {
                        dr["YR_YAPI_SINIFI"] = b.Sinif.Kod;
                    }
                }
                if (b.TabanAlan.HasValue)
                {
                    dr["YR_YAPI_TAB_ALANI"] = b.TabanAlan;
                }
                if (b.ToplamYukseklik.HasValue)
                {
                    dr["YR_YAPI_YUKS"] = b.ToplamYukseklik;
                }
                if (b.YolKotAltKatSayi.HasValue)
                {
                    dr["YR_YAPI_YKA_KATSAY"] = b.YolKotAltKatSayi;
                }
                if (b.YolKotUstKatSayi.HasValue)
                {
                    dr["YR_YAPI_YKU_KATSAY"] = b.YolKotUstKatSayi;
                }
                if (b.ToplamYapiSayi.HasValue)
                {
                    dr["YR_TOP_YAPI_SAY"] = b.ToplamYapiSayi;
                }
                if (b.KonutBirimSayi.HasValue)
                {
                    // These last fields go to columns without the YR_ prefix, but they follow the
                    // same rule and are written only when present.
                    dr["YAPIDA_DAIRESAYISI"] = b.KonutBirimSayi;
                }
                if (b.ToplamKonutBirimSayi.HasValue)
                {
                    dr["TOPLAM_DAIRESAYISI"] = b.ToplamKonutBirimSayi;
                }
                if (b.YolKotAltYukseklik.HasValue)
                {
                    dr["YAPI_YOLKOT_ALT_YUKSEKLIK"] = b.YolKotAltYukseklik;
                }
                if (b.YolKotUstYukseklik.HasValue)
                {
                    dr["YAPI_YOLKOT_UST_YUKSEKLIK"] = b.YolKotUstYukseklik;
                }
                if (b.FormDuzenlenenKisimMaliyet.HasValue)
                {
                    dr["FORM_DUZENLENEN_MALIYET"] = b.FormDuzenlenenKisimMaliyet;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false for a null or empty inspection list. Each entry's YapiDenetimTurKod must
        /// be non-null, because its Kod is read without a check.
        /// </summary>
        public override bool YapiDenetim()
        {
            if (Belge.YapiDenetimList != null && Belge.YapiDenetimList.Count > 0)
            {
                foreach (melsalia.nvi.YapiDenetimBilgi b in Belge.YapiDenetimList)
                {
                    // An entry without a code is skipped entirely, and it is not passed to
                    // AddIfNotExist either.
                    if (b.YapiDenetimTurKod.Kod.HasValue)
                    {
                        // The full name is built once before the switch. Ad "X" and Soyad "Y" give
                        // "X Y".
                        string _fmad = string.Format("{0} {1}", b.Ad, b.Soyad);
                        // Codes 1 to 6 each pick their own group of four columns: name, TC number,
                        // chamber registry number and address. A second entry with the same code
                        // overwrites the first, and a code outside 1 to 6 writes no columns.
                        switch (b.YapiDenetimTurKod.Kod.Value)
                        {
                            case 1:
                                dr["YR_DEN_MIM_FENMES_ADSOYAD"] = _fmad;
                                dr["YAPI_DENETIM_MIMARI_TC_NO"] = b.TCKimlikNo;
                                dr["YAPI_DEN_ODA_SIC_NO_MIMARI"] = b.OdaSicilNo;
                                dr["YR_DEN_MIM_FENMES_ADRES"] = b.AcikAdres;
                                break;
                            case 2:
                                dr["YR_DEN_STA_FENMES_ADSOYAD"] = _fmad;
                                dr["YAPI_DENETIM_STATIK_TC_NO"] = b.TCKimlikNo;
                                dr["YAPI_DEN_ODA_SIC_NO_STATIK"] = b.OdaSicilNo;
                                dr["YR_DEN_STA_FENMES_ADRES"] = b.AcikAdres;
                                break;
                            case 3:
                                dr["YR_DEN_ELKT_FENMES_ADSOYAD"] = _fmad;
                                dr["YAPI_DENETIM_ELEKTRIK_TC_NO"] = b.TCKimlikNo;
                                dr["YAPI_DEN_ODA_SIC_NO_ELEKTRIK"] = b.OdaSicilNo;
                                dr["YR_DEN_ELKT_FENMES_ADRES"] = b.AcikAdres;
                                break;
                            case 4:
                                dr["YR_DEN_MEK_FENMES_ADSOYAD"] = _fmad;
                                dr["YAPI_DENETIM_MEKTESISAT_TC_NO"] = b.TCKimlikNo;
                                dr["YAPI_DEN_ODA_SIC_NO_MEKTESISAT"] = b.OdaSicilNo;
                                dr["YR_DEN_MEK_FENMES_ADRES"] = b.AcikAdres;
                                break;
                            case 5:
                                dr["YR_DEN_DIGER_FENMES_ADSOYAD"] = _fmad;
                                dr["YAPI_DENETIM_DIGER_TC_NO"] = b.TCKimlikNo;
                                dr["YAPI_DEN_ODA_SIC_NO_DIGER"] = b.OdaSicilNo;
                                dr["YR_DEN_DIGER_FENMES_ADRES"] = b.AcikAdres;
                                break;
                            case 6:
                                dr["YR_DEN_DIGER_FENMES_ADSOYAD2"] = _fmad;
                                dr["YAPI_DENETIM_DIGER_TC_NO2"] = b.TCKimlikNo;
                                dr["YAPI_DEN_ODA_SIC_NO_DIGER2"] = b.OdaSicilNo;
                                dr["YR_DEN_DIGER_FENMES_ADRES2"] = b.AcikAdres;
                                break;
                        }
                        // This runs after the switch for every entry that has a code, including
                        // codes the switch does not handle.
                        AddIfNotExist(b);
                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Only a null list returns false. An empty list returns true without writing anything,
        /// which differs from YapiDenetim, where an empty list returns false.
        /// </summary>
        public override bool Gorevliler()
        {
            if (Belge.GorevliList != null)
            {
                foreach (melsalia.nvi.GorevliBilgi b in Belge.GorevliList)
                {
                    // AddIfNotExist runs for every entry before the code check, so entries without
                    // a code are still passed to it. Its return value is what gets stored in the
                    // chosen ..._KODU column.
                    int _personelId = AddIfNotExist(b);
                    if (b.GorevliTipKod.Kod.HasValue)
                    {
                        // The code picks the pair of columns to fill. For example, an entry with
                        // code 2 writes its AddIfNotExist result to KONTROLEDEN_KODU and its Tarih
                        // to YR_KONT_EDEN_TRH. Codes outside 1 to 6 are ignored.
                        switch (b.GorevliTipKod.Kod.Value)
                        {
                            case 1:
                                dr["DUZENLEYEN_KODU"] = _personelId;
                                dr["YR_DUZENLEYEN_TRH"] = melsalia.nvi.Helper.BringDate(b.Tarih);
                                break;
                            case 2:
                                dr["KONTROLEDEN_KODU"] = _personelId;
                                dr["YR_KONT_EDEN_TRH"] = melsalia.nvi.Helper.BringDate(b.Tarih);
                                break;
                            case 3:
                                dr["ONAYLAYAN_KODU"] = _personelId;
                                dr["YR_ONAYLAYAN_TRH"] = melsalia.nvi.Helper.BringDate(b.Tarih);
                                break;
                            case 4:
                                dr["TEKNIK1_KODU"] = _personelId;
                                dr["TEKNIK1_TRH"] = melsalia.nvi.Helper.BringDate(b.Tarih);
                                break;
                            case 5:
                                dr["TEKNIK2_KODU"] = _personelId;
                                dr["TEKNIK2_TRH"] = melsalia.nvi.Helper.BringDate(b.Tarih);
                                break;
                            case 6:
                                dr["TEKNIK3_KODU"] = _personelId;
                                dr["TEKNIK3_TRH"] = melsalia.nvi.Helper.BringDate(b.Tarih);
                                break;
                        }
                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes the permit's purpose code as a one-element array to the DetayVerilisAmac writer,
        /// keyed by dr[PRIMARY]. When RuhsatVerilisAmacKod is null, this method makes no call at
        /// all and returns false. The type is written fully qualified because this method has the
        /// same simple name, which would otherwise be found first inside the class.
        /// </summary>
        public bool DetayVerilisAmac()
        {
            if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).Ruhsat.RuhsatVerilisAmacKod != null)
            {
                melsalia.nvi.YapiTeknikOzellik _ruhsatVerilisAmac = new melsalia.nvi.YapiTeknikOzellik();
                _ruhsatVerilisAmac.Kod = ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).Ruhsat.RuhsatVerilisAmacKod;
                List<melsalia.nvi.YapiTeknikOzellik> _list = new List<melsalia.nvi.YapiTeknikOzellik>();
                _list.Add(_ruhsatVerilisAmac);
                (new Maks.Data.YapiBelgeleri.DetayVerilisAmac(db)).Kaydet(PRIMARY, dr[PRIMARY], _list.ToArray());
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Stores the result of ToString on YapiBelgeDigerHusus. When that object is null, the
        /// column is left as it was and the method returns false.
        /// </summary>
        public override bool DigerHusus()
        {
            if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).YapiBelgeDigerHusus != null)
            {
                dr["YR_DIGER_HUSUSLAR"] = ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).YapiBelgeDigerHusus.ToString();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Replaces the usage rows in YAPI_UNITE_KULLANIM_AMACI for this permit. It first deletes
        /// every row carrying the permit's key and then adds one row per entry, so saving again
        /// does not duplicate rows. For a null or empty list it returns false and leaves the
        /// existing rows untouched.
        /// </summary>
        public override bool DetayKisimOzellik()
        {
            if (Belge.KisimOzellikList != null && Belge.KisimOzellikList.Count > 0)
            {
                using (INetcadTable _table = ((IDatabase)db).Tables["YAPI_UNITE_KULLANIM_AMACI"].Clone<INetcadTable>())
                {
                    // The cloned table is prepared with CheckOracle.AutoNumber, just as the main
                    // table is in Kaydet.
                    CheckOracle.AutoNumber(db, _table);

                    _table.Criteria.Clear();
                    // The filter limits the read to rows whose YAPI_RUHSATI_ID equals the current
                    // key, which is already stored because Kaydet calls this method after the main
                    // update.
                    _table.Criteria.AddBinaryOperator(PRIMARY, OgcBinaryOperatorType.Equal, dr[PRIMARY]);
                    // Each matched row is marked deleted inside a BeginEdit and EndEdit pair. The
                    // deletions reach the database only with the Update that follows.
                    while (_table.Read())
                    {
                        //burada silmek gerek
                        _table.Current.BeginEdit();
                        ((DataRow)_table.Current).Delete();
                        _table.Current.EndEdit();
                    }
                    // This first Update sends the deletions before any new row exists. The table
                    // is then closed and used only to create new rows, which the second Update
                    // writes.
                    _table.Update();
                    _table.Close();


                    foreach (melsalia.nvi.KisimOzellikBilgi k in Belge.KisimOzellikList)
                    {
                        // Entries whose Sira is 7 are skipped. Entries with no Sira at all are
                        // kept and go on to the code check.
                        if (k.Sira.HasValue)
                            if (k.Sira.Value == 7) continue;
                        // Rows are added only for entries with a usage code. For example, an entry
                        // with Kod 3 gives a row with YUKA_ID 3 and its own count and area.
                        // Entries with no code add no row.
                        if (k.KullanimAmacKod.Kod.HasValue)
                        {
                            INetcadRow netcadRow = _table.NewRow();
                            netcadRow[PRIMARY] = dr[PRIMARY];
                            netcadRow["YUKA_ID"] = k.KullanimAmacKod.Kod.Value;
                            netcadRow["YUKA_UNITE_SAYISI"] = k.BagimsizBolumSayi;
                            netcadRow["YUKA_UNITE_YUZ"] = k.YuzOlcum;
                            _table.Rows.Add((DataRow)netcadRow);
                        }
                    }
                    // The second Update writes the new rows. The using block then disposes the
                    // table.
                    _table.Update();
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Hands each technical list to its own writer, always keyed by dr[PRIMARY]. Ten lists are
        /// converted with ToArray, so each must be non-null, while TasiyiciSistem is passed as it
        /// is. The method always returns true, and an exception from any writer stops the ones
        /// after it.
        /// </summary>
        public override bool DetayYapiTeknikOzellik()
        {
            (new Maks.Data.YapiBelgeleri.DetayIsitma(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.IsitmaSistemList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayYakit(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.IsitmaYakitList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetaySuTemin(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.SuTeminList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetaySuYakit(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.SuYakitList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayIcmeSu(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.IcmeSuList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayAtikSu(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.AtikSuList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayTesisat(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.TesisatList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayOrtak(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.OrtakAlanList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayTasiyiciSistem(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.TasiyiciSistem);
            (new Maks.Data.YapiBelgeleri.DetayDuvarDolgu(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.DuvarDolguList.ToArray());
            (new Maks.Data.YapiBelgeleri.DetayDoseme(db)).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.DosemeList.ToArray());
             return true;
        }

        /// <summary>
        /// Fills the inspection firm columns from Belge.YapiDenetimKurulus. When it is null, the
        /// method returns false and the firm is not passed to AddIfNotExist.
        /// </summary>
        public override bool YapiDenetimKurulus()
        {
            melsalia.nvi.YapiDenetimKurulusBilgi b = Belge.YapiDenetimKurulus;
            if (b != null)
            {
                // The prefix is joined to each suffix, so "YR_DEN_" with "KURLS_ADI" gives the
                // column YR_DEN_KURLS_ADI. The tax number column does not use the prefix.
                string prefix = "YR_DEN_";
                dr[prefix + "KURLS_ADI"] = b.KurulusAd;
                // The + operator treats a null string as empty, so a null Ad with Soyad "Y" is
                // stored as " Y".
                dr[prefix + "KURLS_YETK_ADI"] = (b.Ad + " " + b.Soyad);
                dr[prefix + "KURLS_IZIN_BELGNO"] = b.IzinBelgeNoVeSinif;
                dr[prefix + "KURLS_ADRES"] = b.AcikAdres;
                // The tax number is written only when present, so on an update a stored value
                // stays when the document has none.
                if (b.VergiKimlikNo.HasValue)
                {
                    dr["YAPI_DEN_KUR_VERGI_KIMLIKNO"] = b.VergiKimlikNo;
                }

                AddIfNotExist(b);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Copies the earthwork figures. The cast means Belge must be a YapiRuhsatModelBilgi. The
        /// three quantities are written only when present, while the dump site is written on every
        /// call, even as null.
        /// </summary>
        public bool SetToprakBilgi()
        {
            if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).ToprakBilgi != null)
            {
                melsalia.nvi.ToprakBilgiBilgi b = ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).ToprakBilgi;
                if (b.DolguMiktar.HasValue)
                    dr["YR_DOLGU_MIKT"] = b.DolguMiktar.Value;
                if (b.KaziMiktar.HasValue)
                    dr["YR_KAZI_MIKT"] = b.KaziMiktar.Value;
                if (b.KullanilmayanKaziMiktar.HasValue)
                    dr["YR_KULLMAYAN_KAZIMIKT"] = b.KullanilmayanKaziMiktar.Value;
                dr["YR_KULLMAYAN_KAZI_DOKYER"] = b.KullanilmayanKaziDokYer;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Fills the project columns by ProjeOnayKonuKod. A null or empty list returns false, and
        /// an entry without a code is skipped and not passed to AddIfNotExist.
        /// </summary>
        public bool SetRuhsatProjeBilgi()
        {
            if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).ProjeList != null &&
                ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).ProjeList.Count > 0)
            {
                foreach (melsalia.nvi.ProjeBilgi b in ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).ProjeList)
                {
                    if (b.ProjeOnayKonuKod.Kod.HasValue)
                    {
                        string _fmad = string.Format("{0} {1}", b.Ad, b.Soyad);
                        // Codes 1 to 8 each pick a column group of name, approval date, chamber
                        // number and usually a TC number. Codes 5 to 8 also store
                        // ProjeOnayKonuDiger in LABEL1 to LABEL4. For example, code 6 fills the
                        // columns ending in 2. Codes outside 1 to 8 write nothing.
                        switch (b.ProjeOnayKonuKod.Kod.Value)
                        {
                            case 1:
                                dr["YR_PROJE_MIM_FENMES_ADSOYAD"] = _fmad;
                                dr["YR_MIM_PROJ_ONAY_TRH"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_MIMARI_SIC_DURUMNO"] = b.OdaSicilNo;
                                dr["YAPI_PROJE_MIMARI_TC_NO"] = b.TCKimlikNo;
                                break;
                            case 2:
                                dr["YR_PROJE_STA_FENMES_ADSOYAD"] = _fmad;
                                dr["YR_STA_PROJ_ONAY_TAR"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_STATIK_SIC_DURUMNO"] = b.OdaSicilNo;
                                dr["YAPI_PROJE_STATIK_TC_NO"] = b.TCKimlikNo;
                                break;
                            case 3:
                                dr["YR_PROJE_ELKT_FENMES_ADSOYAD"] = _fmad;
                                dr["YR_ELEKT_PROJ_ONAY_TRH"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_ELEKTRIK_SIC_DURUMNO"] = b.OdaSicilNo;
                                dr["YAPI_PROJE_ELEKTRIK_TC_NO"] = b.TCKimlikNo;
                                break;
                            case 4:
                                dr["YR_PROJE_MEK_FENMES_ADSOYAD"] = _fmad;
                                dr["YR_MEK_PROJ_MUEL_ON_TRH"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_MEKTESISAT_SIC_DURUMNO"] = b.OdaSicilNo;
                                dr["YAPI_PROJE_MEKTESISAT_TC_NO"] = b.TCKimlikNo;
                                break;
                            case 5:
                                dr["YR_PROJE_MAK_FENMES_ADSOYAD"] = _fmad;
                                dr["YR_PRJ_DIGER_FMES_LABEL1"] = b.ProjeOnayKonuDiger;
                                dr["YAPI_PR_DIGER_SIC_DURUMNO"] = b.OdaSicilNo;
                                dr["YR_YAPI_PROJ_MAK_ON_TRH"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PROJE_DIGER_TC_NO"] = b.TCKimlikNo;
                                break;
                            case 6:
                                dr["YR_PROJE_MAK_FENMES_ADSOYAD2"] = _fmad;
                                dr["YR_PRJ_DIGER_FMES_LABEL2"] = b.ProjeOnayKonuDiger;
                                dr["YR_YAPI_PROJ_MAK_ON_TRH2"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_DIGER_SIC_DURUMNO2"] = b.OdaSicilNo;
                                dr["YAPI_PROJE_DIGER_TC_NO2"] = b.TCKimlikNo;
                                break;
                            case 7:
                                dr["YR_PROJE_MAK_FENMES_ADSOYAD3"] = _fmad;
                                dr["YR_PRJ_DIGER_FMES_LABEL3"] = b.ProjeOnayKonuDiger;
                                dr["YR_YAPI_PROJ_MAK_ON_TRH3"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_DIGER_SIC_DURUMNO3"] = b.OdaSicilNo;
                                break;
                            case 8:
                                dr["YR_PROJE_MAK_FENMES_ADSOYAD4"] = _fmad;
                                dr["YR_PRJ_DIGER_FMES_LABEL4"] = b.ProjeOnayKonuDiger;
                                dr["YR_YAPI_PROJ_MAK_ON_TRH4"] = melsalia.nvi.Helper.BringDate(b.OnayTarih);
                                dr["YAPI_PR_DIGER_SIC_DURUMNO4"] = b.OdaSicilNo;
                                break;
                        }
                        // AddIfNotExist runs after the switch for every entry with a code, whether
                        // or not the switch handled it.
                        AddIfNotExist(b);
                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Copies the fee payments by MuhtelifGelirMahiyetKod. A null list returns false, while an
        /// empty list returns true. These payment entries are never passed to AddIfNotExist.
        /// </summary>
        public bool SetRuhsatMuhtelifGelir()
        {
            if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).MuhtelifGelirList != null)
            {
                foreach (melsalia.nvi.MuhtelifGelirBilgi b in ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).MuhtelifGelirList)
                {
                    if (b.MuhtelifGelirMahiyetKod.Kod.HasValue)
                    {
                        // Codes 1 to 5 each select one amount, receipt date and receipt number
                        // group, and the group is written only when Tutar has a value. For
                        // example, code 4 with a Tutar fills the three YR_OTOPARK_BED_ columns. An
                        // entry with no Tutar leaves its group as it was.
                        switch (b.MuhtelifGelirMahiyetKod.Kod.Value)
                        {
                            case 1:
                                if (b.Tutar.HasValue)
                                {
                                    dr["YR_BINA_INS_HARC_TUTAR"] = b.Tutar.Value;
                                    dr["YR_BINA_INS_HARC_MAKB_TRH"] = melsalia.nvi.Helper.BringDate(b.MakbuzTarih);
                                    dr["YR_BINA_INS_HARC_MAKB_NO"] = b.MakbuzNo;
                                }
                                break;
                            case 2:
                                if (b.Tutar.HasValue)
                                {
                                    dr["YR_CEZA_TUTAR"] = b.Tutar.Value;
                                    dr["YR_CEZA_MAKBUZ_TRH"] = melsalia.nvi.Helper.BringDate(b.MakbuzTarih);
                                    dr["YR_CEZA_MAKBUZ_NO"] = b.MakbuzNo;
                                }
                                break;
                            case 3:
                                if (b.Tutar.HasValue)
                                {
                                    dr["YR_DIGER_TUTAR"] = b.Tutar.Value;
                                    dr["YR_DIGER_MAKBUZ_TRH"] = melsalia.nvi.Helper.BringDate(b.MakbuzTarih);
                                    dr["YR_DIGER_MAKBUZ_NO"] = b.MakbuzNo;
                                }
                                break;
                            case 4:
                                if (b.Tutar.HasValue)
                                {
                                    dr["YR_OTOPARK_BED_TUTAR"] = b.Tutar.Value;
                                    dr["YR_OTOPARK_BED_MAKB_TRH"] = melsalia.nvi.Helper.BringDate(b.MakbuzTarih);
                                    dr["YR_OTOPARK_BED_MAKB_NO"] = b.MakbuzNo;
                                }
                                break;
                            case 5:
                                if (b.Tutar.HasValue)
                                {
                                    dr["YR_YK_HARCI_TUTAR"] = b.Tutar.Value;
                                    dr["YR_YK_HARCI_MAKBUZ_TRH"] = melsalia.nvi.Helper.BringDate(b.MakbuzTarih);
                                    dr["YR_YKL_HARCI_MAKBUZ_NO"] = b.MakbuzNo;
                                }
                                break;
                        }

                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Copies the inspection visit records by VizeKod. A null list returns false, and an empty
        /// list returns true.
        /// </summary>
        public bool SetRuhsatVize()
        {
            if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).VizeList != null)
            {
                foreach (melsalia.nvi.VizeBilgi b in ((melsalia.nvi.YapiRuhsatModelBilgi)Belge).VizeList)
                {
                    if (b.VizeKod.Kod.HasValue)
                    {
                        // Codes 1 to 12 each select a group of five columns, and the group is
                        // written only when KontrolTarih has a value. An entry with no date leaves
                        // its earlier values in place, and unknown codes are ignored. The person
                        // fields are stored as the strings given, with no AddIfNotExist call.
                        switch (b.VizeKod.Kod.Value)
                        {
                            case 1:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_BODR_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_BODR_FENMES_AD_SOYAD"] = b.FenniMesul;
                                    dr["YR_VIZE_BODR_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_BODR_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_BODR_TEKN_ADSOYAD"] = b.TeknikEleman;
                                }
                                break;
                            case 2:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_CATI_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_CATI_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_CATI_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_CATI_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_CATI_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 3:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_ELEKT_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_ELEKT_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_ELEKT_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_ELEKT_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_ELEKT_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 4:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_ISIYAL_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_ISIYAL_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_ISIYAL_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_ISIYAL_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_ISIYAL_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 5:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_KAN_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_KAN_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_KAN_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_KAN_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_KAN_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 6:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_KAT_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_KAT_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_KAT_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_KAT_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_KAT_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 7:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_MEKTES_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_MEKTES_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_MEKTES_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_MEKTES_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_MEKTES_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 8:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_SUBAS_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_SUBAS_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_SUBAS_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_SUBASM_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_SUBAS_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 9:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_SUYAL_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_SUYAL_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_SUYAL_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_SUYAL_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_SUYAL_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 10:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_TEMEL_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_TEMEL_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_TEMEL_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_TEMEL_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_TEMEL_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                            case 11:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_TOPRAK_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_TOPR_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_TOPR_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_TOPR_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_TOPR_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }

                                break;
                            case 12:
                                if (b.KontrolTarih.HasValue)
                                {
                                    dr["YR_VIZE_ZEMIN_KONT_TRH"] = melsalia.nvi.Helper.BringDate(b.KontrolTarih);
                                    dr["YR_VIZE_ZEMIN_KONT_ED_ADSOYAD"] = b.KontrolEden;
                                    dr["YR_VIZE_ZEMIN_ONAYLYN_ADSOYAD"] = b.Onaylayan;
                                    dr["YR_VIZE_ZEMIN_TEKN_ADSOYAD"] = b.TeknikEleman;
                                    dr["YR_VIZE_ZEMIN_FENMES_AD_SOYAD"] = b.FenniMesul;
                                }
                                break;
                        }
                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Saves the permit and returns its YAPI_RUHSATI_ID. A row with the same LANMETOR_BULTENNO is
        /// updated in place; otherwise a new row is added. The child tables are written only after
        /// the main row is stored, because they are keyed by its primary key.
        /// </summary>
        public override int Kaydet()
        {
            // The table clone lives in a using block, so it is disposed when Kaydet returns or
            // throws.
            using (INetcadTable _table = ((IDatabase)db).Tables[TableName].Clone<INetcadTable>())
            {
                CheckOracle.AutoNumber(db, _table);

                _table.Criteria.Clear();
                // The record is matched only on Belge.YapiBelge.BultenNo. If several rows match,
                // only the row returned by the first Read is edited.
                _table.Criteria.AddBinaryOperator("LANMETOR_BULTENNO", OgcBinaryOperatorType.Equal, Belge.YapiBelge.BultenNo);
                if (_table.Read())
                {
                    //eski kayit var
                    IsUpdate = true;
                    // dr becomes the existing row and is opened for editing. IsUpdate tells the
                    // end of the method to call EndEdit instead of adding the row.
                    dr = _table.Current;
                    dr.BeginEdit();
                }
                else
                {
                    //Yeni
                    _table.Close();
                    // A new row is not part of the table until Rows.Add runs near the end, after
                    // every section has filled it.
                    dr = _table.NewRow();
                }

                // BultenNo is written on both paths, so a new row carries the lookup value that
                // later saves will use to find it.
                dr["LANMETOR_BULTENNO"] = Belge.YapiBelge.BultenNo;
                // DURUMKOD and UAVT_BINA_KOD are written only when their nested values are
                // present, so an update keeps the stored values otherwise.
                if (Belge.YapiBelge.YapiBelgeDurumKod != null)
                {
                    if (Belge.YapiBelge.YapiBelgeDurumKod.Kod.HasValue)
                    {
                        dr["DURUMKOD"] = Belge.YapiBelge.YapiBelgeDurumKod.Kod.Value;
                    }
                }
                if (Belge.YapiBelgeAdres != null)
                {
                    if (Belge.YapiBelgeAdres.BinaKimlikNo.HasValue)
                    {
                        dr["UAVT_BINA_KOD"] = Belge.YapiBelgeAdres.BinaKimlikNo.Value;
                    }
                }


                SetBagimsizBolumler();
                // Like the UAVT_BINA_KOD block above, this runs only when an address object is
                // present.
                if (Belge.YapiBelgeAdres != null)
                    RefreshKapiId(Belge.YapiBelgeBagimsizBolumList, Belge.YapiBelgeAdres.AdaNo, Belge.YapiBelgeAdres.ParselNo);
                // The sections run in this fixed order, and their return flags are ignored. A
                // missing section simply leaves its columns as they were: old values on an update,
                // unset on a new row.
                BelgeTopic();
                YapiSahibi();
                YapiMuteahhit();
                SantiyeSefi();
                YapiOzellik();
                SetRuhsatProjeBilgi();
                YapiDenetim();
                YapiDenetimKurulus();
                SetRuhsatMuhtelifGelir();
                SetToprakBilgi();
                Gorevliler();
                // The construction start date is written here, only when present, so a stored date
                // survives a document that lacks one.
                if (((melsalia.nvi.YapiRuhsatModelBilgi)Belge).Ruhsat.InsaatBaslamaTarih.HasValue)
                {
                    dr["YR_INS_BASLAMA_TRH"] = melsalia.nvi.Helper.BringDate(((melsalia.nvi.YapiRuhsatModelBilgi)Belge).Ruhsat.
                        InsaatBaslamaTarih);
                }
                SetRuhsatVize();
                DigerHusus();
                // Both the insert path and the update path stamp the change time and the proxy
                // user's name.
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;
                // An edited row is closed with EndEdit before the table is closed, while a new row
                // is added to Rows. After this, both paths share the same Update.
                if (IsUpdate)
                {
                    dr.EndEdit();
                    _table.Close();
                }
                else
                    _table.Rows.Add((DataRow)dr);
                // If Update fails, AlanKontrol runs with the current IsUpdate, and the exception
                // is then rethrown. The caller still sees the failure, and no detail rows are
                // written.
                try
                {
                    _table.Update();
                }
                catch (Exception e)
                {
                    AlanKontrol(IsUpdate);
                    throw e;
                }
                // The key is read only after Update. If the column still holds DBNull here,
                // Convert.ToInt32 throws, and no detail rows are written.
                int _ret = Convert.ToInt32(dr[PRIMARY]);
                // The detail writers run after the main record is stored. If one of them throws,
                // the main record stays saved, but _ret never reaches the caller.
                DetayVerilisAmac();
                DetayKisimOzellik();
                DetayYapiTeknikOzellik();
                return _ret;
            }
        }
    }
}
