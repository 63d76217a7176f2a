/*
 * Flattens TmpAnaZemin parcel graphs and MegsisParsel records into one DataSet of eighteen named
 * DataTables, whose columns the constructor defines before any row exists. Convert writes one
 * tableZemin row per parcel, one tableKatZemin row per entry in its AltZemin list, and a MEGSIS
 * row when geometry is attached. It hands hissedar lists, their split operation and RehinBE lists,
 * Islem, Teferruat, Muhdesat and Eklenti to FillTableDetay, passing ds and a target table name.
 * MegsisParselConvert adds MEGSIS rows and sends any attached Sozel parcel through Convert. Rows
 * pile up in the shared DataSet across calls, and RelateData links tables by ZeminID and
 * ZeminHisseId only if tableZemin already has rows. Data exposes the DataSet, while
 * ConvertBenchTuzelKisi returns a separate table that never joins it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace melsalia.nvi
{
    /// <summary>
    /// Nesneleri DataSet nesnesine dönüştürür.
    /// </summary>
    public class ToDatatable
    {
        /// <summary>
        /// The single DataSet shared by every method of this instance: the constructor adds all
        /// eighteen tables to it, each Convert or MegsisParselConvert call appends rows to it, and
        /// Data returns this same reference, so results from several calls end up together.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Parcel table, one row per non-null TmpAnaZemin passed to Convert; ZeminID and AnaZeminID
        /// hold the same value here, and its ZeminID column is the parent side of most relations
        /// added in RelateData.
        /// </summary>
        DataTable tableZemin = new DataTable("Taşınmaz");
        /// <summary>
        /// Parcel-level operations, linked to tableZemin through ZeminID by the relation of the
        /// same name.
        /// </summary>
        DataTable tableAnaZeminIslem = new DataTable("AnaTaşınmazİşlem");
        /// <summary>
        /// Non-RehinBE operations of parcel-level hissedar records, children of tableAnaHissedar
        /// through ZeminHisseId.
        /// </summary>
        DataTable tableAnaHissedarIslem= new DataTable("AnaTaşınmazHisseİşlem");
        /// <summary>
        /// RehinBE records of parcel-level hissedar records, also children of tableAnaHissedar
        /// through ZeminHisseId.
        /// </summary>
        DataTable tableAnaHissedarRehin = new DataTable("AnaTaşınmazHisseRehin");
        /// <summary>
        /// Parcel-level hissedar rows; its ZeminID ties it to tableZemin and its ZeminHisseId is
        /// the parent key for the two tables above.
        /// </summary>
        DataTable tableAnaHissedar = new DataTable("AnaTaşınmazHissedar");
        /// <summary>
        /// Parcel Teferruat rows; its DataTable name is also the table name Convert passes for
        /// parcel Teferruat.
        /// </summary>
        DataTable tableAnaTeferruat = new DataTable("Teferruat");
        DataTable tableAnaMuhdesat= new DataTable("Muhdesat");
        /// <summary>
        /// MEGSIS rows, filled both by MegsisParselConvert and by Convert when a parcel carries a
        /// MegsisParsel; RelateData links it to no other table.
        /// </summary>
        DataTable tableMegsisParsel=new DataTable("MegsisParsel");
        /// <summary>
        /// Unit table: each row's AnaZeminID is the owning parcel's ZeminID, which the "Kat"
        /// relation uses, and its own ZeminID is the parent key for the unit-level tables below.
        /// </summary>
        DataTable tableKatZemin = new DataTable("Kat");
        DataTable tableKatZeminIslem = new DataTable("KatZeminİşlem");
        DataTable tableKatHissedarIslem=new DataTable("KatZeminHisseİşlem");
        DataTable tableKatHissedarRehin= new DataTable("KatZeminHisseRehin");
        /// <summary>
        /// Unit-level hissedar rows, named "Hisse"; Convert passes that same name when adding unit
        /// hissedar records.
        /// </summary>
        DataTable tableKatHissedar =new DataTable("Hisse");
        DataTable tableKatTeferruat = new DataTable("KatTeferruat");
        /// <summary>
        /// Unit Eklenti rows, children of tableKatZemin through ZeminID.
        /// </summary>
        DataTable tableKatEklenti = new DataTable("KatEklenti");

        /// <summary>
        /// Alan is tied to tableZemin by ZeminID in RelateData, while Cins is tied through its own
        /// AnaZeminID column rather than ZeminID.
        /// </summary>
        DataTable tableAlan = new DataTable("Alan");
        DataTable tableCins = new DataTable("Cins");
        /// <summary>
        /// İşlemDetay is created and added to ds but takes part in no relation.
        /// </summary>
        DataTable tableIslemDetay =new DataTable("İşlemDetay");
        
        /// <summary>
        /// Columns added without a type default to string, so values such as HissePay, Miktar or
        /// YevmiyeNo are held as text while IDs are long, areas decimal and MDate DateTime. The
        /// schema has to be complete before conversion because NewRow builds rows from the columns
        /// present at that moment.
        /// </summary>
        public ToDatatable()
        {
            // Note the spelling "Adano": the conversion methods write "AdaNo", which still
            // resolves because DataTable column lookup by name falls back to a case-insensitive
            // match when no exact match exists.
            tableMegsisParsel.Columns.Add("FID");
            tableMegsisParsel.Columns.Add("Gml");
            tableMegsisParsel.Columns.Add("NetcadGml");
            tableMegsisParsel.Columns.Add("Wkt");
            tableMegsisParsel.Columns.Add("Adano");
            tableMegsisParsel.Columns.Add("ParselNo");
            tableMegsisParsel.Columns.Add("TapuKimlikNo",typeof(long));
            tableMegsisParsel.Columns.Add("TapuCinsId",typeof(long));
            tableMegsisParsel.Columns.Add("TapuCinsAçıklama");
            tableMegsisParsel.Columns.Add("TapuZeminRef",typeof(long));
            tableMegsisParsel.Columns.Add("TapuMahalleRef", typeof(long));
            tableMegsisParsel.Columns.Add("TapuAlan",typeof(decimal));
            tableMegsisParsel.Columns.Add("KadastroAlan",typeof(decimal));
            tableMegsisParsel.Columns.Add("Tip",typeof(int));
            tableMegsisParsel.Columns.Add("SistemKayıtTarihi");

            // Gml and NetcadGml on the parcel row are filled only when the parcel has a
            // MegsisParsel; IlceKod and MahalleKod only when a MahKoy is available.
            tableZemin.Columns.Add("ZeminID", typeof(long));
            tableZemin.Columns.Add("AnaZeminID", typeof(long));
            tableZemin.Columns.Add("Il");
            tableZemin.Columns.Add("Ilce");
            tableZemin.Columns.Add("IlceKod", typeof(Int32));
            tableZemin.Columns.Add("Kurum");
            tableZemin.Columns.Add("Mahalle");
            tableZemin.Columns.Add("MahalleKod", typeof(Int64));
            tableZemin.Columns.Add("ZeminTip");
            tableZemin.Columns.Add("Mevkii");
            tableZemin.Columns.Add("Pafta");
            tableZemin.Columns.Add("Ada");
            tableZemin.Columns.Add("Parsel");
            tableZemin.Columns.Add("Alan", typeof(decimal));
            tableZemin.Columns.Add("Nitelik");
            tableZemin.Columns.Add("CiltNo");
            tableZemin.Columns.Add("SayfaNo");
            tableZemin.Columns.Add("Checked", typeof(bool));
            tableZemin.Columns.Add("Gml");
            tableZemin.Columns.Add("NetcadGml");
            tableZemin.Columns.Add("MDate", typeof(DateTime));
            tableZemin.Columns.Add("Durum");
            
         // Only KatMulkiyetiBE units fill ArsaPay, ArsaPayda, BagBolNo, Blok, Giris, Kat and
         // BBolumTip; KamuOrtaMaliBE and DmhBE units fill Nitelik, CiltNo and SayfaNo, and any
         // other unit type leaves all of these DBNull.
         tableKatZemin.Columns.Add("AnaZeminID", typeof(long));
            tableKatZemin.Columns.Add("ZeminID", typeof(long));
            tableKatZemin.Columns.Add("ZeminTip");
            tableKatZemin.Columns.Add("ArsaPay", typeof(decimal));
            tableKatZemin.Columns.Add("ArsaPayda", typeof(decimal));
            tableKatZemin.Columns.Add("BagBolNo");
            tableKatZemin.Columns.Add("Blok");
            tableKatZemin.Columns.Add("Giris");
            tableKatZemin.Columns.Add("Kat");
            tableKatZemin.Columns.Add("Nitelik");
            tableKatZemin.Columns.Add("BBolumTip");
            tableKatZemin.Columns.Add("CiltNo");
            tableKatZemin.Columns.Add("SayfaNo");
            tableKatZemin.Columns.Add("Checked", typeof(bool));
            tableKatZemin.Columns.Add("MDate", typeof(DateTime));

            // The four Islem tables (parcel, parcel hisse, unit, unit hisse) share this column
            // layout; the hisse variants add ZeminHisseId and KisiID, which the hisse relations
            // join on.
            tableAnaZeminIslem.Columns.Add("ID", typeof(long));
            tableAnaZeminIslem.Columns.Add("ZeminID", typeof(long));
            tableAnaZeminIslem.Columns.Add("AnaZeminID", typeof(long));
            tableAnaZeminIslem.Columns.Add("IslemSahip");
            tableAnaZeminIslem.Columns.Add("IslemTip");
            tableAnaZeminIslem.Columns.Add("Kurum");
            tableAnaZeminIslem.Columns.Add("IstirakNo");
            tableAnaZeminIslem.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableAnaZeminIslem.Columns.Add("YevmiyeNo");
            tableAnaZeminIslem.Columns.Add("Cumle");
            tableAnaZeminIslem.Columns.Add("SablonAd");
            
            tableAnaZeminIslem.Columns.Add("MDate", typeof(DateTime));
            tableAnaZeminIslem.Columns.Add("Durum");
            tableAnaZeminIslem.Columns.Add("TerkinRef", typeof(long));
            tableAnaZeminIslem.Columns.Add("Lehtar");

            // ZeminHisseId must be a long here and in the operation and RehinBE tables, because
            // DataSet relations need parent and child columns of the same type.
            tableAnaHissedar.Columns.Add("ID", typeof(long));
            tableAnaHissedar.Columns.Add("ZeminID", typeof(long));
            tableAnaHissedar.Columns.Add("AnaZeminID", typeof(long));
            tableAnaHissedar.Columns.Add("Ad");
            tableAnaHissedar.Columns.Add("Soyad");
            tableAnaHissedar.Columns.Add("KisiTip");
            tableAnaHissedar.Columns.Add("TCKimlikNo");
            tableAnaHissedar.Columns.Add("BabaAdi");
            tableAnaHissedar.Columns.Add("AnaAdi");
            tableAnaHissedar.Columns.Add("DogumYeri");
            tableAnaHissedar.Columns.Add("DogumTarih", typeof(DateTime));
            tableAnaHissedar.Columns.Add("EdinmeSebep");
            tableAnaHissedar.Columns.Add("YevmiyeNo");
            tableAnaHissedar.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableAnaHissedar.Columns.Add("ZeminHisseId", typeof(long));
            tableAnaHissedar.Columns.Add("HissePay");
            tableAnaHissedar.Columns.Add("HissePayda");
            tableAnaHissedar.Columns.Add("IstirakNo");

            tableAnaHissedar.Columns.Add("HisseTip");
            tableAnaHissedar.Columns.Add("HisseOlusumTip");
            tableAnaHissedar.Columns.Add("ZeminHisseTapuBolumDurum");
            tableAnaHissedar.Columns.Add("VergiNo");
            tableAnaHissedar.Columns.Add("SicilNo");
            tableAnaHissedar.Columns.Add("Cinsiyet");
            tableAnaHissedar.Columns.Add("Adres");

            tableAnaHissedar.Columns.Add("MDate", typeof(DateTime));
            
            tableAnaHissedar.Columns.Add("TerkinRef", typeof(long));
            tableAnaHissedar.Columns.Add("HisseAlan", typeof(decimal));
            
            tableAnaHissedarIslem.Columns.Add("ID", typeof(long));
            tableAnaHissedarIslem.Columns.Add("ZeminID", typeof(long));
            tableAnaHissedarIslem.Columns.Add("AnaZeminID", typeof(long));
            tableAnaHissedarIslem.Columns.Add("ZeminHisseId", typeof(long));
            tableAnaHissedarIslem.Columns.Add("KisiID", typeof(long));
            tableAnaHissedarIslem.Columns.Add("IslemSahip");
            tableAnaHissedarIslem.Columns.Add("IslemTip");
            tableAnaHissedarIslem.Columns.Add("Kurum");
            tableAnaHissedarIslem.Columns.Add("IstirakNo");
            tableAnaHissedarIslem.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableAnaHissedarIslem.Columns.Add("YevmiyeNo");
            tableAnaHissedarIslem.Columns.Add("Cumle");
            tableAnaHissedarIslem.Columns.Add("SablonAd");
            tableAnaHissedarIslem.Columns.Add("MDate", typeof(DateTime));
            tableAnaHissedarIslem.Columns.Add("Durum");
            tableAnaHissedarIslem.Columns.Add("TerkinRef", typeof(long));
            tableAnaHissedarIslem.Columns.Add("Lehtar");
            // Rehin table columns; SDFHakki and Muteselsil are typed bool in this parcel-level
            // table.
            tableAnaHissedarRehin.Columns.Add("ID", typeof(long));
            tableAnaHissedarRehin.Columns.Add("ZeminID", typeof(long));
            tableAnaHissedarRehin.Columns.Add("AnaZeminID", typeof(long));
            tableAnaHissedarRehin.Columns.Add("ZeminHisseId", typeof(long));
            tableAnaHissedarRehin.Columns.Add("KisiID", typeof(long));
            tableAnaHissedarRehin.Columns.Add("IslemSahip");
            tableAnaHissedarRehin.Columns.Add("IslemTip");
            tableAnaHissedarRehin.Columns.Add("Kurum");
            tableAnaHissedarRehin.Columns.Add("IstirakNo");
            tableAnaHissedarRehin.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableAnaHissedarRehin.Columns.Add("YevmiyeNo");
            tableAnaHissedarRehin.Columns.Add("RehinAlacakliAd");
            tableAnaHissedarRehin.Columns.Add("Miktar");
            tableAnaHissedarRehin.Columns.Add("ParaBirim");
            tableAnaHissedarRehin.Columns.Add("Sembol");
            tableAnaHissedarRehin.Columns.Add("Derece");
            tableAnaHissedarRehin.Columns.Add("RehinAlackliKisiTip");
            tableAnaHissedarRehin.Columns.Add("MDate", typeof(DateTime));
            tableAnaHissedarRehin.Columns.Add("Durum");
            tableAnaHissedarRehin.Columns.Add("RehinTip");
            tableAnaHissedarRehin.Columns.Add("Vade");
            tableAnaHissedarRehin.Columns.Add("SDFHakki",typeof(bool));
            tableAnaHissedarRehin.Columns.Add("Faiz");
            tableAnaHissedarRehin.Columns.Add("KrediTip");
            tableAnaHissedarRehin.Columns.Add("Muteselsil", typeof(bool));
            tableAnaHissedarRehin.Columns.Add("Sira");
            tableAnaHissedarRehin.Columns.Add("TerkinRef", typeof(long));


            tableKatZeminIslem.Columns.Add("ID", typeof(long));
            tableKatZeminIslem.Columns.Add("ZeminID", typeof(long));
            tableKatZeminIslem.Columns.Add("AnaZeminID", typeof(long));
            tableKatZeminIslem.Columns.Add("IslemSahip");
            tableKatZeminIslem.Columns.Add("IslemTip");
            tableKatZeminIslem.Columns.Add("Kurum");
            tableKatZeminIslem.Columns.Add("IstirakNo");
            tableKatZeminIslem.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableKatZeminIslem.Columns.Add("YevmiyeNo");
            tableKatZeminIslem.Columns.Add("Cumle");
            tableKatZeminIslem.Columns.Add("SablonAd");
            tableKatZeminIslem.Columns.Add("MDate", typeof(DateTime));

            
            tableKatZeminIslem.Columns.Add("Durum");
            tableKatZeminIslem.Columns.Add("TerkinRef", typeof(long));
            tableKatZeminIslem.Columns.Add("Lehtar");

            tableKatHissedarIslem.Columns.Add("ID", typeof(long));
            tableKatHissedarIslem.Columns.Add("ZeminID", typeof(long));
            tableKatHissedarIslem.Columns.Add("AnaZeminID", typeof(long));
            tableKatHissedarIslem.Columns.Add("ZeminHisseId", typeof(long));
            tableKatHissedarIslem.Columns.Add("KisiID", typeof(long));
            tableKatHissedarIslem.Columns.Add("IslemSahip");
            tableKatHissedarIslem.Columns.Add("IslemTip");
            tableKatHissedarIslem.Columns.Add("Kurum");
            tableKatHissedarIslem.Columns.Add("IstirakNo");
            tableKatHissedarIslem.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableKatHissedarIslem.Columns.Add("YevmiyeNo");
            tableKatHissedarIslem.Columns.Add("Cumle");
            tableKatHissedarIslem.Columns.Add("SablonAd");

            tableKatHissedarIslem.Columns.Add("MDate", typeof(DateTime));
            tableKatHissedarIslem.Columns.Add("Durum");
            tableKatHissedarIslem.Columns.Add("TerkinRef", typeof(long));
            tableKatHissedarIslem.Columns.Add("Lehtar");
            tableKatHissedarRehin.Columns.Add("ID", typeof(long));
            tableKatHissedarRehin.Columns.Add("ZeminID", typeof(long));
            tableKatHissedarRehin.Columns.Add("AnaZeminID", typeof(long));
            tableKatHissedarRehin.Columns.Add("ZeminHisseId", typeof(long));
            tableKatHissedarRehin.Columns.Add("KisiID", typeof(long));
            tableKatHissedarRehin.Columns.Add("IslemSahip");
            tableKatHissedarRehin.Columns.Add("IslemTip");
            tableKatHissedarRehin.Columns.Add("Kurum");
            tableKatHissedarRehin.Columns.Add("IstirakNo");
            tableKatHissedarRehin.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableKatHissedarRehin.Columns.Add("YevmiyeNo");
            tableKatHissedarRehin.Columns.Add("RehinAlacakliAd");
            tableKatHissedarRehin.Columns.Add("Miktar");
            tableKatHissedarRehin.Columns.Add("ParaBirim");
            tableKatHissedarRehin.Columns.Add("Sembol");
            tableKatHissedarRehin.Columns.Add("Derece");
            tableKatHissedarRehin.Columns.Add("RehinAlackliKisiTip");
            tableKatHissedarRehin.Columns.Add("MDate", typeof(DateTime));
            tableKatHissedarRehin.Columns.Add("Durum");
            tableKatHissedarRehin.Columns.Add("RehinTip");
            tableKatHissedarRehin.Columns.Add("Vade");
            // In the unit-level Rehin table SDFHakki and Muteselsil are untyped, so they are
            // string columns, unlike the bool columns of the parcel-level table.
            tableKatHissedarRehin.Columns.Add("SDFHakki");
            tableKatHissedarRehin.Columns.Add("Faiz");
            tableKatHissedarRehin.Columns.Add("KrediTip");
            tableKatHissedarRehin.Columns.Add("Muteselsil");
            tableKatHissedarRehin.Columns.Add("Sira");
            tableKatHissedarRehin.Columns.Add("TerkinRef", typeof(long));
            
            // Same layout as tableAnaHissedar, so the same FillTableDetay.AddHissedar call can
            // target either table by name.
            tableKatHissedar.Columns.Add("ID", typeof(long));
            tableKatHissedar.Columns.Add("ZeminID", typeof(long));
            tableKatHissedar.Columns.Add("AnaZeminID", typeof(long));

            tableKatHissedar.Columns.Add("Ad");
            tableKatHissedar.Columns.Add("Soyad");
            tableKatHissedar.Columns.Add("KisiTip");
            tableKatHissedar.Columns.Add("TCKimlikNo");

            tableKatHissedar.Columns.Add("BabaAdi");
            tableKatHissedar.Columns.Add("AnaAdi");
            tableKatHissedar.Columns.Add("DogumYeri");
            tableKatHissedar.Columns.Add("DogumTarih",typeof(DateTime));

            tableKatHissedar.Columns.Add("EdinmeSebep");
            tableKatHissedar.Columns.Add("YevmiyeNo");
            tableKatHissedar.Columns.Add("YevmiyeTarih", typeof(DateTime));
            tableKatHissedar.Columns.Add("ZeminHisseId", typeof(long));
            tableKatHissedar.Columns.Add("HissePay");
            tableKatHissedar.Columns.Add("HissePayda");
            tableKatHissedar.Columns.Add("IstirakNo");

            tableKatHissedar.Columns.Add("HisseTip");
            tableKatHissedar.Columns.Add("HisseOlusumTip");
            tableKatHissedar.Columns.Add("ZeminHisseTapuBolumDurum");
            tableKatHissedar.Columns.Add("VergiNo");
            tableKatHissedar.Columns.Add("SicilNo");
            tableKatHissedar.Columns.Add("Cinsiyet");
            tableKatHissedar.Columns.Add("Adres");

            tableKatHissedar.Columns.Add("MDate", typeof(DateTime));
            tableKatHissedar.Columns.Add("TerkinRef", typeof(long));
            tableKatHissedar.Columns.Add("HisseAlan", typeof(decimal));
            // Muhdesat, Teferruat, Eklenti, Alan and Cins carry TesisRef and TerkinRef as long,
            // alongside a string Durum.
            tableAnaMuhdesat.Columns.Add("ZeminID", typeof(long));
            tableAnaMuhdesat.Columns.Add("Ad");
            tableAnaMuhdesat.Columns.Add("Tip");
            tableAnaMuhdesat.Columns.Add("Tanim");
            tableAnaMuhdesat.Columns.Add("ZeminTip");
            tableAnaMuhdesat.Columns.Add("MDate", typeof(DateTime));
            tableAnaMuhdesat.Columns.Add("Durum");
            tableAnaMuhdesat.Columns.Add("TesisRef", typeof(long));
            tableAnaMuhdesat.Columns.Add("TerkinRef", typeof(long));


            tableAnaTeferruat.Columns.Add("ZeminID", typeof(long));
            tableAnaTeferruat.Columns.Add("Aciklama");
            tableAnaTeferruat.Columns.Add("Miktar");
            tableAnaTeferruat.Columns.Add("Deger", typeof(decimal));
            tableAnaTeferruat.Columns.Add("MDate", typeof(DateTime));
            tableAnaTeferruat.Columns.Add("Durum");
            tableAnaTeferruat.Columns.Add("TesisRef", typeof(long));
            tableAnaTeferruat.Columns.Add("TerkinRef", typeof(long));

            tableKatEklenti.Columns.Add("ZeminID", typeof(long));
            tableKatEklenti.Columns.Add("EklentiTip");
            tableKatEklenti.Columns.Add("Aciklama");
            tableKatEklenti.Columns.Add("MDate", typeof(DateTime));
            tableKatEklenti.Columns.Add("Durum");
            tableKatEklenti.Columns.Add("TesisRef", typeof(long));
            tableKatEklenti.Columns.Add("TerkinRef", typeof(long));

            tableKatTeferruat.Columns.Add("ZeminID", typeof(long));
            tableKatTeferruat.Columns.Add("Aciklama");
            tableKatTeferruat.Columns.Add("Miktar");
            tableKatTeferruat.Columns.Add("Deger", typeof(decimal));
            tableKatTeferruat.Columns.Add("MDate", typeof(DateTime));
            tableKatTeferruat.Columns.Add("Durum");
            tableKatTeferruat.Columns.Add("TesisRef", typeof(long));
            tableKatTeferruat.Columns.Add("TerkinRef", typeof(long));

            // Alan keeps Yuzolcum as decimal, keyed by ZeminID for its relation to tableZemin.
            tableAlan.Columns.Add("ZeminID", typeof(long));
            tableAlan.Columns.Add("Yuzolcum", typeof(decimal));
            tableAlan.Columns.Add("Durum");
            tableAlan.Columns.Add("TesisRef", typeof(long));
            tableAlan.Columns.Add("TerkinRef", typeof(long));

            // Cins holds both AnaZeminID and ZeminID; RelateData joins it on AnaZeminID.
            tableCins.Columns.Add("AnaZeminID", typeof(long));
            tableCins.Columns.Add("ZeminID", typeof(long));
            tableCins.Columns.Add("Aciklama");
            tableCins.Columns.Add("Durum");
            tableCins.Columns.Add("TesisRef", typeof(long));
            tableCins.Columns.Add("TerkinRef", typeof(long));

            // İşlemDetay has no ZeminID column, which is why no relation can reach it.
            tableIslemDetay.Columns.Add("ID", typeof(long));
            tableIslemDetay.Columns.Add("Kurum");
            tableIslemDetay.Columns.Add("BaslamaSekilAd");
            tableIslemDetay.Columns.Add("IslemTanim");
            tableIslemDetay.Columns.Add("YevmiyeNo");
            tableIslemDetay.Columns.Add("YevmiyeTarih", typeof(DateTime));
       
            // The Add order only sets each table's index in ds.Tables; lookups by name, as used
            // with the table names passed to FillTableDetay, do not depend on it.
            ds.Tables.Add(tableZemin);
            ds.Tables.Add(tableKatZemin);
            ds.Tables.Add(tableMegsisParsel);
            ds.Tables.Add(tableAnaMuhdesat);
            ds.Tables.Add(tableAnaTeferruat);
            ds.Tables.Add(tableAnaZeminIslem);
            ds.Tables.Add(tableAnaHissedar);
            ds.Tables.Add(tableAnaHissedarIslem);
            ds.Tables.Add(tableAnaHissedarRehin);
            ds.Tables.Add(tableKatHissedar);
            ds.Tables.Add(tableKatHissedarIslem);
            ds.Tables.Add(tableKatHissedarRehin);
            ds.Tables.Add(tableKatTeferruat);
            ds.Tables.Add(tableKatEklenti);
            ds.Tables.Add(tableKatZeminIslem);
            ds.Tables.Add(tableAlan);
            ds.Tables.Add(tableCins);
            ds.Tables.Add(tableIslemDetay);

        }

        /// <summary>
        /// Adds the fifteen named relations that turn the flat tables into a parcel, unit and hisse
        /// hierarchy. Relation names must be unique within ds.Relations, so on one instance this
        /// can add them only once; rows added later are still covered because relations match on
        /// column values.
        /// </summary>
        public void RelateData()
        {
            // With no parcel rows nothing is related at all, even if MegsisParselConvert has
            // filled the MEGSIS table, so the call must come after at least one parcel has been
            // converted.
            if (tableZemin.Rows.Count > 0)
            {
                // The final false means no UniqueConstraint or ForeignKeyConstraint is created, so
                // repeated ZeminID values in a parent table, or child rows whose key has no
                // parent, are accepted instead of throwing.
                ds.Relations.Add("AnaTaşınmazİşlem", tableZemin.Columns["ZeminID"], tableAnaZeminIslem.Columns["ZeminID"], false);
                ds.Relations.Add("Muhdesat", tableZemin.Columns["ZeminID"], tableAnaMuhdesat.Columns["ZeminID"], false);
                ds.Relations.Add("Teferruat", tableZemin.Columns["ZeminID"], tableAnaTeferruat.Columns["ZeminID"], false);                
                ds.Relations.Add("AnaTaşınmazHissedar", tableZemin.Columns["ZeminID"], tableAnaHissedar.Columns["ZeminID"], false);
                // Units hang off parcels through KatZemin.AnaZeminID, which Convert sets to the
                // parent parcel's ZeminID.
                ds.Relations.Add("Kat", tableZemin.Columns["ZeminID"], tableKatZemin.Columns["AnaZeminID"], false);
                // Hisse-level operations and RehinBE rows join on ZeminHisseId, which Convert
                // stamps onto every operation from its hissedar record before the rows are
                // written.
                ds.Relations.Add("AnaTaşınmazHisseİşlem", tableAnaHissedar.Columns["ZeminHisseId"], tableAnaHissedarIslem.Columns["ZeminHisseId"], false);
                ds.Relations.Add("AnaTaşınmazHisseRehin", tableAnaHissedar.Columns["ZeminHisseId"], tableAnaHissedarRehin.Columns["ZeminHisseId"], false);
                // The unit-level relations key on KatZemin.ZeminID, the unit's own id, which
                // Convert also passes as the zemin id for unit hissedar, operation, Teferruat and
                // Eklenti data.
                ds.Relations.Add("KatEklenti", tableKatZemin.Columns["ZeminID"], tableKatEklenti.Columns["ZeminID"], false);
                ds.Relations.Add("KatTeferruat", tableKatZemin.Columns["ZeminID"], tableKatTeferruat.Columns["ZeminID"], false);
                ds.Relations.Add("KatZeminİşlem", tableKatZemin.Columns["ZeminID"], tableKatZeminIslem.Columns["ZeminID"], false);
                ds.Relations.Add("Hisse", tableKatZemin.Columns["ZeminID"], tableKatHissedar.Columns["ZeminID"], false);
                ds.Relations.Add("KatZeminHisseİşlem", tableKatHissedar.Columns["ZeminHisseId"], tableKatHissedarIslem.Columns["ZeminHisseId"], false);
                ds.Relations.Add("KatZeminHisseRehin", tableKatHissedar.Columns["ZeminHisseId"], tableKatHissedarRehin.Columns["ZeminHisseId"], false);
                ds.Relations.Add("Alan", tableZemin.Columns["ZeminID"], tableAlan.Columns["ZeminID"], false);
                // Cins is joined through its AnaZeminID column, not its ZeminID.
                ds.Relations.Add("Cins", tableZemin.Columns["ZeminID"], tableCins.Columns["AnaZeminID"], false);
            }
        }

        /// <summary>
        /// Adds one MEGSIS row per array element in array order; a null array throws at the
        /// foreach, and an empty one adds nothing.
        /// </summary>
        internal void MegsisParselConvert(MegsisParsel[] sonucMegsis)
        {
            foreach (MegsisParsel item in sonucMegsis)
            {
                DataRow dr = tableMegsisParsel.NewRow();
                dr["Wkt"] = item.Wkt;
                dr["Gml"] = item.TapuGML;
                dr["NetcadGml"] = item.NetcadGml;
                // "AdaNo" finds the column declared as "Adano" through the case-insensitive
                // fallback of the column lookup.
                dr["AdaNo"] = item.ADANO;
                dr["FID"] = item.FID;
                dr["KadastroAlan"] = item.KADASTROALAN;
                dr["ParselNo"] = item.PARSELNO;
                dr["SistemKayıtTarihi"] = item.SISTEMKAYITTARIHI;
                dr["TapuAlan"] = item.TAPUALAN;
                dr["TapuCinsAçıklama"] = item.TAPUCINSACIKLAMA;
                dr["TapuCinsId"] = item.TAPUCINSID;
                dr["TapuKimlikNo"] = item.TAPUKIMLIKNO;
                dr["TapuMahalleRef"] = item.TAPUMAHALLEREF;
                dr["TapuZeminRef"] = item.TAPUZEMINREF;
                dr["Tip"] = item.TIP;
                // The row is added before Sozel is handled, so an element's MEGSIS row always
                // precedes any parcel rows it produces.
                tableMegsisParsel.Rows.Add(dr);

                // The attached parcel goes through the same path as Convert input, wrapped in a
                // one-element list; if that parcel also carries its own MegsisParsel, Convert adds
                // a MEGSIS row for that as well.
                if (item.Sozel != null)
                {
                    Convert(new List<TmpAnaZemin> { item.Sozel });
                }
            }
        }
        /// <summary>
        /// Builds a new standalone "Bench" table with one row per KisiBE in kisibilgi.Kisi; it is
        /// neither added to ds nor related to anything, so each call returns a fresh table.
        /// </summary>
        internal DataTable ConvertBenchTuzelKisi(KisiBilgi kisibilgi)
        {
            DataTable tableBenchTuzelKisiBilgi = new DataTable("Bench");
            tableBenchTuzelKisiBilgi.Columns.Add("ID", typeof(long));
            tableBenchTuzelKisiBilgi.Columns.Add("Ad");
            tableBenchTuzelKisiBilgi.Columns.Add("VergiNo");
            tableBenchTuzelKisiBilgi.Columns.Add("SicilNo");
            tableBenchTuzelKisiBilgi.Columns.Add("LogServer", typeof(double));
            tableBenchTuzelKisiBilgi.Columns.Add("LogMelsalia", typeof(double));
            tableBenchTuzelKisiBilgi.Columns.Add("SydavelAsmx", typeof(double));

            foreach (KisiBE item in kisibilgi.Kisi)
            {
                DataRow dr = tableBenchTuzelKisiBilgi.NewRow();
                dr["ID"] = item.ID;
                dr["Ad"] = item.Ad;
                dr["VergiNo"] = item.VergiNo;
                dr["SicilNo"] = item.SicilNo;
                // LogServer is always written as zero.
                dr["LogServer"] = 0;
                // Both timings come from the single kisibilgi.LogSureMilliSeconds value, so every
                // row of one call carries the same two numbers; for three persons, three rows
                // repeat the same LogMelsalia and SydavelAsmx.
                dr["LogMelsalia"] = kisibilgi.LogSureMilliSeconds.LogMelsalia;
                dr["SydavelAsmx"] = kisibilgi.LogSureMilliSeconds.SydavelAsmx;
                tableBenchTuzelKisiBilgi.Rows.Add(dr);
            }
            // The caller owns the returned table; adding it to another DataSet is possible because
            // it belongs to none.
            return tableBenchTuzelKisiBilgi;

        }
        /// <summary>
        /// Writes each parcel, then its hissedar data, its own operations, Teferruat and Muhdesat,
        /// and finally each unit in AltZemin with that unit's data. The list itself must not be
        /// null, while null entries are skipped.
        /// </summary>
        public void Convert(List<TmpAnaZemin> sonucZeminler)
        {                     
                foreach (TmpAnaZemin item in sonucZeminler)
                {
                    if (item!=null)
                    { 
                    DataRow dr = tableZemin.NewRow();
                    TmpAnaZemin x = item;
                    dr["ZeminID"] = x.ZeminID;
                    // A parcel is its own root, so AnaZeminID repeats ZeminID; this keeps parcel
                    // rows shaped like unit rows, where AnaZeminID names the parent.
                    dr["AnaZeminID"] = x.ZeminID;
                    
                    // With no neighbourhood, place data and parcel number are copied from the
                    // first unit instead. Place fields are left DBNull when the reference is still
                    // missing.
                    if (x.MahKoy == null)
                    {
                        // SetAna changes item itself, and x is the same reference, so the place
                        // data it copies from the first unit is already visible when the fields
                        // below are read.
                        SetAna(item);
                    }
                    // Each place reference contributes only its Ad; a null reference leaves the
                    // column DBNull.
                    if (x.Il != null) { 
                        dr["Il"] = x.Il.Ad; }
                    if (x.Ilce != null) {
                        dr["Ilce"] = x.Ilce.Ad; }
                    if (x.Kurum != null) {
                        dr["Kurum"] = x.Kurum.Ad; }
                    if (x.MahKoy != null) {
                            // IlceKod and MahalleKod are set only when MahKoy is present, given or
                            // copied by SetAna; otherwise they stay DBNull.
                            dr["IlceKod"] = x.MahKoy.IlceRef;
                        
                        // Kod is cast to long to match the Int64 MahalleKod column; when Kod is
                        // null the cell stays DBNull.
                        if (x.MahKoy.Kod != null) {
                            dr["MahalleKod"] = (long)x.MahKoy.Kod; }                   
                    }
                    if (x.MahKoy != null) {
                        dr["Mahalle"] = x.MahKoy.Ad; }
                    // The stored text is the ZeminTip enum name; a numeric value with no matching
                    // member is written as its digits instead.
                    dr["ZeminTip"] = ((ZeminTip)x.ZeminTip).ToString();
                    dr["Mevkii"] = x.Mevkii;

                    dr["Pafta"] = x.Pafta;
                    dr["Ada"] = x.Ada;
                    dr["Parsel"] = x.ParselNo;
                    dr["Alan"] = x.Alan;
                    dr["Nitelik"] = x.Nitelik;
                    dr["CiltNo"] = x.CiltNo;
                    dr["SayfaNo"] = x.SayfaNo;
                    // Checked and MDate come from the TmpAnaZemin wrapper, the remaining fields
                    // from the parcel data it carries.
                    dr["Checked"] = item.Checked;

                    if (item.MegsisParsel != null)
                    {
                        tableMegsisParsel.NewRow();
                        // The geometry strings are copied onto the parcel row too, so the parcel
                        // row carries them even though no relation reaches the MEGSIS table.
                        dr["NetcadGml"] = item.MegsisParsel.NetcadGml;
                        dr["Gml"] = item.MegsisParsel.TapuGML;                        
                    }
                    dr["Durum"] = x.Durum;
                    // MDate is written only when present; a null leaves the DateTime column
                    // DBNull.
                    if (x.MDate != null) {
                        dr["MDate"] = (DateTime)x.MDate; 
                    }
                    

                    // The parcel row is added first, then the attached MegsisParsel becomes its
                    // own MEGSIS row; NetcadGml is not set on that row and stays DBNull, while the
                    // value sits on the parcel row.
                    tableZemin.Rows.Add(dr); if (item.MegsisParsel != null)
                    {
                        var y = item.MegsisParsel;
                        DataRow mr = tableMegsisParsel.NewRow();
                        mr["Wkt"] = y.Wkt;
                        mr["Gml"] = y.TapuGML;
                        mr["AdaNo"] = y.ADANO;
                        mr["FID"] = y.FID;
                        mr["KadastroAlan"] = y.KADASTROALAN;
                        mr["ParselNo"] = y.PARSELNO;
                        mr["SistemKayıtTarihi"] = y.SISTEMKAYITTARIHI;
                        mr["TapuAlan"] = y.TAPUALAN;
                        mr["TapuCinsAçıklama"] = y.TAPUCINSACIKLAMA;
                        mr["TapuCinsId"] = y.TAPUCINSID;
                        mr["TapuKimlikNo"] = y.TAPUKIMLIKNO;
                        mr["TapuMahalleRef"] = y.TAPUMAHALLEREF;
                        mr["TapuZeminRef"] = y.TAPUZEMINREF;
                        mr["Tip"] = y.TIP;
                        tableMegsisParsel.Rows.Add(mr);
                    }
                    // Null and empty hissedar lists are both skipped, so no parcel-level hissedar,
                    // operation or RehinBE rows are written for them.
                    if (item.AnaTasinmazHissedar != null && item.AnaTasinmazHissedar.Count > 0)
                    {
                        // The parcel passes its ZeminID as both zemin and ana zemin id, its Alan,
                        // and a land share of 1 over 1; units pass their ArsaPay and ArsaPayda
                        // here instead.
                        FillTableDetay.AddHissedar(ds, item.AnaTasinmazHissedar, item.ZeminID, item.ZeminID,
                            "AnaTaşınmazHissedar", item.Alan, 1, 1);
                        foreach (KisiBE h in item.AnaTasinmazHissedar)
                        {
                            List<IslemBE> listRehin = new List<IslemBE>();
                            List<IslemBE> listIslem = new List<IslemBE>();
                            // Each operation gets its hissedar's ZeminHisseId before being sorted,
                            // which changes the caller's objects and supplies the key that the
                            // AnaTaşınmazHisseİşlem and AnaTaşınmazHisseRehin relations join on.
                            // h.Islem is iterated without a null check.
                            foreach (var v in h.Islem)
                            {
                                v.ZeminHisseId = h.ZeminHisseId;
                                // RehinBE records go to the Rehin table and everything else to the
                                // operation table, so each operation lands in exactly one of the
                                // two lists.
                                if (v is RehinBE)
                                {
                                    listRehin.Add((RehinBE)(v as RehinBE));
                                }
                                else
                                {
                                    listIslem.Add(v);
                                }

                            }
                            // Both calls run for every hissedar record even when a list is empty.
                            FillTableDetay.AddHisseIslem(ds, listIslem,
                        h.ZeminHisseId, item.ZeminID, item.ZeminID, "AnaTaşınmazHisseİşlem");
                            FillTableDetay.AddHisseRehin(ds, listRehin, h.ZeminHisseId, item.ZeminID, item.ZeminID, "AnaTaşınmazHisseRehin");
                        }
                    }
                    if (item.Islem != null &&
                        item.Islem.Count > 0)
                    {
                        // Parcel operations use the parcel ZeminID for both ids, matching the
                        // AnaTaşınmazİşlem relation on ZeminID.
                        FillTableDetay.AddTasinmazIslem(ds, item.Islem,
                            item.ZeminID, item.ZeminID, "AnaTaşınmazİşlem");
                    }
                    if (item.Teferruat != null && item.Teferruat.Count > 0)
                    {
                        // The table name argument selects the parcel Teferruat table; the unit
                        // branch passes "KatTeferruat" to the same method.
                        FillTableDetay.AddTeferruat(ds, item.Teferruat, "Teferruat");
                    }
                    if (item.Muhdesat != null && item.Muhdesat.Count > 0)
                    {
                        FillTableDetay.AddAnaTasinmazMuhdesat(ds, item.Muhdesat);
                    }
                    // AltZemin is iterated without a null check, so it must be a list, possibly
                    // empty; each unit becomes one tableKatZemin row followed by its own detail
                    // data.
                    foreach (TmpAltZemin alt in item.AltZemin)
                    {
                        var k = alt.Data;
                        DataRow drkat = tableKatZemin.NewRow();
                        // Linking by the parent's ZeminID is what lets the "Kat" relation find
                        // this unit from its parcel.
                        drkat["AnaZeminID"] = item.ZeminID;
                        drkat["ZeminID"] = k.ZeminID;
                        drkat["ZeminTip"] = ((ZeminTip)k.ZeminTip).ToString();

                        // Only one branch runs, tested in this order; a unit of another type fills
                        // just the ids, ZeminTip, Checked and MDate.
                        if (k is KatMulkiyetiBE)
                        {
                            KatMulkiyetiBE xx = (KatMulkiyetiBE)k;
                            drkat["ArsaPay"] = xx.ArsaPay;
                            drkat["ArsaPayda"] = xx.ArsaPayda;
                            drkat["BagBolNo"] = xx.BagBolNo;
                            drkat["Blok"] = xx.Blok;
                            drkat["Giris"] = xx.Giris;
                            drkat["Kat"] = xx.Kat;
                            drkat["Nitelik"] = xx.Nitelik;
                            drkat["CiltNo"] = xx.CiltNo;
                            drkat["SayfaNo"] = xx.SayfaNo;
                            // BBolumTip is cast to the BagimsizBolumTip enum before being stored
                            // in the string column.
                            drkat["BBolumTip"] = (BagimsizBolumTip)xx.BBolumTip;
                        }
                        else if (k is KamuOrtaMaliBE)
                        {
                            // KamuOrtaMaliBE units fill just Nitelik, CiltNo and SayfaNo, leaving
                            // the KatMulkiyetiBE-only columns DBNull.
                            KamuOrtaMaliBE kamu = (KamuOrtaMaliBE)k;
                            drkat["Nitelik"] = kamu.Nitelik;
                            drkat["CiltNo"] = kamu.CiltNo;
                            drkat["SayfaNo"] = kamu.SayfaNo;

                        }
                        else if (k is DmhBE)
                        {
                            DmhBE dmh = (DmhBE)k;
                            drkat["Nitelik"] = dmh.Nitelik;
                            drkat["CiltNo"] = dmh.CiltNo;
                            drkat["SayfaNo"] = dmh.SayfaNo;
                        }
                        // Checked and MDate come from the TmpAltZemin wrapper, not from the unit
                        // data, and a null MDate leaves the cell DBNull.
                        drkat["Checked"] = alt.Checked;
                        if (alt.MDate != null) { 
                            drkat["MDate"] = (DateTime)alt.MDate; }
                        tableKatZemin.Rows.Add(drkat);
                        // Unit hissedar rows go to the "Hisse" table with the unit's ZeminID and
                        // the parcel's ZeminID as ana zemin id.
                        if (alt.KatMulkiyetiHissedar != null && alt.KatMulkiyetiHissedar.Count > 0)
                        {
                            // A KatMulkiyetiBE unit passes its ArsaPay and ArsaPayda as the share,
                            // for example 25 and 1000 for a unit with a 25/1000 land share; any
                            // other unit type passes 1 and 1, as a parcel does.
                            if (k is KatMulkiyetiBE)
                            {
                                KatMulkiyetiBE kat = (KatMulkiyetiBE)k;
                                FillTableDetay.AddHissedar(ds, alt.KatMulkiyetiHissedar, alt.Data.ZeminID, item.ZeminID,
                                                                      "Hisse", item.Alan, kat.ArsaPay,
                                                                      kat.ArsaPayda);
                            }
                            else {
                                FillTableDetay.AddHissedar(ds, alt.KatMulkiyetiHissedar, alt.Data.ZeminID, item.ZeminID,
                                                                      "Hisse", item.Alan, 1,
                                                                      1);
                            }
                            // Same stamping and RehinBE split as on the parcel level, but rows go
                            // to the unit-level tables and carry the unit's ZeminID.
                            foreach (KisiBE h in alt.KatMulkiyetiHissedar)
                            {
                                List<IslemBE> listRehin = new List<IslemBE>();
                                List<IslemBE> listIslem = new List<IslemBE>();
                                foreach (var v in h.Islem)
                                {
                                    v.ZeminHisseId = h.ZeminHisseId;
                                    if (v is RehinBE)
                                    {
                                        listRehin.Add((RehinBE)(v as RehinBE));
                                    }
                                    else
                                    {
                                        listIslem.Add(v);
                                    }

                                }
                                // Both calls run for each hissedar record even when its lists are
                                // empty, using the unit's ZeminID and the parcel's ZeminID as ana
                                // zemin id.
                                FillTableDetay.AddHisseIslem(ds, listIslem,
                                    h.ZeminHisseId, alt.Data.ZeminID, item.ZeminID, "KatZeminHisseİşlem");
                                FillTableDetay.AddHisseRehin(ds, listRehin, h.ZeminHisseId, alt.Data.ZeminID, item.ZeminID, "KatZeminHisseRehin");

                            }

                        }
                        if (alt.Islem != null && alt.Islem.Count > 0)
                        {
                            // Unit operations are keyed by the unit's own ZeminID, which the
                            // KatZeminİşlem relation joins on.
                            FillTableDetay.AddTasinmazIslem(ds, alt.Islem, alt.Data.ZeminID, item.ZeminID, "KatZeminİşlem");
                        }
                        if (alt.Teferruat != null && alt.Teferruat.Count > 0)
                        {
                            // The same AddTeferruat method as for parcels, pointed at the
                            // unit-level table by name.
                            FillTableDetay.AddTeferruat(ds,alt.Teferruat,"KatTeferruat");
                        }
                        if (alt.Eklenti != null && alt.Eklenti.Count > 0)
                        {
                            // Eklenti exists only at unit level; null and empty lists are skipped.
                            FillTableDetay.AddKatEklenti(ds,alt.Eklenti);
                        }
                    }
                }
                }                      
        }

        /// <summary>
        /// Fills in a parcel's place data and parcel number from its first unit. Nothing happens if
        /// there are no units or the first unit is not a KatMulkiyetiBE.
        /// </summary>
        private void SetAna(TmpAnaZemin item)
        {
            // With no units nothing changes, and Convert then writes the place columns that item
            // already has.
            if (item.AltZemin.Count > 0)
            {
                // The as-cast yields null for any other unit type, which ends the method without
                // copying anything.
                KatMulkiyetiBE k = item.AltZemin[0].Data as KatMulkiyetiBE;
                if (k == null)
                {
                    return;
                }
                // All five fields are overwritten together from the unit, including ParselNo,
                // which Convert later writes to the Parsel column; a unit whose MahKoy is null
                // leaves item.MahKoy null, so IlceKod, MahalleKod and Mahalle stay DBNull.
                item.Il = k.Il;
                item.Ilce = k.Ilce;
                item.Kurum = k.Kurum;
                item.MahKoy = k.MahKoy;
                item.ParselNo = k.ParselNo;
            }
        }

        /// <summary>
        /// Returns the live DataSet rather than a copy, so rows or relations added later through
        /// this instance show up in it too.
        /// </summary>
        public DataSet Data { get { return ds; } }
    }
}
