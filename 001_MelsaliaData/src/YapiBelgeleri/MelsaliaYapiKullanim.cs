/*
 * Copies a building-use permit document into one row of YAPI_KULL_IZIN_BELGESI and a set of child
 * tables. Kaydet finds the main row by bulletin number, or starts a new one, and holds it in the
 * shared field dr. It then calls the section methods in a fixed order, and each writes its own
 * columns into dr. Once the main row is saved, the child-table writers run, and each keys its rows
 * by dr[PRIMARY]. Child tables are delete-then-insert: every row with the parent id is removed and
 * rebuilt from the document's list.
 */
using System;
using System.Data;
using System.Linq;
using melsalia.nvi;
using Netcad.Data.Filtering;
using Maks.Data;
using Maks.Data.YapiBelgeleri;
using Netcad.Data;

namespace Melsalia.Data.YapiBelgeleri
{
    /// <summary>
    /// Each section method returns true when its part of the document was present and written, and
    /// false when it was absent. Kaydet ignores these results, so a missing section simply leaves
    /// its columns untouched.
    /// </summary>
    public class MelsaliaYapiKullanim : YapiBelgeleri
    {
        /// <summary>
        /// Key column of the main table. Most child tables reuse it as their link column, but
        /// YKIB_YR_BILGI links through YKIB_ID instead.
        /// </summary>
        private const string PRIMARY = "YAPI_KULL_IZIN_BELG_ID";

        /// <summary>
        /// Both arguments go straight to the base class, which supplies db, Belge, dr and ProxyUser
        /// to the methods below.
        /// </summary>
        public MelsaliaYapiKullanim(IDatabase Database, SourceInformation _proxyUser) : base(Database, _proxyUser)
        { }

        /// <summary>
        /// Kaydet uses this name to pick the table definition it clones for the lookup and save.
        /// </summary>
        public override string TableName => "YAPI_KULL_IZIN_BELGESI";

        /// <summary>
        /// Fills the header columns from YapiKullanmaIzin, which means Belge must be a
        /// YapiKullanmaIzinModelBilgi. It always returns true.
        /// </summary>
        public override bool BelgeTopic()
        {
            var belge = (Belge as YapiKullanmaIzinModelBilgi).YapiKullanmaIzin;

            // KOD_VER_MAKSADI is written only when both the code object and its value exist.
            // Otherwise an updated row keeps the value it had.
            if (belge.KullanmaVerilisAmacKod != null)
                if (belge.KullanmaVerilisAmacKod.Kod.HasValue)
                    dr["KOD_VER_MAKSADI"] = belge.KullanmaVerilisAmacKod.Kod.Value;

            // BringDate turns the document's date into a nullable DateTime, which the year test
            // below checks.
            var belgeTarih = Helper.BringDate(belge.BelgeOnayTarih);
            // Only dates after year 1900 count as an approval. For example, 1900-06-01 fails the
            // test: ONAY becomes false and YKIB_ONAY_TRH keeps its earlier value. 2015-03-10 sets
            // both the date and ONAY true.
            if (belgeTarih != null && belgeTarih.Value.Year > 1900) {
                dr["YKIB_ONAY_TRH"] = belgeTarih.Value;
                dr["ONAY"] = true;
            }
            else {
                dr["ONAY"] = false;
            }

            // These assignments run without presence checks, so an absent value in the document
            // replaces whatever the row held before.
            dr["YKIB_NO"] = belge.BelgeNo;
            dr["ILK_RUHSAT_TARIHI"] = Helper.BringDate(belge.IlkYapiRuhsatTarih);
            dr["ILK_RUHSAT_NO"] = belge.IlkYapiRuhsatNo;
            dr["SON_YR_TRH"] = Helper.BringDate(belge.SonYapiRuhsatTarih);
            dr["YKIB_RUHSAT_YENILEME_TRH"] = Helper.BringDate(belge.YenilemeRuhsatTarih);
            dr["YKIB_YENIDEN_RUHSAT_TRH"] = Helper.BringDate(belge.YenidenRuhsatTarih);
            dr["YKIB_TADILAT_RUHSAT_TRH"] = Helper.BringDate(belge.TadilatRuhsatTarih);
            dr["YKIB_TAPU_TESCIL_TRH"] = Helper.BringDate(belge.TapuTescilBelgeTarih);
            dr["YKIB_TAPU_TESCIL_NO"] = belge.TapuTescilBelgeNo;
            dr["YKIB_TAPU_TESCIL_VEREN_KURUM"] = belge.TapuTescilBelgeVerenKurum;
            return true;
        }

