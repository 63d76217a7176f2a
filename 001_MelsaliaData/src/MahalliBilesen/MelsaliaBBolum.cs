/*
 * Writes BBolum records into the non-spatial table named by KonfigHelper.Configuration.BBolum,
 * which falls back to BBOLUM when that setting is empty. cMaksBBolum records are upserted by
 * MAKS_KOD and linked to their door row through GetGeoKapiObjectId. They also get code-mapped
 * usage, state and type ids via MaksKodDonusum and receive the stored OBJECTID back in NCID.
 * BBolumBE records are matched by UAVT_KOD, then by door id and inner door number, and are
 * inserted only when allowed. The array overloads feed single records in order, optionally
 * reporting progress to a BackgroundWorker.
 */
using System;
using System.ComponentModel;
using Maks.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Topology;
using Netcad.Topology.Geometries;
using melsalia.nvi;

namespace Melsalia.Data.MahalliBilesen
{
    public class MelsaliaBBolum : Save2MelsaliaTables
    {
        public MelsaliaBBolum (IDatabase db, SourceInformation user)
            : base (db, user)
        {

        }

        /// <summary>
        /// Saves haneList in order. When prog is given, it reports seq * 100 / total before each
        /// save, passing the unit number; for 4 items the percentages run 25, 50, 75, 100. A null
        /// list does nothing, and an empty list never reaches the division.
        /// </summary>
        public void Save (cMaksBBolum[] haneList, BackgroundWorker prog)
        {
            if (haneList != null)
            {
                int seq = 1;
                int total = haneList.Length;
                foreach (cMaksBBolum hane in haneList)
                {
                    if (prog != null)
                    {
                        prog.ReportProgress (seq * 100 / total, new Object[] {
                            1, // Bolum Tipi
                            hane.BAGIMSIZBOLUMNO
                        });
                        seq++;
                    }
                    Save (hane);
                }
            }
        }

        public Int64? CurrentBBolumObjectId  { get; set; }
      

