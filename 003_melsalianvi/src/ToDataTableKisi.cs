/*
 * Flattens person objects and their related record lists into the five DataTables of the one
 * DataSet ds, whose schemas the constructor fixes. SetKisi empties all five tables and then loads
 * the GercekKisi and TuzelKisi parent rows, so calling it after the other Set methods discards
 * their child rows. SetIslem, SetRehin and SetMudesat each replace the child rows of one person.
 * Once their table holds rows, they add named DataRelations, without constraints, that link those
 * rows to the parent tables by ID. Relations stay in ds for the object's lifetime, because Clear
 * removes only rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace melsalia.nvi
{
    public class ToDataTableKisi
    {
        /// <summary>
        /// The DataSet handed to callers. The constructor adds all five tables once, and the Set
        /// methods add relations to it that are never removed.
        /// </summary>
        public DataSet ds = new DataSet();
        private DataTable tableGercekKisi = new DataTable("GercekKisi");
        private DataTable tableTuzelKisi = new DataTable("TuzelKisi");
        private DataTable tableKisiIslem = new DataTable("KisiIslem");
        private DataTable tableKisiRehin = new DataTable("KisiRehin");
        private DataTable tableKisiMuhdesat = new DataTable("KisiMuhdesat");

        public ToDataTableKisi()
        {
            // Columns added without a type default to string, so values written to them, enum
            // values included, are converted to text. Only the ID columns are Int64 and the date
            // columns DateTime.
            tableGercekKisi.Columns.Add("ID", typeof(Int64));
            tableGercekKisi.Columns.Add("Ad");
            tableGercekKisi.Columns.Add("Soyadi");
            tableGercekKisi.Columns.Add("TCKimlikNo");
            tableGercekKisi.Columns.Add("AnaAdi");
            tableGercekKisi.Columns.Add("BabaAdi");
            tableGercekKisi.Columns.Add("DogumYeri");
            tableGercekKisi.Columns.Add("DogumTarih");
            tableGercekKisi.Columns.Add("Cinsiyet");
            tableGercekKisi.Columns.Add("EvlilikOncesiSoyadi");
            tableGercekKisi.Columns.Add("NufusaKayitliOlduguIl");
            tableGercekKisi.Columns.Add("NufusaKayitliOlduguIlce");
            tableGercekKisi.Columns.Add("Mahalle");
            tableGercekKisi.Columns.Add("Cilt");
            tableGercekKisi.Columns.Add("Aile");
            tableGercekKisi.Columns.Add("Sira");
            tableGercekKisi.Columns.Add("KisiTip");
            tableGercekKisi.Columns.Add("Durum");
            tableGercekKisi.Columns.Add("MDate", typeof(DateTime));

            tableTuzelKisi.Columns.Add("ID", typeof(Int64));
            tableTuzelKisi.Columns.Add("Ad");
            tableTuzelKisi.Columns.Add("SicilNo");
            tableTuzelKisi.Columns.Add("Tip");
            tableTuzelKisi.Columns.Add("VergiNo");
            tableTuzelKisi.Columns.Add("KisiTip");
            tableTuzelKisi.Columns.Add("Durum");
            tableTuzelKisi.Columns.Add("MDate", typeof(DateTime));

            // KisiIslem and KisiRehin share their first ten columns, so their fill loops set them
            // the same way. ID here holds the owning person's ID rather than a row key, so many
            // rows share one ID.
            tableKisiIslem.Columns.Add("ID", typeof(Int64));
            tableKisiIslem.Columns.Add("ZeminID", typeof(Int64));
            tableKisiIslem.Columns.Add("AnaZeminID", typeof(Int64));
            tableKisiIslem.Columns.Add("ZeminHisseId", typeof(Int64));
            tableKisiIslem.Columns.Add("IslemSahip");
            tableKisiIslem.Columns.Add("IslemTip");
            tableKisiIslem.Columns.Add("Kurum");
            tableKisiIslem.Columns.Add("IstirakNo");
            tableKisiIslem.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableKisiIslem.Columns.Add("YevmiyeNo");
            tableKisiIslem.Columns.Add("Cumle");
            tableKisiIslem.Columns.Add("SablonAd");
            tableKisiIslem.Columns.Add("MDate", typeof(DateTime));

            tableKisiRehin.Columns.Add("ID", typeof(Int64));
            tableKisiRehin.Columns.Add("ZeminID", typeof(Int64));
            tableKisiRehin.Columns.Add("AnaZeminID", typeof(Int64));
            tableKisiRehin.Columns.Add("ZeminHisseId", typeof(Int64));
            tableKisiRehin.Columns.Add("IslemSahip");
            tableKisiRehin.Columns.Add("IslemTip");
            tableKisiRehin.Columns.Add("Kurum");
            tableKisiRehin.Columns.Add("IstirakNo");
            tableKisiRehin.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableKisiRehin.Columns.Add("YevmiyeNo");
            tableKisiRehin.Columns.Add("RehinAlacakliAd");
            tableKisiRehin.Columns.Add("Miktar");
            tableKisiRehin.Columns.Add("ParaBirim");
            tableKisiRehin.Columns.Add("Sembol");
            tableKisiRehin.Columns.Add("Derece");
            tableKisiRehin.Columns.Add("RehinAlackliKisiTip");
            tableKisiRehin.Columns.Add("MDate", typeof(DateTime));

            // Unlike the other child tables, the owner column is named KisiId, and SetMudesat
            // filters and links on that name.
            tableKisiMuhdesat.Columns.Add("KisiId", typeof(Int64));
            tableKisiMuhdesat.Columns.Add("ZeminID", typeof(Int64));
            tableKisiMuhdesat.Columns.Add("Ad");
            tableKisiMuhdesat.Columns.Add("Tip");
            tableKisiMuhdesat.Columns.Add("Tanim");
            tableKisiMuhdesat.Columns.Add("Durum");
            tableKisiMuhdesat.Columns.Add("MDate", typeof(DateTime));



            // Tables are added in this order, so ds.Tables indexes 0 to 4 follow it. The relation
            // calls below look columns up by name.
            ds.Tables.Add(tableGercekKisi);
            ds.Tables.Add(tableTuzelKisi);
            ds.Tables.Add(tableKisiIslem);
            ds.Tables.Add(tableKisiRehin);
            ds.Tables.Add(tableKisiMuhdesat);
        }

        /// <summary>
        /// Removes rows only. Columns, the tables' membership in ds and any relations already added
        /// stay in place.
        /// </summary>
        public void Clear()
        {
            tableGercekKisi.Rows.Clear();
            tableTuzelKisi.Rows.Clear();
            tableKisiIslem.Rows.Clear();
            tableKisiRehin.Rows.Clear();
            tableKisiMuhdesat.Rows.Clear();
        }

        /// <summary>
        /// Replaces the content of every table, child tables included, with one parent row per
        /// item. A GercekKisiBE goes to GercekKisi, and every other item is cast to TuzelKisiBE, so
        /// an item of a third type throws InvalidCastException after earlier rows are already
        /// added. A null list throws only after Clear has emptied the tables.
        /// </summary>
        public void SetKisi(List<KisiBE> kisiler)
        {
            Clear();
            foreach (var kisi in kisiler)
            {
                if (kisi is GercekKisiBE)
                {
                    GercekKisiBE gercekKisi = (GercekKisiBE)kisi;
                    DataRow dr = tableGercekKisi.NewRow();

                    dr["KisiTip"] = KisiTip.GercekKisi;
                    dr["ID"] = gercekKisi.ID;
                    dr["Ad"] = gercekKisi.Ad;
                    dr["Soyadi"] = gercekKisi.Soyadi;
                    dr["TCKimlikNo"] = gercekKisi.TCKimlikNo;
                    dr["AnaAdi"] = gercekKisi.AnaAdi;
                    dr["BabaAdi"] = gercekKisi.BabaAdi;
                    dr["DogumYeri"] = gercekKisi.DogumYeri;
                    dr["DogumTarih"] = gercekKisi.DogumTarih;
                    // Cinsiyet is written through GetDescription. Durum below uses the enum name
                    // instead, so a value not defined in the enum appears as its digits.
                    dr["Cinsiyet"] = ((Cinsiyet)gercekKisi.Cinsiyet).GetDescription();
                    dr["EvlilikOncesiSoyadi"] = gercekKisi.EvlilikOncesiSoyadi;
                    dr["NufusaKayitliOlduguIl"] = gercekKisi.NufusaKayitliOlduguIl;
                    dr["NufusaKayitliOlduguIlce"] = gercekKisi.NufusaKayitliOlduguIlce;
                    dr["Mahalle"] = gercekKisi.Mahalle;
                    dr["Cilt"] = gercekKisi.Cilt;
                    dr["Aile"] = gercekKisi.Aile;
                    dr["Sira"] = gercekKisi.Sira;
                    dr["Durum"] = ((Durum)gercekKisi.Durum).ToString();
                    // Without a value, MDate stays DBNull rather than getting a default date.
                    if (gercekKisi.MDate.HasValue)
                    {
                        dr["MDate"] = gercekKisi.MDate.Value;
                    }

                    tableGercekKisi.Rows.Add(dr);
                }
                else
                {
                    TuzelKisiBE tuzelKisi = (TuzelKisiBE)kisi;
                    DataRow dr = tableTuzelKisi.NewRow();
                    dr["KisiTip"] = KisiTip.TuzelKisi;
                    dr["ID"] = tuzelKisi.ID;
                    dr["Ad"] = tuzelKisi.Ad;
                    dr["SicilNo"] = tuzelKisi.SicilNo;
                    dr["Tip"] = tuzelKisi.Tip;
                    dr["VergiNo"] = tuzelKisi.VergiNo;
                    dr["Durum"] = ((Durum)tuzelKisi.Durum).ToString();
                    if (tuzelKisi.MDate.HasValue)
                    {
                        dr["MDate"] = tuzelKisi.MDate.Value;
                    }
                    tableTuzelKisi.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Replaces the KisiIslem rows whose ID equals kisiId with rows built from every IslemBE in
        /// every IslemBilgi of sonuc. Rows from earlier calls for other persons are kept. For
        /// example, after calls for persons 5 and 7, calling again for 5 drops only the ID=5 rows
        /// and refills them.
        /// </summary>
        public void SetIslem(KisiIslemBilgi sonuc, long kisiId, int kisiTip)
        {
            // kisiId is a long, so the filter is a plain numeric comparison such as ID=42.
            string filter = String.Format("ID={0}", kisiId);
            foreach (DataRow drSel in tableKisiIslem.Select(filter))
            {
                drSel.Delete();//Delete from datatable
            }
            // AcceptChanges commits every row in the table, so after this call only the rows added
            // below are in the Added state.
            tableKisiIslem.AcceptChanges();//Phisical row is deleted for datatable

            foreach (IslemBilgi islemBilgi in sonuc.Islemler)
            {
                foreach (IslemBE islem in islemBilgi.Islem)
                {
                    DataRow dr = tableKisiIslem.NewRow();
                    dr["ZeminHisseId"] = islem.ZeminHisseId;
                    dr["ZeminId"] = islem.ZeminId;
                    // The ID comes from each IslemBilgi, not from kisiId, so these rows fall under
                    // the next call's filter only when the two match.
                    dr["ID"] = islemBilgi.KisiId;
                    dr["IslemSahip"] = islem.IslemSahip;
                    // A zero or negative journal number, and likewise IstirakNo below, is left as
                    // DBNull rather than written.
                    if (islem.YevmiyeNo > 0)
                        dr["YevmiyeNo"] = islem.YevmiyeNo;
                    if (islem.YevmiyeTarih.HasValue)
                        dr["YevmiyeTarih"] = islem.YevmiyeTarih;

                    if (islem.IstirakNo > 0)
                        dr["IstirakNo"] = islem.IstirakNo;

                    if (islem.Kurum != null)
                    {
                        dr["Kurum"] = islem.Kurum.Ad;
                    }
                    // A linked establishing transaction overrides the journal values set just
                    // above, and the institution when it has one.
                    if (islem.TesisIslem != null)
                    {
                        if (islem.TesisIslem.Kurum != null)
                            dr["Kurum"] = islem.TesisIslem.Kurum.Ad;
                        dr["YevmiyeTarih"] = islem.TesisIslem.YevmiyeTarih;
                        dr["YevmiyeNo"] = islem.TesisIslem.YevmiyeNo;
                    }

                    // The types are checked in this order and the first match wins. An IslemBE of
                    // none of these three types keeps Cumle, SablonAd and IslemTip as DBNull.
                    if (islem is IrtifakBE)
                    {
                        var irtifak = (IrtifakBE)islem;
                        dr["Cumle"] = irtifak.Cumle;
                        dr["SablonAd"] = irtifak.SablonAd;
                        dr["IslemTip"] = "İrtifak";
                    }
                    else if (islem is SerhBE)
                    {
                        var serh = (SerhBE)islem;
                        dr["Cumle"] = serh.Cumle;
                        dr["SablonAd"] = serh.SablonAd;
                        dr["IslemTip"] = "Şerh";
                    }
                    else if (islem is BeyanBE)
                    {
                        var beyan = (BeyanBE)islem;
                        dr["Cumle"] = beyan.Cumle;
                        dr["SablonAd"] = beyan.SablonAd;
                        dr["IslemTip"] = "Beyan";
                    }

                    if (islem.MDate != null)
                    {
                        dr["MDate"] = islem.MDate;
                    }

                    tableKisiIslem.Rows.Add(dr);
                }
            }

            // The test counts all rows in the table, not just this person's, and each relation is
            // created once per name and then kept. With createConstraints false there is no unique
            // key on the parent ID and no foreign key, so child rows whose ID has no parent row
            // are accepted.
            if (tableKisiIslem.Rows.Count > 0)
            {
                // A kisiTip of 0 links to GercekKisi, and any other value links to TuzelKisi. Both
                // relations can exist together on the same child column when persons of both kinds
                // were loaded.
                if (kisiTip == 0)
                {
                    if (!ds.Relations.Contains("Kişiİşlem"))
                        ds.Relations.Add("Kişiİşlem", tableGercekKisi.Columns["ID"], tableKisiIslem.Columns["ID"], false);
                }
                else
                {
                    if (!ds.Relations.Contains("TüzelKişiİşlem"))
                        ds.Relations.Add("TüzelKişiİşlem", tableTuzelKisi.Columns["ID"], tableKisiIslem.Columns["ID"], false);
                }

            }
        }

        /// <summary>
        /// Follows the same delete-then-fill flow as SetIslem, into KisiRehin. Every IslemBE in
        /// sonuc is cast to RehinBE, so an item of any other type throws after the earlier rows
        /// were already added.
        /// </summary>
        public void SetRehin(KisiIslemBilgi sonuc, long kisiId, int kisiTip)
        {
            string filter = String.Format("ID={0}", kisiId);
            foreach (DataRow drSel in tableKisiRehin.Select(filter))
            {
                drSel.Delete();//Delete from datatable
            }
            tableKisiRehin.AcceptChanges();//Phisical row is deleted for datatable

            foreach (IslemBilgi islemBilgi in sonuc.Islemler)
            {
                foreach (IslemBE islem in islemBilgi.Islem)
                {
                    DataRow dr = tableKisiRehin.NewRow();
                    dr["ZeminHisseId"] = islem.ZeminHisseId;
                    dr["ZeminId"] = islem.ZeminId;
                    dr["ID"] = islemBilgi.KisiId;
                    dr["IslemSahip"] = islem.IslemSahip;
                    if (islem.YevmiyeNo > 0)
                        dr["YevmiyeNo"] = islem.YevmiyeNo;
                    if (islem.YevmiyeTarih.HasValue)
                        dr["YevmiyeTarih"] = islem.YevmiyeTarih;

                    if (islem.IstirakNo > 0)
                        dr["IstirakNo"] = islem.IstirakNo;

                    if (islem.Kurum != null)
                    {
                        dr["Kurum"] = islem.Kurum.Ad;
                    }
                    if (islem.TesisIslem != null)
                    {
                        if (islem.TesisIslem.Kurum != null)
                            dr["Kurum"] = islem.TesisIslem.Kurum.Ad;
                        dr["YevmiyeTarih"] = islem.TesisIslem.YevmiyeTarih;
                        dr["YevmiyeNo"] = islem.TesisIslem.YevmiyeNo;
                    }

                    RehinBE rehin = (RehinBE)islem;
                    dr["Derece"] = rehin.Derece;
                    dr["Miktar"] = rehin.Miktar;
                    dr["ParaBirim"] = rehin.ParaBirim;
                    dr["RehinAlacakliAd"] = rehin.RehinAlacakliAd;
                    // Stored as the KisiTip enum name, so a value not defined in the enum shows as
                    // its digits.
                    dr["RehinAlackliKisiTip"] = ((KisiTip)rehin.RehinAlackliKisiTip).ToString();
                    dr["Sembol"] = rehin.Sembol;
                    dr["IslemTip"] = "Rehin";
                    if (islem.MDate != null)
                    {
                        dr["MDate"] = islem.MDate;
                    }

                    tableKisiRehin.Rows.Add(dr);
                }
            }

            // The relation rules match SetIslem: the row count covers the whole table, there is
            // one relation per name, there are no constraints, and a kisiTip of 0 picks GercekKisi
            // as the parent.
            if (tableKisiRehin.Rows.Count > 0)
            {
                if (kisiTip == 0)
                {
                    if (!ds.Relations.Contains("KişiRehin"))
                        ds.Relations.Add("KişiRehin", tableGercekKisi.Columns["ID"], tableKisiRehin.Columns["ID"], false);
                }
                else
                {
                    if (!ds.Relations.Contains("TüzelKişiRehin"))
                        ds.Relations.Add("TüzelKişiRehin", tableTuzelKisi.Columns["ID"], tableKisiRehin.Columns["ID"], false);
                }
            }
        }

        /// <summary>
        /// Replaces the KisiMuhdesat rows for kisiId with one row per MuhdesatBE in sonuc.Muhdesat,
        /// stamping each row with kisiId itself rather than an ID carried by the item. Each item's
        /// TapuBolumDurum is dereferenced, so a null there throws after the earlier rows were
        /// added.
        /// </summary>
        public void SetMudesat(MuhdesatBilgi sonuc, long kisiId, int kisiTip)
        {
            string filter = String.Format("KisiId={0}", kisiId);
            foreach (DataRow drSel in tableKisiMuhdesat.Select(filter))
            {
                drSel.Delete();//Delete from datatable
            }
            tableKisiMuhdesat.AcceptChanges();//Phisical row is deleted for datatable

            foreach (MuhdesatBE muhdesatBE in sonuc.Muhdesat)
            {
                DataRow dr = tableKisiMuhdesat.NewRow();
                dr["KisiId"] = kisiId;
                dr["ZeminID"] = muhdesatBE.ZeminId;
                dr["Ad"] = muhdesatBE.Ad;
                // MuhdesatTip is written as its enum name.
                dr["Tip"] = ((MuhdesatTip)muhdesatBE.MuhdesatTip).ToString();
                dr["Tanim"] = muhdesatBE.Tanim;
                dr["Durum"] = muhdesatBE.TapuBolumDurum.Aciklama;
                dr["MDate"] = muhdesatBE.MDate;
                tableKisiMuhdesat.Rows.Add(dr);
            }

            // Both relations are added whenever the table has rows, and both use the same KisiId
            // column. A KisiMuhdesat row is therefore a child of whichever GercekKisi or TuzelKisi
            // row carries a matching ID.
            if (tableKisiMuhdesat.Rows.Count > 0)
            {
                if (!ds.Relations.Contains("KişiMuhdesat"))
                    ds.Relations.Add("KişiMuhdesat", tableGercekKisi.Columns["ID"], tableKisiMuhdesat.Columns["KisiId"], false);
                if (!ds.Relations.Contains("Muhdesat"))
                    ds.Relations.Add("Muhdesat", tableTuzelKisi.Columns["ID"], tableKisiMuhdesat.Columns["KisiId"], false);

            }

        }
    }
}
