/*
 * Writes identity objects into a KIMLIK-style table and can tie each saved person to a building
 * unit. Family overloads save the first member with relationship code 1 first, then stamp its
 * KIMLIK_ID on every member so the rest are stored with it as AILEID. The core save upserts either
 * through a caller-supplied column mapping or into KIMLIK keyed on the national number or its
 * masked form, then writes KIMLIK_ID back onto the input. A saved main address without ServiceInfo
 * leads to a unit lookup, optionally a province-to-unit chain of upserts, and a KIMLIK_BBOLUM
 * link.
 */
using System;
using Netcad.Data;
using melsalia.nvi;
using Netcad.Data.Filtering;
using System.Data;

namespace SyneVan
{
    /// <summary>
    /// Holds the database and the user whose details go into audit columns; it keeps no other state
    /// between save calls.
    /// </summary>
    public class MelsaliaKimlik
    {
        /// <summary>
        /// When null, the core SaveKimlik does nothing; the unit and geo helpers use it without a
        /// check, so they need a non-null database.
        /// </summary>
        internal readonly IDatabase db;
        /// <summary>
        /// Read on every write: IdAuth fills USER_CREATE and KULLANICI_ID, UserName fills
        /// USER_CREATE_N or M_LOG_USER, so it must be non-null once a row is written.
        /// </summary>
        internal readonly SourceInformation ProxyUser;


        public MelsaliaKimlik(IDatabase db, SourceInformation user)
        {
            this.db = db;
            ProxyUser = user;
        }

        /// <summary>
        /// Saves a family query result in three passes, and the order matters: the head must be
        /// saved first so its generated KIMLIK_ID exists before the others are written with it as
        /// AILEID. Nothing happens when Kisiler or its member list is null.
        /// </summary>
        public void SaveKimlik(cNKO sonuc)
        {
            if (sonuc.Kisiler != null && sonuc.Kisiler.cAileKisiBilgisi != null)
            {
                // Stays 0 when no member has code 1, which leaves every NCID at 0 and so no AILEID
                // is written for anyone.
                var yakinlikId = 0L;

                foreach (var k in sonuc.Kisiler.cAileKisiBilgisi)
                {
                    // Kod is nullable; a null code never equals 1, so such members are skipped
                    // here and saved in the third pass instead.
                    if (k.Yakinlik.Kod == 1)
                    {
                        SaveKimlik((melsalia.nvi.IKimlik)k);
                        // Valid only because the core save writes the row's KIMLIK_ID back into
                        // NCID; if the head is not stored (for example it has no number), NCID
                        // keeps its earlier value.
                        yakinlikId = k.NCID;
                        break;
                    }
                }

                // Every member, head included, gets the head's id; for family-member objects the
                // core save turns NCID above 0 into the AILEID column. Example: head saved as
                // KIMLIK_ID 500, so a spouse and a child are both written with AILEID 500.
                foreach (var ad in sonuc.Kisiler.cAileKisiBilgisi)
                {
                    ad.NCID = yakinlikId;
                }

                foreach (var s in sonuc.Kisiler.cAileKisiBilgisi)
                {
                    // Each member that is actually stored has its NCID overwritten with its own
                    // KIMLIK_ID, so the family id on these objects lasts only until they are
                    // written.
                    if (s.Yakinlik.Kod != 1)
                    {
                        SaveKimlik((melsalia.nvi.IKimlik)s);
                    }
                }
            }
        }

        /// <summary>
        /// Same three-pass family save as the cNKO overload, applied to a family list passed
        /// directly; a null member list is a no-op.
        /// </summary>
        public void SaveKimlik(cAileBilgisi sonuc)
        {
            if (sonuc.cAileKisiBilgisi != null)
            {

                var yakinlikId = 0L;
                foreach (var k in sonuc.cAileKisiBilgisi)
                {
                    if (k.Yakinlik.Kod == 1)
                    {
                        SaveKimlik((melsalia.nvi.IKimlik)k);
                        yakinlikId = k.NCID;
                        break;
                    }
                }
                foreach (var ad in sonuc.cAileKisiBilgisi)
                {
                    ad.NCID = yakinlikId;
                }

                foreach (var s in sonuc.cAileKisiBilgisi)
                {
                    if (s.Yakinlik.Kod != 1)
                    {
                        SaveKimlik((melsalia.nvi.IKimlik)s);
                    }
                }
            }
        }