        /// <summary>
        /// Api'den gelen bagimsiz bolumleri UAVT formatina kaydeder.
        /// Bagimsiz bolum'lerin dogru yazilabilmesi icin numarataj'larin onceden yazilmis
        /// olmasi lazim.
        /// </summary>
        public void Save (MaksBBolumArray sonuc)
        {
            // Each element goes through the single-record save with no progress reporting. sonuc
            // and its ServiceData are dereferenced directly, so neither may be null.
            foreach (cMaksBBolum v in sonuc.ServiceData)
            {
                Save (v);
            }
        }
        /// <summary>
        /// Upserts one cMaksBBolum matched on MAKS_KOD. A null record or a missing KIMLIKNO writes
        /// nothing.
        /// </summary>
        public void Save (cMaksBBolum hane)
        {
            // An empty table setting is replaced in the shared configuration itself, so every
            // later reader of KonfigHelper.Configuration.BBolum also sees BBOLUM.
            if (string.IsNullOrEmpty (KonfigHelper.Configuration.BBolum))
            {
                KonfigHelper.Configuration.BBolum = "BBOLUM";
            }

            if (hane != null)
            {
                if (hane.KIMLIKNO.HasValue)
                {
                    using (var table = db.Tables[KonfigHelper.Configuration.BBolum].Clone<INetcadTable> ())
                    {
                        CheckOracle.AutoNumber(db, table);
                        table.Criteria.Clear ();
                        table.Criteria.AddBinaryOperator ("MAKS_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, hane.KIMLIKNO);
                        INetcadRow row = null;
                        bool update = false;
                        if (table.Read ())
                        {
                            row = table.Current;
                            update = true;
                            row.BeginEdit ();
                        }
                        else
                        {
                            table.Close ();
                            row = table.NewRow ();
                        }

                        // KAPI_ID changes only when NUMARATAJKIMLIKNO has a value and its lookup
                        // also returns one. Otherwise an edited row keeps its previous door link.
                        if (hane.NUMARATAJKIMLIKNO.HasValue)
                        {
                            var kapiId = GetGeoKapiObjectId (hane.NUMARATAJKIMLIKNO.Value);
                            if (kapiId.HasValue)
                            {
                                row ["KAPI_ID"] = kapiId.Value;
                            }
                        }
                        row.TrySetValue ("MAKS_KOD", hane.KIMLIKNO);
                        row ["ACIKLAMA"] = hane.ACIKLAMA;
                        // Each coded field maps the source value to a local id through
                        // MaksKodDonusum.MelsaliaKod, using its own lookup name. The field is
                        // skipped when the source value is missing, so an update never clears it.
                        if (hane.KULLANIMTURU.HasValue)
                        {
                            row ["MAKS_KULLANIM_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MBBOLUMKLLNIMTUR", hane.KULLANIMTURU.Value);


                        }



                        if (hane.KULLANIMALTTUR.HasValue)
                        {


                            row ["MAKS_KALTTUR_ID"] = MaksKodDonusum.MelsaliaKod(db, "KOD_MBBOLUMKALTTUR", hane.KULLANIMALTTUR.Value);
                        }
                        row ["IC_KAPI_NO"] = hane.BAGIMSIZBOLUMNO;
                        if (hane.DURUM.HasValue)
                        {
                            row ["MAKS_DURUM_ID"] = MaksKodDonusum.MelsaliaKod (db, "KOD_MBAGIMSIZBOLUMDURUM", hane.DURUM.Value);
                        }
                        if (hane.TIP.HasValue)
                        {
                            row ["MAKS_TIP_ID"] = MaksKodDonusum.MelsaliaKod (db, "KOD_MBAGIMSIZBOLUMTIP", hane.TIP.Value);
                        }
                        // The floor, the deed id, the audit columns and the fixed UYGULAMA_ADI
                        // value are written on every save, even when the source values are null.
                        row ["BULUNDUGU_KAT"] = hane.KATNO;
                        row ["TAPUBAGIMSIZKIMLIKNO"] = hane.TAPUBAGIMSIZKIMLIKNO;
                        row ["M_DATE"] = DateTime.Now;
                        row ["M_LOG_USER"] = ProxyUser.UserName;
                        row ["UYGULAMA_ADI"] = "BelneteVeriAktarimi";
                        if (!update)
                        {
                            table.Rows.Add (row);
                        }
                        else
                        {
                            row.EndEdit ();
                            table.Close ();
                        }
                        table.Update ();

                        // The row's OBJECTID, read after Update, is written back into hane.NCID,
                        // so the caller's record carries its stored id.
                        hane.NCID = Convert.ToInt64 (row ["OBJECTID"]);
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles a BBolumBE with three outcomes. An existing UAVT_KOD leaves the table
        /// untouched. A match on KAPI_ID plus IC_KAPI_NO only receives the code. Otherwise a new
        /// row is inserted when adYoksaEkle is true. Nothing is returned, so the caller cannot tell
        /// which outcome happened.
        /// </summary>
        public void Save (BBolumBE hane, object melsaliaKapiId, bool adYoksaEkle)
        {
            if (string.IsNullOrEmpty (KonfigHelper.Configuration.BBolum))
            {
                KonfigHelper.Configuration.BBolum = "BBOLUM";
            }

            if (hane != null)
            {
                if (hane.Kod.HasValue)
                {
                    using (var table = db.Tables [KonfigHelper.Configuration.BBolum].Clone<INetcadTable> ())
                    {
                        CheckOracle.AutoNumber (db, table);
                        table.Criteria.Clear ();
                        // This lookup uses UAVT_KOD, whereas the cMaksBBolum path matches on
                        // MAKS_KOD.
                        table.Criteria.AddBinaryOperator ("UAVT_KOD", OgcBinaryOperatorType.PropertyIsEqualTo, hane.Kod.Value);
                        if (table.Read ())
                        {
                            table.Close ();
                            // Kod ile bulundu kaydedilmis demektir
                            return;
                        }
                        table.Close ();

                        // Kod ile olmadi, KAPI_ID ve IC_KAPI_NO ile bulmaya calis
                        table.Criteria.Clear ();
                        // The fallback pairs the caller's melsaliaKapiId with IcKapiNo, the same
                        // two columns a new row is given below.
                        table.Criteria.AddBinaryOperator ("KAPI_ID", OgcBinaryOperatorType.PropertyIsEqualTo, melsaliaKapiId);
                        table.Criteria.AddBinaryOperator ("IC_KAPI_NO", OgcBinaryOperatorType.PropertyIsEqualTo, hane.IcKapiNo);
                        if (table.Read ())
                        {
                            // Only UAVT_KOD is written on the matched row; its other columns stay
                            // as they were.
                            table.Current.BeginEdit ();
                            table.Current ["UAVT_KOD"] = hane.Kod.Value;
                            table.Current.EndEdit ();
                            table.Close ();
                            table.Update ();
                            // Kod ile olmadi ama KAPI_ID ve IC_KAPI_NO ile bulundu, onu guncelledi
                            return;
                        }
                        // A new row stores AdresNo in MAKS_KOD, and the building reference in
                        // UAVT_BINAKOD only when BinaRef has a value. With adYoksaEkle false, an
                        // unmatched record is dropped without notice.
                        if (adYoksaEkle)
                        {
                            table.Close ();
                            INetcadRow row = table.NewRow ();
                            row ["UAVT_KOD"] = hane.Kod.Value;
                            row ["IC_KAPI_NO"] = hane.IcKapiNo;
                            row ["KAPI_ID"] = melsaliaKapiId;
                            row ["UAVT_KOD"] = hane.Kod.Value;
                            row ["BULUNDUGU_KAT"] = hane.KatNo;
                            row ["TAPUBAGIMSIZKIMLIKNO"] = hane.TapuBagimsizBolumNo;
                            row ["MAKS_KOD"] = hane.AdresNo;
                            if (hane.BinaRef.HasValue)
                            {
                                row ["UAVT_BINAKOD"] = hane.BinaRef.Value;
                            }
                            table.Rows.Add (row);
                            table.Update ();
                        }
                    }
                }
            }
        }
    }
}
