/*
 * Writes records of several types into matching UAVT_* tables of one IDatabase, each keyed by the
 * UAVT_KOD column. Every single-record writer checks that its table exists, filters a clone of it
 * on UAVT_KOD and reads once. A hit is edited in place; a miss becomes a new row carrying that
 * code, so writing the same code twice updates rather than duplicates. Fields are copied, M_DATE
 * is stamped, optional change information is applied through SetDegisim, and Update commits. The
 * *Sil methods remove nothing: they only write change information onto an existing row, and the db
 * field is the only shared state.
 */
using melsalia.nvi;
using Netcad.Data;
using Netcad.Data.Filtering;
using System;

namespace SyneVan
{
    public class SaveUavtTables
    {
        /// <summary>
        /// Database holding every UAVT_* table used here; assigned once by the constructor and
        /// never replaced, so all methods of one instance work on the same database.
        /// </summary>
        readonly IDatabase db;

        public SaveUavtTables(IDatabase db)
        {
            this.db = db;
        }
        /// <summary>
        /// Writes each element separately through mHaneYaz, so every element gets its own lookup
        /// and Update. If one throws, the loop stops and the elements before it stay saved; an
        /// empty array writes nothing.
        /// </summary>
        public void HaneYaz(BBolumBE[] kayit, DegisimBilgisiBE deg)
        {
            foreach (var k in kayit)
            {
                mHaneYaz(k, deg);
            }
        }
        /// <summary>
        /// Single-record form; deg may be null to leave the change columns untouched.
        /// </summary>
        public void HaneYaz(BBolumBE kayit, DegisimBilgisiBE deg)
        {
            mHaneYaz(kayit, deg);
        }
        /// <summary>
        /// Upserts one record into UAVT_BBOLUM by its Kod. When the table is absent it throws a
        /// plain Exception naming the table, before any row is touched.
        /// </summary>
        void mHaneYaz(BBolumBE kayit, DegisimBilgisiBE deg)
        {
            if (!db.Tables.Contains("UAVT_BBOLUM"))
            {
                throw new Exception("UAVT_BBOLUM tablosu bulunamadı.");
            }
            // Works on a clone of the table, which the using block disposes even when a later step
            // throws; the criteria below are set on this clone.
            using (var tbl = db.Tables["UAVT_BBOLUM"].Clone<INetcadTable>())
            {
                INetcadRow row = null;
                bool row_bulundu = false;
                // Clearing first leaves the UAVT_KOD equality as the only filter.
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                // Read is called once, so if several rows share the code only the first one read
                // is edited. BeginEdit opens the edit that EndEdit closes further down.
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    // On a miss the reader is closed before a new row is made. UAVT_KOD is set
                    // only here, so an existing row's key is never rewritten.
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }
                // Coded lookups are written only when both the object and its Kod are present;
                // otherwise an existing row keeps its old value. Example: a BagimsizBolumDurum
                // with Kod 3 writes 3, while a null Kod leaves BBOLUMDURUM unchanged.
                if (kayit.BagimsizBolumDurum != null)
                {
                    if (kayit.BagimsizBolumDurum.Kod.HasValue)
                        row["BBOLUMDURUM"] = kayit.BagimsizBolumDurum.Kod.Value;
                }
                if (kayit.BagimsizBolumTipi != null)
                {
                    if (kayit.BagimsizBolumTipi.Kod.HasValue)
                        row["BBOLUMTIP"] = kayit.BagimsizBolumTipi.Kod.Value;
                }
                // Plain fields are copied unconditionally, so a null in the record overwrites what
                // the row held.
                row["KATNO"] = kayit.KatNo;
                row["TAPUBBOLUMNO"] = kayit.TapuBagimsizBolumNo;

                if (kayit.YapiKullanimAmac != null)
                {
                    if (kayit.YapiKullanimAmac.Kod.HasValue)
                        row["YAPIKULLANIMAMAC"] = kayit.YapiKullanimAmac.Kod.Value;
                }

                row["UAVT_ICKAPINO"] = kayit.IcKapiNo;
                row["UAVT_ADRESNO"] = kayit.AdresNo;
                row["UAVT_NITELIK"] = kayit.Nitelik;
                row["UAVT_BINAKOD"] = kayit.BinaRef;
                // Local time of this write; SetDegisim sets it again when deg is given.
                row["M_DATE"] = DateTime.Now;

                // With a null deg the change columns keep their previous values.
                if (deg != null)
                    SetDegisim(row, deg);

                // An edited row is finished with EndEdit and the reader is closed; a new row is
                // instead appended to Rows.
                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                // Commits either case inside the using block, before the clone is disposed.
                tbl.Update();
            }
        }
        /// <summary>
        /// Array form of BinaYaz, with the same per-element commit and stop-on-first-exception
        /// behaviour as HaneYaz.
        /// </summary>
        public void BinaYaz(BinaBE[] kayit, DegisimBilgisiBE deg)
        {
            foreach (var k in kayit)
            {
                mBinaYaz(k, deg);
            }
        }
        public void BinaYaz(BinaBE kayit, DegisimBilgisiBE deg)
        {
            mBinaYaz(kayit, deg);
        }
        /// <summary>
        /// Same lookup-or-insert sequence as mHaneYaz, on UAVT_BINA; it throws when that table is
        /// missing.
        /// </summary>
        void mBinaYaz(BinaBE kayit, DegisimBilgisiBE deg)
        {
            if (!db.Tables.Contains("UAVT_BINA"))
            {
                throw new Exception("UAVT_BINA tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_BINA"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }
                

                row["ADA"] = kayit.Ada;
                // BinaDurum, BinaNumaratajTipi and BinaYapiTipi follow the same rule: a code is
                // written only when both the object and its Kod are present.
                if (kayit.BinaDurum != null)
                {
                    if (kayit.BinaDurum.Kod.HasValue)
                        row["BINADURUM"] = kayit.BinaDurum.Kod.Value;
                }
                if (kayit.BinaNumaratajTipi != null)
                {
                    if (kayit.BinaNumaratajTipi.Kod.HasValue)
                        row["BINANUMARATAJTIP"] = kayit.BinaNumaratajTipi.Kod.Value;
                }
                if (kayit.BinaYapiTipi != null)
                {
                    if (kayit.BinaYapiTipi.Kod.HasValue)
                        row["BINAYAPITIP"] = kayit.BinaYapiTipi.Kod.Value;
                }
                // The remaining fields, including the UAVT_CSBMKOD link, are copied as they are,
                // nulls included.
                row["ESBINAKIMLIKNO"] = kayit.EsBinaKimlikNo;
                row["PAFTA"] = kayit.Pafta;
                row["PARSEL"] = kayit.Parsel;
                row["YOLALTKATSAYISI"] = kayit.YolAltiKatSayisi;
                row["YOLUSTKATSAYISI"] = kayit.YolUstuKatSayisi;
                row["UAVT_DISKAPINO"] = kayit.DisKapiNo;
                row["UAVT_SITEADI"] = kayit.SiteAdi;
                row["UAVT_BLOKADI"] = kayit.BlokAdi;
                row["UAVT_POSTAKODU"] = kayit.PostaKodu;
                row["UAVT_NITELIK"] = kayit.Nitelik;
                row["UAVT_ESBINAKODU"] = kayit.EsBinaKodu;
                row["UAVT_CSBMKOD"] = kayit.CsbmRef;
                row["UAVT_BINANO"] = kayit.BinaNo;
                row["M_DATE"] = DateTime.Now;

                if(deg!=null)
                    SetDegisim(row, deg);

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }
        /// <summary>
        /// Array form; each CsbmBE is committed on its own.
        /// </summary>
        public void CSBMYaz(CsbmBE[] kayit, DegisimBilgisiBE deg)
        {
            foreach (var k in kayit)
            {
                mCSBMYaz(k, deg);
            }
        }
        public void CSBMYaz(CsbmBE kayit, DegisimBilgisiBE deg)
        {
            mCSBMYaz(kayit, deg);
        }
        /// <summary>
        /// Lookup-or-insert on UAVT_CSBM, keyed by Kod.
        /// </summary>
        void mCSBMYaz(CsbmBE kayit, DegisimBilgisiBE deg)
        {
            if (!db.Tables.Contains("UAVT_CSBM"))
            {
                throw new Exception("UAVT_CSBM tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_CSBM"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }

                row["UAVT_AD"] = kayit.Ad;
                row["UAVT_TANITIMNO"] = kayit.SabitTanitimNumarasi;
                // Only a null Tipi is skipped. Its Kod is assigned without a HasValue check, so a
                // missing code is written through rather than leaving the column as it was, unlike
                // GelismislikDurum below.
                if (kayit.Tipi != null)
                    row["UAVT_TIPI"] = kayit.Tipi.Kod;
                row["UAVT_MAHALLEKOD"] = kayit.MahalleRef;

                if (kayit.GelismislikDurum != null)
                {
                    if (kayit.GelismislikDurum.Kod.HasValue)
                        row["UAVT_GELISMISLIKDURUM"] = kayit.GelismislikDurum.Kod.Value;
                }

                row["M_DATE"] = DateTime.Now;


                if (deg != null)
                    SetDegisim(row, deg);

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }

        /// <summary>
        /// Public single-record form that takes change information; the array form
        /// IlceYaz(IlceBE[]) is internal and passes none.
        /// </summary>
        public void IlceYaz(IlceBE be, DegisimBilgisiBE deg)
        {
            mIlceYaz(be, deg);
        }
        public void MahalleYaz(MahalleBE[] kayit, DegisimBilgisiBE deg)
        {
            foreach (var k in kayit)
            {
                mMahalleYaz(k, deg);
            }
        }
        public void MahalleYaz(MahalleBE kayit, DegisimBilgisiBE deg)
        {
            mMahalleYaz(kayit, deg);
        }
        /// <summary>
        /// Upsert on UAVT_MAHALLE. It is internal rather than private, so other code in the
        /// assembly can call it directly.
        /// </summary>
        internal void mMahalleYaz(MahalleBE kayit, DegisimBilgisiBE deg)
        {
            if (!db.Tables.Contains("UAVT_MAHALLE"))
            {
                throw new Exception("UAVT_MAHALLE tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_MAHALLE"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }

                row["UAVT_AD"] = kayit.Ad;
                row["UAVT_TANITIMNO"] = kayit.SabitTanitimNumarasi;
                row["UAVT_YETKILIIDAREKODU"] = kayit.YetkiliIdareKodu;
                // Tipi is a nullable value here, so it is written only when it has a value.
                if (kayit.Tipi.HasValue)
                    row["UAVT_TIPI"] = kayit.Tipi.Value;
                row["UAVT_KOYKOD"] = kayit.KoyRef;
                
                row["M_DATE"] = DateTime.Now;

                if (deg != null)
                    SetDegisim(row, deg);

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }

        /// <summary>
        /// Koy writers take no change information, so UAVT_KOY rows written here never get their
        /// change columns set; KoySil is the only method here that writes them.
        /// </summary>
        internal void KoyYaz(KoyBE[] kayit)
        {
            foreach (var k in kayit)
            {
                mKoyYaz(k);
            }
        }
        internal void KoyYaz(KoyBE kayit)
        {
            mKoyYaz(kayit);
        }
        /// <summary>
        /// Upsert on UAVT_KOY; it ends at M_DATE with no SetDegisim call.
        /// </summary>
        void mKoyYaz(KoyBE kayit)
        {
            if (!db.Tables.Contains("UAVT_KOY"))
            {
                throw new Exception("UAVT_KOY tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_KOY"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }

                row["UAVT_AD"] = kayit.Ad;
                row["UAVT_ISMERKEZKOY"] = kayit.Merkez;
                row["UAVT_BUCAKKOD"] = kayit.BucakRef;
                
                row["M_DATE"] = DateTime.Now;

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }

        /// <summary>
        /// Same shape as KoyYaz, for UAVT_BUCAK, with no change information.
        /// </summary>
        internal void BucakYaz(BucakBE[] kayit)
        {
            foreach (var k in kayit)
            {
                mBucakYaz(k);
            }
        }
        internal void BucakYaz(BucakBE kayit)
        {
            mBucakYaz(kayit);
        }
        /// <summary>
        /// Upsert on UAVT_BUCAK: Merkez goes to UAVT_ISMERKEZBUCAK and IlceRef to UAVT_ILCEKOD.
        /// </summary>
        void mBucakYaz(BucakBE kayit)
        {
            if (!db.Tables.Contains("UAVT_BUCAK"))
            {
                throw new Exception("UAVT_BUCAK tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_BUCAK"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }

                row["UAVT_AD"] = kayit.Ad;
                row["UAVT_ISMERKEZBUCAK"] = kayit.Merkez;
                row["UAVT_ILCEKOD"] = kayit.IlceRef;
                
                row["M_DATE"] = DateTime.Now;

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }
        /// <summary>
        /// Passes null for deg, so rows written through this overload keep their change columns.
        /// </summary>
        internal void IlceYaz(IlceBE[] result)
        {
            foreach (var k in result)
            {
                mIlceYaz(k, null);
            }
        }
        /// <summary>
        /// Upsert on UAVT_ILCE, shared by both IlceYaz overloads; SetDegisim runs only when deg is
        /// not null.
        /// </summary>
        void mIlceYaz(IlceBE kayit, DegisimBilgisiBE deg)
        {
            if (!db.Tables.Contains("UAVT_ILCE"))
            {
                throw new Exception("UAVT_ILCE tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_ILCE"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }

                row["UAVT_AD"] = kayit.Ad;
                row["UAVT_ILKOD"] = kayit.IlRef;
                row["M_DATE"] = DateTime.Now;

                if (deg != null)
                    SetDegisim(row, deg);

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }

        /// <summary>
        /// Array form; each IlBE is written and committed separately.
        /// </summary>
        internal void IlYaz(IlBE[] kayit)
        {
            foreach (var k in kayit)
            {
                mIlYaz(k);
            }
        }
        internal void IlYaz(IlBE kayit)
        {
            mIlYaz(kayit);
        }
        /// <summary>
        /// Upsert on UAVT_IL; besides the key on insert, only the name and M_DATE are written.
        /// </summary>
        void mIlYaz(IlBE kayit)
        {
            if (!db.Tables.Contains("UAVT_IL"))
            {
                throw new Exception("UAVT_IL tablosu bulunamadı.");
            }
            using (var tbl = db.Tables["UAVT_IL"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, kayit.Kod);
                bool row_bulundu = false;
                INetcadRow row = null;
                
                if (tbl.Read())
                {
                    row_bulundu = true;
                    row = tbl.Current;
                    row.BeginEdit();
                }
                else
                {
                    tbl.Close();
                    row = tbl.NewRow();
                    row["UAVT_KOD"] = kayit.Kod;
                }

                row["UAVT_AD"] = kayit.Ad;
                row["M_DATE"] = DateTime.Now;

                if (row_bulundu)
                {
                    row.EndEdit();
                    tbl.Close();
                }
                else
                    tbl.Rows.Add(row);

                tbl.Update();
            }
        }

        /// <summary>
        /// Marks a UAVT_BINA row with change information instead of deleting it. There is no
        /// Contains check before indexing db.Tables, and when no row has uavtKod nothing is
        /// written.
        /// </summary>
        public void BinaSil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_BINA"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    // Only the change columns and M_DATE are touched. With a null deg, SetDegisim
                    // writes nothing and the row is ended and updated unchanged.
                    SetDegisim(row, deg);
                    row.EndEdit();
                    // Close, then Update, matching the order the write methods use for edited
                    // rows.
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Same marking as BinaSil, on UAVT_BBOLUM.
        /// </summary>
        public void BBolumSil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_BBOLUM"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    SetDegisim(row, deg);
                    row.EndEdit();
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Same marking as BinaSil, on UAVT_KOY; this is the only path here that sets change
        /// columns on koy rows.
        /// </summary>
        public void KoySil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_KOY"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    SetDegisim(row, deg);
                    row.EndEdit();
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Same marking as BinaSil, on UAVT_ILCE.
        /// </summary>
        public void IlceSil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_ILCE"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    SetDegisim(row, deg);
                    row.EndEdit();
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Same marking as BinaSil, on UAVT_BUCAK; as with koy, bucak rows get change columns only
        /// through this method.
        /// </summary>
        public void BucakSil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_BUCAK"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    SetDegisim(row, deg);
                    row.EndEdit();
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Same marking as BinaSil, on UAVT_MAHALLE.
        /// </summary>
        public void MahalleSil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_MAHALLE"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    SetDegisim(row, deg);
                    row.EndEdit();
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Same marking as BinaSil, on UAVT_CSBM.
        /// </summary>
        public void CSBMSil(long uavtKod, DegisimBilgisiBE deg)
        {
            using (var tbl = db.Tables["UAVT_CSBM"].Clone<INetcadTable>())
            {
                tbl.Criteria.Clear();
                tbl.Criteria.AddBinaryOperator("UAVT_KOD", OgcBinaryOperatorType.EqualTo, uavtKod);
                if (tbl.Read())
                {
                    var row = tbl.Current;
                    row.BeginEdit();
                    SetDegisim(row, deg);
                    row.EndEdit();
                    tbl.Close();
                    tbl.Update();
                }
            }
        }
        /// <summary>
        /// Copies change information onto a row that is being edited or was newly created. Each
        /// nullable field is written only when it has a value, so absent ones leave their columns
        /// as they were.
        /// </summary>
        void SetDegisim(INetcadRow r, DegisimBilgisiBE deg)
        {
            if (deg != null)
            {
                // DEGISIM keeps just the first character of Aciklama; for example, "Yeni" stores
                // "Y". An empty Aciklama skips the column.
                if(deg.Degisim!=null && deg.Degisim.Aciklama.Length>=1)
                    r["DEGISIM"] = deg.Degisim.Aciklama.Substring(0, 1);
                
                if (deg.IslemNo.HasValue)
                    r["DISLEMNO"] = deg.IslemNo.Value;
                if (deg.IslemTur.HasValue)
                    r["DISLEMTUR"] = deg.IslemTur.Value;
                if (deg.Tarih.HasValue)
                    r["DTARIH"] = deg.Tarih.Value;
                if (deg.Versiyon.HasValue)
                    r["DVERSIYON"] = deg.Versiyon.Value;
                // M_DATE is overwritten here, so for the *Sil methods this is the only timestamp
                // written.
                r["M_DATE"] = DateTime.Now;
            }
        }
    }
}
