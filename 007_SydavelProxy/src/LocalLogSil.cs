/*
 * Writes an audit trail of service queries into database tables through the Netcad data layer.
 * Each public Log method first saves one request row into a TK_REQLOG_* table. That row holds the
 * query name, the query keys and, via SetCurrentUser, the user, application name, start time and
 * duration. Most methods then save one row per returned item into the matching TK_RESLOG_* table.
 * Each result row points back to its request through REQREF, which is copied from the request
 * row's OBJECTID, so the request table is always updated before any result row is built. Overloads
 * differ in which service type they accept (srvClient or srvClient2) and how its fields map onto
 * columns.
 */
using System;
using System.Linq;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Keeps one database handle, one user object and an application name between calls. Any number
    /// of queries can be logged through the same instance. Every public Log method starts by
    /// testing _db, so with a null handle each of them returns without touching anything.
    /// </summary>
    public class LocalLogSil
    {

        /// <summary>
        /// Assigned only in the constructor and never replaced. A null value turns each logging
        /// method into a no-op instead of an error.
        /// </summary>
        readonly Netcad.Data.IDatabase _db;
        /// <summary>
        /// Supplies the Ip, IdAuth and UserName that SetCurrentUser copies onto every request row.
        /// They are read without a null check there, so this must be set, through the constructor
        /// or User, before any Log call that gets past its _db test.
        /// </summary>
        melsalia.nvi.ServerProxyProperty _user;
        /// <summary>
        /// Sets AssignIdentityValues on a cloned table only when the connection factory's Name
        /// equals "Oracle". For any other provider the table options are left untouched. Every Log
        /// method calls this right after cloning a table and before creating rows, so the option is
        /// already in force when the rows are written by Update.
        /// </summary>
        internal static void AutoNumber(Netcad.Data.IDatabase db, Netcad.Data.INetcadTable ncTable)
        {
            // String == is an ordinal, case-sensitive comparison, so a factory name differing only
            // in letter case does not match and the option stays unchanged.
            if (db.Connection.Factory.Name == "Oracle")
            {
                ncTable.Options.AssignIdentityValues = true;
            }
        }

        /// <summary>
        /// Mevcut uygulama adý
        /// </summary>
        string _AppName = "Tapu";

        /// <summary>
        /// LogSil Baþlt
        /// </summary>
        public LocalLogSil(Netcad.Data.IDatabase db,
             melsalia.nvi.ServerProxyProperty user)
        {

            // No validation happens here. A null db is accepted and simply disables logging. A
            // null user is accepted too and only fails later, when SetCurrentUser reads its
            // members.
            _db = db;
            _user = user;

        }

        /// <summary>
        /// Kullanýcý
        /// </summary>
        public melsalia.nvi.ServerProxyProperty User { get { return _user; } set { _user = value; } }

        /// <summary>
        /// Uygulama Adý
        /// </summary>
        public string AppName { get { return _AppName; } set { _AppName = value; } }

        /// <summary>
        /// Logs a query keyed by ZeminId and AnaZeminId whose answer is a MalikTum array. It writes
        /// one TK_REQLOG_KISI row, then one TK_RESLOG_KISI row per MalikTum entry. A null or empty
        /// array still produces the request row but skips the result table. HisseBilgi columns are
        /// copied only when HisseBilgi is present, and YEVMIYENO and EDINMETARIH only when its
        /// TesisIslem is present too. Otherwise those columns stay unset on the new row.
        /// </summary>
        public void LogRequestKisi(string methodName, long ZeminId, long AnaZeminId, int dahil, DateTime start, double sure, srvClient.MalikTum[] kisi)
        {
            if (_db != null)
            {
                // A failure while cloning, filling or updating either table is passed to
                // Helper.TextLog in the catch below and then rethrown. The caller still sees the
                // exception, and a request row that was already updated stays written.
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();

                        // The query keys are filled before SetCurrentUser adds the user and timing
                        // columns. The dahil value is stored unchanged in SORGUDADAHILET.
                        drkon["ANAZEMINID"] = AnaZeminId;
                        drkon["ZEMINID"] = ZeminId;
                        drkon["SORGUDADAHILET"] = dahil;
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (kisi != null && kisi.Length != 0)
                        {

                            // The result table is cloned only when there is at least one entry. An
                            // empty answer therefore costs no second clone or Update.
                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);
                                foreach (var netCadProp in kisi)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    // REQREF copies the OBJECTID of drkon, read only after
                                    // TableKon.Update() has saved the request row. Every result
                                    // row of this call gets the same value, linking them all to
                                    // that single request.
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    drreq["AD"] = netCadProp.MalikTanim;
                                    if (netCadProp.HisseBilgi != null)
                                    {
                                        drreq["EDINMESEBEP"] = netCadProp.HisseBilgi.EdinmeSebep;
                                        // HissePay and HissePayda go through Convert.ToDecimal
                                        // before storage, so for example a 1 and a 4 are stored as
                                        // 1m and 4m. A value that Convert cannot turn into a
                                        // decimal throws and ends the call through the catch
                                        // block.
                                        drreq["HISSEPAY"] = Convert.ToDecimal(netCadProp.HisseBilgi.HissePay);
                                        drreq["HISSEPAYDA"] = Convert.ToDecimal(netCadProp.HisseBilgi.HissePayda);
                                        // Enum-typed fields such as HisseOlusumTip are stored as
                                        // their plain int value, with no offset in this overload.
                                        drreq["HISSEOLUSUMTIP"] = (int)netCadProp.HisseBilgi.HisseOlusumTip;
                                        drreq["ZEMINHISSEID"] = netCadProp.HisseBilgi.ZeminHisseId;
                                        if (netCadProp.HisseBilgi.TesisIslem != null)
                                        {
                                            drreq["YEVMIYENO"] = netCadProp.HisseBilgi.TesisIslem.YevmiyeNo;
                                            // The date is passed through TarihTranslator.Translate
                                            // before storage rather than being assigned directly.
                                            drreq["EDINMETARIH"] = TarihTranslator.Translate(netCadProp.HisseBilgi.TesisIslem.YevmiyeTarih);
                                        }
                                        // TAPUBOLUMDURUM is read from the MalikTum entry itself
                                        // but written only inside the HisseBilgi branch. An entry
                                        // without HisseBilgi therefore leaves it unset.
                                        drreq["TAPUBOLUMDURUM"] = (int)netCadProp.ZeminHisseTapuBolumDurum;
                                    }
                                    // ZEMINID on each result row is the ZeminId argument of the
                                    // call, so all rows of one call share it.
                                    drreq["ZEMINID"] = ZeminId;
                                    TableReqRes.Rows.Add(drreq);
                                    /* döngü sonu */
                                }
                                // All result rows are added first and then written together by a
                                // single Update after the loop.
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The bare throw rethrows the same exception object with its original stack
                    // trace once the text log entry is made.
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same request and result flow as the MalikTum overload, here for TuzelKisi entries, with
        /// AD taken from Ad. The share block requires both HisseBilgi and HisseBilgi.Islem to be
        /// non-null. A HisseBilgi without Islem therefore leaves all six share columns unset.
        /// </summary>
        public void LogRequestKisi(string methodName, long ZeminId, long AnaZeminId, int dahil, DateTime start, double sure, srvClient.TuzelKisi[] kisi)
        {
            if (_db != null)
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();

                        drkon["ANAZEMINID"] = AnaZeminId;
                        drkon["ZEMINID"] = ZeminId;
                        drkon["SORGUDADAHILET"] = dahil;
                        // SORGUAD stores methodName exactly as the caller passes it.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (kisi != null && kisi.Length != 0)
                        {

                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);

                                // Each TuzelKisi entry becomes exactly one result row, added to
                                // the table in array order.
                                foreach (var netCadProp in kisi)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    drreq["AD"] = netCadProp.Ad;

                                    // The && short-circuits, so Islem is never read when
                                    // HisseBilgi is null.
                                    if (netCadProp.HisseBilgi != null && netCadProp.HisseBilgi.Islem != null)
                                    {
                                        drreq["EDINMETARIH"] = TarihTranslator.Translate(netCadProp.HisseBilgi.Islem.YevmiyeTarih);
                                        drreq["YEVMIYENO"] = netCadProp.HisseBilgi.Islem.YevmiyeNo;
                                        drreq["EDINMESEBEP"] = netCadProp.HisseBilgi.EdinmeSebep;
                                        // Unlike the MalikTum overload, HissePay and HissePayda
                                        // are assigned here without Convert.ToDecimal.
                                        drreq["HISSEPAY"] = netCadProp.HisseBilgi.HissePay;
                                        drreq["HISSEPAYDA"] = netCadProp.HisseBilgi.HissePayda;
                                        drreq["ZEMINHISSEID"] = netCadProp.HisseBilgi.ZeminHisseId;
                                    }
                                    drreq["ZEMINID"] = ZeminId;
                                    TableReqRes.Rows.Add(drreq);
                                    /* döngü sonu */
                                }
                                // One Update writes every result row gathered by the loop.
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Accepts the base Kisi type and branches on each entry's runtime type. GercekKisi entries
        /// also get SOYAD, TCNO, DOGYER, DOGTAR, ANAAD and BABAAD. Any other Kisi subtype only gets
        /// REQREF, KISIID, AD, the share block and ZEMINID.
        /// </summary>
        public void LogRequestKisi(string methodName, long ZeminId, long AnaZeminId, int dahil, DateTime start, double sure,
            srvClient.Kisi[] kisi)
        {
            if (_db != null)
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();

                        drkon["ANAZEMINID"] = AnaZeminId;
                        drkon["ZEMINID"] = ZeminId;
                        drkon["SORGUDADAHILET"] = dahil;
                        // The request row is filled exactly as in the other ZeminId-keyed
                        // overloads; only the result mapping differs.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (kisi != null && kisi.Length != 0)
                        {

                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);
                                foreach (var netCadProp in kisi)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    drreq["AD"] = netCadProp.Ad;
                                    // The is test guarantees that the following as cast yields a
                                    // non-null GercekKisi, so gKisi needs no further check.
                                    if (netCadProp is srvClient.GercekKisi)
                                    {
                                        srvClient.GercekKisi gKisi = netCadProp as srvClient.GercekKisi;
                                        drreq["SOYAD"] = gKisi.Soyadi;

                                        // A null or empty identity number leaves TCNO unset
                                        // instead of storing an empty string.
                                        if (!string.IsNullOrEmpty(gKisi.TCKimlikNo))
                                            drreq["TCNO"] = gKisi.TCKimlikNo;

                                        drreq["DOGYER"] = gKisi.DogumYeri;
                                        // DOGTAR is written only when DogumTarih exists and its
                                        // Yil is above 1753. A Yil of 1753 or earlier, say 1700,
                                        // leaves the column unset. The null test comes first, so
                                        // Yil is never read on a missing date.
                                        if (gKisi.DogumTarih != null && gKisi.DogumTarih.Yil > 1753)
                                            drreq["DOGTAR"] = TarihTranslator.Translate(gKisi.DogumTarih);

                                        drreq["ANAAD"] = gKisi.AnaAdi;
                                        drreq["BABAAD"] = gKisi.BabaAdi;
                                    }
                                    // Share columns need both HisseBilgi and its Islem, the same
                                    // rule as in the TuzelKisi overload.
                                    if (netCadProp.HisseBilgi != null && netCadProp.HisseBilgi.Islem != null)
                                    {
                                        drreq["EDINMETARIH"] = TarihTranslator.Translate(netCadProp.HisseBilgi.Islem.YevmiyeTarih);
                                        drreq["YEVMIYENO"] = netCadProp.HisseBilgi.Islem.YevmiyeNo;
                                        drreq["EDINMESEBEP"] = netCadProp.HisseBilgi.EdinmeSebep;
                                        drreq["HISSEPAY"] = netCadProp.HisseBilgi.HissePay;
                                        drreq["HISSEPAYDA"] = netCadProp.HisseBilgi.HissePayda;
                                        drreq["ZEMINHISSEID"] = netCadProp.HisseBilgi.ZeminHisseId;
                                    }
                                    drreq["ZEMINID"] = ZeminId;
                                    TableReqRes.Rows.Add(drreq);
                                    /* döngü sonu */
                                }
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }
        /// <summary>
        /// Logs a query whose answer is an srvClient2.Hisse array; each Hisse yields one result
        /// row. KISIID and AD come from its Malik. HISSEPAY, HISSEPAYDA and ZEMINHISSEID come from
        /// the Hisse itself, and the acquisition data from TesisIslem.Yevmiye.
        /// </summary>
        public void LogRequestKisi(string methodName, long ZeminId, long AnaZeminId, int dahil, DateTime start, double sure,
            srvClient2.Hisse[] hisse)
        {
            if (_db != null)
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();

                        drkon["ANAZEMINID"] = AnaZeminId;
                        drkon["ZEMINID"] = ZeminId;
                        drkon["SORGUDADAHILET"] = dahil;
                        // methodName is stored as SORGUAD alongside the ZeminId keys and the dahil
                        // flag.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (hisse != null && hisse.Length != 0)
                        {

                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);
                                foreach (var netCadProp in hisse)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    // Malik is dereferenced without a check. A Hisse with a null
                                    // Malik throws inside the try, is logged and rethrown, by
                                    // which time the request row is already saved.
                                    drreq["KISIID"] = netCadProp.Malik.ID;
                                    drreq["AD"] = netCadProp.Malik.MalikOzetBilgi;
                                    drreq["HISSEOLUSUMTIP"] = (int)netCadProp.Tip;
                                    // Both TesisIslem and its Yevmiye must exist for the three
                                    // acquisition columns. The date is Yevmiye.Tarih stored as-is,
                                    // without TarihTranslator.
                                    if (netCadProp.TesisIslem != null && netCadProp.TesisIslem.Yevmiye != null)
                                    {
                                        drreq["EDINMETARIH"] = netCadProp.TesisIslem.Yevmiye.Tarih;
                                        drreq["YEVMIYENO"] = netCadProp.TesisIslem.Yevmiye.YevmiyeNo;
                                        drreq["EDINMESEBEP"] = netCadProp.TesisIslem.IslemTanimAd;
                                    }

                                    // Pay and Payda are converted with Convert.ToDecimal, as in
                                    // the MalikTum overload.
                                    drreq["HISSEPAY"] = Convert.ToDecimal(netCadProp.Pay);
                                    drreq["HISSEPAYDA"] = Convert.ToDecimal(netCadProp.Payda);
                                    // The Hisse ID goes through Convert.ToInt64 before it is
                                    // stored as ZEMINHISSEID.
                                    drreq["ZEMINHISSEID"] = Convert.ToInt64(netCadProp.ID);

                                    // Unlike the MalikTum overload, TAPUBOLUMDURUM and
                                    // HISSEOLUSUMTIP are written for every Hisse, with no
                                    // enclosing null test.
                                    drreq["TAPUBOLUMDURUM"] = (int)netCadProp.TapuBolumDurum;
                                    drreq["ZEMINID"] = ZeminId;
                                    TableReqRes.Rows.Add(drreq);
                                    /* döngü sonu */
                                }
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }


        /// <summary>
        /// Log yazýsýna kullanýcýyla ilgili bilgileri ekler
        /// </summary>
        void SetCurrentUser(Netcad.Data.INetcadRow dr, DateTime start, double sure)
        {
            // Fills the user and timing columns of a request row only. It never adds or saves the
            // row; the caller's later Rows.Add and Update do that. Every public Log method calls
            // it on its request row, and none calls it on result rows.
            dr["KULLANICI_IP"] = _user.Ip;
            dr["KULLANICI_ID"] = _user.IdAuth;
            dr["KULLANICI_NAME"] = _user.UserName;
            // The AppName value in force at call time is stored; it defaults to "Tapu" and can be
            // changed between calls.
            dr["APPNAME"] = _AppName;
            // start and sure are stored unchanged; no unit conversion or rounding happens here.
            dr["APP_START_TIME"] = start;
            dr["APP_MILLISECOND"] = sure;
        }


        /// <summary>
        /// Logs a KisiSorguArg search with srvClient2.GercekKisi results. The request row records
        /// the search arguments: a TuzelKisiSorguArg fills VERGINO and SICILNO, a
        /// GercekKisiSorguArg fills the person columns. Then one result row is written per
        /// GercekKisi. Unlike the ZeminId-keyed overloads, nothing at all is written unless the
        /// database also contains TK_REQLOG_KISI.
        /// </summary>
        public void LogRequestKisi(string methodName, melsalia.nvi.KisiSorguArg sorgu, DateTime start, double sure, 
            Sydavel.Proxy.srvClient2.GercekKisi[] result)
        {
            // Contains is checked only for the request table. TK_RESLOG_KISI is looked up later
            // without such a check.
            if (_db != null && _db.Tables.Contains("TK_REQLOG_KISI"))
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();



                        // AD is set for any kind of argument. A sorgu that is neither subtype
                        // contributes only AD and SORGUAD to the request row.
                        drkon["AD"] = sorgu.Ad;

                        // The TuzelKisiSorguArg test runs first, so an object matching both types
                        // is logged with VERGINO and SICILNO only.
                        if (sorgu is melsalia.nvi.TuzelKisiSorguArg)
                        {
                            melsalia.nvi.TuzelKisiSorguArg tuzelSorgu = (melsalia.nvi.TuzelKisiSorguArg)sorgu;
                            drkon["VERGINO"] = tuzelSorgu.VergiNo;
                            drkon["SICILNO"] = tuzelSorgu.SicilNo;
                        }
                        else if (sorgu is melsalia.nvi.GercekKisiSorguArg)
                        {
                            melsalia.nvi.GercekKisiSorguArg gercekSorgu = (melsalia.nvi.GercekKisiSorguArg)sorgu;
                            drkon["SOYAD"] = gercekSorgu.Soyad;
                            drkon["TCNO"] = gercekSorgu.TCKimlikNo;
                            drkon["DOGYER"] = gercekSorgu.DogumYer;
                            // DogumTarih is a DateTime here, so only its Year is compared. A
                            // default DateTime has year 1 and is skipped, leaving DOGTAR unset.
                            if (gercekSorgu.DogumTarih.Year > 1753)
                                drkon["DOGTAR"] = gercekSorgu.DogumTarih;
                            drkon["ANAAD"] = gercekSorgu.AnaAd;
                            drkon["BABAAD"] = gercekSorgu.BabaAd;
                        }
                        // SORGUAD is written after the argument columns but before SetCurrentUser;
                        // the order has no effect on the saved row.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (result != null && result.Length != 0)
                        {
                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);

                                foreach (var netCadProp in result)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    // Every result row is linked to the request through the
                                    // OBJECTID read after the request table's Update.
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    drreq["AD"] = netCadProp.Ad;
                                    drreq["SOYAD"] = netCadProp.Soyad;

                                    // TCKimlikNo is numeric in this result type, so zero or a
                                    // negative value leaves TCNO unset.
                                    if (netCadProp.TCKimlikNo > 0) drreq["TCNO"] = netCadProp.TCKimlikNo;

                                    drreq["DOGYER"] = netCadProp.DogumYer;

                                    // Same year rule for result rows: a birth date in 1753 or
                                    // earlier is not stored.
                                    if (netCadProp.DogumTarih.Year > 1753)
                                        drreq["DOGTAR"] = netCadProp.DogumTarih;
                                    drreq["ANAAD"] = netCadProp.AnaAd;
                                    drreq["BABAAD"] = netCadProp.BabaAd;
                                    /* döngü sonu */
                                    TableReqRes.Rows.Add(drreq);
                                }
                                /// yazma iþlemini gerçekle
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Mirrors the srvClient2 GercekKisi overload, with an identical request part. The
        /// srvClient result type uses a string TCKimlikNo and a DogumTarih with a Yil member, which
        /// is passed through TarihTranslator.Translate.
        /// </summary>
        public void LogRequestKisi(string methodName, melsalia.nvi.KisiSorguArg sorgu, DateTime start, double sure,
            Sydavel.Proxy.srvClient.GercekKisi[] result)
        {
            // With no TK_REQLOG_KISI table in the database, the call returns without logging
            // anything.
            if (_db != null && _db.Tables.Contains("TK_REQLOG_KISI"))
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();



                        drkon["AD"] = sorgu.Ad;

                        // The sorgu type is chosen exactly as in the other KisiSorguArg overloads.
                        if (sorgu is melsalia.nvi.TuzelKisiSorguArg)
                        {
                            melsalia.nvi.TuzelKisiSorguArg tuzelSorgu = (melsalia.nvi.TuzelKisiSorguArg)sorgu;
                            drkon["VERGINO"] = tuzelSorgu.VergiNo;
                            drkon["SICILNO"] = tuzelSorgu.SicilNo;
                        }
                        else if (sorgu is melsalia.nvi.GercekKisiSorguArg)
                        {
                            melsalia.nvi.GercekKisiSorguArg gercekSorgu = (melsalia.nvi.GercekKisiSorguArg)sorgu;
                            drkon["SOYAD"] = gercekSorgu.Soyad;
                            drkon["TCNO"] = gercekSorgu.TCKimlikNo;
                            drkon["DOGYER"] = gercekSorgu.DogumYer;
                            if (gercekSorgu.DogumTarih.Year > 1753)
                                drkon["DOGTAR"] = gercekSorgu.DogumTarih;
                            drkon["ANAAD"] = gercekSorgu.AnaAd;
                            drkon["BABAAD"] = gercekSorgu.BabaAd;
                        }
                        // SORGUAD takes methodName; the remaining request columns come from
                        // SetCurrentUser.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (result != null && result.Length != 0)
                        {
                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);

                                foreach (var netCadProp in result)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    // REQREF ties the row to the request saved just above.
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    drreq["AD"] = netCadProp.Ad;
                                    drreq["SOYAD"] = netCadProp.Soyadi;

                                    // A null or empty string leaves TCNO unset, matching the
                                    // numeric greater-than-zero test of the srvClient2 overload.
                                    if (!string.IsNullOrEmpty(netCadProp.TCKimlikNo)) drreq["TCNO"] = netCadProp.TCKimlikNo;

                                    drreq["DOGYER"] = netCadProp.DogumYeri;
                                    // The null check on DogumTarih precedes the Yil test, so a
                                    // missing date leaves DOGTAR unset rather than throwing.
                                    if (netCadProp.DogumTarih != null && netCadProp.DogumTarih.Yil > 1753)
                                        drreq["DOGTAR"] = TarihTranslator.Translate(netCadProp.DogumTarih);
                                    drreq["ANAAD"] = netCadProp.AnaAdi;
                                    drreq["BABAAD"] = netCadProp.BabaAdi;
                                    /* döngü sonu */
                                    TableReqRes.Rows.Add(drreq);
                                }
                       
                                // The loop only adds rows; this Update writes them all at once.
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Logs a KisiSorguArg search with srvClient2.TuzelKisi results. The request row is built
        /// exactly as in the GercekKisi searches, but each result row carries only REQREF, KISIID
        /// and AD.
        /// </summary>
        public void LogRequestKisi(string methodName, melsalia.nvi.KisiSorguArg sorgu, DateTime start, double sure,
            Sydavel.Proxy.srvClient2.TuzelKisi[] result)
        {
            // The whole call is skipped unless TK_REQLOG_KISI exists.
            if (_db != null && _db.Tables.Contains("TK_REQLOG_KISI"))
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();



                        drkon["AD"] = sorgu.Ad;

                        // The argument type decides between VERGINO and SICILNO and the person
                        // columns, even though the results here are TuzelKisi.
                        if (sorgu is melsalia.nvi.TuzelKisiSorguArg)
                        {
                            melsalia.nvi.TuzelKisiSorguArg tuzelSorgu = (melsalia.nvi.TuzelKisiSorguArg)sorgu;
                            drkon["VERGINO"] = tuzelSorgu.VergiNo;
                            drkon["SICILNO"] = tuzelSorgu.SicilNo;
                        }
                        else if (sorgu is melsalia.nvi.GercekKisiSorguArg)
                        {
                            melsalia.nvi.GercekKisiSorguArg gercekSorgu = (melsalia.nvi.GercekKisiSorguArg)sorgu;
                            drkon["SOYAD"] = gercekSorgu.Soyad;
                            drkon["TCNO"] = gercekSorgu.TCKimlikNo;
                            drkon["DOGYER"] = gercekSorgu.DogumYer;
                            if (gercekSorgu.DogumTarih.Year > 1753)
                                drkon["DOGTAR"] = gercekSorgu.DogumTarih;
                            drkon["ANAAD"] = gercekSorgu.AnaAd;
                            drkon["BABAAD"] = gercekSorgu.BabaAd;
                        }
                        // methodName lands in SORGUAD as in every other overload.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (result != null && result.Length != 0)
                        {
                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                /// satýr ekle
                                AutoNumber(_db, TableReqRes);

                                foreach (var netCadProp in result)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    // REQREF is the only link between these result rows and the
                                    // request row.
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    // Only the ID and Ad of each TuzelKisi are kept.
                                    drreq["AD"] = netCadProp.Ad;
                                    /* döngü sonu */

                                    TableReqRes.Rows.Add(drreq);
                                }
                           
                                // A single Update writes the collected result rows.
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same as the srvClient2 TuzelKisi overload, for the srvClient result type. Result rows
        /// again hold only REQREF, KISIID and AD.
        /// </summary>
        public void LogRequestKisi(string methodName, melsalia.nvi.KisiSorguArg sorgu, DateTime start, double sure,
            Sydavel.Proxy.srvClient.TuzelKisi[] result)
        {
            // The request table's presence is checked before anything is cloned.
            if (_db != null && _db.Tables.Contains("TK_REQLOG_KISI"))
            {
                try
                {


                    /// tablolarý kopyala
                    using (var TableKon = _db.Tables["TK_REQLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableKon);
                        /// yeni özlük
                        Netcad.Data.INetcadRow drkon = TableKon.NewRow();



                        drkon["AD"] = sorgu.Ad;

                        // The request row is filled exactly as in the other KisiSorguArg
                        // overloads.
                        if (sorgu is melsalia.nvi.TuzelKisiSorguArg)
                        {
                            melsalia.nvi.TuzelKisiSorguArg tuzelSorgu = (melsalia.nvi.TuzelKisiSorguArg)sorgu;
                            drkon["VERGINO"] = tuzelSorgu.VergiNo;
                            drkon["SICILNO"] = tuzelSorgu.SicilNo;
                        }
                        else if (sorgu is melsalia.nvi.GercekKisiSorguArg)
                        {
                            melsalia.nvi.GercekKisiSorguArg gercekSorgu = (melsalia.nvi.GercekKisiSorguArg)sorgu;
                            drkon["SOYAD"] = gercekSorgu.Soyad;
                            drkon["TCNO"] = gercekSorgu.TCKimlikNo;
                            drkon["DOGYER"] = gercekSorgu.DogumYer;
                            if (gercekSorgu.DogumTarih.Year > 1753)
                                drkon["DOGTAR"] = gercekSorgu.DogumTarih;
                            drkon["ANAAD"] = gercekSorgu.AnaAd;
                            drkon["BABAAD"] = gercekSorgu.BabaAd;
                        }
                        // SORGUAD records the calling method name.
                        drkon["SORGUAD"] = methodName;
                        ///diðer standart alanlarý doldur
                        SetCurrentUser(drkon, start, sure);
                        /// satýr ekle
                        TableKon.Rows.Add(drkon);
                        /// Sorgu logunu yaz
                        TableKon.Update();

                        /// deðer varsa
                        if (result != null && result.Length != 0)
                        {
                            using (var TableReqRes = _db.Tables["TK_RESLOG_KISI"].Clone<Netcad.Data.INetcadTable>())
                            {
                                if (TableReqRes == null) return;
                                AutoNumber(_db, TableReqRes);
                                
                                foreach (var netCadProp in result)
                                {
                                    /// alýnan deðer niteliði
                                    Netcad.Data.INetcadRow drreq = TableReqRes.NewRow();
                                    // Each TuzelKisi entry points back to the request through
                                    // REQREF.
                                    drreq["REQREF"] = drkon["OBJECTID"];
                                    drreq["KISIID"] = netCadProp.ID;
                                    drreq["AD"] = netCadProp.Ad;

                                    /* döngü sonu */
                                    TableReqRes.Rows.Add(drreq);
                                }
                             
                                // One Update writes all result rows.
                                TableReqRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Logs a MahalliBilesenKod search into TK_REQLOG_ZEMIN and writes one TK_RESLOG_ZEMIN row
        /// per returned Zemin. This overload has no try/catch, so exceptions reach the caller
        /// without a Helper.TextLog entry. tasinmaz is enumerated directly, so it must be non-null.
        /// An empty array gives a request row and an Update of an empty result table.
        /// </summary>
        public void LogRequestZemin(string methodName, melsalia.nvi.MahalliBilesenKod sorgu, DateTime start, double sure, Sydavel.Proxy.srvClient.Zemin[] tasinmaz)
        {
            if (_db != null)
            {
                using (var html = _db.Tables["TK_REQLOG_ZEMIN"].Clone<Netcad.Data.INetcadTable>())
                {
                    /// objectlerini otomatik devam ettir
                    AutoNumber(_db, html);
                    /// yeni özlük
                    Netcad.Data.INetcadRow dr = html.NewRow();

                    dr["SORGUAD"] = methodName;

                    // The search arguments are copied column by column, with only the two list
                    // fields below treated specially.
                    dr["SORGUDADAHILET"] = sorgu.Dahil;
                    dr["ZEMINID"] = sorgu.ZeminId;
                    dr["ILID"] = sorgu.IlKod;
                    dr["ILCEID"] = sorgu.IlceKod;
                    // MahallelerId and MahallelerAd are read through Length without a null check,
                    // so both must be non-null strings. Each is cut to its first 1000 characters.
                    // A 1200-character value keeps characters 0 to 999, a 1000-character one stays
                    // as it is, and an empty one leaves the column unset.
                    string MahallelerId = sorgu.MahallelerId;
                    if (MahallelerId.Length >= 1000) MahallelerId = MahallelerId.Substring(0, 1000);
                    if (MahallelerId.Length > 0) dr["MAHALLEID"] = MahallelerId;
                    // The same truncation and empty rule applies to MahallelerAd.
                    string MahallelerAd = sorgu.MahallelerAd;
                    if (MahallelerAd.Length >= 1000) MahallelerAd = MahallelerAd.Substring(0, 1000);
                    if (MahallelerAd.Length > 0) dr["MAHALLEAD"] = MahallelerAd;
                    dr["ADA"] = sorgu.AdaNo;
                    dr["PARSEL"] = sorgu.ParselNo;
                    // KISIID is stored even in this location-keyed search.
                    dr["KISIID"] = sorgu.KisiId;
                    ///diðer standart alanlarý doldur
                    SetCurrentUser(dr, start, sure);
                    /// satýr ekle
                    html.Rows.Add(dr);
                    /// Sorgu logunu yaz
                    html.Update();

                    // The result table is cloned here whether or not any Zemin entries exist.
                    using (var TableRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableRes);

                        // Each Zemin first gets the common columns, with ANAZEMINID initially
                        // equal to its own ZeminID. The ZeminTip branch then adds type-specific
                        // columns, testing the runtime class so that both the plain class and the
                        // v2 class of each kind are handled.
                        foreach (var netCadProp in tasinmaz)
                        {
                            /// alýnan deðer niteliði
                            Netcad.Data.INetcadRow drreq = TableRes.NewRow();
                            drreq["REQREF"] = dr["OBJECTID"];
                            drreq["ZEMINID"] = netCadProp.ZeminID;
                            drreq["ANAZEMINID"] = netCadProp.ZeminID;
                            // ZEMINTIP stores the enum's int value with no offset. The srvClient2
                            // overloads subtract one instead.
                            drreq["ZEMINTIP"] = (int)netCadProp.ZeminTip;
                            drreq["MAHALLEAD"] = netCadProp.MahKoy.Ad;
                            drreq["CILTNO"] = netCadProp.CiltNo;
                            drreq["SAYFANO"] = netCadProp.SayfaNo;
                            // If ZeminTip is AnaTasinmaz but the object is neither AnaTasinmaz nor
                            // AnaTasinmazv2, only the common columns are written.
                            if (netCadProp.ZeminTip == srvClient.ZeminTip.AnaTasinmaz)
                            {
                                if (netCadProp is srvClient.AnaTasinmaz)
                                {
                                    srvClient.AnaTasinmaz tasinmazzz = netCadProp as srvClient.AnaTasinmaz;

                                    drreq["MEVKII"] = tasinmazzz.Mevkii;
                                    drreq["PAFTANO"] = tasinmazzz.Pafta;
                                    drreq["ADANO"] = tasinmazzz.Ada;
                                    drreq["PARSELNO"] = tasinmazzz.ParselNo;
                                    drreq["ALAN"] = tasinmazzz.Alan;
                                    drreq["NITELIK"] = tasinmazzz.Nitelik;
                                    // ZEMINID is reassigned from the same object, so its value
                                    // does not change.
                                    drreq["ZEMINID"] = tasinmazzz.ZeminID;
                                }
                                else if (netCadProp is srvClient.AnaTasinmazv2)
                                {
                                    srvClient.AnaTasinmazv2 tasinmazzz2 = netCadProp as srvClient.AnaTasinmazv2;

                                    drreq["MEVKII"] = tasinmazzz2.Mevkii;
                                    drreq["PAFTANO"] = tasinmazzz2.Pafta;
                                    drreq["ADANO"] = tasinmazzz2.Ada;
                                    drreq["PARSELNO"] = tasinmazzz2.ParselNo;
                                    drreq["ALAN"] = tasinmazzz2.Alan;
                                    drreq["NITELIK"] = tasinmazzz2.Nitelik;
                                    drreq["ZEMINID"] = tasinmazzz2.ZeminID;
                                }



                            }
                            else if (netCadProp.ZeminTip == srvClient.ZeminTip.KatMulkiyeti)
                            {
                                // KatMulkiyeti and KatMulkiyetiv2 are filled identically; only the
                                // cast differs.
                                if (netCadProp is srvClient.KatMulkiyeti)
                                {
                                    srvClient.KatMulkiyeti KatMulkiyeti = netCadProp as srvClient.KatMulkiyeti;

                                    drreq["ARSAPAY"] = KatMulkiyeti.ArsaPay;
                                    drreq["ARSAPAYDA"] = KatMulkiyeti.ArsaPayda;
                                    drreq["BAGBOLNO"] = KatMulkiyeti.BagBolNo;
                                    drreq["KAT"] = KatMulkiyeti.Kat;
                                    drreq["BLOK"] = KatMulkiyeti.Blok;
                                    drreq["GIRIS"] = KatMulkiyeti.Giris;
                                    drreq["NITELIK"] = KatMulkiyeti.Nitelik;
                                    drreq["ZEMINID"] = KatMulkiyeti.ZeminID;


                                    // When an AnaTasinmaz is attached, ANAZEMINID is overwritten
                                    // with its ZeminID and its MEVKII, PAFTANO, ADANO, PARSELNO
                                    // and ALAN are filled. Without it, ANAZEMINID keeps the
                                    // Zemin's own ZeminID from the top of the loop, and those five
                                    // columns stay unset.
                                    if (KatMulkiyeti.AnaTasinmaz != null)
                                    {
                                        drreq["ANAZEMINID"] = KatMulkiyeti.AnaTasinmaz.ZeminID;
                                        drreq["MEVKII"] = KatMulkiyeti.AnaTasinmaz.Mevkii;
                                        drreq["PAFTANO"] = KatMulkiyeti.AnaTasinmaz.Pafta;
                                        drreq["ADANO"] = KatMulkiyeti.AnaTasinmaz.Ada;
                                        drreq["PARSELNO"] = KatMulkiyeti.AnaTasinmaz.ParselNo;
                                        drreq["ALAN"] = KatMulkiyeti.AnaTasinmaz.Alan;
                                        drreq["ANAZEMINID"] = KatMulkiyeti.AnaTasinmaz.ZeminID;
                                    }
                                }
                                else if (netCadProp is srvClient.KatMulkiyetiv2)
                                {
                                    srvClient.KatMulkiyetiv2 KatMulkiyeti2 = netCadProp as srvClient.KatMulkiyetiv2;

                                    drreq["ARSAPAY"] = KatMulkiyeti2.ArsaPay;
                                    drreq["ARSAPAYDA"] = KatMulkiyeti2.ArsaPayda;
                                    drreq["BAGBOLNO"] = KatMulkiyeti2.BagBolNo;
                                    drreq["KAT"] = KatMulkiyeti2.Kat;
                                    drreq["BLOK"] = KatMulkiyeti2.Blok;
                                    drreq["GIRIS"] = KatMulkiyeti2.Giris;
                                    drreq["NITELIK"] = KatMulkiyeti2.Nitelik;
                                    drreq["ZEMINID"] = KatMulkiyeti2.ZeminID;


                                    if (KatMulkiyeti2.AnaTasinmaz != null)
                                    {
                                        drreq["ANAZEMINID"] = KatMulkiyeti2.AnaTasinmaz.ZeminID;
                                        drreq["MEVKII"] = KatMulkiyeti2.AnaTasinmaz.Mevkii;
                                        drreq["PAFTANO"] = KatMulkiyeti2.AnaTasinmaz.Pafta;
                                        drreq["ADANO"] = KatMulkiyeti2.AnaTasinmaz.Ada;
                                        drreq["PARSELNO"] = KatMulkiyeti2.AnaTasinmaz.ParselNo;
                                        drreq["ALAN"] = KatMulkiyeti2.AnaTasinmaz.Alan;
                                        drreq["ANAZEMINID"] = KatMulkiyeti2.AnaTasinmaz.ZeminID;
                                    }
                                }


                            }
                            else if (netCadProp.ZeminTip == srvClient.ZeminTip.KamuOrtaMali)
                            {
                                // KamuOrtaMali rows get MEVKII, PAFTANO, ADANO, PARSELNO and ALAN
                                // only. NITELIK stays unset, and ZEMINID keeps the value from the
                                // common columns.
                                if (netCadProp is srvClient.KamuOrtaMali)
                                {
                                    srvClient.KamuOrtaMali KamuOrtaMali1 = netCadProp as srvClient.KamuOrtaMali;

                                    drreq["MEVKII"] = KamuOrtaMali1.Mevkii;
                                    drreq["PAFTANO"] = KamuOrtaMali1.Pafta;
                                    drreq["ADANO"] = KamuOrtaMali1.Ada;
                                    drreq["PARSELNO"] = KamuOrtaMali1.ParselNo;
                                    drreq["ALAN"] = KamuOrtaMali1.Alan;
                                }
                                else if (netCadProp is srvClient.KamuOrtaMaliv2)
                                {
                                    srvClient.KamuOrtaMaliv2 KamuOrtaMali1 = netCadProp as srvClient.KamuOrtaMaliv2;

                                    drreq["MEVKII"] = KamuOrtaMali1.Mevkii;
                                    drreq["PAFTANO"] = KamuOrtaMali1.Pafta;
                                    drreq["ADANO"] = KamuOrtaMali1.Ada;
                                    drreq["PARSELNO"] = KamuOrtaMali1.ParselNo;
                                    drreq["ALAN"] = KamuOrtaMali1.Alan;
                                }

                            }
                            else if (netCadProp.ZeminTip == srvClient.ZeminTip.DMH)
                            {
                                // For a DMH, the attached AnaTasinmaz's ParselNo, when present,
                                // replaces the DMH's own PARSELNO, because it is assigned later. A
                                // ZeminTip value matching none of the four branches leaves only
                                // the common columns.
                                if (netCadProp is srvClient.DMH)
                                {
                                    srvClient.DMH Temporary = netCadProp as srvClient.DMH;

                                    drreq["NITELIK"] = Temporary.Nitelik;
                                    drreq["PARSELNO"] = Temporary.ParselNo;


                                    if (Temporary.AnaTasinmaz != null)
                                    {
                                        drreq["ANAZEMINID"] = Temporary.AnaTasinmaz.ZeminID;
                                        drreq["MEVKII"] = Temporary.AnaTasinmaz.Mevkii;
                                        drreq["PAFTANO"] = Temporary.AnaTasinmaz.Pafta;
                                        drreq["ADANO"] = Temporary.AnaTasinmaz.Ada;
                                        drreq["PARSELNO"] = Temporary.AnaTasinmaz.ParselNo;
                                        drreq["ALAN"] = Temporary.AnaTasinmaz.Alan;
                                        drreq["ANAZEMINID"] = Temporary.AnaTasinmaz.ZeminID;
                                    }
                                }
                            }
                            // CILTNO and SAYFANO are assigned again from the same source after the
                            // branches, so their final value is still the Zemin's own.
                            drreq["CILTNO"] = netCadProp.CiltNo;
                            drreq["SAYFANO"] = netCadProp.SayfaNo;
                            /* döngü sonu */
                            TableRes.Rows.Add(drreq);
                        }

                        // Result rows are written together once the loop finishes.
                        TableRes.Update();
                    }
                }
            }
        }

        /// <summary>
        /// srvClient2 version of the MahalliBilesenKod search log. Result rows are filled from the
        /// flat Tasinmaz fields, with no per-type classes, and BagimsizBolum columns are added
        /// whenever that member is present. Like the srvClient version, it has no try/catch and
        /// needs a non-null tasinmaz array.
        /// </summary>
        public void LogRequestZemin(string methodName, melsalia.nvi.MahalliBilesenKod sorgu, DateTime start, double sure, Sydavel.Proxy.srvClient2.Tasinmaz[] tasinmaz)
        {
            if (_db != null)
            {
                using (var html = _db.Tables["TK_REQLOG_ZEMIN"].Clone<Netcad.Data.INetcadTable>())
                {
                    /// objectlerini otomatik devam ettir
                    AutoNumber(_db, html);
                    /// yeni özlük
                    Netcad.Data.INetcadRow dr = html.NewRow();

                    dr["SORGUAD"] = methodName;

                    dr["SORGUDADAHILET"] = sorgu.Dahil;
                    dr["ZEMINID"] = sorgu.ZeminId;
                    dr["ILID"] = sorgu.IlKod;
                    dr["ILCEID"] = sorgu.IlceKod;
                    // Same 1000-character cut and empty-string rule as the srvClient overload.
                    string MahallelerId = sorgu.MahallelerId;
                    if (MahallelerId.Length >= 1000) MahallelerId = MahallelerId.Substring(0, 1000);
                    if (MahallelerId.Length > 0) dr["MAHALLEID"] = MahallelerId;
                    string MahallelerAd = sorgu.MahallelerAd;
                    if (MahallelerAd.Length >= 1000) MahallelerAd = MahallelerAd.Substring(0, 1000);
                    if (MahallelerAd.Length > 0) dr["MAHALLEAD"] = MahallelerAd;
                    dr["ADA"] = sorgu.AdaNo;
                    dr["PARSEL"] = sorgu.ParselNo;
                    dr["KISIID"] = sorgu.KisiId;
                    ///diðer standart alanlarý doldur
                    SetCurrentUser(dr, start, sure);
                    /// satýr ekle
                    html.Rows.Add(dr);
                    /// Sorgu logunu yaz
                    html.Update();

                    using (var TableRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<Netcad.Data.INetcadTable>())
                    {
                        /// objectlerini otomatik devam ettir
                        AutoNumber(_db, TableRes);

                        foreach (var netCadProp in tasinmaz)
                        {
                            /// alýnan deðer niteliði
                            Sydavel.Proxy.srvClient2.Tasinmaz x = netCadProp;
                            Netcad.Data.INetcadRow drreq = TableRes.NewRow();
                            drreq["REQREF"] = dr["OBJECTID"];
                            // ANAZEMINID takes AltTasinmazID, and ZEMINID takes the record's own
                            // ID, assigned below.
                            drreq["ANAZEMINID"] = x.AltTasinmazID;
                            // ZEMINTIP is the enum's int value minus one. A Tip whose underlying
                            // value is 1 is stored as 0, 2 as 1, and so on.
                            drreq["ZEMINTIP"] = (int)x.Tip - 1;
                            drreq["MAHALLEAD"] = x.Mahalle;
                            drreq["CILTNO"] = x.CiltNo;
                            drreq["SAYFANO"] = x.SayfaNo;


                            drreq["MEVKII"] = x.Mevkii;
                            drreq["PAFTANO"] = x.Pafta;
                            drreq["ADANO"] = x.Ada;
                            drreq["PARSELNO"] = x.Parsel;
                            // ALAN is taken from Yuzolcum.
                            drreq["ALAN"] = x.Yuzolcum;
                            drreq["NITELIK"] = x.Nitelik;
                            drreq["ZEMINID"] = x.ID;

                            // The ARSAPAY through GIRIS columns are filled only for a Tasinmaz
                            // that has a BagimsizBolum, and stay unset otherwise.
                            if (x.BagimsizBolum != null)
                            {
                                drreq["ARSAPAY"] = x.BagimsizBolum.ArsaPay;
                                drreq["ARSAPAYDA"] = x.BagimsizBolum.ArsaPayda;
                                drreq["BAGBOLNO"] = x.BagimsizBolum.No;
                                drreq["KAT"] = x.BagimsizBolum.Kat;
                                drreq["BLOK"] = x.BagimsizBolum.Blok;
                                drreq["GIRIS"] = x.BagimsizBolum.Giris;
                            }


                            // NITELIK, CILTNO and SAYFANO are written a second time from the same
                            // fields, so the row's final values are unchanged.
                            drreq["NITELIK"] = x.Nitelik;
                            drreq["CILTNO"] = x.CiltNo;
                            drreq["SAYFANO"] = x.SayfaNo;
                            /* döngü sonu */
                            TableRes.Rows.Add(drreq);
                        }

                        TableRes.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Logs a KisiId-keyed query with TasinmazBilgi6183 results. Nothing at all is written, not
        /// even a request row, when veri is null or empty. The request row holds only SORGUAD,
        /// KISIID and the user columns. Each entry with a non-null Tasinmaz becomes one result row,
        /// and entries without one are skipped silently.
        /// </summary>
        public void LogRequestZemin(string methodName, melsalia.nvi.MahalliBilesenKod sorgu,
            DateTime start, double sure, Sydavel.Proxy.srvClient2.TasinmazBilgi6183[] veri)
        {
            if (_db != null && veri != null && veri.Length != 0)
            {
                try
                {
                    if (_db != null)
                    {
                        using (var html = _db.Tables["TK_REQLOG_ZEMIN"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, html);
                            /// yeni özlük
                            Netcad.Data.INetcadRow dr = html.NewRow();

                            dr["SORGUAD"] = methodName;
                            // Only KisiId is taken from sorgu; the location fields are not logged
                            // by this overload.
                            dr["KISIID"] = sorgu.KisiId;
                            ///diðer standart alanlarý doldur
                            SetCurrentUser(dr, start, sure);
                            /// satýr ekle
                            html.Rows.Add(dr);
                            /// Sorgu logunu yaz
                            html.Update();

                            using (var TableRes = _db.Tables["TK_RESLOG_ZEMIN"].Clone<Netcad.Data.INetcadTable>())
                            {
                                AutoNumber(_db, TableRes);

                                foreach (var netCadProp in veri)
                                {
                                    /// alýnan deðer niteliði
                                    if (netCadProp.Tasinmaz != null)
                                    {
                                        Sydavel.Proxy.srvClient2.Tasinmaz x = netCadProp.Tasinmaz;
                                        Netcad.Data.INetcadRow drreq = TableRes.NewRow();
                                        // REQREF links the row to the request saved just above.
                                        drreq["REQREF"] = dr["OBJECTID"];
                                        // A Tasinmaz without a BagimsizBolum stores its ID as both
                                        // ANAZEMINID and ZEMINID, so an ID of 500 gives 500 in
                                        // both. With a BagimsizBolum, ANAZEMINID is AltTasinmazID
                                        // and the six BagimsizBolum columns are added.
                                        if (x.BagimsizBolum == null)
                                        {
                                            drreq["ANAZEMINID"] = x.ID;
                                            drreq["ZEMINID"] = x.ID;
                                        }
                                        else
                                        {
                                            drreq["ANAZEMINID"] = x.AltTasinmazID;
                                            drreq["ZEMINID"] = x.ID;
                                            drreq["ARSAPAY"] = x.BagimsizBolum.ArsaPay;
                                            drreq["ARSAPAYDA"] = x.BagimsizBolum.ArsaPayda;
                                            drreq["BAGBOLNO"] = x.BagimsizBolum.No;
                                            drreq["KAT"] = x.BagimsizBolum.Kat;
                                            drreq["BLOK"] = x.BagimsizBolum.Blok;
                                            drreq["GIRIS"] = x.BagimsizBolum.Giris;
                                        }
                                        // Same minus-one shift of Tip as in the srvClient2
                                        // Tasinmaz overload.
                                        drreq["ZEMINTIP"] = (int)x.Tip - 1;
                                        drreq["MAHALLEAD"] = x.Mahalle;
                                        drreq["CILTNO"] = x.CiltNo;
                                        drreq["SAYFANO"] = x.SayfaNo;


                                        drreq["MEVKII"] = x.Mevkii;
                                        drreq["PAFTANO"] = x.Pafta;
                                        drreq["ADANO"] = x.Ada;
                                        drreq["PARSELNO"] = x.Parsel;
                                        drreq["ALAN"] = x.Yuzolcum;
                                        drreq["NITELIK"] = x.Nitelik;

                                        /* döngü sonu */
                                        TableRes.Rows.Add(drreq);
                                    }
                                }

                                // The result table is updated even if every entry was skipped for
                                // a null Tasinmaz, in which case it writes no rows.
                                TableRes.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Logs a query on one Zemin whose answer is an srvClient2.Eklenti array. A request row
        /// goes into TK_REQLOG_TEFMUHEKL, then one TK_RESLOG_TEFMUHEKL row per Eklenti holding
        /// ACIKLAMA and TIP. The Muhdesat and Teferruat overloads write to the same two tables.
        /// </summary>
        public void LogRequestEklenti(string metotName, long zeminId, long anaZeminId, DateTime start, double sure,
            Sydavel.Proxy.srvClient2.Eklenti[] veri)
        {

            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        // SORGUAD together with the two Zemin ids forms the request key of this
                        // row.
                        dr["SORGUAD"] = metotName;

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                        using (var tableKon = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, tableKon);


                            // veri is enumerated without a null check. A null array throws inside
                            // the try, is logged and rethrown after the request row has been
                            // saved. An empty array results in an Update with no rows.
                            foreach (var netCadProp in veri)
                            {

                                Netcad.Data.INetcadRow drreq = tableKon.NewRow();

                                drreq["REQREF"] = dr["OBJECTID"];
                                drreq["ACIKLAMA"] = netCadProp.Aciklama;
                                // TIP stores the enum's int value with no offset.
                                drreq["TIP"] = (int)netCadProp.Tip;

                                /* döngü sonu */
                                tableKon.Rows.Add(drreq);
                            }

                            tableKon.Update();
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// srvClient counterpart of the previous overload. TIP comes from EklentiTip instead of
        /// Tip; everything else is identical.
        /// </summary>
        public void LogRequestEklenti(string metotName, long zeminId, long anaZeminId, DateTime start, double sure,
            Sydavel.Proxy.srvClient.Eklenti[] veri)
        {

            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        // The request row layout matches the srvClient2 Eklenti overload.
                        dr["SORGUAD"] = metotName;

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                        using (var tableKon = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, tableKon);


                            foreach (var netCadProp in veri)
                            {

                                Netcad.Data.INetcadRow drreq = tableKon.NewRow();

                                // Result rows here carry no ZEMINID; only the request row holds
                                // the Zemin ids.
                                drreq["REQREF"] = dr["OBJECTID"];
                                drreq["ACIKLAMA"] = netCadProp.Aciklama;
                                drreq["TIP"] = (int)netCadProp.EklentiTip;

                                /* döngü sonu */
                                tableKon.Rows.Add(drreq);
                            }

                            tableKon.Update();
                        }
                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }


        /// <summary>
        /// Same two-table flow into the TEFMUHEKL tables for srvClient2.Muhdesat entries, with
        /// Tanim stored as ACIKLAMA and MuhdesatTip as TIP.
        /// </summary>
        public void LogRequestMuhdesat(string metotName, long zeminId, long anaZeminId, DateTime start, double sure,
            Sydavel.Proxy.srvClient2.Muhdesat[] veri)
        {

            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["SORGUAD"] = metotName;

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                        using (var tableKon = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, tableKon);


                            // A null veri throws inside the try after the request row is saved, as
                            // in the Eklenti overloads.
                            foreach (var netCadProp in veri)
                            {

                                Netcad.Data.INetcadRow drreq = tableKon.NewRow();

                                drreq["REQREF"] = dr["OBJECTID"];
                                // Tanim fills ACIKLAMA because that is the column the shared
                                // result table offers for text.
                                drreq["ACIKLAMA"] = netCadProp.Tanim;
                                drreq["TIP"] = (int)netCadProp.MuhdesatTip;

                                /* döngü sonu */
                                tableKon.Rows.Add(drreq);
                            }

                            tableKon.Update();
                        }




                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }


        /// <summary>
        /// srvClient version of the Muhdesat log. Its field mapping is identical to the srvClient2
        /// overload.
        /// </summary>
        public void LogRequestMuhdesat(string metotName, long zeminId, long anaZeminId, DateTime start, double sure,
            Sydavel.Proxy.srvClient.Muhdesat[] veri)
        {

            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["SORGUAD"] = metotName;

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                        using (var tableKon = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, tableKon);


                            foreach (var netCadProp in veri)
                            {

                                Netcad.Data.INetcadRow drreq = tableKon.NewRow();

                                // Each Muhdesat row is linked to the request through REQREF.
                                drreq["REQREF"] = dr["OBJECTID"];
                                drreq["ACIKLAMA"] = netCadProp.Tanim;
                                drreq["TIP"] = (int)netCadProp.MuhdesatTip;

                                /* döngü sonu */
                                tableKon.Rows.Add(drreq);
                            }

                            tableKon.Update();
                        }




                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Teferruat entries fill ACIKLAMA, MIKTAR and DEGER. Each result row also repeats the
        /// zeminId argument in ZEMINID, which the Eklenti and Muhdesat rows do not.
        /// </summary>
        public void LogRequestTeferruat(string metotName, long zeminId, long anaZeminId, DateTime start, double sure,
            Sydavel.Proxy.srvClient.Teferruat[] veri)
        {

            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["SORGUAD"] = metotName;

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                        using (var tableKon = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, tableKon);


                            foreach (var netCadProp in veri)
                            {

                                Netcad.Data.INetcadRow drreq = tableKon.NewRow();

                                drreq["REQREF"] = dr["OBJECTID"];
                                drreq["ACIKLAMA"] = netCadProp.Aciklama;
                                // MIKTAR comes from Miktar in this srvClient type.
                                drreq["MIKTAR"] = netCadProp.Miktar;
                                drreq["DEGER"] = netCadProp.Deger;
                                drreq["ZEMINID"] = zeminId;

                                /* döngü sonu */
                                tableKon.Rows.Add(drreq);
                            }

                            tableKon.Update();
                        }




                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Differs from the srvClient Teferruat overload only in taking MIKTAR from Adet instead of
        /// Miktar.
        /// </summary>
        public void LogRequestTeferruat(string metotName, long zeminId, long anaZeminId, DateTime start, double sure,
            Sydavel.Proxy.srvClient2.Teferruat[] veri)
        {

            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["SORGUAD"] = metotName;

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                        using (var tableKon = _db.Tables["TK_RESLOG_TEFMUHEKL"].Clone<Netcad.Data.INetcadTable>())
                        {
                            /// objectlerini otomatik devam ettir
                            AutoNumber(_db, tableKon);


                            foreach (var netCadProp in veri)
                            {

                                Netcad.Data.INetcadRow drreq = tableKon.NewRow();

                                drreq["REQREF"] = dr["OBJECTID"];
                                drreq["ACIKLAMA"] = netCadProp.Aciklama;
                                // Adet is the srvClient2 field stored in the same MIKTAR column.
                                drreq["MIKTAR"] = netCadProp.Adet;
                                drreq["DEGER"] = netCadProp.Deger;
                                drreq["ZEMINID"] = zeminId;

                                /* döngü sonu */
                                tableKon.Rows.Add(drreq);
                            }

                            tableKon.Update();
                        }




                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Logs an srvClient.Rehin query into TK_REQLOG_ISLEM and TK_RESLOG_ISLEM. SBI marks which
        /// overload wrote a result row: this one writes 3, the Irtifak one 2, the Serh one 0, the
        /// Beyan one 1 and LogRequestRehin 4. The srvClient2 SerhBeyan overload derives SBI from
        /// Tip instead. Only this overload stores zeminHisseId on the request row.
        /// </summary>
        public void LogRequestSerhBeyan(string metotName, long zeminId, long anaZeminId, long zeminHisseId, DateTime start, double sure,
           Sydavel.Proxy.srvClient.Rehin[] sonuc)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();
                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        dr["ZEMINHISSEID"] = zeminHisseId;
                        dr["SORGUAD"] = metotName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();


                        // A null sonuc skips the result table entirely. An empty array still
                        // clones and updates it, with no rows.
                        if (sonuc != null)
                        {

                            using (var tableReq = _db.Tables["TK_RESLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                            {
                                AutoNumber(_db, tableReq);

                                foreach (var netCadProp in sonuc)
                                {
                                    Netcad.Data.INetcadRow req = tableReq.NewRow();
                                    req["REQREF"] = dr["OBJECTID"];
                                    req["YEVMIYENO"] = netCadProp.YevmiyeNo;
                                    // The srvClient date types go through
                                    // TarihTranslator.Translate before storage.
                                    req["YEVMIYETARIH"] = TarihTranslator.Translate(netCadProp.YevmiyeTarih);
                                    req["SBI"] = 3;
                                    req["REHINALACAKLIAD"] = netCadProp.RehinAlacakliAd;
                                    req["REHINMIKTAR"] = netCadProp.Miktar;
                                    req["REHINDERECE"] = netCadProp.Derece;
                                    // RehinAlackliKisiTip is assigned without a cast or shift,
                                    // unlike the minus-one applied in LogRequestRehin.
                                    req["REHINALACAKLIKISITIP"] = netCadProp.RehinAlackliKisiTip;
                                    /* döngü sonu */
                                    tableReq.Rows.Add(req);
                                }

                                tableReq.Update();
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Irtifak entries store YEVMIYENO, the translated YEVMIYETARIH, CUMLE and SABLONAD under
        /// SBI 2. The request row holds the two Zemin ids and SORGUAD.
        /// </summary>
        public void LogRequestSerhBeyan(string metotName, long zeminId, long anaZeminId, long zeminHisseId, DateTime start, double sure,
           Sydavel.Proxy.srvClient.Irtifak[] sonuc)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();
                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        dr["SORGUAD"] = metotName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();


                        // Only a null sonuc skips the result table; an empty array still clones
                        // and updates it.
                        if (sonuc != null)
                        {

                            using (var tableReq = _db.Tables["TK_RESLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                            {
                                AutoNumber(_db, tableReq);

                                foreach (var netCadProp in sonuc)
                                {
                                    Netcad.Data.INetcadRow req = tableReq.NewRow();
                                    req["REQREF"] = dr["OBJECTID"];
                                    req["YEVMIYENO"] = netCadProp.YevmiyeNo;
                                    req["YEVMIYETARIH"] = TarihTranslator.Translate(netCadProp.YevmiyeTarih);
                                    req["SBI"] = 2;
                                    req["CUMLE"] = netCadProp.Cumle;
                                    req["SABLONAD"] = netCadProp.SablonAd;
                                    /* döngü sonu */
                                    tableReq.Rows.Add(req);
                                }

                                tableReq.Update();
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same columns and null handling as the Irtifak overload, tagged SBI 0.
        /// </summary>
        public void LogRequestSerhBeyan(string metotName, long zeminId, long anaZeminId, long zeminHisseId, DateTime start, double sure,
           Sydavel.Proxy.srvClient.Serh[] sonuc)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        dr["SORGUAD"] = metotName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();


                        if (sonuc != null)
                        {

                            using (var tableReq = _db.Tables["TK_RESLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                            {
                                AutoNumber(_db, tableReq);

                                foreach (var netCadProp in sonuc)
                                {
                                    Netcad.Data.INetcadRow req = tableReq.NewRow();
                                    // REQREF ties each Serh row to the request row just saved.
                                    req["REQREF"] = dr["OBJECTID"];
                                    req["YEVMIYENO"] = netCadProp.YevmiyeNo;
                                    req["YEVMIYETARIH"] = TarihTranslator.Translate(netCadProp.YevmiyeTarih);
                                    req["SBI"] = 0;
                                    req["CUMLE"] = netCadProp.Cumle;
                                    req["SABLONAD"] = netCadProp.SablonAd;
                                    /* döngü sonu */
                                    tableReq.Rows.Add(req);
                                }

                                tableReq.Update();
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Beyan entries store only YEVMIYENO, the translated YEVMIYETARIH and CUMLE, tagged SBI 1.
        /// No SABLONAD is written.
        /// </summary>
        public void LogRequestSerhBeyan(string metotName, long zeminId, long anaZeminId, long zeminHisseId, DateTime start, double sure,
           Sydavel.Proxy.srvClient.Beyan[] sonuc)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        dr["SORGUAD"] = metotName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();


                        if (sonuc != null)
                        {

                            using (var tableReq = _db.Tables["TK_RESLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                            {
                                AutoNumber(_db, tableReq);

                                foreach (var netCadProp in sonuc)
                                {
                                    Netcad.Data.INetcadRow req = tableReq.NewRow();
                                    // Each Beyan row is linked to its request through REQREF.
                                    req["REQREF"] = dr["OBJECTID"];
                                    req["YEVMIYENO"] = netCadProp.YevmiyeNo;
                                    req["YEVMIYETARIH"] = TarihTranslator.Translate(netCadProp.YevmiyeTarih);
                                    req["SBI"] = 1;
                                    req["CUMLE"] = netCadProp.Cumle;
                                    /* döngü sonu */
                                    tableReq.Rows.Add(req);
                                }

                                tableReq.Update();
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }


        /// <summary>
        /// srvClient2 results arrive as a single SerhBeyan type, so SBI is computed from Tip. sonuc
        /// is enumerated without a null test: a null array throws inside the try after the request
        /// row is saved, while an empty one updates an empty result table.
        /// </summary>
        public void LogRequestSerhBeyan(string metotName, long zeminId, long anaZeminId, long zeminHisseId, DateTime start, double sure,
         Sydavel.Proxy.srvClient2.SerhBeyan[] sonuc)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        dr["SORGUAD"] = metotName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();


                        using (var tableReq = _db.Tables["TK_RESLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                        {
                            AutoNumber(_db, tableReq);

                            foreach (var netCadProp in sonuc)
                            {
                                Netcad.Data.INetcadRow req = tableReq.NewRow();
                                req["REQREF"] = dr["OBJECTID"];
                                // The entry number and date come from IlkTesisIslem.Yevmiye when
                                // both exist, otherwise from TesisIslem.Yevmiye if that is
                                // present. The fallback reads TesisIslem directly, so it must be
                                // non-null whenever IlkTesisIslem or its Yevmiye is missing. Dates
                                // here are stored as-is, without TarihTranslator.
                                if (netCadProp.IlkTesisIslem != null && netCadProp.IlkTesisIslem.Yevmiye != null)
                                {
                                    req["YEVMIYENO"] = netCadProp.IlkTesisIslem.Yevmiye.YevmiyeNo;
                                    req["YEVMIYETARIH"] = netCadProp.IlkTesisIslem.Yevmiye.Tarih;
                                }
                                else
                                    if (netCadProp.TesisIslem.Yevmiye != null)
                                {
                                    req["YEVMIYENO"] = netCadProp.TesisIslem.Yevmiye.YevmiyeNo;
                                    req["YEVMIYETARIH"] = netCadProp.TesisIslem.Yevmiye.Tarih;
                                }
                                // SBI is the enum's int value minus one, so a Tip with underlying
                                // value 1 gives 0 and 3 gives 2.
                                req["SBI"] = (int)netCadProp.Tip - 1;
                                req["CUMLE"] = netCadProp.Cumle;
                                /* döngü sonu */
                                tableReq.Rows.Add(req);
                            }

                            tableReq.Update();
                        }


                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// srvClient2 Rehin logging with SBI fixed at 4. Like the srvClient2 SerhBeyan overload, it
        /// prefers IlkTesisIslem over TesisIslem for the entry number and date, and enumerates
        /// sonuc without a null check.
        /// </summary>
        public void LogRequestRehin(string metotName, long zeminId, long anaZeminId, long zeminHisseId, DateTime start, double sure,
         Sydavel.Proxy.srvClient2.Rehin[] sonuc)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        dr["ANAZEMINID"] = anaZeminId;
                        dr["ZEMINID"] = zeminId;
                        dr["SORGUAD"] = metotName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();


                        using (var tableReq = _db.Tables["TK_RESLOG_ISLEM"].Clone<Netcad.Data.INetcadTable>())
                        {
                            AutoNumber(_db, tableReq);

                            foreach (var netCadProp in sonuc)
                            {
                                Netcad.Data.INetcadRow req = tableReq.NewRow();
                                req["REQREF"] = dr["OBJECTID"];
                                // Same two-step choice of Yevmiye as in the SerhBeyan overload,
                                // with the same requirement that TesisIslem exist on the fallback
                                // path.
                                if (netCadProp.IlkTesisIslem != null && netCadProp.IlkTesisIslem.Yevmiye != null)
                                {
                                    req["YEVMIYENO"] = netCadProp.IlkTesisIslem.Yevmiye.YevmiyeNo;
                                    req["YEVMIYETARIH"] = netCadProp.IlkTesisIslem.Yevmiye.Tarih;
                                }
                                else
                                    if (netCadProp.TesisIslem.Yevmiye != null)
                                {
                                    req["YEVMIYENO"] = netCadProp.TesisIslem.Yevmiye.YevmiyeNo;
                                    req["YEVMIYETARIH"] = netCadProp.TesisIslem.Yevmiye.Tarih;
                                }
                                req["SBI"] = 4;
                                // REHINDERECE and REHINMIKTAR are copied unchanged from the Rehin.
                                req["REHINDERECE"] = netCadProp.Derece;
                                req["REHINMIKTAR"] = netCadProp.Miktar;
                                if (netCadProp.RehinAlacaklilar != null)
                                {
                                    // Only the first RehinAlacakli whose TapuBolumDurum is Aktif
                                    // supplies REHINALACAKLIAD and REHINALACAKLIKISITIP, and the
                                    // break stops the search there. If none is active, or the list
                                    // is null, both columns stay unset. MalikTip is shifted down
                                    // by one, so an underlying value of 2 is stored as 1.
                                    foreach (srvClient2.RehinAlacakli rehinAlacakli in netCadProp.RehinAlacaklilar)
                                    {
                                        if (rehinAlacakli.TapuBolumDurum == Sydavel.Proxy.srvClient2.TapuBolumDurum.Aktif)
                                        {
                                            req["REHINALACAKLIAD"] = rehinAlacakli.Malik.MalikOzetBilgi;
                                            req["REHINALACAKLIKISITIP"] = (int)rehinAlacakli.Malik.MalikTip - 1;
                                            break;
                                        }
                                    }
                                }
                                /* döngü sonu */
                                tableReq.Rows.Add(req);
                            }

                            tableReq.Update();
                        }


                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Writes only a request row into TK_REQLOG_ILILCEMAH with SORGUAD and the user columns.
        /// This query kind has no result table.
        /// </summary>
        public void LogRequestIlIlceMah(string methodName, DateTime start, double sure)
        {
            if (_db != null)
            {
                try
                {

                    using (var html = _db.Tables["TK_REQLOG_ILILCEMAH"].Clone<Netcad.Data.INetcadTable>())
                    {
                        AutoNumber(_db, html);

                        Netcad.Data.INetcadRow dr = html.NewRow();

                        // methodName is the only query-specific value recorded for this call.
                        dr["SORGUAD"] = methodName;
                        SetCurrentUser(dr, start, sure);

                        html.Rows.Add(dr);
                        /// Sorgu logunu yaz
                        html.Update();

                    }
                }
                catch (Exception ex)
                {
                    melsalia.nvi.Helper.TextLog(ex);
                    throw;
                }
            }
        }
    }
}
