/*
 * Groups a flat array of ZeminBE records under their main parcel, keyed by the main ZeminID. Plain
 * main records and KamuOrtaMaliBE records form groups of their own, while KatMulkiyetiBE and DmhBE
 * records are filed as sub-entries under the group built from their AnaTasinmaz. A group is built
 * by the first record that refers to it and is then extended or refreshed by later ones, so input
 * order decides which record supplies the group header first. The helpers copy header fields into
 * a new TmpAnaZemin stamped with the current time.
 */
using System;
using System.Collections.Generic;

namespace melsalia.nvi
{
    public class MergeTasinmaz
    {
        /// <summary>
        /// A null array or null items yield an empty or shorter Result list rather than an error.
        /// Example: KM 11 under main 5, then main 5, then DMH 12 under 5, then KM 11 again gives
        /// one group 5 with sub-entries 11 and 12.
        /// </summary>
        public static ResultofAnaZemin Convert2AnaAltZeminType(ZeminBE[] v)
        {
            ResultofAnaZemin r = new ResultofAnaZemin();
            List<TmpAnaZemin> az = new List<TmpAnaZemin>();
            if (v != null)
            {
                foreach (ZeminBE item in v)
                {
                    if (item != null)
                    {
                        TmpAnaZemin tmp = null;

                        // Works out the group key: types 1 and 2 use their AnaTasinmaz's ZeminID,
                        // while types 0 and 3 and any other value use the record's own ZeminID.
                        long anaZeminId = 0;
                        if (item.ZeminTip == 0)
                        {
                            anaZeminId = item.ZeminID;
                        }
                        else if (item.ZeminTip == 1)
                        {
                            KatMulkiyetiBE km = (KatMulkiyetiBE)item;
                            anaZeminId = km.AnaTasinmaz.ZeminID;                            
                        }
                        else if (item.ZeminTip == 3)
                        {
                            anaZeminId = ((KamuOrtaMaliBE)item).ZeminID;
                        }
                        else if (item.ZeminTip == 2)
                        {
                            DmhBE km = (DmhBE)item;
                            anaZeminId = km.AnaTasinmaz.ZeminID;                                
                        }
                        else
                        {
                            anaZeminId = item.ZeminID;
                        }

                        // Linear search through the groups built so far, so a large input costs
                        // quadratic time.
                        tmp = az.Find(bk => bk.ZeminID == anaZeminId);

                        if (tmp == null)
                        {
                            // Negative types are handled like main records here, but types above 3
                            // that find no group are dropped.
                            if (item.ZeminTip == 0 || item.ZeminTip < 0) // ana zemine
                            {
                                TmpAnaZemin tzem = GetTmpAnaz((AnaTasinmazBE)item);
                                az.Add(tzem);
                            }
                            else if (item.ZeminTip == 1) // kat mulkiyeti
                            {
                                KatMulkiyetiBE kmul = (KatMulkiyetiBE)item;
                                TmpAnaZemin tzem = GetTmpAnaz(kmul.AnaTasinmaz);

                                // A new group's first sub-entry is time-stamped, whereas
                                // sub-entries added to an existing group below keep their default
                                // MDate.
                                TmpAltZemin tzemalt = new TmpAltZemin() { MDate = DateTime.Now };
                                tzemalt.Data = kmul;
                                tzem.AltZemin.Add(tzemalt);

                                az.Add(tzem);
                            }
                            else if (item.ZeminTip == 2) // dmh
                            {
                                DmhBE dmh = (DmhBE)item;
                                TmpAnaZemin tzem = GetTmpAnaz(dmh.AnaTasinmaz);

                                TmpAltZemin tzemalt = new TmpAltZemin() { MDate = DateTime.Now };
                                tzemalt.Data = dmh;
                                tzem.AltZemin.Add(tzemalt);

                                az.Add(tzem);
                            }
                            else if (item.ZeminTip == 3)
                            {
                                TmpAnaZemin tzem = GetTmpAnaz2((KamuOrtaMaliBE)item);
                                az.Add(tzem);
                            }
                        }
                        else // bu ana zemin tmpde varmi
                        {
                            // Sub-entries are de-duplicated by their own ZeminID, so a repeated
                            // floor or DMH record is added only once.
                            if (item.ZeminTip == 1 || item.ZeminTip == 2)
                            {
                                if (tmp.AltZemin.Find(bk => bk.Data.ZeminID == item.ZeminID) == null)
                                {
                                    TmpAltZemin tzemalt = new TmpAltZemin();
                                    tzemalt.Data = item;
                                    tmp.AltZemin.Add(tzemalt);
                                }
                            }
                            else
                            {
                                // A main record reaching an existing group overwrites its header,
                                // replacing values taken earlier from a sub-entry's AnaTasinmaz;
                                // KMKuruluMu and ZeminID are left as they were.
                                AnaTasinmazBE ana = (AnaTasinmazBE)item;
                                tmp.Ada = ana.Ada;
                                tmp.Alan = ana.Alan;
                                tmp.CiltNo = ana.CiltNo;
                                tmp.Il = ana.Il;
                                tmp.Ilce = ana.Ilce;
                                tmp.Kurum = ana.Kurum;
                                tmp.MahKoy = ana.MahKoy;
                                tmp.Mevkii = ana.Mevkii;
                                tmp.Nitelik = ana.Nitelik;
                                tmp.Pafta = ana.Pafta;
                                tmp.ParselId = ana.ParselId;
                                tmp.ParselNo = ana.ParselNo;
                                tmp.SayfaNo = ana.SayfaNo;
                                tmp.Durum = ana.Durum;
                                tmp.MDate = DateTime.Now;
                                tmp.TesisIslem = ana.TesisIslem;
                                tmp.TerkinIslem = ana.TerkinIslem;
                                tmp.TeferruatCount = ana.TeferruatCount;
                                tmp.MuhdesatCount = ana.MuhdesatCount;
                            }
                        }
                    }
                }
            }
            r.Result = az;
            return r;
        }