        /// <summary>
        /// Writes the owner's name, address, tax data and type codes. Ad "Ali" and Soyad "Kaya"
        /// give "Ali Kaya", and a null part formats as empty text, which leaves a trailing or
        /// leading space.
        /// </summary>
        public override bool YapiSahibi()
        {
            var belge = Belge.YapiSahip;
            if (belge != null)
            {
                dr["YKIB_YAPI_SAH_AD_SOYAD"] = string.Format("{0} {1}", belge.Ad, belge.Soyad);
                dr["YKIB_YAPI_SAH_ADRES"] = belge.AcikAdres;

                // AddIfNotExist is called with the owner before the remaining owner columns are
                // filled.
                AddIfNotExist(belge);
                dr["YKIB_YAPI_SAHIBI_UNVAN"] = belge.Unvan;
                // The tax office column receives the result of VergiDaireKod rather than the raw
                // VergiDaire value.
                dr["YKIB_YAPI_SAH_VERG_D"] = VergiDaireKod(belge.VergiDaire);
                dr["YKIB_YAPI_SAH_VERG_D_SICILNO"] = belge.VergiKimlikNo;
                // Both type columns store the nullable Kod as it is, with no HasValue test, unlike
                // the codes in BelgeTopic.
                dr["YKIB_YAPI_SAH_TIPI"] = belge.YapiSahipKurumTurKod.Kod;
                dr["YKIB_KURUM_LANMETOR"] = belge.YapiSahipKurumKod.Kod;
                return true;
            }
            return false;
        }

