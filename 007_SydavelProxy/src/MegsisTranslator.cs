/*
 * Reads named tables out of a DataSet and turns each row into a Megsis feature object, with one
 * public method per table. Every method follows the same pattern. It looks the table up by name
 * and returns an empty list if the table is absent. For each row it sets FID through SetFid,
 * parses a non-null geom string with GMLReader and stores its AsGML output in TapuGML, and
 * converts sistemkayittarihi with Helper.BringDate. DURUM is fixed at 3 for every feature type
 * except parcels, which read it from the durum column. Columns checked with Columns.Contains may
 * be missing; any other column named here must exist, because the DataRow indexer and IsNull throw
 * ArgumentException for an unknown column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using melsalia.nvi;
using Netcad.Topology.IO.GML2;

namespace Sydavel.Proxy
{
    public static class MegsisTranslator
    {
        public static  List<MegsisAda> TranslateAda(DataSet ds)
        {
            List<MegsisAda> mfl = new List<MegsisAda>();

            // Tables[name] returns null when the DataSet has no "adalar" table, so the result is
            // an empty list rather than an error.
            DataTable dt = ds.Tables["adalar"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisAda ada = new MegsisAda();
                    // The table's fid text loses its FeatureName prefix before it is stored as the
                    // FID string.
                    SetFid(dr["fid"].ToString(), ada);
                    // ad is read without a null check; a DBNull value becomes an empty string
                    // through ToString.
                    ada.AD = dr["ad"].ToString();
                    
                    // The constant 3 is written for every ada row. Only TranslateParsel takes
                    // DURUM from the data.
                    ada.DURUM = 3;
                    if (!dr.IsNull("geom"))
                        ada.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    // The date is converted only when present; a null value leaves
                    // SISTEMKAYITTARIHI at its default.
                    if (!dr.IsNull("sistemkayittarihi"))
                        ada.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                  
                    mfl.Add(ada);
                }
            }
            return mfl;
        }

        /// <summary>
        /// Removes the feature's FeatureName followed by a dot, so a fid of FeatureName + ".17"
        /// becomes "17". A fid without that text is stored unchanged.
        /// </summary>
        private static void SetFid(string fid, MegsisFeature ada)
        {
            // Replace is not anchored at the start, so the FeatureName-plus-dot text is removed
            // wherever it appears in the fid, not only as a prefix.
            fid = fid.Replace(ada.FeatureName + ".", "");
            ada.FID = fid;
        }

        public static  List<MegsisEklenti> TranslateEklenti(DataSet ds)
        {
            List<MegsisEklenti> mfl = new List<MegsisEklenti>();

            // Eklenti rows carry only fid, geom and the registration date; fid must be present,
            // because ToString on a missing column throws.
            DataTable dt = ds.Tables["eklentiler"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisEklenti parsel = new MegsisEklenti();
                    SetFid(dr["fid"].ToString(), parsel);
                    
                    if (!dr.IsNull("geom") )
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();
                    
                    parsel.DURUM = 3;
                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                        
                    mfl.Add(parsel);
                }
            }
            return mfl;
        }


        public static  List<MegsisIl> TranslateIl(DataSet ds)
        {
            List<MegsisIl> mfl = new List<MegsisIl>();

            // In the iller table, tapukimlikno and sistemkayittarihi are optional columns, while
            // fid, geom and ad must exist.
            DataTable dt = ds.Tables["iller"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisIl parsel = new MegsisIl();
                    SetFid(dr["fid"].ToString(), parsel);

                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    parsel.AD = dr["ad"].ToString();
                    if (dt.Columns.Contains("tapukimlikno") && !dr.IsNull("tapukimlikno"))
                        parsel.TAPUKIMLIKNO = Convert.ToInt32(dr["tapukimlikno"]); 

                    if (dt.Columns.Contains("sistemkayittarihi") && !dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                    parsel.DURUM = 3;

                    mfl.Add(parsel);
                }
            }
            return mfl;
        }


        public static  List<MegsisIrtifakhak> TranslateIrtifakhak(DataSet ds)
        {
            List<MegsisIrtifakhak> mfl = new List<MegsisIrtifakhak>();

            // Irtifakhak rows add an optional tanim text; a null tanim leaves TANIM unset instead
            // of writing an empty string.
            DataTable dt = ds.Tables["irtifakhaklari"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisIrtifakhak parsel = new MegsisIrtifakhak();
                    SetFid(dr["fid"].ToString(), parsel);

                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    if (!dr.IsNull("tanim"))
                        parsel.TANIM = dr["tanim"].ToString();

                    parsel.DURUM = 3;

                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                    
                    mfl.Add(parsel);
                }
            }
            return mfl;
        }


        public static  List<MegsisMahalle> TranslateMahalle(DataSet ds)
        {
            List<MegsisMahalle> mfl = new List<MegsisMahalle>();

            // Every mahalle column read below must exist in the table, but each value may be null,
            // in which case the matching property keeps its default.
            DataTable dt = ds.Tables["mahalleler"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisMahalle parsel = new MegsisMahalle();
                    SetFid(dr["fid"].ToString(), parsel);

                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    if (!dr.IsNull("ilceref"))
                        parsel.ILCEREF = Convert.ToInt64(dr["ilceref"]);

                    if (!dr.IsNull("kadastromahallead"))
                        parsel.KADASTROMAHALLEAD = dr["kadastromahallead"].ToString();

                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                    // Neighbourhood identity numbers use Int64, unlike the Int32 used for
                    // provinces and districts.
                    if (!dr.IsNull("tapukimlikno"))
                        parsel.TAPUKIMLIKNO = Convert.ToInt64(dr["tapukimlikno"]);

                    if (!dr.IsNull("tapumahallead"))
                        parsel.TAPUMAHALLEAD = dr["tapumahallead"].ToString();

                    // tip is converted to Int32; a non-numeric value throws FormatException.
                    if (!dr.IsNull("tip"))
                        parsel.TIP = Convert.ToInt32(dr["tip"]);

                    parsel.DURUM = 3;
                   
                    mfl.Add(parsel);
                }
            }
            return mfl;
        }

        public static  List<MegsisMuhdesat> TranslateMuhdesat(DataSet ds)
        {
            List<MegsisMuhdesat> mfl = new List<MegsisMuhdesat>();

            // Muhdesat rows carry only fid, geom and the registration date, the same shape as
            // eklentiler.
            DataTable dt = ds.Tables["muhdesatlar"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisMuhdesat parsel = new MegsisMuhdesat();
                     SetFid(dr["fid"].ToString(), parsel);
                    
                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    parsel.DURUM = 3;
                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);

                    mfl.Add(parsel);
                }
            }
            return mfl;
        }

        public static  List<MegsisIlce> TranslateIlce(DataSet ds)
        {
            List<MegsisIlce> mfl = new List<MegsisIlce>();

            // For ilceler, tapukimlikno is optional as a column, while ilref, geom and AD must
            // exist.
            DataTable dt = ds.Tables["ilceler"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisIlce parsel = new MegsisIlce();
                    SetFid(dr["fid"].ToString(), parsel);

                    // ilref is stored as Int64 only when the value is not null.
                    if (!dr.IsNull("ilref"))
                        parsel.ILREF = Convert.ToInt64(dr["ilref"]);

                    if (dt.Columns.Contains("tapukimlikno") && !dr.IsNull("tapukimlikno"))
                        parsel.TAPUKIMLIKNO = Convert.ToInt32(dr["tapukimlikno"]);

                    parsel.DURUM = 3;
                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();
                   
                    // The column is looked up as "AD"; DataTable name lookup falls back to a
                    // case-insensitive match, so this also finds a lower-case "ad" column.
                    parsel.AD = dr["AD"].ToString();
                    mfl.Add(parsel);
                }
            }
            return mfl;
        }

        public static  List<MegsisParsel> TranslateParsel(DataSet ds)
        {
            List<MegsisParsel> mfl = new List<MegsisParsel>();

            // Parcels are the richest mapping. adano, tapualan, kmdurum, hazineparseldurum and tip
            // are optional columns, while the others read here must exist.
            DataTable dt = ds.Tables["parseller"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisParsel parsel = new MegsisParsel();

                    if (!dr.IsNull("tapuzeminref"))
                        parsel.TAPUZEMINREF = Convert.ToInt64(dr["tapuzeminref"]);
                    
                    // durum has no null check: Convert.ToInt32 on DBNull throws
                    // InvalidCastException, so every parcel row needs a durum value.
                    parsel.DURUM = Convert.ToInt32(dr["durum"]);

                    if (dt.Columns.Contains("adano") && !dr.IsNull("adano"))
                        parsel.ADANO = dr["adano"].ToString();
                  
                    if (!dr.IsNull("parselno"))
                        parsel.PARSELNO = dr["parselno"].ToString();
                   
                    if (!dr.IsNull("kadastroalan"))
                        parsel.KADASTROALAN = Helper.Expo2Number(dr["kadastroalan"].ToString());

                    // SetFid is called after the other fields here; the order does not matter,
                    // because it only writes FID.
                    SetFid(dr["fid"].ToString(), parsel);
                    
                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);

                    // tapualan is read only when the column exists and holds a value, so tables
                    // without it still translate.
                    if (dt.Columns.Contains("tapualan") && !dr.IsNull("tapualan"))
                        parsel.TAPUALAN = Helper.Expo2Number(dr["tapualan"].ToString());
                   
                    if (!dr.IsNull("tapucinsaciklama"))
                        parsel.TAPUCINSACIKLAMA = dr["tapucinsaciklama"].ToString();

                    // tapucinsid and tapumahalleref are converted to Int64, and any non-numeric
                    // text throws.
                    if (!dr.IsNull("tapucinsid"))
                        parsel.TAPUCINSID = Convert.ToInt64(dr["tapucinsid"]);

                    if (!dr.IsNull("tapukimlikno"))
                        parsel.TAPUKIMLIKNO = Convert.ToInt64(dr["tapukimlikno"]);

                    if (!dr.IsNull("tapumahalleref"))
                        parsel.TAPUMAHALLEREF = Convert.ToInt64(dr["tapumahalleref"]);


                    if (dt.Columns.Contains("kmdurum") && !dr.IsNull("kmdurum"))
                        parsel.KMDURUM = Convert.ToInt32(dr["kmdurum"]);

                    if (dt.Columns.Contains("hazineparseldurum") && !dr.IsNull("hazineparseldurum"))
                        parsel.HAZINEPARSELDURUM = Convert.ToInt32(dr["hazineparseldurum"]);

                    // Parcel tip is optional as a column, unlike TranslateMahalle, which requires
                    // its tip column.
                    if (dt.Columns.Contains("tip") && !dr.IsNull("tip"))
                        parsel.TIP = Convert.ToInt32(dr["tip"]);

                    mfl.Add(parsel);
                }
            }
            return mfl;
        }


        public static  List<MegsisTescilharicialan> TranslateTescilHarici(DataSet ds)
        {
            List<MegsisTescilharicialan> mfl = new List<MegsisTescilharicialan>();

            // Tescil harici areas map fid, an optional tanim, geom and the registration date, with
            // DURUM fixed at 3.
            DataTable dt = ds.Tables["tescilharicialanlar"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisTescilharicialan parsel = new MegsisTescilharicialan();
                    SetFid(dr["fid"].ToString(), parsel);

                    if (!dr.IsNull("tanim"))
                        parsel.TANIM = dr["tanim"].ToString();
                    parsel.DURUM = 3;
                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                    
                    mfl.Add(parsel);
                }
            }
            return mfl;
        }


        public static  List<MegsisYapi> TranslateYapi(DataSet ds)
        {
            List<MegsisYapi> mfl = new List<MegsisYapi>();

            // Yapi rows read ad only when it is not null, unlike ada and YKN rows, which call
            // ToString unconditionally.
            DataTable dt = ds.Tables["yapilar"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisYapi parsel = new MegsisYapi();
                    SetFid(dr["fid"].ToString(), parsel);

                   
                    if (!dr.IsNull("ad"))
                        parsel.AD = dr["ad"].ToString();

                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();
                    parsel.DURUM = 3;
                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                  

                    mfl.Add(parsel);
                }
            }
            return mfl;
        }


        public static  List<MegsisYerkontrolnoktasi> TranslateYKN(DataSet ds)
        {
            List<MegsisYerkontrolnoktasi> mfl = new List<MegsisYerkontrolnoktasi>();
            // Control-point rows map fid, geom, AD and the registration date.
            DataTable dt = ds.Tables["yerkontrolnoktalari"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MegsisYerkontrolnoktasi parsel = new MegsisYerkontrolnoktasi();
                    SetFid(dr["fid"].ToString(), parsel);
                    if (!dr.IsNull("geom"))
                        parsel.TapuGML = GMLReader.Read(dr["geom"].ToString()).AsGML();

                    // AD is read without a null check, so a DBNull value becomes an empty string.
                    parsel.AD = dr["AD"].ToString();
                    parsel.DURUM = 3;
                    if (!dr.IsNull("sistemkayittarihi"))
                        parsel.SISTEMKAYITTARIHI = Helper.BringDate(dr["sistemkayittarihi"]);
                    mfl.Add(parsel);
                }
            }
            return mfl;
        }

    }
}
