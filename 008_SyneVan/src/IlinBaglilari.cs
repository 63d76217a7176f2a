/*
 * Loads a province's address hierarchy from the reader and writes each level into the destination
 * through SaveUavtTables. UavtTablolarinaAktar handles either one district or every district of
 * the province. AltBilesenYaz then walks each district downward, writing each fetched list before
 * descending into its members, with one reader call per parent.
 */
using System;
using Netcad.Data;
using melsalia.nvi;
using System.ComponentModel;

namespace SyneVan
{
    public class IlinBaglilari
    {
        readonly IDatabase db;
        readonly ILanmetorReader lLanmetorReader;
        BackgroundWorker prog;
        SaveUavtTables lUT;

        /// <summary>
        /// The SaveUavtTables writer is bound to the destination database here and shared by every
        /// level written later.
        /// </summary>
        public IlinBaglilari(IDatabase dbDestination, ILanmetorReader lanmetorReader)
        {
            db = dbDestination;
            lUT = new SaveUavtTables(db);
            lLanmetorReader = lanmetorReader; ;
        }

        /// <summary>
        /// When prm carries IlceKod, only that district's lower levels are written and no district
        /// row is. Otherwise the province's district list is fetched, written, and each district is
        /// expanded in turn.
        /// </summary>
        public void UavtTablolarinaAktar(BackgroundWorker prog, XmlSonSecim prm, String ilAd, String ilceAd)
        {
            this.prog = prog;

            if (prm.IlceKod != null)
            {
                AltBilesenYaz(ilAd, prm.IlceKod.Value, ilceAd);
            }            
            else
            {
                IlceBE[] lIlceBEs = lLanmetorReader.IleBagliIlceListesiGetir(prm.IlKod.Value);
                lUT.IlceYaz(lIlceBEs);
                foreach (IlceBE lIlceBE in lIlceBEs)
                    AltBilesenYaz(ilAd, lIlceBE.Kod.Value, lIlceBE.Ad);
            }

        }

        /// <summary>
        /// Writes the BucakBE, KoyBE, MahalleBE and CsbmBE lists in that order, nesting loops so
        /// each list is written before its members are queried. BinaBE lists are fetched per
        /// CsbmBE, but only their length appears in the progress text, which always carries 100
        /// percent.
        /// </summary>
        private void AltBilesenYaz(string ilAd, int ilceKod, string ilceAd)
        {
            BucakBE[] lBucakKodList = lLanmetorReader.IlceyeBagliBucakListesiGetir(ilceKod);
            lUT.BucakYaz(lBucakKodList);
            foreach (BucakBE lBucakKod in lBucakKodList)
            {
                KoyBE[] lKoyKodList = lLanmetorReader.BucagaBagliKoyListesiSorgula(lBucakKod.Kod.Value);
                lUT.KoyYaz(lKoyKodList);
                foreach (KoyBE lKoyKod in lKoyKodList)
                {
                    MahalleBE[] lMahalleKodList = lLanmetorReader.KoyeBagliMahalleListesiSorgula(lKoyKod.Kod.Value);
                    lUT.MahalleYaz(lMahalleKodList, null);
                    foreach (MahalleBE lMahalleKod in lMahalleKodList)
                    {
                        CsbmBE[] lCSBMKodList = lLanmetorReader.MahalleyeBagliCsbmListesiSorgulaNew(Convert.ToInt32(lMahalleKod.Kod.Value));
                        lUT.CSBMYaz(lCSBMKodList, null);
                        foreach (CsbmBE lCSBMKod in lCSBMKodList)
                        {
                            BinaBE[] lBinaKodList = lLanmetorReader.CsbmyeBagliBinaListesiSorgulaNew(lCSBMKod.Kod.Value);
                            if (prog != null)
                            {
                                prog.ReportProgress(100, string.Format("İl:{0} İlçe:{1} Bucak:{2} Köy:{3} Mahalle:{4} CSBM:{5} Bina Sayısı:{6}", ilAd, ilceAd,
                                                                                          lBucakKod.Ad, lKoyKod.Ad, lMahalleKod.Ad, lCSBMKod.Ad, lBinaKodList.Length));
                            }
                        }
                    }
                }
            }
        }
    }
}
