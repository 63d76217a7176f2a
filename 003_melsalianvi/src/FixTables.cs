/*
 * Flattens land-registry records into a wide "HizliSor" table, or into a person table plus a
 * parcels table. Both HizliSor overloads build the same schema from GetDataTable and emit one row
 * per shareholder. The DataSet overload joins shareholder rows to their parcel or unit rows by
 * ZeminID and keeps only parcels marked Checked. The list overload walks ZeminBE objects and their
 * Hissedar lists and computes each share's area. KisiZemin6183 writes one chosen person into a
 * one-row Kisi table and ties every parcel row to it through a relation on ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace melsalia.nvi
{
	internal class FixTables
	{
		/// <summary>
		/// Expects the AnaTaşınmazHissedar, Taşınmaz, Hisse and Kat tables in ds. Each output row
		/// copies person and share columns from a shareholder row and parcel columns from a
		/// Taşınmaz row; the Kat path also adds unit columns. Main-parcel shares come first, then
		/// unit shares, each in input order.
		/// </summary>
		internal static DataSet HizliSor(DataSet ds)
		{
			DataTable dt = GetDataTable();

			// Ana taşınmaz
			if (ds.Tables["AnaTaşınmazHissedar"].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables["AnaTaşınmazHissedar"].Rows)
				{
					// Only the first Taşınmaz row whose ZeminID equals the shareholder's is used.
					// The filter is built by concatenating the ID's text into the expression, and
					// a shareholder with no parcel row is skipped.
					DataRow ana = ds.Tables["Taşınmaz"].Select("ZeminID=" + dr["ZeminID"]).FirstOrDefault();

					if (ana == null)
						continue;

					// Checked must hold a bool, because a DBNull there makes the cast throw;
					// unchecked parcels contribute no rows.
					if ((bool)ana["Checked"] == false)
						continue;

					DataRow ekle = dt.NewRow();

					//ana
					ekle["ZeminID"] = dr["ZeminID"];

					//kisi
					ekle["ID"] = dr["ID"];
					ekle["Ad"] = dr["Ad"];
					ekle["Soyad"] = dr["Soyad"];
					ekle["KisiTip"] = dr["KisiTip"];
					ekle["TCKimlikNo"] = dr["TCKimlikNo"];
					ekle["BabaAdi"] = dr["BabaAdi"];
					ekle["AnaAdi"] = dr["AnaAdi"];
					ekle["DogumYeri"] = dr["DogumYeri"];
                    ekle["DogumTarih"] = dr["DogumTarih"];

					//hisse
					ekle["EdinmeSebep"] = dr["EdinmeSebep"];
					ekle["YevmiyeNo"] = dr["YevmiyeNo"];
					ekle["YevmiyeTarih"] = dr["YevmiyeTarih"];
					ekle["ZeminHisseId"] = dr["ZeminHisseId"];
					// Errors while copying the shares are swallowed. A failure on HissePay also
					// skips HissePayda, so both stay DBNull, while a failure on HissePayda keeps
					// HissePay.
					try
					{
						ekle["HissePay"] = dr["HissePay"];
						ekle["HissePayda"] = dr["HissePayda"]; 
					}
					catch { }
					ekle["IstirakNo"] = dr["IstirakNo"];
					ekle["HisseTip"] = dr["HisseTip"];
					ekle["HisseOlusumTip"] = dr["HisseOlusumTip"];
					ekle["ZeminHisseTapuBolumDurum"] = dr["ZeminHisseTapuBolumDurum"];
					ekle["VergiNo"] = dr["VergiNo"];
					ekle["SicilNo"] = dr["SicilNo"];
					ekle["Adres"] = dr["Adres"];

					// HisseAlan is copied as given here; only the list overload computes it.
					ekle["HisseAlan"] = dr["HisseAlan"];

					//arsa
					ekle["Il"] = ana["Il"];
					ekle["Ilce"] = ana["Ilce"];
					ekle["Kurum"] = ana["Kurum"];
					ekle["Mahalle"] = ana["Mahalle"];
					ekle["ZeminTip"] = ana["ZeminTip"];
					ekle["Mevkii"] = ana["Mevkii"];
					ekle["Pafta"] = ana["Pafta"];
					ekle["Ada"] = ana["Ada"];
					ekle["Parsel"] = ana["Parsel"];
					ekle["Alan"] = ana["Alan"];
					ekle["Nitelik"] = ana["Nitelik"];
					ekle["CiltNo"] = ana["CiltNo"];
					ekle["SayfaNo"] = ana["SayfaNo"];

					dt.Rows.Add(ekle);
				}
			}


			// kat mülkiyeti
			if (ds.Tables["Hisse"].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables["Hisse"].Rows)
				{
					// A Hisse row belongs to an independent unit: its ZeminID is looked up in Kat,
					// and the unit's AnaZeminID then leads to the parent parcel in Taşınmaz.
					DataRow kat = ds.Tables["Kat"].Select("ZeminID=" + dr["ZeminID"]).FirstOrDefault();

					if (kat == null)
						continue;

					if ((bool)kat["Checked"] == false)
						continue;

					DataRow ekle = dt.NewRow();

					//ana
					ekle["ZeminID"] = dr["ZeminID"];

					//kisi
					ekle["ID"] = dr["ID"];
					ekle["Ad"] = dr["Ad"];
					ekle["Soyad"] = dr["Soyad"];
					ekle["KisiTip"] = dr["KisiTip"];
					ekle["TCKimlikNo"] = dr["TCKimlikNo"];
					ekle["BabaAdi"] = dr["BabaAdi"];
					ekle["AnaAdi"] = dr["AnaAdi"];
					ekle["DogumYeri"] = dr["DogumYeri"];
                    ekle["DogumTarih"] = dr["DogumTarih"];

					//hisse
					ekle["EdinmeSebep"] = dr["EdinmeSebep"];
					ekle["YevmiyeNo"] = dr["YevmiyeNo"];
					ekle["YevmiyeTarih"] = dr["YevmiyeTarih"];
					ekle["ZeminHisseId"] = dr["ZeminHisseId"];
					ekle["HissePay"] = dr["HissePay"];
					ekle["HissePayda"] = dr["HissePayda"];
					ekle["IstirakNo"] = dr["IstirakNo"];
					ekle["HisseTip"] = dr["HisseTip"];
					ekle["HisseOlusumTip"] = dr["HisseOlusumTip"];
					ekle["ZeminHisseTapuBolumDurum"] = dr["ZeminHisseTapuBolumDurum"];
					ekle["VergiNo"] = dr["VergiNo"];
					ekle["SicilNo"] = dr["SicilNo"];
					ekle["Adres"] = dr["Adres"];

					ekle["HisseAlan"] = dr["HisseAlan"];

					//kat
					ekle["ArsaPay"] = kat["ArsaPay"];
					ekle["ArsaPayda"] = kat["ArsaPayda"];
					ekle["BagBolNo"] = kat["BagBolNo"];
					ekle["Blok"] = kat["Blok"];
					ekle["Giris"] = kat["Giris"];
					ekle["Kat"] = kat["Kat"];
					ekle["KatNitelik"] = kat["Nitelik"];
					ekle["KatCiltNo"] = kat["CiltNo"];
					ekle["KatSayfaNo"] = kat["SayfaNo"];

					//arsa
					DataRow arsa = ds.Tables["Taşınmaz"].Select("ZeminID = " + kat["AnaZeminID"]).FirstOrDefault();
					// ekle was created with NewRow but not yet added to dt. Skipping here drops
					// the whole share when the parent parcel is missing, and no partial row
					// reaches dt.
					if (arsa == null)
						continue;
					ekle["Il"] = arsa["Il"];
					ekle["Ilce"] = arsa["Ilce"];
					ekle["Kurum"] = arsa["Kurum"];
					ekle["Mahalle"] = arsa["Mahalle"];
					ekle["ZeminTip"] = arsa["ZeminTip"];
					ekle["Mevkii"] = arsa["Mevkii"];
					ekle["Pafta"] = arsa["Pafta"];
					ekle["Ada"] = arsa["Ada"];
					ekle["Parsel"] = arsa["Parsel"];
					ekle["Alan"] = arsa["Alan"];
					ekle["Nitelik"] = arsa["Nitelik"];
					ekle["CiltNo"] = arsa["CiltNo"];
					ekle["SayfaNo"] = arsa["SayfaNo"];
					dt.Rows.Add(ekle);
				}
			}

			DataSet veri = new DataSet();
			veri.Tables.Add(dt);
			return veri;
		}
		/// <summary>
		/// Builds the same output schema from business objects, with one row per KisiBE in each
		/// zemin's Hissedar list, so a parcel with no shareholders produces no row. ZeminTip is
		/// stored as the ZeminTip enum's name.
		/// </summary>
		internal static DataSet HizliSor(List<ZeminBE> zeminler)
		{
			DataTable dt = GetDataTable();

			foreach (ZeminBE zemin in zeminler)
			{
				foreach (KisiBE kisi in zemin.Hissedar)
				{
					DataRow ekle = dt.NewRow();
					ekle["ZeminID"] = zemin.ZeminID;
					ekle["ZeminTip"] = ((ZeminTip)zemin.ZeminTip).ToString();
					// KatMulkiyetiBE is checked first, and every other zemin is treated as an
					// AnaTasinmazBE. If that as-cast yields null, SetAnaTasinmazField throws a
					// NullReferenceException.
					if (zemin is KatMulkiyetiBE)
					{
						KatMulkiyetiBE kat = zemin as KatMulkiyetiBE;
						// Location columns come from the unit's parent parcel, while unit-specific
						// values go to the Kat-prefixed and ArsaPay columns.
						SetAnaTasinmazField(ekle, kat.AnaTasinmaz);

						ekle["KatNitelik"] = kat.Nitelik;
						ekle["KatCiltNo"] = kat.CiltNo;
						ekle["KatSayfaNo"] = kat.SayfaNo;
						ekle["ArsaPay"] = kat.ArsaPay;
						ekle["ArsaPayda"] = kat.ArsaPayda;
						ekle["BagBolNo"] = kat.BagBolNo;
						ekle["Kat"] = kat.Kat;
						ekle["Blok"] = kat.Blok;
						ekle["Giris"] = kat.Giris;
						try
						{
							// Share area is the parent parcel area times the land share times the
							// person's share. For example, Alan 1000, ArsaPay 50, ArsaPayda 1000
							// and a 1/2 share give 1000 × 50 / 1000 × 1 / 2 = 25, which is
							// formatted as "25.00" and parsed into the decimal column. A zero
							// denominator or an unconvertible share throws, is swallowed, and
							// leaves HisseAlan DBNull.
							ekle["HisseAlan"] =
								(kat.AnaTasinmaz.Alan * kat.ArsaPay / kat.ArsaPayda *
								Convert.ToDecimal(kisi.HissePay) / Convert.ToDecimal(kisi.HissePayda)).ToString("0.00");
						}
						catch { }

					}
					else
					{
						AnaTasinmazBE anaTasinmaz = zemin as AnaTasinmazBE;
						SetAnaTasinmazField(ekle, anaTasinmaz);

						ekle["Nitelik"] = anaTasinmaz.Nitelik;
						ekle["CiltNo"] = anaTasinmaz.CiltNo;
						ekle["SayfaNo"] = anaTasinmaz.SayfaNo;
						try
						{
							// Same computation without the land-share factor: Alan 500 with a 1/4
							// share gives "125.00".
							ekle["HisseAlan"] = (anaTasinmaz.Alan * Convert.ToDecimal(kisi.HissePay) / Convert.ToDecimal(kisi.HissePayda)).ToString("0.00");
						}
						catch { }
					}

					ekle["ID"] = kisi.ID;
					ekle["Ad"] = kisi.Ad;
					ekle["Soyad"] = kisi.Soyadi;
					ekle["KisiTip"] = kisi.KisiTip;
					ekle["TCKimlikNo"] = kisi.TCKimlikNo;
					ekle["BabaAdi"] = kisi.BabaAdi;
					ekle["AnaAdi"] = kisi.AnaAdi;
					ekle["DogumYeri"] = kisi.DogumYeri;
                    // Null dates are skipped, so the DateTime columns stay DBNull.
                    if (kisi.DogumTarih.HasValue) { ekle["DogumTarih"] = kisi.DogumTarih; }

					ekle["EdinmeSebep"] = kisi.EdinmeSebep;
					ekle["YevmiyeNo"] = kisi.YevmiyeNo;
					if (kisi.YevmiyeTarih.HasValue) { ekle["YevmiyeTarih"] = kisi.YevmiyeTarih; }
					ekle["ZeminHisseId"] = kisi.ZeminHisseId;
					try
					{
						ekle["HissePay"] = kisi.HissePay;
						ekle["HissePayda"] = kisi.HissePayda;
					}
					catch { }
					
					ekle["IstirakNo"] = kisi.IstirakNo;
					// HisseTip is written only when both the object and its Aciklama are non-null;
					// otherwise the column stays DBNull.
					if (kisi.HisseTip != null && kisi.HisseTip.Aciklama != null)
					{
						ekle["HisseTip"] = kisi.HisseTip.Aciklama;
					}
					ekle["HisseOlusumTip"] = kisi.HisseOlusumTip;
					ekle["ZeminHisseTapuBolumDurum"] = kisi.ZeminHisseTapuBolumDurum;
					ekle["VergiNo"] = kisi.VergiNo;
					ekle["SicilNo"] = kisi.SicilNo;
					ekle["Adres"] = kisi.Adres;

					dt.Rows.Add(ekle);
				}
			}

			DataSet veri = new DataSet();
			veri.Tables.Add(dt);
			return veri;
		}

		/// <summary>
		/// Copies the parcel's location and area into ekle, mapping MahKoy to Mahalle and ParselNo
		/// to Parsel. Kurum is skipped when null and stays DBNull. Nitelik, CiltNo and SayfaNo are
		/// left for the caller.
		/// </summary>
		private static void SetAnaTasinmazField(DataRow ekle, AnaTasinmazBE anaTasinmaz)
		{
			ekle["Il"] = anaTasinmaz.Il;
			ekle["Ilce"] = anaTasinmaz.Ilce;
			if (anaTasinmaz.Kurum != null)
			{
				ekle["Kurum"] = anaTasinmaz.Kurum;
			}
			ekle["Mahalle"] = anaTasinmaz.MahKoy;
			ekle["Mevkii"] = anaTasinmaz.Mevkii;
			ekle["Pafta"] = anaTasinmaz.Pafta;
			ekle["Ada"] = anaTasinmaz.Ada;
			ekle["Parsel"] = anaTasinmaz.ParselNo;
			ekle["Alan"] = anaTasinmaz.Alan;
		}

		/// <summary>
		/// Column names here must match the keys used by the copy code, since assigning to an
		/// unknown name throws. Columns without a type are strings, so values put in them are
		/// stored as text.
		/// </summary>
		private static DataTable GetDataTable()
		{
			DataTable dt = new DataTable("HizliSor");
			dt.Columns.Add("ZeminID", typeof(long));
			dt.Columns.Add("Il");
			dt.Columns.Add("Ilce");
			dt.Columns.Add("Kurum");
			dt.Columns.Add("Mahalle");
			dt.Columns.Add("ZeminTip");
			dt.Columns.Add("Mevkii");
			dt.Columns.Add("Pafta");
			dt.Columns.Add("Ada");
			dt.Columns.Add("Parsel");
			dt.Columns.Add("Alan", typeof(decimal));
			dt.Columns.Add("Nitelik");
			dt.Columns.Add("CiltNo");
			dt.Columns.Add("SayfaNo");
			dt.Columns.Add("KatNitelik");
			dt.Columns.Add("KatCiltNo");
			dt.Columns.Add("KatSayfaNo");
			dt.Columns.Add("ArsaPay", typeof(decimal));
			dt.Columns.Add("ArsaPayda", typeof(decimal));
			dt.Columns.Add("BagBolNo");
			dt.Columns.Add("Blok");
			dt.Columns.Add("Giris");
			dt.Columns.Add("Kat");
			dt.Columns.Add("ID", typeof(long));
			dt.Columns.Add("Ad");
			dt.Columns.Add("Soyad");
			dt.Columns.Add("KisiTip");
			dt.Columns.Add("TCKimlikNo");
			dt.Columns.Add("BabaAdi");
			dt.Columns.Add("AnaAdi");
			dt.Columns.Add("DogumYeri");
			dt.Columns.Add("DogumTarih", typeof(DateTime));
			dt.Columns.Add("EdinmeSebep");
			dt.Columns.Add("YevmiyeNo");
			dt.Columns.Add("YevmiyeTarih", typeof(DateTime));
			dt.Columns.Add("ZeminHisseId", typeof(long));
			dt.Columns.Add("HissePay", typeof(decimal));
			dt.Columns.Add("HissePayda", typeof(decimal));
			dt.Columns.Add("IstirakNo");
			dt.Columns.Add("HisseTip");
			dt.Columns.Add("HisseOlusumTip");
			dt.Columns.Add("ZeminHisseTapuBolumDurum");
			dt.Columns.Add("VergiNo");
			dt.Columns.Add("SicilNo");
			dt.Columns.Add("Adres");
			dt.Columns.Add("HisseAlan", typeof(decimal));
			return dt;
		}

		/// <summary>
		/// Returns a DataSet with a one-row Kisi table for a single chosen person and a KisiZemin
		/// table holding one row per Zemin6183 in data.
		/// </summary>
		internal static DataSet KisiZemin6183(List<Zemin6183> data, KisiBilgi kisi)
		{
			KisiBE ile = null;
			// Picks the first person, in list order, with a non-empty AnaAdi.
			foreach (KisiBE k in kisi.Kisi)
			{
				if (!String.IsNullOrEmpty(k.AnaAdi) && k.AnaAdi.Length > 0)
				{
					ile = k;
					break;
				}
			}
			// Falls back to the person with the lowest ID; for example, IDs 42, 7 and 19 yield 7.
			// Sorting a copy keeps kisi.Kisi in its order. An empty list makes sirali[0] throw
			// IndexOutOfRangeException.
			if (ile == null)
			{
				KisiBE[] sirali = kisi.Kisi.ToArray();
				Array.Sort(sirali, (user1, user2) => user1.ID.CompareTo(user2.ID));

				ile = sirali[0];
			}

			#region Kisi TABLE

			DataTable tKisi = new DataTable("Kisi");
			tKisi.Columns.Add("ID", typeof(long));
			tKisi.Columns.Add("Ad");
			tKisi.Columns.Add("Soyadi");
			tKisi.Columns.Add("AnaAdi");
			tKisi.Columns.Add("BabaAdi");
			tKisi.Columns.Add("TCKimlikNo");
			tKisi.Columns.Add("DogumTarih", typeof(DateTime));

			DataRow drKisi = tKisi.NewRow();
			drKisi["ID"] = ile.ID;
			drKisi["Ad"] = ile.Ad;
			drKisi["Soyadi"] = ile.Soyadi;
			drKisi["AnaAdi"] = ile.AnaAdi;
			drKisi["BabaAdi"] = ile.BabaAdi;
			// For persons whose type code is not Gercek, the tax number fills the TCKimlikNo
			// column.
			if (ile.KisiTip.Kod == (int)enKisiTip.Gercek)
			{
				drKisi["TCKimlikNo"] = ile.TCKimlikNo;
			}
			else
			{
				drKisi["TCKimlikNo"] = ile.VergiNo;
			}
			if (ile.DogumTarih.HasValue)
			{
				// Birth dates in 1753 or earlier are left out and stay DBNull; later ones are
				// copied.
				if (ile.DogumTarih.Value.Year > 1753)
				{
					drKisi["DogumTarih"] = ile.DogumTarih;
				}
			}

			tKisi.Rows.Add(drKisi);
			#endregion

			DataSet veri = new DataSet();
			DataTable tKisiZemin6183 = new DataTable("KisiZemin");
			tKisiZemin6183.Columns.Add("Ada");
			tKisiZemin6183.Columns.Add("Alan", typeof(decimal));
			tKisiZemin6183.Columns.Add("ArsaPay", typeof(decimal));
			tKisiZemin6183.Columns.Add("ArsaPayda", typeof(decimal));
			tKisiZemin6183.Columns.Add("BagBolNo");
			tKisiZemin6183.Columns.Add("BBolumTip");
			tKisiZemin6183.Columns.Add("Blok");
			tKisiZemin6183.Columns.Add("CiltNo");
			tKisiZemin6183.Columns.Add("Durum");
			tKisiZemin6183.Columns.Add("EdinmeSebep");
			tKisiZemin6183.Columns.Add("HissePay", typeof(decimal));
			tKisiZemin6183.Columns.Add("HissePayda", typeof(decimal));
			tKisiZemin6183.Columns.Add("Il");
			tKisiZemin6183.Columns.Add("Ilce");
			tKisiZemin6183.Columns.Add("Kat");
			tKisiZemin6183.Columns.Add("KisiID", typeof(long));
			tKisiZemin6183.Columns.Add("Kurum");
			tKisiZemin6183.Columns.Add("MahKoy");
			tKisiZemin6183.Columns.Add("Mevkii");
			tKisiZemin6183.Columns.Add("Nitelik");
			tKisiZemin6183.Columns.Add("Pafta");
			tKisiZemin6183.Columns.Add("ParselNo");
			tKisiZemin6183.Columns.Add("SayfaNo");
			tKisiZemin6183.Columns.Add("YevmiyeNo", typeof(Int64));
			tKisiZemin6183.Columns.Add("YevmiyeTarih", typeof(DateTime));
			tKisiZemin6183.Columns.Add("ZeminID", typeof(Int64));
			tKisiZemin6183.Columns.Add("ZeminTip");
			tKisiZemin6183.Columns.Add("ID", typeof(Int64));
			tKisiZemin6183.Columns.Add("HisseDurum");

			foreach (Zemin6183 z in data)
			{
				DataRow row = tKisiZemin6183.NewRow();
				row["Ada"] = z.Ada;
				row["Alan"] = z.Alan;
				row["ArsaPay"] = z.ArsaPay;
				row["ArsaPayda"] = z.ArsaPayda;
				row["BagBolNo"] = z.BagBolNo;
				row["BBolumTip"] = z.BBolumTip;
				row["Blok"] = z.Blok;
				row["CiltNo"] = z.CiltNo;
				row["Durum"] = z.Durum;
				row["EdinmeSebep"] = z.EdinmeSebep;
				row["HissePay"] = z.HissePay;
				row["HissePayda"] = z.HissePayda;
				row["Il"] = z.Il;
				row["Ilce"] = z.Ilce;
				row["Kat"] = z.Kat;
				row["KisiID"] = z.KisiID;
				row["Kurum"] = z.Kurum;
				row["MahKoy"] = z.MahKoy;
				row["Mevkii"] = z.Mevkii;
				row["Nitelik"] = z.Nitelik;
				row["Pafta"] = z.Pafta;
				row["ParselNo"] = z.ParselNo;
				row["SayfaNo"] = z.SayfaNo;
				row["YevmiyeNo"] = z.YevmiyeNo;
				if (z.YevmiyeTarih.HasValue)
				{
					// As with the birth date, entry dates whose year is 1753 or earlier stay
					// DBNull.
					if (z.YevmiyeTarih.Value.Year > 1753)
					{
						row["YevmiyeTarih"] = z.YevmiyeTarih;
					}
				}
				row["ZeminID"] = z.ZeminID;
				// Only the AnaTasinmaz code maps to "Ana Taşınmaz"; any other ZeminTip value is
				// labelled "Bağımsız Bölüm".
				row["ZeminTip"] = z.ZeminTip == (int)ZeminTip.AnaTasinmaz ? "Ana Taşınmaz" : "Bağımsız Bölüm";
				// Every row carries the chosen person's ID, which the relation uses to link all
				// rows to the single Kisi row. KisiID keeps the value from data.
				row["ID"] = ile.ID;
				row["HisseDurum"] = z.HisseDurum;

				tKisiZemin6183.Rows.Add(row);
			}

			veri.Tables.Add(tKisi);
			veri.Tables.Add(tKisiZemin6183);
			// tKisi always has one row here, so the relation is added whenever data is non-empty.
			// Passing false creates no constraints between parent and child IDs.
			if (tKisi.Rows.Count > 0 && tKisiZemin6183.Rows.Count > 0)
				veri.Relations.Add("KişiZemin", tKisi.Columns["ID"], tKisiZemin6183.Columns["ID"], false);

			return veri;
		}
	}

	static class TranslatorMuhdesat
	{
		internal static MuhdesatBE Translate(DataRow dr)
		{
			MuhdesatBE item = new MuhdesatBE();

			return item;
		}
	}
	static class TranslatorTeferruat
	{
		internal static TeferruatBE Translate(DataRow dr)
		{
			TeferruatBE item = new TeferruatBE();

			return item;
		}
	}
	static class TranslatorIslem
	{
		internal static IslemBE Translate(DataRow dr)
		{
			IslemBE item = new IslemBE();

			return item;
		}
	}

	static class TranslatorHisse
	{
		internal static KisiBE Translate(DataRow dr)
		{
			KisiBE item = new KisiBE();

			return item;
		}
	}
}
