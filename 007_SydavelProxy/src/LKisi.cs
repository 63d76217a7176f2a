/*
 * Writes an audit trail of person and share lookups into two database tables: one row in
 * TK_REQLOG_KISI for each call, then one row in TK_RESLOG_KISI for each item returned. Every
 * LogRequestKisi overload follows the same order. It clones the request table, applies AutoNumber,
 * then fills and saves the request row. If the result is non-empty, it clones the result table and
 * saves one row per item, with REQREF holding the request row's OBJECTID. The overloads differ
 * only in what goes on the request row (a KisiSorguArg or a ZeminId) and which result type they
 * flatten. Any exception is written to the text log and rethrown.
 */
using melsalia.nvi;
using Netcad.Data;
using System;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Uses _db, AutoNumber and SetCurrentUser from LocalLog and keeps no fields of its own, so
    /// every call works only on the tables it clones.
    /// </summary>
    public class LKisi : LocalLog
    {
        /// <summary>
        /// Passes the database and user straight to LocalLog; each logging method returns without
        /// writing when _db is null.
        /// </summary>
        public LKisi(IDatabase db, ServerProxyProperty user)
            : base(db, user)
        {
        }

        /// <summary>
        /// Logs a lookup made with a KisiSorguArg whose answer is a KisiBilgi: the request row gets
        /// the search criteria, and each KisiBE in kisi.Kisi becomes a share-holder result row.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg sorgu,
            DateTime start, double sure, KisiBilgi kisi)
        {
            // With no database, or a database lacking TK_REQLOG_KISI, the method returns quietly,
            // so nothing is written and no error is raised.
            if (_db == null || (!_db.Tables.Contains("TK_REQLOG_KISI")))
                return;
            try
            {
                // Works on a clone of the table object from _db.Tables, and the using block
                // disposes the clone when logging ends.
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    // LocalLog's AutoNumber is applied to the cloned table before any row is
                    // created on it.
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    // Fields common to every query kind; a null sorgu throws
                    // NullReferenceException here, which the catch below logs and rethrows.
                    r["AD"] = sorgu.Ad;
                    r["KISIID"] = sorgu.ID;
                    r["KISITIP"] = sorgu.KisiTip;
                    // Tax and registry numbers come only from the TuzelKisiSorguArg subtype, and
                    // identity fields only from GercekKisiSorguArg; any other subtype leaves all
                    // of these columns unset.
                    if (sorgu is TuzelKisiSorguArg)
                    {
                        TuzelKisiSorguArg tkSorgu = (TuzelKisiSorguArg)sorgu;
                        r["VERGINO"] = tkSorgu.VergiNo;
                        r["SICILNO"] = tkSorgu.SicilNo;
                    }
                    else if (sorgu is GercekKisiSorguArg)
                    {
                        GercekKisiSorguArg gkSorgu = (GercekKisiSorguArg)sorgu;
                        r["SOYAD"] = gkSorgu.Soyad;
                        r["TCNO"] = gkSorgu.TCKimlikNo;
                        r["DOGYER"] = gkSorgu.DogumYer;
                        // DOGTAR is set only when the birth year is after 1753, so an unset
                        // DateTime (year 1) or any date in 1753 or earlier leaves the column
                        // empty.
                        if (gkSorgu.DogumTarih.Year > 1753)
                            r["DOGTAR"] = gkSorgu.DogumTarih;
                        r["ANAAD"] = gkSorgu.AnaAd;
                        r["BABAAD"] = gkSorgu.BabaAd;
                    }
                    // SORGUAD records the called method, UISOURCE the operation name and GRUPID
                    // the guid passed by the caller.
                    r["SORGUAD"] = methodName;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    r["ACIKLAMA"] = sorgu.SorguNeden;
                    // Hands the row, start, sure and appName to LocalLog's SetCurrentUser before
                    // the row is added.
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    // The request row is saved before any result row is built, because its
                    // OBJECTID is read for REQREF below; if writing results fails later, this
                    // saved request row remains.
                    reqL.Update();

                    // A null or empty list writes only the request row; kisi itself must not be
                    // null.
                    if (kisi.Kisi != null && kisi.Kisi.Count > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            // Returning here leaves the already saved request row in place with no
                            // result rows.
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            // One result row per KisiBE, each linked back through REQREF; rows are
                            // only added in memory until the single resL.Update after the loop.
                            foreach (KisiBE k in kisi.Kisi)
                            {
                                INetcadRow rk = resL.NewRow();
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;
                                rk["EDINMESEBEP"] = k.EdinmeSebep;
                                // Convert.ToDecimal turns the share numerator and denominator into
                                // decimals, e.g. 1 and 4 for a quarter share; a null reference
                                // converts to 0.
                                rk["HISSEPAY"] = Convert.ToDecimal(k.HissePay);
                                rk["HISSEPAYDA"] = Convert.ToDecimal(k.HissePayda);
                                // The code objects are optional, and a null one leaves the column
                                // unset instead of dereferencing Kod.
                                if (k.HisseOlusumTip != null)
                                    rk["HISSEOLUSUMTIP"] = k.HisseOlusumTip.Kod.Value;
                                rk["ZEMINHISSEID"] = k.ZeminHisseId;
                                rk["YEVMIYENO"] = k.YevmiyeNo;
                                rk["EDINMETARIH"] = k.YevmiyeTarih;
                                if (k.ZeminHisseTapuBolumDurum != null)
                                    rk["TAPUBOLUMDURUM"] = k.ZeminHisseTapuBolumDurum.Kod.Value;
                                resL.Rows.Add(rk);
                            }
                            // All result rows for this call are saved in one Update.
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is written to the text log, then rethrown with a bare throw, so the
                // caller gets the original exception and stack trace.
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a lookup by ZeminId whose answer is a KisiBilgi: the request row holds the zemin
        /// id, dahil, the try index and the call names instead of search criteria, and each result
        /// row also carries ZeminId.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long ZeminId,
            DateTime start, double sure, KisiBilgi kisi)
        {
            // Only a null _db stops logging here; the table lookup below runs without the Contains
            // check used by the KisiSorguArg overloads.
            if (_db == null)
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["ZEMINID"] = ZeminId;
                    // The ZeminId overloads store dahil in SORGUDADAHILET and tryIndex in
                    // TRYINDEX; the KisiSorguArg overloads write neither column.
                    r["SORGUDADAHILET"] = dahil;
                    r["SORGUAD"] = methodName;
                    r["TRYINDEX"] = tryIndex;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    // Saved first so that r has an OBJECTID to copy into each result row's REQREF.
                    reqL.Update();

                    if (kisi.Kisi != null && kisi.Kisi.Count > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (KisiBE k in kisi.Kisi)
                            {
                                INetcadRow rk = resL.NewRow();
                                // r is still in scope because the result table is opened inside
                                // the request table's using block.
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;
                                rk["EDINMESEBEP"] = k.EdinmeSebep;
                                rk["HISSEPAY"] = Convert.ToDecimal(k.HissePay);
                                rk["HISSEPAYDA"] = Convert.ToDecimal(k.HissePayda);
                                if (k.HisseOlusumTip != null)
                                    rk["HISSEOLUSUMTIP"] = k.HisseOlusumTip.Kod.Value;
                                rk["ZEMINHISSEID"] = k.ZeminHisseId;
                                rk["YEVMIYENO"] = k.YevmiyeNo;
                                rk["EDINMETARIH"] = k.YevmiyeTarih;
                                if (k.ZeminHisseTapuBolumDurum != null)
                                    rk["TAPUBOLUMDURUM"] = k.ZeminHisseTapuBolumDurum.Kod.Value;
                                // ZeminId is repeated on every result row, so results can be
                                // filtered by zemin directly as well as through REQREF.
                                rk["ZEMINID"] = ZeminId;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a ZeminId lookup answered with srvClient.MalikTum owners; the owner name comes from
        /// MalikTanim and the share data from the nested HisseBilgi.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long ZeminId,
           DateTime start, double sure, srvClient.MalikTum[] kisi)
        {
            if (_db == null)
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    // The request row has the same layout as in the KisiBilgi ZeminId overload;
                    // the two differ only in how results are flattened.
                    INetcadRow r = reqL.NewRow();
                    r["ZEMINID"] = ZeminId;
                    r["SORGUDADAHILET"] = dahil;
                    r["SORGUAD"] = methodName;
                    r["TRYINDEX"] = tryIndex;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    reqL.Update();

                    // A null or empty array writes only the request row.
                    if (kisi != null && kisi.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient.MalikTum k in kisi)
                            {
                                INetcadRow rk = resL.NewRow();
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.MalikTanim;
                                // Without HisseBilgi only REQREF, KISIID, AD and ZEMINID are
                                // filled; TAPUBOLUMDURUM, although read from k itself, is written
                                // only inside this block.
                                if (k.HisseBilgi != null)
                                {
                                    rk["EDINMESEBEP"] = k.HisseBilgi.EdinmeSebep;
                                    rk["HISSEPAY"] = Convert.ToDecimal(k.HisseBilgi.HissePay);
                                    rk["HISSEPAYDA"] = Convert.ToDecimal(k.HisseBilgi.HissePayda);
                                    // Enum values are stored as their underlying integer, e.g. a
                                    // member with value 2 is written as 2.
                                    rk["HISSEOLUSUMTIP"] = (int)k.HisseBilgi.HisseOlusumTip;
                                    rk["ZEMINHISSEID"] = k.HisseBilgi.ZeminHisseId;
                                    // Journal number and date come from TesisIslem, and both stay
                                    // unset when it is null; TarihTranslator.Translate converts
                                    // the service's date object before it is stored.
                                    if (k.HisseBilgi.TesisIslem != null)
                                    {
                                        rk["YEVMIYENO"] = k.HisseBilgi.TesisIslem.YevmiyeNo;
                                        rk["EDINMETARIH"] = TarihTranslator.Translate(k.HisseBilgi.TesisIslem.YevmiyeTarih);
                                    }
                                    rk["TAPUBOLUMDURUM"] = (int)k.ZeminHisseTapuBolumDurum;
                                }
                                rk["ZEMINID"] = ZeminId;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a ZeminId lookup answered with srvClient.TuzelKisi items, reading each as
        /// srvClient.Kisi, so only id, name and share fields are written.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long ZeminId,
         DateTime start, double sure, srvClient.TuzelKisi[] kisi)
        {
            if (_db == null)
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["ZEMINID"] = ZeminId;
                    r["SORGUDADAHILET"] = dahil;
                    r["SORGUAD"] = methodName;
                    r["TRYINDEX"] = tryIndex;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    // The request row is committed before results so REQREF can take its OBJECTID.
                    reqL.Update();

                    if (kisi != null && kisi.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient.Kisi k in kisi)
                            {
                                INetcadRow rk = resL.NewRow();
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;
                                // Share fields are written only when HisseBilgi and its Islem both
                                // exist; a HisseBilgi without Islem leaves all six columns empty.
                                // HissePay and HissePayda are assigned here without
                                // Convert.ToDecimal.
                                if (k.HisseBilgi != null && k.HisseBilgi.Islem != null)
                                {
                                    rk["EDINMETARIH"] = TarihTranslator.Translate(k.HisseBilgi.Islem.YevmiyeTarih);
                                    rk["YEVMIYENO"] = k.HisseBilgi.Islem.YevmiyeNo;
                                    rk["EDINMESEBEP"] = k.HisseBilgi.EdinmeSebep;
                                    rk["HISSEPAY"] = k.HisseBilgi.HissePay;
                                    rk["HISSEPAYDA"] = k.HisseBilgi.HissePayda;
                                    rk["ZEMINHISSEID"] = k.HisseBilgi.ZeminHisseId;
                                }
                                rk["ZEMINID"] = ZeminId;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a ZeminId lookup answered with srvClient.Kisi items, which may hold several
        /// subtypes; GercekKisi items also get identity columns.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long ZeminId,
           DateTime start, double sure, srvClient.Kisi[] kisi)
        {
            if (_db == null)
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["ZEMINID"] = ZeminId;
                    r["SORGUDADAHILET"] = dahil;
                    r["SORGUAD"] = methodName;
                    r["TRYINDEX"] = tryIndex;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    reqL.Update();

                    if (kisi != null && kisi.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient.Kisi k in kisi)
                            {
                                INetcadRow rk = resL.NewRow();
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;
                                // Identity columns are added only for srvClient.GercekKisi items;
                                // other subtypes get only id, name, share data and ZeminId.
                                if (k is srvClient.GercekKisi)
                                {
                                    srvClient.GercekKisi gk = k as srvClient.GercekKisi;
                                    rk["SOYAD"] = gk.Soyadi;
                                    // A null or empty TC number leaves TCNO unset instead of
                                    // storing an empty string.
                                    if (!string.IsNullOrEmpty(gk.TCKimlikNo))
                                        rk["TCNO"] = gk.TCKimlikNo;
                                    rk["DOGYER"] = gk.DogumYeri;
                                    // DogumTarih is a service date object here, so it is
                                    // null-checked and its Yil compared with 1753 before
                                    // translation; e.g. Yil 1750 leaves DOGTAR empty.
                                    if (gk.DogumTarih != null && gk.DogumTarih.Yil > 1753)
                                        rk["DOGTAR"] = TarihTranslator.Translate(gk.DogumTarih);
                                    rk["ANAAD"] = gk.AnaAdi;
                                    rk["BABAAD"] = gk.BabaAdi;
                                }
                                // The same share block as the TuzelKisi overload, applied to every
                                // item whatever its subtype.
                                if (k.HisseBilgi != null && k.HisseBilgi.Islem != null)
                                {
                                    rk["EDINMETARIH"] = TarihTranslator.Translate(k.HisseBilgi.Islem.YevmiyeTarih);
                                    rk["YEVMIYENO"] = k.HisseBilgi.Islem.YevmiyeNo;
                                    rk["EDINMESEBEP"] = k.HisseBilgi.EdinmeSebep;
                                    rk["HISSEPAY"] = k.HisseBilgi.HissePay;
                                    rk["HISSEPAYDA"] = k.HisseBilgi.HissePayda;
                                    rk["ZEMINHISSEID"] = k.HisseBilgi.ZeminHisseId;
                                }
                                rk["ZEMINID"] = ZeminId;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a ZeminId lookup answered with srvClient2.Hisse shares: each share, not each
        /// person, becomes a result row, with the owner taken from Malik.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, long ZeminId,
           DateTime start, double sure, srvClient2.Hisse[] hisse)
        {
            if (_db == null)
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["ZEMINID"] = ZeminId;
                    r["SORGUDADAHILET"] = dahil;
                    r["SORGUAD"] = methodName;
                    r["TRYINDEX"] = tryIndex;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    // The request row is committed here even if building the share rows later
                    // throws.
                    reqL.Update();

                    if (hisse != null && hisse.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient2.Hisse k in hisse)
                            {
                                INetcadRow rk = resL.NewRow();
                                rk["REQREF"] = r["OBJECTID"];
                                // A share without Malik leaves KISIID and AD empty but still
                                // records its type, pay, payda, id and status.
                                if (k.Malik != null)
                                {
                                    rk["KISIID"] = k.Malik.ID;
                                    rk["AD"] = k.Malik.MalikOzetBilgi;
                                }
                                rk["HISSEOLUSUMTIP"] = (int)k.Tip;
                                // Journal data needs both TesisIslem and its Yevmiye; the date is
                                // stored as given, without TarihTranslator, and EDINMESEBEP takes
                                // the operation name.
                                if (k.TesisIslem != null && k.TesisIslem.Yevmiye != null)
                                {
                                    rk["EDINMETARIH"] = k.TesisIslem.Yevmiye.Tarih;
                                    rk["YEVMIYENO"] = k.TesisIslem.Yevmiye.YevmiyeNo;
                                    rk["EDINMESEBEP"] = k.TesisIslem.IslemTanimAd;
                                }
                                rk["HISSEPAY"] = k.Pay;
                                rk["HISSEPAYDA"] = k.Payda;
                                // Convert.ToInt64 turns the share id into a long; if ID is a
                                // string, "12345" becomes 12345, while a non-numeric string throws
                                // and the catch logs and rethrows.
                                rk["ZEMINHISSEID"] = Convert.ToInt64(k.ID);
                                rk["TAPUBOLUMDURUM"] = (int)k.TapuBolumDurum;
                                rk["ZEMINID"] = ZeminId;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a KisiSorguArg lookup answered with srvClient2.GercekKisi items; result rows hold
        /// identity columns only, with no share data.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg sorgu,
            DateTime start, double sure, srvClient2.GercekKisi[] result)
        {
            if (_db == null || (!_db.Tables.Contains("TK_REQLOG_KISI")))
                return;
            try
            {
                // The request row is built from sorgu exactly as in the KisiBilgi overload,
                // including the 1753 cut-off on DOGTAR.
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["AD"] = sorgu.Ad;
                    r["KISIID"] = sorgu.ID;
                    r["KISITIP"] = sorgu.KisiTip;
                    if (sorgu is TuzelKisiSorguArg)
                    {
                        TuzelKisiSorguArg tkSorgu = (TuzelKisiSorguArg)sorgu;
                        r["VERGINO"] = tkSorgu.VergiNo;
                        r["SICILNO"] = tkSorgu.SicilNo;
                    }
                    else if (sorgu is GercekKisiSorguArg)
                    {
                        GercekKisiSorguArg gkSorgu = (GercekKisiSorguArg)sorgu;
                        r["SOYAD"] = gkSorgu.Soyad;
                        r["TCNO"] = gkSorgu.TCKimlikNo;
                        r["DOGYER"] = gkSorgu.DogumYer;
                        if (gkSorgu.DogumTarih.Year > 1753)
                            r["DOGTAR"] = gkSorgu.DogumTarih;
                        r["ANAAD"] = gkSorgu.AnaAd;
                        r["BABAAD"] = gkSorgu.BabaAd;
                    }
                    r["SORGUAD"] = methodName;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    r["ACIKLAMA"] = sorgu.SorguNeden;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    reqL.Update();

                    // Result rows are written only for a non-empty array; a null result logs just
                    // the query.
                    if (result != null && result.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient2.GercekKisi k in result)
                            {
                                INetcadRow rk = resL.NewRow();

                                // Each returned person gets its own row tied to the query by
                                // REQREF.
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;
                                rk["SOYAD"] = k.Soyad;
                                // TCKimlikNo is numeric in this client, so TCNO is set only when
                                // it is above zero; a value of 0 leaves the column empty.
                                if (k.TCKimlikNo > 0)
                                    rk["TCNO"] = k.TCKimlikNo;
                                rk["DOGYER"] = k.DogumYer;
                                // The returned DateTime gets the same year check as the request
                                // row, so year 1 or 1753 leaves DOGTAR unset.
                                if (k.DogumTarih.Year > 1753)
                                    rk["DOGTAR"] = k.DogumTarih;
                                rk["ANAAD"] = k.AnaAd;
                                rk["BABAAD"] = k.BabaAd;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a KisiSorguArg lookup answered with srvClient.GercekKisi items; the TC number here
        /// is a string, and the birth date is a service object converted by TarihTranslator.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg sorgu,
         DateTime start, double sure, srvClient.GercekKisi[] result)
        {
            if (_db == null || (!_db.Tables.Contains("TK_REQLOG_KISI")))
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["AD"] = sorgu.Ad;
                    r["KISIID"] = sorgu.ID;
                    r["KISITIP"] = sorgu.KisiTip;
                    if (sorgu is TuzelKisiSorguArg)
                    {
                        TuzelKisiSorguArg tkSorgu = (TuzelKisiSorguArg)sorgu;
                        r["VERGINO"] = tkSorgu.VergiNo;
                        r["SICILNO"] = tkSorgu.SicilNo;
                    }
                    else if (sorgu is GercekKisiSorguArg)
                    {
                        GercekKisiSorguArg gkSorgu = (GercekKisiSorguArg)sorgu;
                        r["SOYAD"] = gkSorgu.Soyad;
                        r["TCNO"] = gkSorgu.TCKimlikNo;
                        r["DOGYER"] = gkSorgu.DogumYer;
                        if (gkSorgu.DogumTarih.Year > 1753)
                            r["DOGTAR"] = gkSorgu.DogumTarih;
                        r["ANAAD"] = gkSorgu.AnaAd;
                        r["BABAAD"] = gkSorgu.BabaAd;
                    }
                    r["SORGUAD"] = methodName;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    r["ACIKLAMA"] = sorgu.SorguNeden;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    // As in every overload, this Update runs before the result table is opened.
                    reqL.Update();

                    if (result != null && result.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient.GercekKisi k in result)
                            {
                                INetcadRow rk = resL.NewRow();

                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;
                                rk["SOYAD"] = k.Soyadi;
                                // A null or empty TC number string leaves TCNO unset.
                                if (!string.IsNullOrEmpty(k.TCKimlikNo))
                                    rk["TCNO"] = k.TCKimlikNo;
                                rk["DOGYER"] = k.DogumYeri;
                                // A null date object, or a Yil of 1753 or less, is skipped before
                                // TarihTranslator.Translate is called.
                                if (k.DogumTarih != null && k.DogumTarih.Yil > 1753)
                                    rk["DOGTAR"] = TarihTranslator.Translate(k.DogumTarih);
                                rk["ANAAD"] = k.AnaAdi;
                                rk["BABAAD"] = k.BabaAdi;
                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a KisiSorguArg lookup answered with srvClient2.TuzelKisi items; each result row
        /// holds only REQREF, KISIID and AD.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg sorgu,
          DateTime start, double sure, srvClient2.TuzelKisi[] result)
        {
            if (_db == null || (!_db.Tables.Contains("TK_REQLOG_KISI")))
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["AD"] = sorgu.Ad;
                    r["KISIID"] = sorgu.ID;
                    r["KISITIP"] = sorgu.KisiTip;
                    if (sorgu is TuzelKisiSorguArg)
                    {
                        TuzelKisiSorguArg tkSorgu = (TuzelKisiSorguArg)sorgu;
                        r["VERGINO"] = tkSorgu.VergiNo;
                        r["SICILNO"] = tkSorgu.SicilNo;
                    }
                    else if (sorgu is GercekKisiSorguArg)
                    {
                        GercekKisiSorguArg gkSorgu = (GercekKisiSorguArg)sorgu;
                        r["SOYAD"] = gkSorgu.Soyad;
                        r["TCNO"] = gkSorgu.TCKimlikNo;
                        r["DOGYER"] = gkSorgu.DogumYer;
                        if (gkSorgu.DogumTarih.Year > 1753)
                            r["DOGTAR"] = gkSorgu.DogumTarih;
                        r["ANAAD"] = gkSorgu.AnaAd;
                        r["BABAAD"] = gkSorgu.BabaAd;
                    }
                    r["SORGUAD"] = methodName;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    r["ACIKLAMA"] = sorgu.SorguNeden;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    // The request row is saved whether or not any legal persons are found.
                    reqL.Update();

                    if (result != null && result.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient2.TuzelKisi k in result)
                            {
                                INetcadRow rk = resL.NewRow();

                                // Only the link, id and name are copied from each result; no tax
                                // or registry number is stored for results.
                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;

                                resL.Rows.Add(rk);
                            }
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.TextLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Logs a KisiSorguArg lookup answered with srvClient.TuzelKisi items, writing the same
        /// three result columns as the srvClient2 variant.
        /// </summary>
        public void LogRequestKisi(string appName, string opName, string guid, string methodName, int dahil, int tryIndex, KisiSorguArg sorgu,
          DateTime start, double sure, srvClient.TuzelKisi[] result)
        {
            if (_db == null || (!_db.Tables.Contains("TK_REQLOG_KISI")))
                return;
            try
            {
                using (INetcadTable reqL = _db.Tables["TK_REQLOG_KISI"].Clone<INetcadTable>())
                {
                    AutoNumber(_db, reqL);
                    INetcadRow r = reqL.NewRow();
                    r["AD"] = sorgu.Ad;
                    r["KISIID"] = sorgu.ID;
                    r["KISITIP"] = sorgu.KisiTip;
                    if (sorgu is TuzelKisiSorguArg)
                    {
                        TuzelKisiSorguArg tkSorgu = (TuzelKisiSorguArg)sorgu;
                        r["VERGINO"] = tkSorgu.VergiNo;
                        r["SICILNO"] = tkSorgu.SicilNo;
                    }
                    else if (sorgu is GercekKisiSorguArg)
                    {
                        GercekKisiSorguArg gkSorgu = (GercekKisiSorguArg)sorgu;
                        r["SOYAD"] = gkSorgu.Soyad;
                        r["TCNO"] = gkSorgu.TCKimlikNo;
                        r["DOGYER"] = gkSorgu.DogumYer;
                        if (gkSorgu.DogumTarih.Year > 1753)
                            r["DOGTAR"] = gkSorgu.DogumTarih;
                        r["ANAAD"] = gkSorgu.AnaAd;
                        r["BABAAD"] = gkSorgu.BabaAd;
                    }
                    r["SORGUAD"] = methodName;
                    r["UISOURCE"] = opName;
                    r["GRUPID"] = guid;
                    r["ACIKLAMA"] = sorgu.SorguNeden;
                    SetCurrentUser(r, start, sure, appName);
                    reqL.Rows.Add(r);
                    reqL.Update();

                    if (result != null && result.Length > 0)
                    {
                        using (INetcadTable resL = _db.Tables["TK_RESLOG_KISI"].Clone<INetcadTable>())
                        {
                            // Returning here skips only the result rows, because the request row
                            // is already saved.
                            if (resL == null)
                                return;
                            AutoNumber(_db, resL);
                            foreach (srvClient.TuzelKisi k in result)
                            {
                                INetcadRow rk = resL.NewRow();

                                rk["REQREF"] = r["OBJECTID"];
                                rk["KISIID"] = k.ID;
                                rk["AD"] = k.Ad;

                                resL.Rows.Add(rk);
                            }
                            // All rows are saved with one Update, and an empty result array never
                            // reaches this point.
                            resL.Update();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown; rows saved by earlier Update calls in this
                // method stay in the tables.
                Helper.TextLog(ex);
                throw;
            }
        }
    }
}