        /// <summary>
        /// YKIB_MUT_YOK_112012 is set to 1 whenever the flag holds any value. When the system
        /// record or the flag is absent, the column is left as it was.
        /// </summary>
        public override bool YapiMuteahhit()
        {
            if (Belge.YapiMutBilisimSistemi != null && Belge.YapiMutBilisimSistemi.IslakImza2012OncesiMiTamamlandi.HasValue)
                dr["YKIB_MUT_YOK_112012"] = 1;

            var belge = Belge.YapiMuteahhit;
            if (belge != null)
            {
                // The identity number is written through TrySetValue, and only when present, while
                // the other contractor columns use the indexer directly.
                if (belge.TCKimlikNo.HasValue) dr.TrySetValue("YM_TCKIMLIKNO", belge.TCKimlikNo.Value);
                dr["YKIB_MUT_ADSOYAD"] = string.Format("{0} {1}", belge.Ad, belge.Soyad);
                dr["YKIB_MUT_ADRES"] = belge.AcikAdres;

                AddIfNotExist(belge);
                dr["YKIB_MUT_UNVAN"] = belge.Unvan;
                dr["YKIB_MUT_KUR_SICILNO"] = belge.OdaSicilNo;
                dr["YKIB_MUT_SIG_SICILNO"] = belge.SigortaSicilNo;
                dr["YKIB_MUT_VERG_DAIRESI"] = VergiDaireKod(belge.VergiDaire);
                dr["YKIB_MUT_VERGI_SICILNO"] = belge.VergiKimlikNo;
                dr["YKIB_MUT_SOZ_TRH"] = Helper.BringDate(belge.SozlesmeTarih);
                dr["YKIB_MUT_SOZ_NO"] = belge.SozlesmeNo;
                dr["YKIB_MUT_KARNE_NO"] = belge.YetkiBelgeNo;
                dr["YKIB_MUT_HUK_DURUM"] = belge.HukukiDurum;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the site chief's name, registry numbers, contract and address in the same way as
        /// the owner and contractor sections.
        /// </summary>
        public override bool SantiyeSefi()
        {
            var belge = Belge.SantiyeSef;
            if (belge != null)
            {
                dr["YKIB_SANTSEFI_ADSOYAD"] = string.Format("{0} {1}", belge.Ad, belge.Soyad);
                AddIfNotExist(belge);
                dr["YKIB_SANTSEFI_UNVAN"] = belge.Unvan;
                dr["YKIB_SANTSEFI_ODA_BELG_NO"] = belge.OdaSicilNo;
                dr["YKIB_SANTSEFI_SIG_SICILNO"] = belge.SigortaSicilNo;
                dr["YKIB_SANTSEFI_SOZ_TRH"] = Helper.BringDate(belge.SozlesmeTarih);
                dr["YKIB_SANTSEFI_SOZ_NO"] = belge.SozlesmeNo;
                dr["YKIB_SANTSEFI_ADRES"] = belge.AcikAdres;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the unit-usage child rows. When the list is null or empty, nothing runs and the
        /// old child rows stay in place.
        /// </summary>
        public override bool DetayKisimOzellik()
        {
            if (Belge.KisimOzellikList != null && Belge.KisimOzellikList.Count > 0)
            {
                using (var dt = db.Tables["YKIB_YAPI_UNITE_KULLANIM_AMACI"].Clone())
                {
                    // Called on the cloned table before any row is created, as in every other
                    // child writer here.
                    CheckOracle.AutoNumber(db, dt);
                    dt.Criteria.Clear();
                    // Selects every existing child row of this permit.
                    dt.Criteria.AddBinaryOperator(PRIMARY, OgcBinaryOperatorType.Equal, dr[PRIMARY]);
                    // Each matching row is marked deleted inside an edit. The Update that follows
                    // sends the deletions, and Close ends the read so the same table object can
                    // take new rows.
                    while (dt.Read())
                    {
                        dt.Current.BeginEdit();
                        ((DataRow)dt.Current).Delete();
                        dt.Current.EndEdit();
                    }
                    dt.Update();
                    dt.Close();
                    foreach (var item in Belge.KisimOzellikList)
                    {
                        // An item without a usage code is skipped, and so is an item whose Sira is
                        // 7. For example, three items where one lacks a code and one has Sira 7
                        // produce a single new row.
                        if (!item.KullanimAmacKod.Kod.HasValue) continue;
                        if (item.Sira.HasValue) {
                            if (item.Sira.Value == 7) continue;
                        }
                        var row = dt.NewRow();
                        row[PRIMARY] = dr[PRIMARY];
                        row["YYUKA_ID"] = item.KullanimAmacKod.Kod.Value;
                        row["YYUKA_UNITE_SAYISI"] = item.BagimsizBolumSayi;
                        row.TrySetValue("YYUKA_UNITE_YUZ", item.YuzOlcum);
                        dt.Rows.Add((DataRow)row);
                    }
                    // A second Update sends the inserts, which keeps deletions and inserts as two
                    // separate round trips.
                    dt.Update();
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each count, area, height, class and cost is written only when the document has a value.
        /// On update, any missing value keeps the existing column. Counts use the indexer, while
        /// areas, heights and costs go through TrySetValue.
        /// </summary>
        public override bool YapiOzellik()
        {
            var belge = Belge.YapiOzellik;

            if (belge != null)
            {
                //SAYILAR
                if (belge.BenzerYapiSayi.HasValue) dr["YKIB_BENZER_YAPI_SAY"] = belge.BenzerYapiSayi;
                // The nullable value is stored directly; the HasValue test is what keeps a null
                // out of the column.
                if (belge.BagimsizBolumSayi.HasValue) dr["YKIB_YAPI_BBOLUM_SAY"] = belge.BagimsizBolumSayi;
                if (belge.KonutBirimSayi.HasValue) dr["YAPIDA_DAIRESAYISI"] = belge.KonutBirimSayi;
                if (belge.TabanAlan.HasValue) dr.TrySetValue("YKIB_YAPI_TAB_ALANI", belge.TabanAlan);
                if (belge.YapiInsaatAlan.HasValue) dr.TrySetValue("YKIB_YAPI_INS_ALANI", belge.YapiInsaatAlan);
                if (belge.ToplamYapiSayi.HasValue) dr["YKIB_TOP_YAPI_SAY"] = belge.ToplamYapiSayi;
                if (belge.ToplamBBSayi.HasValue) dr["YKIB_TOP_BBOLUM_SAY"] = belge.ToplamBBSayi;
                if (belge.ToplamKonutBirimSayi.HasValue) dr["TOPLAM_DAIRESAYISI"] = belge.ToplamKonutBirimSayi;
                if (belge.ToplamTabanAlan.HasValue) dr.TrySetValue("YKIB_TOP_TAB_ALANI", belge.ToplamTabanAlan);
                if (belge.ToplamYapiInsaatAlan.HasValue) dr.TrySetValue("YKIB_TOPLAM_INS_ALANI", belge.ToplamYapiInsaatAlan);
                if (belge.YolKotAltKatSayi.HasValue) dr["YKIB_YKA_KAT_SAY"] = belge.YolKotAltKatSayi;
                if (belge.YolKotUstKatSayi.HasValue) dr["YKIB_YKU_KAT_SAY"] = belge.YolKotUstKatSayi;
                if (belge.ToplamKatSayi.HasValue) dr["YKIB_TOP_KAT_SAY"] = belge.ToplamKatSayi;
                if (belge.IlaveKatSayi.HasValue) dr["YKIB_ILAVE_KAT_SAY"] = belge.IlaveKatSayi;

                //YAPI YÜKSEKLİKLERİ
                if (belge.YolKotAltYukseklik.HasValue) dr.TrySetValue("YAPI_YOLKOT_ALT_YUKSEKLIK", belge.YolKotAltYukseklik);
                if (belge.YolKotUstYukseklik.HasValue) dr.TrySetValue("YAPI_YOLKOT_UST_YUKSEKLIK", belge.YolKotUstYukseklik);
                if (belge.ToplamYukseklik.HasValue) dr.TrySetValue("YKIB_YAPI_YUKS", belge.ToplamYukseklik);
                if (belge.IlaveKatYukseklik.HasValue) dr.TrySetValue("YKIB_ILAVE_KAT_YUKS", belge.IlaveKatYukseklik);

                //SINIF GRUP
                if (belge.Sinif != null)
                    if (belge.Sinif.Kod.HasValue)
                        dr["YKIB_YAPI_SINIFI"] = belge.Sinif.Kod;

                // Class and group codes each need both the code object and its value before they
                // are written.
                if (belge.Grup != null)
                    if (belge.Grup.Kod.HasValue)
                        dr["YKIB_YAPI_GRUBU"] = belge.Grup.Kod;

                //MALİYETLER
                if (belge.M2Maliyet.HasValue) dr.TrySetValue("YKIB_MKARE_MALIYETI", belge.M2Maliyet);
                if (belge.Maliyet.HasValue) dr.TrySetValue("YKIB_INS_MALIYETI", belge.Maliyet);
                if (belge.ArsaDeger.HasValue) dr.TrySetValue("YKIB_YAPININ_ARSA_DEGERI", belge.ArsaDeger);
                if (belge.ArsaDahilYapiMaliyet.HasValue) dr.TrySetValue("YKIB_ARSA_DAHIL_MALIYETI", belge.ArsaDahilYapiMaliyet);
                if (belge.FormDuzenlenenKisimMaliyet.HasValue) dr.TrySetValue("FORM_DUZENLENEN_MALIYET", belge.FormDuzenlenenKisimMaliyet);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Passes eleven technical lists to their Detay helpers, each with the key column name and
        /// this permit's id. TasiyiciSistem goes through as a single value; the others are
        /// converted with ToArray, so a null list throws here. The method always returns true.
        /// </summary>
        public override bool DetayYapiTeknikOzellik()
        {
            //isitma sistemleri
            new DetayIsitma(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.IsitmaSistemList.ToArray());

            //isitma kullanilan yakitlar
            new DetayYakit(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.IsitmaYakitList.ToArray());

            //sıhhi su temin
            new DetaySuTemin(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.SuTeminList.ToArray());

            //sıhhi sıcak suyu temininde kullanılan yakıtlar
            new DetaySuYakit(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.SuYakitList.ToArray());

            //icme suyu sistemleri
            new DetayIcmeSu(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.IcmeSuList.ToArray());
            
            //pis su sistemleri
            new DetayAtikSu(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.AtikSuList.ToArray());
            
            //tesisat
            new DetayTesisat(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.TesisatList.ToArray());

            //Ortak Alanlar
            new DetayOrtak(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.OrtakAlanList.ToArray());

            //tasıyıcı sistemleri
            new DetayTasiyiciSistem(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.TasiyiciSistem);

            //tasıyıcı olmayan duvarlar
            new DetayDuvarDolgu(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.DuvarDolguList.ToArray());

            //tasiyici sistemi dosemeler
            new DetayDoseme(db).Kaydet(PRIMARY, dr[PRIMARY],
                Belge.DosemeList.ToArray());

            return true;
        }

        /// <summary>
        /// Rebuilds YAPI_BITEN_KISIM_IZIN_BELGESI from the partial-use permits, one row per item
        /// with no filtering. A null or empty list leaves the old rows alone.
        /// </summary>
        public bool SetKismiKullanma()
        {
            var kul = Belge as YapiKullanmaIzinModelBilgi;
            if (kul.KismiKullanmaIzinList != null && kul.KismiKullanmaIzinList.Count > 0)
            {
                using (var dt = db.Tables["YAPI_BITEN_KISIM_IZIN_BELGESI"].Clone())
                {
                    // The same delete-then-insert sequence as DetayKisimOzellik: first mark the
                    // old rows deleted, then Update, Close, add the new rows, and Update again.
                    CheckOracle.AutoNumber(db, dt);
                    dt.Criteria.Clear();
                    dt.Criteria.AddBinaryOperator(PRIMARY, OgcBinaryOperatorType.Equal, dr[PRIMARY]);
                    while (dt.Read())
                    {
                        dt.Current.BeginEdit();
                        ((DataRow)dt.Current).Delete();
                        dt.Current.EndEdit();
                    }
                    dt.Update();
                    dt.Close();
                    foreach (var item in kul.KismiKullanmaIzinList)
                    {
                        var row = dt.NewRow();
                        row[PRIMARY] = dr[PRIMARY];
                        row["YBKIB_TRH"] = Helper.BringDate(item.BelgeTarih);
                        row["YBKIB_NO"] = item.BelgeNo;
                        row["YBKIB_UNITE_ADI"] = item.BagimsizBolumNo;
                        row["YBKIB_BLOK_NO"] = item.BlokNo;
                        dt.Rows.Add((DataRow)row);
                    }
                    dt.Update();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds KONUT_OZELLIK with one row per dwelling-type entry. Each row carries room, flat
        /// and parquet counts; the per-flat area is written only when present.
        /// </summary>
        public bool SetKonutOzellik()
        {
            var kul = Belge as YapiKullanmaIzinModelBilgi;
            if (kul.KonutOzellikList != null && kul.KonutOzellikList.Count > 0)
            {
                using (var dt = db.Tables["KONUT_OZELLIK"].Clone())
                {
                    CheckOracle.AutoNumber(db, dt);
                    dt.Criteria.Clear();
                    dt.Criteria.AddBinaryOperator(PRIMARY, OgcBinaryOperatorType.Equal, dr[PRIMARY]);
                    while (dt.Read())
                    {
                        dt.Current.BeginEdit();
                        ((DataRow)dt.Current).Delete();
                        dt.Current.EndEdit();
                    }
                    dt.Update();
                    dt.Close();
                    foreach (var item in kul.KonutOzellikList)
                    {
                        var row = dt.NewRow();
                        row[PRIMARY] = dr[PRIMARY];
                        row["KO_ODA_SAY"] = item.OdaSayi;
                        row["KO_DAIRE_SAY"] = item.DaireSayi;
                        row["KO_PARKELI_DAIRE_SAY"] = item.ParkeOlanDaireSayi;
                        if (item.BirDaireYuzolcum.HasValue)
                            row.TrySetValue("KO_DAIRE_YUZ", item.BirDaireYuzolcum.Value);
                        dt.Rows.Add((DataRow)row);
                    }
                    dt.Update();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps each inspector to a name column by type code: 1 structural, 2 electrical, 3
        /// mechanical, 4 and 5 the two "other" slots. Items with no code are skipped entirely.
        /// Items with any other code are still passed to AddIfNotExist but fill no column.
        /// </summary>
        public override bool YapiDenetim()
        {
            if (Belge.YapiDenetimList != null && Belge.YapiDenetimList.Count > 0)
            {
                var dn = "YKIB_DEN_";

                foreach (var item in Belge.YapiDenetimList)
                {
                    if (!item.YapiDenetimTurKod.Kod.HasValue) continue;

                    var fna = string.Format("{0} {1}", item.Ad, item.Soyad);
                    // Two items with the same code write the same column, so the later item's name
                    // remains. For example, two code-1 inspectors leave only the second name in
                    // STA_FENMES_ADSOYAD.
                    switch (item.YapiDenetimTurKod.Kod.Value)
                    {
                        case 1:
                            dr[dn + "STA_FENMES_ADSOYAD"] = fna;
                            break;

                        case 2:
                            dr[dn + "ELKT_FENMES_ADSOYAD"] = fna;
                            break;

                        case 3:
                            dr[dn + "MEK_FENMES_ADSOYAD"] = fna;
                            break;

                        case 4:
                            dr[dn + "DIGER_FENMES_ADSOYAD"] = fna;
                            break;

                        case 5:
                            dr[dn + "DIGER_FMES_ADSOYAD2"] = fna;
                            break;
                    }

                    AddIfNotExist(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the inspection firm's name, its authorized person, and its permit number.
        /// VergiKimlikNo goes into the YETKILI_KIMLIKNO column only when present.
        /// </summary>
        public override bool YapiDenetimKurulus()
        {
            if (Belge.YapiDenetimKurulus != null)
            {
                var dn = "YKIB_DEN_";
                var keyMi = Belge.YapiDenetimKurulus;
                dr[dn + "KURLS_ADI"] = keyMi.KurulusAd;
                // Concatenation rather than string.Format: a null part becomes empty, so "Ali"
                // with a null surname gives "Ali ".
                dr[dn + "KURLS_YETK_ADI"] = keyMi.Ad + " " + keyMi.Soyad;
                AddIfNotExist(keyMi);
                dr[dn + "KURLS_IZIN_BELG_NO"] = keyMi.IzinBelgeNoVeSinif;
                if (keyMi.VergiKimlikNo.HasValue)
                    dr["YAPI_DEN_KUR_YETKILI_KIMLIKNO"] = keyMi.VergiKimlikNo;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only registers the architect through AddIfNotExist. The architect's details are written
        /// later by DetayMuellif into YKIB_YR_BILGI.
        /// </summary>
        public bool SetMuellif()
        {
            var belge = (Belge as YapiKullanmaIzinModelBilgi).MimariProjeMuellif;
            if (belge != null)
            {
                AddIfNotExist(belge);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the fee amount, receipt number and receipt date when the fee block exists; all
        /// three are written without presence checks.
        /// </summary>
        public bool SetIzinBelgeHarc()
        {
            var belge = (Belge as YapiKullanmaIzinModelBilgi).IzinBelgeHarc;
            if (belge != null)
            {
                dr["YKIB_HARC_MIKTARI"] = belge.HarcDeger;
                dr["YKIB_MAKBUZ_NO"] = belge.HarcMakbuzNumara;
                dr["YKIB_MAKBUZ_TRH"] = Helper.BringDate(belge.HarcMakbuzTarih);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds YAPI_KULL_IZIN_BELG_VERGI with one row per tax entry, using the same
        /// delete-then-insert sequence. The key column is set last, but before the row is added.
        /// </summary>
        public bool SetVergi()
        {
            var kul = Belge as YapiKullanmaIzinModelBilgi;
            if (kul.VergiList != null && kul.VergiList.Count > 0)
            {
                using (var dt = db.Tables["YAPI_KULL_IZIN_BELG_VERGI"].Clone())
                {
                    CheckOracle.AutoNumber(db, dt);
                    dt.Criteria.Clear();
                    dt.Criteria.AddBinaryOperator(PRIMARY, OgcBinaryOperatorType.Equal, dr[PRIMARY]);
                    while (dt.Read())
                    {
                        dt.Current.BeginEdit();
                        ((DataRow)dt.Current).Delete();
                        dt.Current.EndEdit();
                    }
                    dt.Update();
                    dt.Close();
                    foreach (var item in kul.VergiList)
                    {
                        var row = dt.NewRow();
                        row["YKIBV_DUZEN_VERGI_DAIRESI"] = item.DuzenleyenVergiDaire;
                        row["YKIBV_CINSI"] = item.Cins;
                        row["YKIBV_TRH"] = Helper.BringDate(item.Tarih);
                        row["YKIBV_NO"] = item.Numara;
                        row["YKIBV_DAIRE_SAH_ADSOYAD"] = item.DaireSahip;
                        row[PRIMARY] = dr[PRIMARY];
                        dt.Rows.Add((DataRow)row);
                    }
                    dt.Update();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the text form of YapiBelgeDigerHusus, whatever its ToString yields.
        /// </summary>
        public override bool DigerHusus()
        {
            if (Belge.YapiBelgeDigerHusus != null)
            {
                dr["YKIB_DIGER_HUSUSLAR"] = Belge.YapiBelgeDigerHusus.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each staff member with a type code is passed to AddIfNotExist, and the returned value is
        /// stored as that role's code, with the date alongside. Codes 3 and 11 both fill the
        /// approver columns. A null list returns false; an empty list returns true.
        /// </summary>
        public override bool Gorevliler()
        {
            if (Belge.GorevliList != null)
            {
                foreach (var item in Belge.GorevliList)
                {
                    if (!item.GorevliTipKod.Kod.HasValue) continue;
                    // AddIfNotExist runs before the switch, so members whose code matches no case
                    // are still passed to it.
                    var t = AddIfNotExist(item);
                    switch (item.GorevliTipKod.Kod.Value)
                    {
                        case 7:
                            dr["TEKNIK1_KODU"] = t;
                            dr["YKIB_TEKN1_TRH"] = Helper.BringDate(item.Tarih);
                            break;

                        case 8:
                            dr["TEKNIK2_KODU"] = t;
                            dr["YKIB_TEKN2_TRH"] = Helper.BringDate(item.Tarih);
                            break;

                        case 9:
                            dr["TEKNIK3_KODU"] = t;
                            dr["YKIB_TEKN3_TRH"] = Helper.BringDate(item.Tarih);
                            break;

                        case 10:
                            dr["TETKIKEDEN_KODU"] = t;
                            dr["YKIB_TETKIK_ED_YETK_TRH"] = Helper.BringDate(item.Tarih);
                            break;

                        case 3:
                        case 11:
                            dr["ONAYLAYAN_KODU"] = t;
                            dr["YKIB_ONAY_YETK_TRH"] = Helper.BringDate(item.Tarih);
                            break;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the architect and title-deed details in YKIB_YR_BILGI when the document has an
        /// architect. The old rows for this permit are deleted through one clone, and the new row
        /// is inserted through a second clone that has AutoNumber set.
        /// </summary>
        private void DetayMuellif()
        {
            if ((Belge as YapiKullanmaIzinModelBilgi).MimariProjeMuellif != null) {
                var yid = (Belge as YapiKullanmaIzinModelBilgi).YapiKullanmaIzin;
                using (var dt = db.Tables["YKIB_YR_BILGI"].Clone()) {
                    dt.Criteria.Clear();
                    // This table links through YKIB_ID, which receives the main row's PRIMARY
                    // value.
                    dt.Criteria.AddBinaryOperator("YKIB_ID", OgcBinaryOperatorType.Equal, dr[PRIMARY]);
                    while (dt.Read()) {
                        dt.Current.BeginEdit();
                        ((DataRow)dt.Current).Delete();
                        dt.Current.EndEdit();
                    }
                    dt.Update();
                }
                using (var dt= db.Tables["YKIB_YR_BILGI"].Clone()) {
                    CheckOracle.AutoNumber(db, dt);
                    var belge = (Belge as YapiKullanmaIzinModelBilgi).MimariProjeMuellif;
                    var row = dt.NewRow();
                    row["YKIB_ID"] = dr[PRIMARY];
                    row["YKIB_TAPU_TESCIL_TRH"] = Helper.BringDate(yid.TapuTescilBelgeTarih);
                    row["YKIB_TAPU_TESCIL_NO"] = yid.TapuTescilBelgeNo;
                    row["YKIB_TAPU_TESCIL_VEREN_KURUM"] = yid.TapuTescilBelgeVerenKurum;
                    row["YKIB_PROJE_MIMARI_TC_NO"] = belge.TCKimlikNo;
                    row["YKIB_PR_MIMARI_SIC_DURUMNO"] = belge.OdaSicilNo;
                    row["YKIB_PROJE_MIM_FENMES_ADRES"] = belge.AcikAdres;
                    // The purpose text is written only when the underlying permit purpose exists.
                    if (yid.BelgeyeEsasRuhsatVerilisAmac != null)
                        row["YKIB_DIGER_VERILIS_AMACI"] = yid.BelgeyeEsasRuhsatVerilisAmac.Aciklama;
                    row["YKIB_ONAY_TRH"] = Helper.BringDate(yid.BelgeOnayTarih);
                    // Uses mYapiRuhsati.GetParselinKullanmaAmaci with the database to turn
                    // ParselKullanmaAmac into the stored value.
                    row["YKIB_PARS_KULL_AMACI"] = mYapiRuhsati.GetParselinKullanmaAmaci(db, yid.ParselKullanmaAmac);
                    row["YKIB_PROJE_MIM_FENMES_ADSOYAD"] = string.Format("{0} {1}", belge.Ad, belge.Soyad);
                    dt.Rows.Add((DataRow)row);
                    dt.Update();
                }
            }
        }

        /// <summary>
        /// Saves the whole permit and returns the main row's id. The required order is: find or
        /// create the row, fill the columns, save, then write the child tables that depend on
        /// dr[PRIMARY].
        /// </summary>
        public override int Kaydet()
        {
            using (var dt = db.Tables[TableName].Clone())
            {
                CheckOracle.AutoNumber(db, dt);
                dt.Criteria.Clear();
                // The bulletin number is the lookup key, so saving the same bulletin again updates
                // one row rather than adding another.
                dt.Criteria.AddBinaryOperator("LANMETOR_BULTENNO", OgcBinaryOperatorType.Equal,
                    Belge.YapiBelge.BultenNo);
                // A found row becomes dr in edit mode with IsUpdate set. Otherwise the read is
                // closed and a fresh row is created.
                if (dt.Read())
                {
                    IsUpdate = true;
                    dr = dt.Current;
                    dr.BeginEdit();
                }
                else
                {
                    dt.Close();
                    dr = dt.NewRow();
                }

                // Written on both paths, so a new row carries the bulletin number that future
                // lookups will match.
                dr["LANMETOR_BULTENNO"] = Belge.YapiBelge.BultenNo;

                // The status code and building id are each written only when the nested value
                // exists.
                if (Belge.YapiBelge.YapiBelgeDurumKod != null)
                    if (Belge.YapiBelge.YapiBelgeDurumKod.Kod.HasValue)
                        dr["DURUMKOD"] = Belge.YapiBelge.YapiBelgeDurumKod.Kod.Value;

                if (Belge.YapiBelgeAdres != null)
                    if (Belge.YapiBelgeAdres.BinaKimlikNo.HasValue)
                        dr["UAVT_BINA_KOD"] = Belge.YapiBelgeAdres.BinaKimlikNo.Value;

                // The header is filled before SetBagimsizBolumler and the other section methods,
                // all of which write into the same dr.
                BelgeTopic();
                SetBagimsizBolumler();
                // This reads AdaNo and ParselNo from YapiBelgeAdres only when the address exists,
                // as the UAVT code above does.
                if (Belge.YapiBelgeAdres != null)
                    RefreshKapiId(Belge.YapiBelgeBagimsizBolumList, Belge.YapiBelgeAdres.AdaNo,
                        Belge.YapiBelgeAdres.ParselNo);
                // From here on, each section method returns a flag that is not checked; an absent
                // section just adds nothing.
                YapiSahibi();
                YapiMuteahhit();
                SantiyeSefi();
                YapiOzellik();
                YapiDenetim();
                YapiDenetimKurulus();
                SetMuellif();
                SetIzinBelgeHarc();
                Gorevliler();
                DigerHusus();
                // Audit columns: the save time and the proxy user's name, stamped on every save.
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;

                // An edited row is closed with EndEdit, while a new row has to be added to the
                // table before Update.
                if (IsUpdate) {
                    dr.EndEdit();
                    dt.Close();
                } else dt.Rows.Add((DataRow)dr);

                // If the save fails, AlanKontrol runs with the update flag and the exception is
                // thrown again, so the caller still sees the failure and no child table is
                // touched.
                try {
                    dt.Update();
                } catch (Exception e) {
                    AlanKontrol(IsUpdate);
                    throw e;
                }
                
                // The child writers run only after a successful main save, each keyed by
                // dr[PRIMARY].
                SetVergi();
                SetKonutOzellik();
                SetKismiKullanma();
                DetayKisimOzellik();
                DetayYapiTeknikOzellik();
                DetayMuellif();
                // The key is converted to int for the caller; for example, a stored decimal 42
                // returns 42.
                return Convert.ToInt32(dr[PRIMARY]);
            }
        }

    }
}
