/*
 * Walks an administrative address hierarchy read through an ILanmetorReader: il, then ilce, bucak,
 * koy, mahalle, CSBM, bina and finally the bagimsiz bolum list, with one method per level that
 * calls the next for every item in its list. Each level sorts its list by Kod, reports progress
 * tagged with its own level number, and writes the name and code of its current item into one
 * shared UavtErrorRecord. On failure, that record therefore holds the whole path to the failing
 * item. Option flags in the XmlSonSecim decide how deep the walk goes, and a saved error there
 * lets a new run skip items it has already passed. An exception at any level is caught at that
 * level and stored in the record, and every parent loop then returns at once.
 */
namespace SyneVan
{
    using melsalia.nvi;
    using System;
    using System.ComponentModel;

    public class UavtIndir
    {
        // Fields
        private readonly XmlSonSecim cvPrm;
        private readonly Netcad.Data.IDatabase db;
        private readonly ILanmetorReader lLanmetorReader;
        /// <summary>
        /// The one record every level fills in and returns. Child calls hand back this same object,
        /// so a parent sees the codes written below it, and values from earlier calls on this
        /// instance remain in it.
        /// </summary>
        private UavtErrorRecord _currentItem = new UavtErrorRecord();
        /// <summary>
        /// Optional; when null, no level reports progress.
        /// </summary>
        private BackgroundWorker prog;
        private SaveUavtTables bc;
        // Methods
        public UavtIndir(Netcad.Data.IDatabase dbDestination, ILanmetorReader lanmetorReader, XmlSonSecim prm, BackgroundWorker progress)
        {
            this.db = dbDestination;
            this.bc = new SaveUavtTables(this.db);
            this.lLanmetorReader = lanmetorReader;
            this.cvPrm = prm;
            this.prog = progress;
        }
        public UavtErrorRecord UavtTablolarinaAktar()
        {
            try
            {
                // Set before the lookup so that an error from GetIl or the sort still names the
                // requested province; a null IlKod throws here and is caught as an Il-level error.
                _currentItem.IlKod = cvPrm.IlKod.Value;
                IlBE[] ile;
                ile = this.lLanmetorReader.GetIl(cvPrm.IlKod);
                // Each level sorts ascending by Kod, so the items below a saved code are the ones
                // an earlier run already passed in the same order.
                Array.Sort<IlBE>(ile, delegate (IlBE item1, IlBE item2) {
                    return item1.Kod.Value.CompareTo(item2.Kod.Value);
                });
                int i = 1;
                int len = ile.Length;
                foreach (IlBE il in ile)
                {
                    // Percent is i*100/len in integer math: item 3 of 4 gives 75 and the last item
                    // gives 100. An empty list never enters the loop, so len is never zero here.
                    // The userState pairs the level number (8 for il, down to 2 for bina) with the
                    // item name.
                    if (prog != null) prog.ReportProgress((i * 100) / len, new object[] { 8, il.Ad });
                    _currentItem.IlAd = il.Ad;
                    _currentItem.IlKod = il.Kod.Value;
                    i++;
                    // With chkIlce off, only the il names and codes are recorded and nothing below
                    // them is visited.
                    if (cvPrm.chkIlce)
                        _currentItem = IlceYaz(il.Kod.Value);
                    // A non-null ErrMsg set anywhere below stops the loop and returns the record
                    // as it stood at the failure.
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception1)
            {
                // Errors thrown inside a child are caught in that child, so this catch only sees
                // failures of the il lookup, the sort or the progress call.
                _currentItem.ErrBilesen = UavtBilesen.Il;
                _currentItem.ErrMsg = exception1.ExceptionToString();
            }
            return _currentItem;
        }

        /// <summary>
        /// LANMETOR Ilce Bilgileri sorgular.
        /// </summary>
        /// <returns></returns>
        public UavtErrorRecord IlceYaz(int ilKod)
        {
            try
            {
                // An exception from the reader is recorded as an Ilce-level error, with IlAd and
                // IlKod still naming the parent province.
                IlceBE[] ilceler = lLanmetorReader.IleBagliIlceListesiGetir(ilKod);
                Array.Sort (ilceler, (item1, item2) => item1.Kod.Value.CompareTo(item2.Kod.Value));
                
                int i = 1;
                int len = ilceler.Length;
                foreach (IlceBE ilce in ilceler)
                {                   
                    // Resume: when a saved error carries a positive code for this level, siblings
                    // with lower codes are skipped. Their counter still advances so percentages
                    // stay relative to the full list. Below this level, the saved code applies
                    // only under the parent that failed.
                    if (cvPrm.Hata != null && cvPrm.Hata.IlceKod > 0 && ilce.Kod < cvPrm.Hata.IlceKod)
                    {
                        i++;
                        continue;
                    }
                    if (prog != null) prog.ReportProgress((i * 100) / len, new object[] { 7, ilce.Ad });
                    i++;
                    _currentItem.IlceAd = ilce.Ad;
                    _currentItem.IlceKod = ilce.Kod.Value;
                    if (cvPrm.chkBucak)
                        _currentItem = BucakYaz (ilce.Kod.Value);                    
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception)
            {
                // Marks the level as Ilce; IlceAd and IlceKod already in the record identify the
                // item that was being handled.
                _currentItem.ErrBilesen = UavtBilesen.Ilce;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }

        /// <summary>
        /// LANMETOR Bucak Bilgileri sorgular.
        /// </summary>
        /// <returns></returns>
        public UavtErrorRecord BucakYaz(int ilceKod)
        {
            try
            {
                BucakBE[] bucaklar = lLanmetorReader.IlceyeBagliBucakListesiGetir(ilceKod);
                Array.Sort (bucaklar, (item1, item2) => item1.Kod.Value.CompareTo(item2.Kod.Value));
                int i = 1;
                int len = bucaklar.Length;
                foreach (BucakBE bucak in bucaklar)
                {
                    // Example: with a saved IlceKod of 12 and BucakKod of 40, bucaks 10 and 25
                    // under ilce 12 are skipped and 40 is retried, because the test is strictly
                    // less than; under other ilces nothing at this level is skipped.
                    if (this.cvPrm.Hata != null && ((this.cvPrm.Hata.BucakKod > 0))
                     && ilceKod == this.cvPrm.Hata.IlceKod && bucak.Kod < this.cvPrm.Hata.BucakKod)
                    {
                        i++;
                        continue;
                    }

                    if (prog != null) prog.ReportProgress((i * 100) / len, new object[] { 6, bucak.Ad });
                    i++;
                    _currentItem.BucakAd = bucak.Ad;
                    _currentItem.BucakKod = bucak.Kod.Value;                    
                    // With chkKoy off, the walk stops at bucak level and only the bucak fields
                    // change.
                    if (cvPrm.chkKoy)
                        _currentItem = KoyYaz (bucak.Kod.Value);                    
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception)
            {
                _currentItem.ErrBilesen = UavtBilesen.Bucak;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }

        public UavtErrorRecord KoyYaz(int bucakKod)
        {
            try
            {
                // The child list for this bucak; if the reader throws, the error is recorded at
                // Koy level while the bucak fields still hold the parent.
                KoyBE[] koyler = lLanmetorReader.BucagaBagliKoyListesiSorgula(bucakKod);
                Array.Sort (koyler, (item1, item2) => item1.Kod.Value.CompareTo(item2.Kod.Value));
                int i = 1;
                int len = koyler.Length;
                foreach (KoyBE koy in koyler)
                {
                    if (this.cvPrm.Hata != null && ((this.cvPrm.Hata.KoyKod > 0))
                     && bucakKod == this.cvPrm.Hata.BucakKod && koy.Kod < this.cvPrm.Hata.KoyKod)
                    {
                        i++;
                        continue;
                    }

                    if (prog != null) prog.ReportProgress((i * 100) / len, new object[] { 5, koy.Ad });
                    i++;
                    _currentItem.KoyAd = koy.Ad;
                    _currentItem.KoyKod = koy.Kod.Value;                    
                    if (cvPrm.chkMahalle)
                        _currentItem = MahalleYaz(koy.Kod.Value);                    
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception)
            {
                // Marks the level as Koy; the caller sees ErrMsg set and returns without visiting
                // further bucaks.
                _currentItem.ErrBilesen = UavtBilesen.Koy;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }

        public UavtErrorRecord MahalleYaz(long koyKod)
        {
            try
            {
                MahalleBE[] mahalleler = lLanmetorReader.KoyeBagliMahalleListesiSorgula(koyKod);
                Array.Sort (mahalleler, (item1, item2) => item1.Kod.Value.CompareTo(item2.Kod.Value));
                int i = 1;
                int len = mahalleler.Length;
                foreach (MahalleBE mahalle in mahalleler)
                {
                    // A saved MahalleKod of zero or less turns skipping off at this level, so the
                    // whole list is walked.
                    if (cvPrm.Hata != null && ((cvPrm.Hata.MahalleKod > 0))
                     && koyKod == cvPrm.Hata.KoyKod && mahalle.Kod < cvPrm.Hata.MahalleKod)
                    {
                        i++; 
                        continue;
                    }
                    if (prog != null) prog.ReportProgress((i * 100) / len, new object[] { 4, mahalle.Ad });
                    i++;
                    _currentItem.MahalleAd = mahalle.Ad;
                    _currentItem.MahalleKod = mahalle.Kod.Value;                    
                    // Descends into CSBM only when chkCSBM is set; otherwise each mahalle just
                    // overwrites MahalleAd and MahalleKod in turn.
                    if (cvPrm.chkCSBM)
                        _currentItem = CSBMYaz(mahalle.Kod.Value);                    
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception)
            {
                _currentItem.ErrBilesen = UavtBilesen.Mahalle;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }

        public UavtErrorRecord CSBMYaz(long mahalleKod)
        {
            try
            {
                CsbmBE[] csbmler = lLanmetorReader.MahalleyeBagliCsbmListesiSorgulaNew(mahalleKod);
                Array.Sort (csbmler, (item1, item2) => item1.Kod.Value.CompareTo(item2.Kod.Value));
                // Before the walk, every CSBM that came back without a MahalleRef gets the mahalle
                // code it was queried with, narrowed to int.
                foreach (CsbmBE csbm in csbmler)
                {
                    if (csbm.MahalleRef == null)
                        csbm.MahalleRef = (int)mahalleKod;
                }
                int num1 = 1;
                int len = csbmler.Length;

                foreach (CsbmBE csbm in csbmler)
                {
                    if (cvPrm.Hata != null && ((cvPrm.Hata.CSBMKod > 0))
                     && mahalleKod == cvPrm.Hata.MahalleKod && csbm.Kod < cvPrm.Hata.CSBMKod)
                    {
                        num1++;
                        continue;
                    }
                    // Level 3 tags CSBM progress, and the CSBM name is stored in YolAd.
                    if (prog != null) prog.ReportProgress((num1 * 100) / len, new object[] { 3, csbm.Ad });
                    num1++;
                    _currentItem.YolAd = csbm.Ad;
                    _currentItem.CSBMKod = csbm.Kod.Value;
                    if (cvPrm.chkBina)
                        _currentItem = BinaYaz(csbm.Kod.Value);
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception)
            {
                _currentItem.ErrBilesen = UavtBilesen.CSBM;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }

        public UavtErrorRecord BinaYaz(int CSBMKod)
        {
            try
            {
                BinaBE[] binalar = lLanmetorReader.CsbmyeBagliBinaListesiSorgulaNew(CSBMKod);
                Array.Sort (binalar, (item1, item2) => item1.Kod.Value.CompareTo(item2.Kod.Value));
                int i = 1;
                int len = binalar.Length;
                foreach (BinaBE bina in binalar)
                {
                    // The saved BinaKod applies only when this call's CSBMKod equals the saved
                    // CSBMKod.
                    if (cvPrm.Hata != null && ((cvPrm.Hata.BinaKod > 0))
                     && CSBMKod == cvPrm.Hata.CSBMKod && bina.Kod < cvPrm.Hata.BinaKod)
                    {
                        i++; 
                        continue;
                    }
                    // Bina progress uses level 2 and reports the outer door number in place of a
                    // name.
                    if (prog != null) prog.ReportProgress((i * 100) / len, new object[] { 2, bina.DisKapiNo });
                    i++;
                    _currentItem.DisKapiNo = bina.DisKapiNo;
                    _currentItem.BinaKod = bina.Kod.Value;                   
                    if (cvPrm.chkHane)
                        _currentItem = HaneYaz(bina.Kod.Value);                    
                    if (_currentItem.ErrMsg != null)
                        return _currentItem;
                }
            }
            catch (Exception exception)
            {
                // Marks the level as Bina; YolAd and CSBMKod still hold the street being walked.
                _currentItem.ErrBilesen = UavtBilesen.Bina;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }

        public UavtErrorRecord HaneYaz(long BinaKod)
        {
            try
            {
                // Only the lookup can change the result: an exception is recorded as a Hane-level
                // error, and otherwise the record comes back as the caller left it.
                BBolumBE[] baglar = lLanmetorReader.BinayaBagliBagimsizBolumListesiSorgulaNew(BinaKod);
            }
            catch (Exception exception)
            {
                _currentItem.ErrBilesen = UavtBilesen.Hane;
                _currentItem.ErrMsg = exception.ExceptionToString();
            }
            return _currentItem;
        }
    }
}