        internal static TmpAnaZemin GetTmpAnaz(AnaTasinmazBE ana)
        {
            // Every group gets ZeminTip 0 whatever the source type, and MDate is set to the moment
            // of creation.
            return new TmpAnaZemin() { Ada = ana.Ada, Alan = ana.Alan, CiltNo = ana.CiltNo, Il = ana.Il, Ilce = ana.Ilce, KMKuruluMu = ana.KMKuruluMu, Kurum = ana.Kurum, MahKoy = ana.MahKoy, Mevkii = ana.Mevkii, Nitelik = ana.Nitelik, Pafta = ana.Pafta, ParselId = ana.ParselId, ParselNo = ana.ParselNo, SayfaNo = ana.SayfaNo, ZeminID = ana.ZeminID, ZeminTip = 0, Durum = ana.Durum, MDate = DateTime.Now, TerkinIslem = ana.TerkinIslem, TesisIslem = ana.TesisIslem, TeferruatCount = ana.TeferruatCount, MuhdesatCount = ana.MuhdesatCount };
        }

        internal static TmpAnaZemin GetTmpAnaz2(KamuOrtaMaliBE ana)
        {
            // Same copy for KamuOrtaMaliBE, except that KMKuruluMu is not set and keeps its
            // default.
            return new TmpAnaZemin() { Ada = ana.Ada, Alan = ana.Alan, CiltNo = ana.CiltNo, Il = ana.Il, Ilce = ana.Ilce, Kurum = ana.Kurum, MahKoy = ana.MahKoy, Mevkii = ana.Mevkii, Nitelik = ana.Nitelik, Pafta = ana.Pafta, ParselId = ana.ParselId, ParselNo = ana.ParselNo, SayfaNo = ana.SayfaNo, ZeminID = ana.ZeminID, ZeminTip = 0, MDate = DateTime.Now, TerkinIslem = ana.TerkinIslem, TesisIslem = ana.TesisIslem, TeferruatCount = ana.TeferruatCount, MuhdesatCount = ana.MuhdesatCount, Durum = ana.Durum };
        }
    }
}
