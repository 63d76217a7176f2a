/*
 * Gives subclasses the shared state and helpers for filling one document row: the database handle,
 * the document in Belge and the target row in dr, while each subclass supplies TableName and the
 * abstract section steps. The helpers read Netcad tables by criteria: bulletin-number matches,
 * tax-office codes, and person or firm rows that are found by full name or created, then saved and
 * returned by primary key. RefreshKapiId walks from unit codes to the BBOLUM row, through GetKapi
 * to its door in GEOKAPI and its parcel in PARSEL, keeps the ids it finds and copies them into dr,
 * so dr must be assigned first. AlanKontrol logs an INSERT or UPDATE text built from dr, and also
 * logs string values longer than their column width.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Netcad.Data;
using Netcad.Interop.Data;
using Netcad.Data.Filtering;
using melsalia.nvi;
using System.Collections;
using System.Data;
using Melsalia.Data.MahalliBilesen;
using System.Linq;
using Maks.Data;


namespace Melsalia.Data.YapiBelgeleri
{
    public abstract class YapiBelgeleri
    {
        #region Property
        /// <summary>
        /// Set once by the constructor and handed to the MelsaliaBBolum created in RefreshKapiId.
        /// </summary>
        internal readonly SourceInformation ProxyUser;
        public IDatabase db;
        public virtual YapiBelgeBE Belge { set; get; }
        /// <summary>
        /// Target row for RefreshKapiId, SetBagimsizBolumler and AlanKontrol. It must be assigned
        /// before any of them runs, and they reach its columns through dr.Table.
        /// </summary>
        public virtual INetcadRow dr { set; get; }
        /// <summary>
        /// AlanKontrol takes a parameter of the same name, which hides this field inside that
        /// method.
        /// </summary>
        public bool IsUpdate;

        /// <summary>
        /// Returns false unless a subclass overrides it, as do the two methods below.
        /// </summary>
        public virtual bool SantiyeSefi()
        {
            return false;
        }

        public virtual bool YapiDenetim()
        {
            return false;
        }
        public virtual bool YapiDenetimKurulus()
        {
            return false;
        }

        /// <summary>
        /// Names the table whose column definitions AlanKontrol checks the values in dr against.
        /// </summary>
        public abstract string TableName { get; }

        /// <summary>
        /// _KapiId, _ParselId and _YapiId are cleared at the start of RefreshKapiId and set only by
        /// GetKapi. The getters expose them read-only.
        /// </summary>
        private object _KapiId;
        public object KapiId
        {
            get { return _KapiId; }
        }
        /// <summary>
        /// Set by GetKapi from GEOKAPI.UAVT_KOD. RefreshKapiId does not clear it, unlike the other
        /// ids.
        /// </summary>
        private object _KapiUavtKod;
        public object KapiUavtKod
        {
            get { return _KapiUavtKod; }
        }
        private object _ParselId;
        public object ParselId
        {
            get { return _ParselId; }
        }
        private object _YapiId;
        public object YapiId
        {
            get { return _YapiId; }
        }
        /// <summary>
        /// Collects inner door numbers as "n," pieces during RefreshKapiId. It is null until that
        /// method first runs, so reading BagimsizBolumler before then throws a
        /// NullReferenceException.
        /// </summary>
        private StringBuilder _BagimsizBolumler;
        private string BagimsizBolumler
        {
            get
            {
                string bb = string.Empty;
                // A buffer of one character or fewer gives an empty string. Any longer buffer is
                // turned into display text.
                if (_BagimsizBolumler.Length > 1)
                {
                    // Removes the final comma from the buffer itself, so a second read finds none
                    // to remove. For example, "3,4," becomes "3,4".
                    if (_BagimsizBolumler.ToString().EndsWith(","))
                        _BagimsizBolumler = _BagimsizBolumler.Remove(_BagimsizBolumler.Length - 1, 1);
                    bb = _BagimsizBolumler.ToString();
                    // If Helper.StringtoShortDisplay throws, the empty catch keeps bb as the plain
                    // comma list assigned just above.
                    try
                    {
                        bb = Helper.StringtoShortDisplay(_BagimsizBolumler.ToString());
                    }
                    catch
                    {
                    }
                }
                return bb;
            }
        }
        #endregion

        /// <summary>
        /// Only stores its arguments and reads no tables, so the ids, the buffer and dr all start
        /// empty.
        /// </summary>
        public YapiBelgeleri(IDatabase Database, SourceInformation _proxyUser)
        {
            ProxyUser = _proxyUser;
            db = Database;
        }

        public void Init()
        {
        }

        public abstract int Kaydet();

        public abstract bool BelgeTopic();
        public abstract bool YapiSahibi();

        public abstract bool YapiMuteahhit();

        public abstract bool YapiOzellik();

        public abstract bool Gorevliler();

        public abstract bool DetayKisimOzellik();
        public abstract bool DetayYapiTeknikOzellik();
        public abstract bool DigerHusus();

        /// <summary>
        /// Returns true when at least one row in tableName has this LANMETOR_BULTENNO, and objectId
        /// gets every match. For a null or non-positive number the table is not read, and objectId
        /// is an empty array.
        /// </summary>
        public bool BultenNoControl(object bultenNo, string tableName, out object[] objectId, string objectIdColumnName)
        {
            bool result = false;
            ArrayList alObj = new ArrayList();

            // The (long) cast unboxes, so a non-null bultenNo must hold a boxed long. A boxed int
            // or a string throws InvalidCastException here, but a null skips the cast because of
            // the short-circuit.
            if (bultenNo != null && (long)bultenNo > 0)
            {
                using (INetcadTable table = db.Tables[tableName].Clone<INetcadTable>())
                {
                    table.Criteria.Clear();
                    table.Criteria.AddBinaryOperator("LANMETOR_BULTENNO", OgcBinaryOperatorType.Equals, bultenNo);
                    // Each matching row adds its objectIdColumnName value, so several rows with
                    // the same number give several ids, in read order.
                    while (table.Read())
                    {
                        result = true;
                        alObj.Add(table.Current[objectIdColumnName]);
                    }
                    table.Close();
                    objectId = alObj.ToArray();
                }
            }
            else
            {
                objectId = alObj.ToArray();
            }
            return result;
        }

        public int? VergiDaireKod(string vergiDaireAd)
        {
            // A missing code table raises an exception instead of returning null. A caller such as
            // AddIfNotExist therefore stops before it saves anything.
            if (!db.Tables.Contains("KOD_VERGI_DAIRELERI"))
                throw new Exception("KOD_VERGI_DAIRELERI veritabanında bulunamadı.");

            using (INetcadTable cc = db.Tables["KOD_VERGI_DAIRELERI"].Clone<INetcadTable>())
            {
                cc.Criteria.Clear();
                cc.Criteria.AddBinaryOperator("ADI", OgcBinaryOperatorType.Equals, vergiDaireAd);
                // Only the first row whose ADI equals the given name exactly is used. If nothing
                // matches, the method returns null, and AddIfNotExist then stores that null in
                // KOD_VERGI_DAIRELERI_REF.
                if (cc.Read())
                {
                    return Convert.ToInt32(cc.Current["KOD"]);
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up a row by full name in veri.TableName and edits it if found, or creates a new
        /// one. It fills the columns that match the runtime type of veri, saves with table.Update
        /// and returns the row's key from the column named by veri.Primary.
        /// </summary>
        public int AddIfNotExist(KisiKurumBilgi veri)
        {
            using (INetcadTable table = db.Tables[veri.TableName].Clone<INetcadTable>())
            {
                CheckOracle.AutoNumber(db, table);
                bool update = false;
                INetcadRow dr = null;
                // The lookup key is Ad and Soyad joined by one space: Ad "X" and Soyad "Y" give "X
                // Y". A null part becomes an empty piece, so Ad "X" with a null Soyad gives "X ".
                string AdSoyad = string.Format("{0} {1}", veri.Ad, veri.Soyad);
                table.Criteria.Clear();
                table.Criteria.AddBinaryOperator(veri.AdSoyadColumnName, OgcBinaryOperatorType.Equals, AdSoyad);
                // Only the first row with that full name is edited, even if the name occurs more
                // than once. With no match, the table is closed to end the read and a new row is
                // made.
                if (table.Read())
                {
                    dr = table.Current;
                    update = true;
                    dr.BeginEdit();
                }
                else
                {
                    table.Close();
                    dr = table.NewRow();
                }

                // The else-if chain takes exactly one branch, tested in this order. A value that
                // passes an earlier test never gets the columns of a later branch.
                if (veri is Personel)
                {
                    Personel per = (Personel)veri;
                    dr["AD_SOYAD"] = AdSoyad;
                    dr["TC_NO"] = per.TCKimlikNo;
                    dr["ODA_SCL_NO"] = per.OdaSicilNo;
                    if (per.BagimsizBolumKimlikNo.HasValue)
                    {
                        dr["MAKS_BBOLUM_NO"] = per.BagimsizBolumKimlikNo.Value;
                    }
                    dr["ADRES"] = per.AcikAdres;

                    // These two checks sit inside the Personel branch, so LISTE_KONUMU is set only
                    // for values that are also Personel.
                    if (veri is ProjeBilgi)
                    {
                        ProjeBilgi projeBilgi = (ProjeBilgi)veri;
                        dr["LISTE_KONUMU"] = GetProjeKodMelsalia(projeBilgi.ProjeOnayKonuKod.Kod.Value);
                    }
                    else if (veri is YapiDenetimBilgi)
                    {
                        YapiDenetimBilgi yapiDenetimBilgi = (YapiDenetimBilgi)veri;
                        dr["LISTE_KONUMU"] = GetYapiDenetimKodMelsalia(yapiDenetimBilgi.YapiDenetimTurKod.Kod.Value);
                    }
                }
                else if (veri is YapiDenetimKurulusBilgi)
                {
                    YapiDenetimKurulusBilgi kurulus = (YapiDenetimKurulusBilgi)veri;

                    // With a null or empty firm name this branch writes nothing, so a new row is
                    // added with no values from it.
                    if (kurulus.KurulusAd != null && kurulus.KurulusAd.Length > 0)
                    {
                        dr["FIRMA_ADI"] = kurulus.KurulusAd;
                        dr["YETKILI_ADSOYAD"] = AdSoyad;
                        dr["YETKILI_TCNO"] = ((YapiSahip)kurulus).TCKimlikNo;
                        dr["VERGI_KIMLIKNO"] = kurulus.VergiKimlikNo;
                        dr["IZIN_BELGE_NO"] = kurulus.IzinBelgeNoVeSinif;
                        dr["IZIN_SINIFI"] = kurulus.IzinBelgeNoVeSinif;
                        dr.TrySetValue("MAKS_BBOLUM_NO", ((YapiSahip)kurulus).BagimsizBolumKimlikNo);
                        dr["ADRES"] = ((YapiSahip)kurulus).AcikAdres;
                    }
                }
                else if (veri is YapiSahip)
                {
                    YapiSahip yapiSahip = (YapiSahip)veri;
                    dr["TIP"] = yapiSahip.MelsaliaTip;
                    dr["ADSOYAD"] = AdSoyad;
                    dr["TCKIMLIKNO"] = yapiSahip.TCKimlikNo;
                    dr["MAKS_BBOLUM_NO"] = yapiSahip.BagimsizBolumKimlikNo;
                    dr["ADRES"] = yapiSahip.AcikAdres;

                    // The checks below add columns on top of the common YapiSahip columns written
                    // just above.
                    if (veri is YapiSahipBilgi)
                    {
                        YapiSahipBilgi YapiSahipBilgi1 = (YapiSahipBilgi)veri;
                        dr["UNVAN"] = YapiSahipBilgi1.Unvan;
                        // VergiDaireKod returns null for an unknown office name. It throws when
                        // its code table is missing, which ends this call before table.Update
                        // runs.
                        dr["KOD_VERGI_DAIRELERI_REF"] = VergiDaireKod(YapiSahipBilgi1.VergiDaire);
                        dr["VERGI_NUMARASI"] = YapiSahipBilgi1.VergiKimlikNo;
                        // KURUM_TIPI and KOD_KURUMLAR_REF are written only when the code object
                        // exists and holds a value. Otherwise an existing row keeps its stored
                        // values in these columns.
                        if (YapiSahipBilgi1.YapiSahipKurumKod != null)
                        {
                            if (((ParametreBE)YapiSahipBilgi1.YapiSahipKurumKod).Kod.HasValue)
                            {
                                dr["KURUM_TIPI"] = ((ParametreBE)YapiSahipBilgi1.YapiSahipKurumKod).Kod;
                            }
                        }
                        if (YapiSahipBilgi1.YapiSahipKurumTurKod != null)
                        {
                            if (YapiSahipBilgi1.YapiSahipKurumTurKod.Kod.HasValue)
                            {
                                dr["KOD_KURUMLAR_REF"] = YapiSahipBilgi1.YapiSahipKurumTurKod.Kod;
                            }
                        }
                    }
                    else if (veri is YapiMuteahhitBilgi)
                    {
                        YapiMuteahhitBilgi muteahhit = (YapiMuteahhitBilgi)veri;
                        dr["ODA_SICIL_NO"] = muteahhit.OdaSicilNo;
                        dr["SIGORTA_SICIL_NO"] = muteahhit.SigortaSicilNo;
                        dr["SOZLESME_NO"] = muteahhit.SozlesmeNo;
                        dr["SOZLESME_TARIHI"] = Helper.BringDate( muteahhit.SozlesmeTarih);
                        dr["UNVAN"] = muteahhit.Unvan;
                        dr["KOD_VERGI_DAIRELERI_REF"] = VergiDaireKod(muteahhit.VergiDaire);
                        dr["VERGI_NUMARASI"] = muteahhit.VergiKimlikNo;
                        dr["MUTEAHHIT_KARNE_NO"] = muteahhit.YetkiBelgeNo;
                    }
                    else if (veri is SantiyeSefBilgi)
                    {
                        SantiyeSefBilgi santiyeSef = (SantiyeSefBilgi)veri;
                        dr["ODA_SICIL_NO"] = santiyeSef.OdaSicilNo;
                        dr["SIGORTA_SICIL_NO"] = santiyeSef.SigortaSicilNo;
                        dr["SOZLESME_NO"] = santiyeSef.SozlesmeNo;
                        dr["SOZLESME_TARIHI"] = Helper.BringDate(santiyeSef.SozlesmeTarih);
                        dr["UNVAN"] = santiyeSef.Unvan;
                    }
                    else if (veri is YikimSorumluBilgi)
                    {
                        YikimSorumluBilgi santiyeSef = (YikimSorumluBilgi)veri;
                        dr["ODA_SICIL_NO"] = santiyeSef.OdaSicilNo;
                        dr["SIGORTA_SICIL_NO"] = santiyeSef.SigortaSicilNo;
                        dr["UNVAN"] = santiyeSef.Unvan;
                    }
                    else if (veri is MimariProjeMuellifBilgi)
                    {
                        MimariProjeMuellifBilgi mimariProjeMuellif = (MimariProjeMuellifBilgi)veri;
                        dr["ODA_SICIL_NO"] = mimariProjeMuellif.OdaSicilNo;
                    }
                }
                else if (veri is GorevliBilgi)
                {
                    GorevliBilgi gorevli = (GorevliBilgi)veri;
                    dr["AD_SOYAD"] = AdSoyad;
                    dr["TC_KIMLIK_NO"] = gorevli.TCKimlikNo;
                    dr["UNVAN"] = gorevli.Unvan;
                    // The code is mapped through GetTeknikElemanKodMelsalia: 5 or 6 become 4, 7 to
                    // 9 become 5, and 10 becomes 2.
                    dr["LISTE_KONUMU"] = GetTeknikElemanKodMelsalia(gorevli.GorevliTipKod.Kod.Value);
                }

                // Rows.Add requires dr to be a DataRow, and the cast throws InvalidCastException
                // otherwise. An edited row instead ends its edit and closes the read, and
                // table.Update then saves either kind of change.
                if (!update)
                {
                    table.Rows.Add((DataRow)dr);
                }
                else
                {
                    dr.EndEdit();
                    table.Close();
                }
                table.Update();
                // The key is read from dr after Update, from the column named by veri.Primary, and
                // converted to int.
                return Convert.ToInt32(dr[veri.Primary]);
            }
        }

        /// <summary>
        /// Maps codes 1 to 4 onto 6 to 9, and both 5 and 6 onto 10. Any other value falls back to
        /// 6, so an input of 0 or 99 gives 6.
        /// </summary>
        private int GetYapiDenetimKodMelsalia(int maksKod)
        {
            int melsaliaKod = 6; //Yapı denetim
            switch (maksKod)
            {
                case 1://:Yapı Denetim
                    melsaliaKod = 6;
                    break;
                case 2://Çevre Denetim
                    melsaliaKod = 7;
                    break;
                case 3://Tesisat Denetim
                    melsaliaKod = 8;
                    break;
                case 4://İskele Denetim
                    melsaliaKod = 9;
                    break;
                case 5://İskele Kurma Sökme
                    melsaliaKod = 10;
                    break;
                case 6://İş Güvenliği Uzmanı
                    melsaliaKod = 10;
                    break;
                default:
                    melsaliaKod = 6;
                    break;
            }
            return melsaliaKod;
        }

        /// <summary>
        /// Codes 1 to 4 map to themselves and 5 to 8 all map to 5. Any other value gives 1: 7 gives
        /// 5, and 0 gives 1.
        /// </summary>
        private int GetProjeKodMelsalia(int maksKod)
        {
            int melsaliaKod = 1; //Mimari
            switch (maksKod)
            {
                case 1://Mimari
                    melsaliaKod = 1;
                    break;
                case 2://Statik
                    melsaliaKod = 2;
                    break;
                case 3://Elektrik Tesisatı
                    melsaliaKod = 3;
                    break;
                case 4://Mekanik(HVAC) Tesisat
                    melsaliaKod = 4;
                    break;
                case 5://Peyzaj
                    melsaliaKod = 5;
                    break;
                case 6://Ölçme ve Haritalama
                    melsaliaKod = 5;
                    break;
                case 7://Altyapı
                    melsaliaKod = 5;
                    break;
                case 8://Trafik
                    melsaliaKod = 5;
                    break;
                default:
                    melsaliaKod = 1;
                    break;
            }
            return melsaliaKod;
        }

        /// <summary>
        /// Codes 1 to 4 map to themselves, 5 and 6 give 4, 7 to 9 give 5, and 10 gives 2. Any other
        /// value gives 1.
        /// </summary>
        private int GetTeknikElemanKodMelsalia(int maksKod)
        {
            int melsaliaKod = 1; //Mimar
            switch (maksKod)
            {
                case 1:// Mimar
                    melsaliaKod = 1;
                    break;
                case 2:// İnşaat Mühendisi	
                    melsaliaKod = 2;
                    break;
                case 3:// Elektrik Mühendisi
                    melsaliaKod = 3;
                    break;
                case 4: // Makina Mühendisi
                    melsaliaKod = 4;
                    break;
                case 5:// Sıhhi Tesisat Mühendisi
                    melsaliaKod = 4;
                    break;
                case 6:// Tabii Gaz Mühendisi
                    melsaliaKod = 4;
                    break;
                case 7:// Peyzaj Mimari
                    melsaliaKod = 5;
                    break;
                case 8:// Harita Mühendisi
                    melsaliaKod = 5;
                    break;
                case 9:// Şehir Plancısı
                    melsaliaKod = 5;
                    break;
                case 10:// Jeoloji Mühendisi
                    melsaliaKod = 2;
                    break;
                default:
                    melsaliaKod = 1;
                    break;
            }
            return melsaliaKod;
        }

        /// <summary>
        /// Finds the BBOLUM row for each listed unit and collects its inner door number. It takes
        /// the door, parcel and building ids from the first unit found, writes those present into
        /// dr, and returns true only when a door id was found.
        /// </summary>
        public bool RefreshKapiId(List<YapiBelgeBagimsizBolumBilgi> bbolum, string AdaNo, string ParselNo)
        {
            MelsaliaBBolum melsaliaBBolum = new MelsaliaBBolum(this.db, this.ProxyUser);
            INetcadTable tableBBolum;
            // Clearing these first means that ids from an earlier call don't survive when this
            // call finds nothing.
            _KapiId = null;
            _ParselId = null;
            _YapiId = null;
            _BagimsizBolumler = new StringBuilder();
            using (tableBBolum = db.Tables["BBOLUM"].Clone<INetcadTable>())
            {
                bool find = false;
                foreach (var item in bbolum)
                {
                    // Units with no kimlik number are skipped entirely.
                    if (item.BagimsizBolumKimlikNo.HasValue)
                    {
                        tableBBolum.Criteria.Clear();
                        long bb = Convert.ToInt64(item.BagimsizBolumKimlikNo.Value);
                        tableBBolum.Criteria.AddBinaryOperator("uavt_adres_kod", OgcBinaryOperatorType.Equals, bb);
                        // The first lookup matches the unit code against uavt_adres_kod.
                        if (tableBBolum.Read())
                        {
                            object icKapiNo = tableBBolum.Current.GetValue("IC_KAPI_NO");
                            if (icKapiNo != null && icKapiNo.ToString().Length > 0)
                            {
                                _BagimsizBolumler.Append(icKapiNo + ",");
                            }
                            // Only the first unit found calls GetKapi, so KapiId, ParselId and
                            // YapiId all come from that unit's row. Because find is set even when
                            // that row has no KAPI_ID, later units are not tried and the method
                            // returns false.
                            if (!find)
                            {
                                find = true;
                                GetKapi(tableBBolum, AdaNo, ParselNo);
                            }
                        }
                        else if (tableBBolum.Columns.Contains("MAKS_KOD"))
                        {
                            // Retries the same code against MAKS_KOD, but only on tables that have
                            // that column. The table is closed first so the next Read runs a fresh
                            // query with the new criteria.
                            tableBBolum.Criteria.Clear();
                            tableBBolum.Close();
                            tableBBolum.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equals, bb);
                            if (tableBBolum.Read())
                            {
                                object icKapiNo = tableBBolum.Current.GetValue("IC_KAPI_NO");
                                if (icKapiNo != null && icKapiNo.ToString().Length > 0)
                                {
                                    _BagimsizBolumler.Append(icKapiNo + ",");
                                }
                                if (!find)
                                {
                                    find = true;
                                    GetKapi(tableBBolum, AdaNo, ParselNo);
                                }
                            }
                        }
                    }
                    // Closing after each unit lets the next Read run with that unit's criteria
                    // rather than continue the old result.
                    tableBBolum.Close();
                }
            }

            // Each id is copied only when it was found and dr's table has the column. For example,
            // units found with inner doors 3 and 4 leave KAPI_ID from the first unit and BBOLUM as
            // the display form of "3,4".
            if (KapiId != null && dr.Table.Columns.Contains("KAPI_ID"))
                dr["KAPI_ID"] = KapiId;
            if (YapiId != null && dr.Table.Columns.Contains("YAPI_ID"))
                dr["YAPI_ID"] = YapiId;
            if (ParselId != null && dr.Table.Columns.Contains("PARSEL_ID"))
                dr["PARSEL_ID"] = ParselId;
            // BBOLUM is written even when nothing was found; it then gets an empty string.
            if (dr.Table.Columns.Contains("BBOLUM"))
                dr["BBOLUM"] = BagimsizBolumler;
            return KapiId != null;
        }
        /// <summary>
        /// Reads KAPI_ID from the current BBOLUM row, then finds that door in GEOKAPI. From the
        /// door it takes the parcel, UAVT code and building id, and it clears the parcel id when
        /// the parcel's numbers don't match the ones given.
        /// </summary>
        private void GetKapi(INetcadTable tableBBolum, string AdaNo, string ParselNo)
        {
            _KapiId = tableBBolum.Current.GetValue("KAPI_ID");
            // A null KAPI_ID leaves all ids null, so RefreshKapiId returns false.
            if (_KapiId != null)
            {
                using (ISpatialTable tableGEOKAPI = db.Tables["GEOKAPI"].Clone<ISpatialTable>())
                {
                    tableGEOKAPI.Criteria.Clear();
                    tableGEOKAPI.Criteria.AddBinaryOperator("OBJECTID", OgcBinaryOperatorType.Equals, _KapiId);
                    if (tableGEOKAPI.Read())
                    {
                        _ParselId = tableGEOKAPI.Current.GetValue("PARSEL_ID");
                        _KapiUavtKod = tableGEOKAPI.Current["UAVT_KOD"];
                        if (_ParselId != null)
                        {
                            using (INetcadTable tableParsel = db.Tables["PARSEL"].Clone<INetcadTable>())
                            {
                                tableParsel.Criteria.Clear();
                                tableParsel.Criteria.AddBinaryOperator("OBJECTID", OgcBinaryOperatorType.Equals, _ParselId);
                                if (tableParsel.Read())
                                {
                                    // The check runs only when both numbers are given and the
                                    // PARSEL row has both ADA and PARSEL. It uses exact string
                                    // comparison, so AdaNo "12" against ADA "012" counts as a
                                    // mismatch.
                                    if (AdaNo != null && ParselNo != null)
                                    {
                                        string adaNoKps = tableParsel.Current.Get<string>("ADA");
                                        if (adaNoKps != null)
                                        {
                                            string parselNoKps = tableParsel.Current.Get<string>("PARSEL");
                                            if (parselNoKps != null)
                                            {
                                                if (!AdaNo.Equals(adaNoKps) || !ParselNo.Equals(parselNoKps))
                                                {
                                                    Helper.TextLog("GEOKAPI.OBJECTID:" + _KapiId + " PARSEL.OBJECTID:" + _ParselId + " PARSEL.ADA:" + adaNoKps + " PARSEL.PARSEL:" + parselNoKps + " KPS Ada:" + AdaNo + " Parsel:" + ParselNo);
                                                    // On a mismatch the door and building ids are kept
                                                    // and only ParselId is cleared, so RefreshKapiId
                                                    // leaves PARSEL_ID in dr unchanged.
                                                    _ParselId = null;
                                                }
                                            }
                                        }
                                    }
                                }
                                tableParsel.Close();
                            }
                        }

                        // YapiId is taken from the door whether or not the parcel matched.
                        _YapiId = tableGEOKAPI.Current.GetValue("YAPI_ID");
                    }
                    tableGEOKAPI.Close();
                }
            }
        }

        public bool SetBagimsizBolumler()
        {
            // Belge is cast to BaseBelgeModelBilgi on each use, so a document of another type
            // throws InvalidCastException.
            if (((BaseBelgeModelBilgi)Belge).YapiBelgeAdres != null)
            {
                dr["UAVT_ADANO"] = ((BaseBelgeModelBilgi)Belge).YapiBelgeAdres.AdaNo;
                dr["UAVT_PARSELNO"] = ((BaseBelgeModelBilgi)Belge).YapiBelgeAdres.ParselNo;
                dr["UAVT_MAHALLE"] = ((BaseBelgeModelBilgi)Belge).YapiBelgeAdres.MahalleAdi;
                dr["UAVT_YOL"] = ((BaseBelgeModelBilgi)Belge).YapiBelgeAdres.CsbmAdi;
                dr["UAVT_KAPI"] = ((BaseBelgeModelBilgi)Belge).YapiBelgeAdres.DisKapiNo;
            }
            // A null or empty unit list writes nothing and returns false. The address columns
            // above may still have been set.
            if (((BaseBelgeModelBilgi)Belge).YapiBelgeBagimsizBolumList != null && ((BaseBelgeModelBilgi)Belge).YapiBelgeBagimsizBolumList.Count > 0)
            {
                StringBuilder sbKapilar = new StringBuilder();
                foreach (var bbolum in ((BaseBelgeModelBilgi)Belge).YapiBelgeBagimsizBolumList)
                {
                    if (!string.IsNullOrEmpty(bbolum.IcKapiNo))
                        sbKapilar.Append(bbolum.IcKapiNo + ",");
                }
                // Removes the trailing comma as the BagimsizBolumler property does. Here, though,
                // StringtoShortDisplay is not wrapped in try, so its exceptions reach the caller.
                if (sbKapilar.Length > 1)
                {
                    sbKapilar = sbKapilar.Remove(sbKapilar.Length - 1, 1);
                }

                string bb = Helper.StringtoShortDisplay(sbKapilar.ToString());
                // The joined numbers go to a column chosen by the document type, and every type
                // not named here goes to BBOLUM.
                if (Belge is YananYikilanModelBilgi)
                {
                    this.dr["ICKAPI_NOLARI"] = bb;
                }
                else if (Belge is YapiKullanmaIzinModelBilgi)
                {
                    this.dr["KISMI_KUL_IZIN_BELG_VER_BB_NO"] = bb;
                }
                else
                {
                    this.dr["BBOLUM"] = bb;
                }
                // Returns true for any non-empty list, even when no unit has an inner door number.
                return true;
            }

            return false;
        }

        public void AlanKontrol(bool IsUpdate)
        {
            // The argument, not the IsUpdate field, decides whether UPDATE or INSERT text is
            // logged for dr.
            if (IsUpdate)
                Update(dr);
            else
                Add(dr);
            // Column definitions come from TableName, while the values are read from dr by the
            // same column names.
            var colls = db.Tables[TableName].Columns;
            foreach (INetcadColumn item in colls)
            {
                if (item.NetcadType == NetcadDataType.String)
                {
                    if (!dr.IsNull(item.ColumnName))
                    {
                        // Blank or whitespace-only values are skipped, but the length compared is
                        // that of the untrimmed value.
                        if (dr[item.ColumnName].ToString().Trim().Length > 0)
                        {
                            int length = dr[item.ColumnName].ToString().Length;
                            if (length > item.MaxLength)
                            {
                                Helper.TextLog(string.Format(item.ColumnName + " MaxLength : {0} fakat içerik uzunluğu : {1}", item.MaxLength, length));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds INSERT text from dr's non-null columns and only writes it to a log through
        /// Helper.TextLog; nothing here runs it against the database.
        /// </summary>
        static void Add(Netcad.Data.INetcadRow dr)
        {
            StringBuilder sbCols = new StringBuilder("INSERT INTO " + dr.Table.TableName + " ( ");
            StringBuilder sbValues = new StringBuilder(" VALUES(");
            foreach (Netcad.Data.INetcadColumn col in dr.Table.Columns)
            {
                // Null columns are left out of both the column list and the value list.
                if (dr.IsNull(col.ColumnName)) continue;
                // Blob, geometry, object and feature-type values are left out. Date, time and
                // numeric kinds are written bare, through their ToString form, and every other
                // kind is wrapped in single quotes.
                switch (col.NetcadType)
                {
                    case NetcadDataType.Blob:
                        break;
                    case NetcadDataType.Geometry:
                        break;
                    case NetcadDataType.Object:
                        break;
                    case NetcadDataType.FeatureType:
                        break;
                    case NetcadDataType.Date:
                    case NetcadDataType.Time:
                    case NetcadDataType.Timestamp:
                    case NetcadDataType.BigInteger:
                    case NetcadDataType.Decimal:
                    case NetcadDataType.Double:
                    case NetcadDataType.Single:
                    case NetcadDataType.Integer:
                    case NetcadDataType.Identifier:
                        sbCols.AppendLine(col.ColumnName + ",");
                        sbValues.AppendLine(dr[col.ColumnName] + ",");
                        break;
                    default:
                        sbCols.AppendLine(col.ColumnName + ",");
                        sbValues.AppendLine(string.Format("'{0}',", dr[col.ColumnName]));
                        break;
                }
            }
            // AppendLine ends each piece with a line break, so removing three characters strips
            // the last comma plus the \r\n that Windows uses as its line break.
            sbCols = sbCols.Remove(sbCols.Length - 3, 3);
            sbCols.Append(")");
            sbValues = sbValues.Remove(sbValues.Length - 3, 3);
            sbValues.Append(")");
            var sqlInsert = sbCols.ToString() + sbValues.ToString();
            // The file is named after the row's LANMETOR_BULTENNO, so a later failure for the same
            // bulletin writes to the same name.
            Helper.TextLog("AktarimHataSqlInsert", dr["LANMETOR_BULTENNO"] + ".txt", sqlInsert);
        }

        /// <summary>
        /// Builds UPDATE text that sets every non-null, non-binary column, with a where clause on
        /// the primary key. Like Add, it only writes this text to a log.
        /// </summary>
        static void Update(Netcad.Data.INetcadRow dr)
        {
            StringBuilder sbUpdate = new StringBuilder("Update " + dr.Table.TableName + " set ");
            foreach (Netcad.Data.INetcadColumn col in dr.Table.Columns)
            {
                if (dr.IsNull(col.ColumnName)) continue;
                switch (col.NetcadType)
                {
                    case NetcadDataType.Blob:
                        break;
                    case NetcadDataType.Geometry:
                        break;
                    case NetcadDataType.Object:
                        break;
                    case NetcadDataType.FeatureType:
                        break;
                    case NetcadDataType.Date:
                    case NetcadDataType.Time:
                    case NetcadDataType.Timestamp:
                    case NetcadDataType.BigInteger:
                    case NetcadDataType.Decimal:
                    case NetcadDataType.Double:
                    case NetcadDataType.Single:
                    case NetcadDataType.Integer:
                    case NetcadDataType.Identifier:
                        sbUpdate.AppendLine(string.Format("{0}={1}{2}", col.ColumnName, dr[col.ColumnName], ","));
                        break;
                    default:
                        sbUpdate.AppendLine(string.Format(col.ColumnName + "='{0}'", dr[col.ColumnName]) + ",");
                        break;
                }
            }
            // Removes the final comma and line break, just as Add does.
            sbUpdate = sbUpdate.Remove(sbUpdate.Length - 3, 3);
            sbUpdate.Append(" where ");
            if (dr.Table.HasPrimaryKey)
            {

                // Each key column adds "key=value and ", with key values written unquoted whatever
                // their type.
                foreach (string pkey in dr.Table.PrimaryKey.Columns)
                {
                    sbUpdate.AppendLine(string.Format("{0}={1}{2}", pkey, dr[pkey], " and "));
                }
            }
            else
            {
                // Without a primary key, the where clause holds this message. Its trailing spaces
                // let the seven-character trim below remove only spaces and the line break.
                sbUpdate.AppendLine("Primary key bulunamadı.        ");
            }
            // Removes the last " and " plus the \r\n, so "ID=5 and \r\n" becomes "ID=5".
            sbUpdate = sbUpdate.Remove(sbUpdate.Length - 7, 7);

            var sqlInsert = sbUpdate.ToString();
            Helper.TextLog("AktarimHataSqlUpdate", dr["LANMETOR_BULTENNO"] + ".txt", sqlInsert);
        }
    }
}