        /// <summary>
        /// Default save: KIMLIK table, no mapping, no unit creation, and the unit found by lookup
        /// on the address code.
        /// </summary>
        public void SaveKimlik(melsalia.nvi.IKimlik k)
        {
            SaveKimlik(k, "", false, null as melsalia.nvi.KimlikManuel, null as System.Nullable<Int64>);
        }
        /// <summary>
        /// Saves each element in order with the defaults; a null array makes the foreach throw.
        /// </summary>
        public void SaveKimlik(melsalia.nvi.IKimlik[] k)
        {
            SaveKimlik(k, "", false, null as melsalia.nvi.KimlikManuel, null as System.Nullable<Int64>);
        }


        /// <summary>
        /// Passes the same extra arguments to every element; each element is saved independently,
        /// so one skipped element does not stop the rest.
        /// </summary>
        public void SaveKimlik(melsalia.nvi.IKimlik[] k, String aciklama, bool bBolumOlustur, melsalia.nvi.KimlikManuel eslestirim, System.Nullable<Int64> bbolumId)
        {
            foreach (melsalia.nvi.IKimlik x in k)
            {
                SaveKimlik(x, aciklama, bBolumOlustur, eslestirim, bbolumId);
            }
        }

        /// <summary>
        /// Core save. With a mapping it upserts into the mapping's table by its number column and
        /// stops there; without one it upserts into KIMLIK, writes KIMLIK_ID back to k.NCID and may
        /// link the person to a building unit.
        /// </summary>
        public void SaveKimlik(melsalia.nvi.IKimlik k, String aciklama, bool bBolumOlustur, melsalia.nvi.KimlikManuel eslestirim, System.Nullable<Int64> bbolumId)
        {
            if (this.db != null)
            {
                // Entry rule: a positive TCKimlikNo, or a cYerlesimYerindeOturanBilgisi whose
                // TCKimlikNoAsterisk is non-empty; anything else is ignored without an error.
                if (k.TCKimlikNo > 0 || (k is cYerlesimYerindeOturanBilgisi && ((cYerlesimYerindeOturanBilgisi)k).TCKimlikNoAsterisk != null && ((cYerlesimYerindeOturanBilgisi)k).TCKimlikNoAsterisk.Length > 0))
                {
                    string KimlikTableName = "KIMLIK";
                    // The mapping's DestinationTable replaces KIMLIK; if that table does not exist
                    // nothing is saved and no error is raised.
                    if (eslestirim != null)
                        KimlikTableName = eslestirim.DestinationTable;

                    if (db.Tables.Contains(KimlikTableName))
                    {
                        // All reads and writes go through this clone, which the using block
                        // disposes when the save ends.
                        using (var tt = db.Tables[KimlikTableName].Clone<INetcadTable>())
                        {
                            // Cleared so only the filters added below decide which row is matched.
                            tt.Criteria.Clear();

                            bool lVar = false;
                            if (eslestirim != null)
                            {
                                // Matches only on the mapped number column; a resident that
                                // entered with just a masked number is looked up with TCKimlikNo
                                // as it stands.
                                tt.Criteria.AddBinaryOperator(eslestirim.TCKimlikNo, OgcBinaryOperatorType.Equal, k.TCKimlikNo);

                                INetcadRow dr1 = null;

                                // Upsert pattern used throughout: if Read yields a row, that first
                                // match is edited in place; otherwise the read is closed before
                                // NewRow so a fresh row can be added. Only one row is touched even
                                // if several match.
                                if (tt.Read())
                                {
                                    dr1 = tt.Current;
                                    lVar = true;
                                    dr1.BeginEdit();
                                }
                                else
                                {
                                    tt.Close();
                                    dr1 = tt.NewRow();
                                }
                                // Each mapped field is written only when the mapping names a
                                // column for it, so unmapped fields keep their stored values on an
                                // update.
                                if (eslestirim.Ad != null)
                                    dr1[eslestirim.Ad] = k.Ad;
                                if (eslestirim.Soyad != null)
                                    dr1[eslestirim.Soyad] = k.Soyadi;
                                if (eslestirim.TCKimlikNo != null)
                                    dr1[eslestirim.TCKimlikNo] = k.TCKimlikNo;
                                if (eslestirim.BabaAd != null)
                                    dr1[eslestirim.BabaAd] = k.BabaAdi;
                                if (eslestirim.AnneAd != null)
                                    dr1[eslestirim.AnneAd] = k.AnaAdi;
                                if (eslestirim.DogumTarih != null)
                                    dr1[eslestirim.DogumTarih] = Helper.BringDate(k.DogumTarih);
                                if (eslestirim.DogumYer != null)
                                    dr1[eslestirim.DogumYer] = k.DogumYeri;

                                if (eslestirim.VerildigiIlce != null)
                                    dr1[eslestirim.VerildigiIlce] = k.VerildigiIlce;
                                // A negative Cinsiyet is left unwritten; 0 and above are stored.
                                if (eslestirim.Cinsiyet != null && k.Cinsiyet > -1)
                                    dr1[eslestirim.Cinsiyet] = k.Cinsiyet;

                                if (k.Adres != null && k.Adres.YerlesimYeriAdresi != null)
                                {
                                    // The address is copied only when ServiceInfo is absent or its
                                    // Code is zero or less.
                                    if (k.Adres.YerlesimYeriAdresi.ServiceInfo == null || k.Adres.YerlesimYeriAdresi.ServiceInfo.Code <= 0)
                                    {
                                        dr1[eslestirim.AdresNo] = k.Adres.YerlesimYeriAdresi.AdresNo;
                                        if (eslestirim.AcikAdres != null)
                                            dr1[eslestirim.AcikAdres] = k.Adres.YerlesimYeriAdresi.AcikAdres;
                                    }
                                }

                                // Audit columns use fixed names, so the mapped table must have
                                // them whatever the mapping says.
                                dr1["USER_CREATE"] = ProxyUser.IdAuth;
                                dr1["USER_CREATE_N"] = ProxyUser.UserName;
                                dr1["M_DATE"] = DateTime.Now;
                                dr1["KULLANICI_ID"] = ProxyUser.IdAuth;

                                // New rows are added to Rows; edited rows get EndEdit and the read
                                // is closed, then Update writes either case. This branch sets no
                                // NCID and makes no unit link.
                                if (lVar == false)
                                    tt.Rows.Add((DataRow)dr1);
                                else
                                {
                                    dr1.EndEdit();
                                    tt.Close();
                                }
                                tt.Update();
                            }
                            else
                            {
                                // Empty when there is no positive number, which only a resident
                                // with a masked number can reach.
                                String TCKimlikNo = k.TCKimlikNo > 0 ? k.TCKimlikNo.ToString() : "";
                                string TCNOASTERISK = String.Empty;
                                // With a TCNOASTERISK column the lookup uses the mask plus birth
                                // date and gender, not the plain number column.
                                if (tt.Columns.Contains("TCNOASTERISK"))
                                { // Yeni KPS modülü oluşturuluyor ve kimlik Tablosu içinde bir alan daha var
                                    if (k is cYerlesimYerindeOturanBilgisi)
                                        TCNOASTERISK = ((cYerlesimYerindeOturanBilgisi)k).TCKimlikNoAsterisk;
                                    else
                                    {
                                        // Builds the mask from the number's text, which needs at
                                        // least 9 characters or Substring throws. Example:
                                        // 12345678901 gives key 34 and key1 89, so the mask is
                                        // **34***89**.
                                        String key = TCKimlikNo.Substring(2, 2),
                                               key1 = TCKimlikNo.Substring(7, 2);

                                        TCNOASTERISK = String.Format("{0}{1}{2}{3}{4}", "**", key, "***", key1, "**");
                                    }
                                    // Birth date and gender narrow the match because different
                                    // numbers can share one mask; a missing date or a negative
                                    // gender leaves that filter out.
                                    if (k.DogumTarih.HasValue)
                                        tt.Criteria.AddBinaryOperator("KISI_DTARIHI", OgcBinaryOperatorType.Equal, k.DogumTarih.Value);
                                    if (k.Cinsiyet > -1)
                                        tt.Criteria.AddBinaryOperator("KISI_CINSIYET", OgcBinaryOperatorType.Equal, k.Cinsiyet);
                                    tt.Criteria.AddBinaryOperator("TCNOASTERISK", OgcBinaryOperatorType.Equal, TCNOASTERISK);
                                }
                                else
                                {
                                    // Without the mask column only resident records get the extra
                                    // birth-date and gender filters; other types match by the
                                    // number alone.
                                    if (k is cYerlesimYerindeOturanBilgisi)
                                    {
                                        cYerlesimYerindeOturanBilgisi yapi = (cYerlesimYerindeOturanBilgisi)k;
                                        if (k.DogumTarih.HasValue)
                                            tt.Criteria.AddBinaryOperator("KISI_DTARIHI", OgcBinaryOperatorType.Equal, k.DogumTarih.Value);
                                        if (k.Cinsiyet > -1)
                                            tt.Criteria.AddBinaryOperator("KISI_CINSIYET", OgcBinaryOperatorType.Equal, k.Cinsiyet);
                                        // Without the mask column a resident with no real number is
                                        // looked up by the masked number stored in the plain number column.
                                        if (TCKimlikNo.Length == 0)
                                            TCKimlikNo = yapi.TCKimlikNoAsterisk;
                                    }
                                    tt.Criteria.AddBinaryOperator("KISI_TC_KIMLIK_NO", OgcBinaryOperatorType.Equal, TCKimlikNo);
                                }

                                INetcadRow dr = null;

                                // Same read-then-edit-or-add upsert as the mapping branch; lVar
                                // records which path was taken.
                                if (tt.Read())
                                {
                                    dr = tt.Current;
                                    lVar = true;
                                    dr.BeginEdit();
                                }
                                else
                                {
                                    tt.Close();
                                    dr = tt.NewRow();
                                }

                                // Every row written here gets KIMLIK_TIP 2, on insert and on
                                // update alike.
                                dr["KIMLIK_TIP"] = 2;

                                if (k.Ad != null)
                                    dr["ADI"] = k.Ad;
                                if (k.Soyadi != null)
                                    dr["KISI_SOYADI"] = k.Soyadi;
                                // The plain number column falls back to the mask, so a resident
                                // known only by mask still has a value in it.
                                dr["KISI_TC_KIMLIK_NO"] = TCKimlikNo.Length > 0 ? TCKimlikNo : TCNOASTERISK;
                                // Non-empty only when the table has the TCNOASTERISK column, so
                                // that column is written only where it exists.
                                if (!String.IsNullOrEmpty(TCNOASTERISK))
                                    dr["TCNOASTERISK"] = TCNOASTERISK;
                                if (k.BabaAdi != null)
                                    dr["KISI_BABAADI"] = k.BabaAdi;
                                if (k.AnaAdi != null)
                                    dr["KISI_ANAADI"] = k.AnaAdi;

                                // Optional fields are written only when present, so an update does
                                // not blank a stored value with null.
                                if (k.DogumTarih != null)
                                    dr["KISI_DTARIHI"] = Helper.BringDate(k.DogumTarih);
                                if (k.OlumTarih != null)
                                    dr["OLUM_TARIHI"] = Helper.BringDate(k.OlumTarih);
                                if (k.DogumYeri != null)
                                    dr["KISI_DYERI"] = k.DogumYeri;
                                if (k.Cinsiyet > -1)
                                    dr["KISI_CINSIYET"] = k.Cinsiyet;

                                // Extra columns depend on the runtime type: family members add
                                // marital status, registry place, AILEID and YAKINLIKTIP;
                                // cKisiBilgisi adds registry place and marital status.
                                if (k is cAileKisiBilgisi)
                                {
                                    cAileKisiBilgisi k1 = (cAileKisiBilgisi)k;
                                    if (k1.DurumBilgisi != null)
                                        SetDurum(dr, k1.DurumBilgisi);
                                    if (k1.KayitYeriBilgisi != null)
                                        SetKayitYeriBilgisi(dr, k1.KayitYeriBilgisi);

                                    // Set only when a family overload gave NCID a head id above 0.
                                    if (k1.NCID > 0)
                                        dr["AILEID"] = k1.NCID;
                                    // Requires a relationship code: Kod.Value throws
                                    // InvalidOperationException when it is null.
                                    dr["YAKINLIKTIP"] = k1.Yakinlik.Kod.Value;
                                }
                                else if (k is cCuzdanBilgisi)
                                {
                                    cCuzdanBilgisi k1 = (cCuzdanBilgisi)k;
                                }
                                else if (k is cKisiBilgisi)
                                {
                                    cKisiBilgisi k1 = (cKisiBilgisi)k;
                                    if(k1.KayitYeriBilgisi != null)
                                        SetKayitYeriBilgisi(dr, k1.KayitYeriBilgisi);
                                    if (k1.DurumBilgisi != null)
                                        SetDurum(dr, k1.DurumBilgisi);
                                }

                                // The main address is used when it has no ServiceInfo; otherwise
                                // the first of the other addresses is used, if there is one.
                                if (k.Adres != null)
                                {
                                    if (k.Adres.YerlesimYeriAdresi != null && k.Adres.YerlesimYeriAdresi.ServiceInfo == null)
                                    {
                                        dr["OTURDUGU_ADRES"] = k.Adres.YerlesimYeriAdresi.AcikAdres;
                                        dr["ADRESNO"] = k.Adres.YerlesimYeriAdresi.AdresNo;
                                    }
                                    else if (k.Adres.DigerAdresBilgileri != null && k.Adres.DigerAdresBilgileri.Count > 0)
                                    {
                                        dr["OTURDUGU_ADRES"] = k.Adres.DigerAdresBilgileri[0].AcikAdres;
                                        dr["ADRESNO"] = k.Adres.DigerAdresBilgileri[0].AdresNo;
                                        // Replaces the input's main address with the one just
                                        // stored, so the unit-link check below sees that address
                                        // and its ServiceInfo.
                                        k.Adres.YerlesimYeriAdresi = k.Adres.DigerAdresBilgileri[0];
                                    }
                                }

                                // Written on update as well, so the creator columns end up holding
                                // the last user who saved the row.
                                dr["USER_CREATE"] = ProxyUser.IdAuth;
                                dr["USER_CREATE_N"] = ProxyUser.UserName;
                                dr["KULLANICI_ID"] = ProxyUser.IdAuth;
                                dr["M_DATE"] = DateTime.Now;

                                if (lVar == false)
                                    tt.Rows.Add((DataRow)dr);
                                else
                                {
                                    dr.EndEdit();
                                    tt.Close();
                                }
                                // Update runs before KIMLIK_ID is read, so the id read next comes
                                // from the written row.
                                tt.Update();

                                // Stores the row id on the input; the family overloads read it
                                // back to set AILEID, and it is the person id for the unit link.
                                k.NCID = Convert.ToInt64(dr["KIMLIK_ID"]);

                                // Only a main address without ServiceInfo leads to a unit link;
                                // the default overloads pass bBolumOlustur false and bbolumId
                                // null, so only an existing unit is looked up.
                                if (k.Adres != null && k.Adres.YerlesimYeriAdresi != null && k.Adres.YerlesimYeriAdresi.ServiceInfo == null)
                                    SaveKimlikBBolum(k.Adres, k.NCID, bBolumOlustur, bbolumId);

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies registry volume, province and district names, and family and person order
        /// numbers, each only when present.
        /// </summary>
        private void SetKayitYeriBilgisi(INetcadRow dr, cKisiKayitYeriBilgisi kayitYeriBilgisi)
        {
            if (kayitYeriBilgisi.Cilt.HasValue)
                dr["KISI_CILT_NO"] = kayitYeriBilgisi.Cilt.Value;
            if (kayitYeriBilgisi.Il != null)
                dr["KISI_NUF_BAGLI_IL"] = kayitYeriBilgisi.Il.Aciklama;
            if (kayitYeriBilgisi.Ilce != null)
                dr["KISI_NUF_BAGLI_ILCE"] = kayitYeriBilgisi.Ilce.Aciklama;
            if (kayitYeriBilgisi.AileSiraNo.HasValue)
                dr["KISI_AILE_SIRA_NO"] = kayitYeriBilgisi.AileSiraNo.Value;
            if (kayitYeriBilgisi.BireySiraNo.HasValue)
                dr["KISI_SIRA_NO"] = kayitYeriBilgisi.BireySiraNo.Value;
        }

        /// <summary>
        /// Writes MEDENI_HALI only when both the marital status and its code are present.
        /// </summary>
        private void SetDurum(INetcadRow dr, cKisiDurumBilgisi durum)
        {
            if (durum.MedeniHal != null)
            {
                if (durum.MedeniHal.Kod.HasValue)
                    dr["MEDENI_HALI"] = durum.MedeniHal.Kod.Value;
            }
        }

        /// <summary>
        /// Finds the building unit to link: a given bbolumId is used as is; otherwise BBOLUM is
        /// searched by MAKS_KOD, then by UAVT_ADRES_KOD, both equal to AdresNo. With no match and
        /// bBolumOlustur set, it builds province, district, neighbourhood, road, door and unit rows
        /// in turn and links the new unit.
        /// </summary>
        internal void SaveKimlikBBolum(cKisiAdresBilgileri adres, Int64 kisiId, bool bBolumOlustur, System.Nullable<Int64> bbolumId)
        {
            if (!bbolumId.HasValue)
            {
                // -99 marks not found; a caller passing -99 itself is treated the same way.
                bbolumId = -99;
                // A missing BBOLUM table leaves -99, so the method goes straight to the creation
                // path.
                if (db.Tables.Contains("BBOLUM"))
                {
                    using (var tt = db.Tables["BBOLUM"].Clone<INetcadTable>())
                    {
                        tt.Criteria.Clear();
                        // Assumes YerlesimYeriAdresi is non-null, which the core save checks
                        // before calling.
                        tt.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, adres.YerlesimYeriAdresi.AdresNo);

                        if (tt.Read())
                        {
                            bbolumId = Convert.ToInt64(tt.Current["OBJECTID"]);
                        }
                        else
                        {
                            // The first read is closed and its criteria cleared so the second
                            // search uses only UAVT_ADRES_KOD.
                            tt.Close();

                            tt.Criteria.Clear();
                            tt.Criteria.AddBinaryOperator("UAVT_ADRES_KOD", OgcBinaryOperatorType.Equal, adres.YerlesimYeriAdresi.AdresNo);
                            if (tt.Read())
                            {
                                bbolumId = Convert.ToInt64(tt.Current["OBJECTID"]);
                            }
                        }
                    }
                }
            }
            // Example: bbolumId 42 given or found means kisiId is linked to 42 and creation is
            // skipped; still -99 falls through.
            if (bbolumId.Value != -99)
            {
                _SaveKimlikBBolum(kisiId, bbolumId);
                return;
            }
            // Creation needs the flag, the main address, its IlIlceMerkezAdresi and a province
            // code; otherwise nothing is linked and no error is raised.
            if (bBolumOlustur && adres.YerlesimYeriAdresi != null && adres.YerlesimYeriAdresi.IlIlceMerkezAdresi != null)
            {
                if (adres.YerlesimYeriAdresi.IlIlceMerkezAdresi.IlKodu.HasValue)
                {
                    // Each step returns the id the next step stores as its parent key; a null
                    // result ends the chain without a link, while the geo steps throw when their
                    // table is missing.
                    object il = this.SaveGeoIller(adres.YerlesimYeriAdresi.IlIlceMerkezAdresi.IlKodu.Value, adres.YerlesimYeriAdresi.IlIlceMerkezAdresi.Il);
                    if (il != null)
                    {
                        object ilce = this.SaveGeoIlceler(il, adres.YerlesimYeriAdresi.IlIlceMerkezAdresi);
                        if (ilce != null)
                        {
                            object mahalle = this.SaveGeoMahalle(ilce, adres.YerlesimYeriAdresi.IlIlceMerkezAdresi);
                            if (mahalle != null)
                            {
                                object yol = this.SaveGeoYol(mahalle, adres.YerlesimYeriAdresi.IlIlceMerkezAdresi);
                                if (yol != null)
                                {
                                    object kapi = this.SaveGeoKapi(mahalle, yol, adres.YerlesimYeriAdresi.IlIlceMerkezAdresi);
                                    if (kapi != null)
                                    {
                                        // AdresNo becomes the unit's MAKS_KOD, the same key the
                                        // lookup above searches first, so a later save finds this
                                        // unit.
                                        object bbberesi = this.SaveBBolum(kapi, (long)adres.YerlesimYeriAdresi.AdresNo, adres.YerlesimYeriAdresi.IlIlceMerkezAdresi);
                                        if (bbberesi != null)
                                        {
                                            this._SaveKimlikBBolum(kisiId, bbberesi);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one KIMLIK_BBOLUM row per person-and-unit pair; an existing pair is left untouched,
        /// so repeated saves add no duplicates. Throws when the table is missing.
        /// </summary>
        private void _SaveKimlikBBolum(Int64 kisiId, object bagimsizbolumId)
        {
            if (!db.Tables.Contains("KIMLIK_BBOLUM"))
                throw new Exception("KIMLIK_BBOLUM tablosu bulunamadı.");

            using (var tt = db.Tables["KIMLIK_BBOLUM"].Clone<INetcadTable>())
            {
                tt.Criteria.Clear();

                // On Oracle the table is set to assign identity values for the new row.
                CheckOracle.AutoNumber(db, tt);

                tt.Criteria.AddBinaryOperator("KIMLIK_ID", OgcBinaryOperatorType.Equal, kisiId);
                tt.Criteria.AddBinaryOperator("BBOLUM_ID", OgcBinaryOperatorType.Equal, bagimsizbolumId);
                if (tt.Read() == false)
                {
                    tt.Close();
                    INetcadRow dr = tt.NewRow();
                    dr["KIMLIK_ID"] = kisiId;
                    dr["BBOLUM_ID"] = bagimsizbolumId;
                    tt.Rows.Add((DataRow)dr);
                    tt.Update();
                }
            }
        }

        /// <summary>
        /// Upserts the unit by MAKS_KOD equal to the address number and points it at the door id;
        /// returns OBJECTID as a boxed Int64, or null when BBOLUM does not exist.
        /// </summary>
        private object SaveBBolum(
            object kapiId,
            long adresNo,
            cIlIlceMerkezi IlIlceMerkezi)
        {
            if (db.Tables.Contains("BBOLUM"))
            {
                using (var tt = db.Tables["BBOLUM"].Clone<INetcadTable>())
                {
                    tt.Criteria.Clear();

                    CheckOracle.AutoNumber(db, tt);

                    tt.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, adresNo);
                    INetcadRow dr = null;
                    bool lVar = false;
                    if (tt.Read())
                    {
                        dr = tt.Current;
                        lVar = true;
                        dr.BeginEdit();
                    }
                    else
                    {
                        tt.Close();
                        dr = tt.NewRow();
                    }
                    dr["KAPI_ID"] = kapiId;
                    dr["MAKS_KOD"] = adresNo;
                    dr["IC_KAPI_NO"] = IlIlceMerkezi.IcKapiNo;
                    dr["BULUNDUGU_KAT"] = IlIlceMerkezi.KatNo;
                    dr["TAPUBAGIMSIZKIMLIKNO"] = IlIlceMerkezi.TapuBagimsizBolumNo;
                    dr["M_DATE"] = DateTime.Now;
                    dr["M_LOG_USER"] = ProxyUser.UserName;

                    if (lVar == false)
                        tt.Rows.Add((DataRow)dr);
                    else
                    {
                        dr.EndEdit();
                        tt.Close();
                    }
                    tt.Update();

                    return Convert.ToInt64(dr["OBJECTID"]);
                }
            }
            return null;
        }

        /// <summary>
        /// Upserts the door by the building code as MAKS_KOD and ties it to neighbourhood and road;
        /// returns OBJECTID as a boxed Int64. BinaKodu must have a value or .Value throws.
        /// </summary>
        private object SaveGeoKapi(
               object mahalleId,
               object yolId,
               cIlIlceMerkezi IlIlceMerkezi)
        {
            if (db.Tables.Contains("GEOKAPI") == false)
                throw new Exception("GEOKAPI tablosu bulunamadı.");
            using (var tt = db.Tables["GEOKAPI"].Clone<ISpatialTable>())
            {
                CheckOracle.AutoNumber(db, tt);

                tt.Criteria.Clear();
                tt.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, IlIlceMerkezi.BinaKodu.Value);
                INetcadRow dr = null;
                bool lVar = false;
                if (tt.Read())
                {
                    dr = tt.Current;
                    lVar = true;
                    dr.BeginEdit();
                }
                else
                {
                    tt.Close();
                    dr = tt.NewRow();
                }
                dr["MAKS_KOD"] = IlIlceMerkezi.BinaKodu.Value;
                dr["KAPI_NO"] = IlIlceMerkezi.DisKapiNo;
                dr["MAHALLE_ID"] = mahalleId;
                dr["YOL_ID"] = yolId;
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;
                if (lVar == false)
                    tt.Rows.Add((DataRow)dr);
                else
                {
                    dr.EndEdit();
                    tt.Close();
                }
                tt.Update();
                return Convert.ToInt64(dr["OBJECTID"]);
            }
        }

        /// <summary>
        /// Upserts the road by CsbmKodu as MAKS_KOD with its name; unlike the door and unit steps
        /// it returns OBJECTID cast to int, so that column must hold an int.
        /// </summary>
        private object SaveGeoYol(
                object mahalleId,
                cIlIlceMerkezi IlIlceMerkezi)
        {
            if (db.Tables.Contains("GEOYOL") == false)
                throw new Exception("GEOYOL tablosu bulunamadı.");

            using (var tt = db.Tables["GEOYOL"].Clone<ISpatialTable>())
            {
                CheckOracle.AutoNumber(db, tt);

                tt.Criteria.Clear();
                tt.Criteria.AddBinaryOperator("MAKS_KOD", OgcBinaryOperatorType.Equal, IlIlceMerkezi.CsbmKodu);
                INetcadRow dr = null;
                bool lVar = false;
                if (tt.Read())
                {
                    dr = tt.Current;
                    lVar = true;
                    dr.BeginEdit();
                }
                else
                {
                    tt.Close();
                    dr = tt.NewRow();
                }
                dr["MAKS_KOD"] = IlIlceMerkezi.CsbmKodu;
                dr["YOL_ADI"] = IlIlceMerkezi.Csbm;
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;
                if (lVar == false)
                    tt.Rows.Add((DataRow)dr);
                else
                {
                    dr.EndEdit();
                    tt.Close();
                }
                tt.Update();
                return (int)dr["OBJECTID"];
            }
        }

        /// <summary>
        /// Upserts the neighbourhood by UAVT_KOD, setting its name and district id; returns
        /// OBJECTID exactly as the row holds it.
        /// </summary>
        private object SaveGeoMahalle(object ilceId,
                    cIlIlceMerkezi IlIlceMerkezi)
        {
            
            if (db.Tables.Contains("GEOMAHALLE") == false)
                throw new Exception("GEOMAHALLE tablosu bulunamadı.");

            using (var tt = db.Tables["GEOMAHALLE"].Clone<ISpatialTable>())
            {
                CheckOracle.AutoNumber(db, tt);

                tt.Criteria.Clear();
                tt.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, IlIlceMerkezi.MahalleKodu);
                INetcadRow dr = null;
                bool lVar = false;
                if (tt.Read())
                {
                    dr = tt.Current;
                    lVar = true;
                    dr.BeginEdit();
                }
                else
                {
                    tt.Close();
                    dr = tt.NewRow();
                }
                dr["ADI_NUMARASI"] = IlIlceMerkezi.Mahalle;
                dr["UAVT_KOD"] = IlIlceMerkezi.MahalleKodu;
                dr["ILCE_ID"] = ilceId;
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;

                if (lVar == false)
                    tt.Rows.Add((DataRow)dr);
                else
                {
                    dr.EndEdit();
                    tt.Close();
                }
                tt.Update();

                return dr["OBJECTID"];
            }
        }
        /// <summary>
        /// Upserts the district by UAVT_KOD equal to IlceKodu, which must have a value, and points
        /// it at the province id.
        /// </summary>
        private object SaveGeoIlceler(object ilId,
                    cIlIlceMerkezi IlIlceMerkezi)
        {

            if (db.Tables.Contains("GEOILCELER") == false)
                throw new Exception("GEOILCELER tablosu bulunamadı.");

            using (var tt = db.Tables["GEOILCELER"].Clone<ISpatialTable>())
            {
                CheckOracle.AutoNumber(db, tt);

                tt.Criteria.Clear();
                tt.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, IlIlceMerkezi.IlceKodu.Value);
                INetcadRow dr = null;
                bool lVar = false;
                if (tt.Read())
                {
                    dr = tt.Current;
                    lVar = true;
                    dr.BeginEdit();
                }
                else
                {
                    tt.Close();
                    dr = tt.NewRow();
                }
                dr["ILCE_ADI"] = IlIlceMerkezi.Ilce;
                dr["UAVT_KOD"] = IlIlceMerkezi.IlceKodu.Value;
                dr["IL_ID"] = ilId;
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;

                if (lVar == false)
                    tt.Rows.Add((DataRow)dr);
                else
                {
                    dr.EndEdit();
                    tt.Close();
                }

                tt.Update();
                return dr["OBJECTID"];
            }
        }

        /// <summary>
        /// Upserts the province by UAVT_KOD and writes its name; as the first link of the creation
        /// chain it needs no parent id.
        /// </summary>
        private object SaveGeoIller(int uavtKod, String ad)
        {
            if (db.Tables.Contains("GEOILLER") == false)
                throw new Exception("GEOILLER tablosu bulunamadı.");

            using (var tt = db.Tables["GEOILLER"].Clone<ISpatialTable>())
            {
                CheckOracle.AutoNumber(db, tt);

                tt.Criteria.Clear();
                tt.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.Equal, uavtKod);
                INetcadRow dr = null;
                bool lVar = false;
                if (tt.Read())
                {
                    dr = tt.Current;
                    lVar = true;
                    dr.BeginEdit();
                }
                else
                {
                    tt.Close();
                    dr = tt.NewRow();
                }
                dr["IL_ADI"] = ad;
                dr["UAVT_KOD"] = uavtKod;
                dr["M_DATE"] = DateTime.Now;
                dr["M_LOG_USER"] = ProxyUser.UserName;

                if (lVar == false)
                    tt.Rows.Add((DataRow)dr);
                else
                {
                    dr.EndEdit();
                    tt.Close();
                }
                tt.Update();
                return dr["OBJECTID"];
            }
        }
    }
}
