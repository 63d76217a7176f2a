/*
 * Wraps a SOAP client for an address and population registry service, so callers can query
 * administrative units down to buildings and their units, people by identity number, family and
 * civil-status records, statistics and change lists. A constructor builds the endpoint URL from
 * the given connection details before any query can run. Hierarchy methods that return entity
 * arrays can hand each non-null result to a SaveUavtTables writer for the supplied database.
 * Parallel methods build DataTables shaped by UavtTypes instead, and these are not saved. Person
 * and statistics methods pass straight through to the service.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using Netcad.Data;
using Netcad.Data.Filtering;
using System.Data;
using melsalia.nvi;

namespace SyneVan
{
	/// <summary>
	/// Holds one service client for its lifetime; every query method reuses the URL, session
	/// parameters and timeout set up by the constructor.
	/// </summary>
	public class UAVTReader : ILanmetorReader
	{
		private readonly srvKPS.ServiceKPS lUAVT;
		/// <summary>
		/// Database writer for fetched hierarchy results; it stays null when the database-less
		/// constructor is used, and every save step checks for that.
		/// </summary>
		private readonly SaveUavtTables bc;


		/// <summary>
		/// Holds the connection details only after the URL check passes, because a failing check
		/// throws out of the constructor.
		/// </summary>
		public melsalia.nvi.SourceInformation ProxyUser { get; private set; }


		/// <summary>
		/// With a database, array results from the hierarchy queries are also written through
		/// SaveUavtTables.
		/// </summary>
		public UAVTReader(IDatabase db, melsalia.nvi.SourceInformation baglantiBilgileri)
		{
			this.bc = new SaveUavtTables(db);

			this.lUAVT = new srvKPS.ServiceKPS();
			this.IsValidKpsUrl(baglantiBilgileri);
		}

		/// <summary>
		/// Without a database, the writer stays null, so queries only return data.
		/// </summary>
		public UAVTReader(melsalia.nvi.SourceInformation baglantiBilgileri)
		{
			this.lUAVT = new srvKPS.ServiceKPS();
			this.IsValidKpsUrl(baglantiBilgileri);
		}


		/// <summary>
		/// Trims the service address and rejects it when 3 characters or fewer remain. Otherwise it
		/// appends the session id, optional ip and user name, and the always-present checksum and
		/// app name as query parameters, then sets the client's URL and timeout.
		/// </summary>
		private void IsValidKpsUrl(melsalia.nvi.SourceInformation baglantiBilgileri)
		{
			if (baglantiBilgileri.KpsWsUrl.Trim().Length > 3)
			{
				baglantiBilgileri.KpsWsUrl = baglantiBilgileri.KpsWsUrl.Trim();
				// Path.Combine joins the base address, as returned by RemoveAsmx, with the page
				// name and session query.
				string kpsUrl = Path.Combine(
					melsalia.nvi.Helper.RemoveAsmx( baglantiBilgileri.KpsWsUrl),
					string.Format("ServiceKPS.asmx?Session={0}", baglantiBilgileri.SessionId)
				);

				// ip and uname are added only when non-empty; chksm and appname below are added
				// even when empty.
				if (!string.IsNullOrEmpty( baglantiBilgileri.Ip))
					kpsUrl += "&ip=" + baglantiBilgileri.Ip;


				if (!string.IsNullOrEmpty( baglantiBilgileri.UserName))
					kpsUrl += "&uname=" + baglantiBilgileri.UserName;

				kpsUrl += "&chksm=" + baglantiBilgileri.CheckSum;
				kpsUrl += "&appname=" + baglantiBilgileri.AppName;

				this.lUAVT.Url = kpsUrl;
				// 100 * 60 * 1000 = 6,000,000, which is 100 minutes when counted in milliseconds.
				this.lUAVT.Timeout = 100 * 60 * 1000;

				this.ProxyUser = baglantiBilgileri;
			}
			else
				throw new Exception("Kps Servis Adres boş olamaz.");

		}


		/// <summary>
		/// IlUavtKod'a göre il bilgisi sorgular
		/// </summary>
		/// <param name="IlUavtKod">null geçilirse tüm il listesi getirilir</param>
		/// <returns></returns>
		public IlBE[] GetIl(object IlUavtKod)
		{
			IlBE[] __result = null;

			// A non-null code above zero fetches that single province, for example 6 gives
			// IlGetir([6]). Null, 0 or a negative value fetches the full list. A value
			// Convert.ToInt32 cannot convert throws here.
			if (IlUavtKod != null && Convert.ToInt32(IlUavtKod) > 0)
				__result = this.lUAVT.IlGetir(new long[] { long.Parse(IlUavtKod.ToString()) } );
			else
				__result = this.lUAVT.IlListesiGetir();


			// Same save-if-present pattern as the other array-returning hierarchy methods: write
			// only when a database was given and the service returned something.
			if (this.bc != null && __result != null)
				this.bc.IlYaz(__result);

			return __result;
		}


		public IlceBE[] IleBagliIlceListesiGetir(int IlUavtKod)
		{
			IlceBE[] __result = this.lUAVT.IleBagliIlceListesiGetir(IlUavtKod);

			if (this.bc != null && __result != null)
				this.bc.IlceYaz(__result);

			return __result;
		}

		public BucakBE[] IlceyeBagliBucakListesiGetir(int IlceUavtKod)
		{
			BucakBE[] __result = this.lUAVT.IlceyeBagliBucakListesiGetir(IlceUavtKod);

			if (this.bc != null && __result != null)
				this.bc.BucakYaz(__result);

			return __result;
		}


		public KoyBE[] BucagaBagliKoyListesiSorgula(int BucakUavtKod)
		{
			KoyBE[] __result = this.lUAVT.BucagaBagliKoyListesiSorgula(BucakUavtKod);

			if (this.bc != null && __result != null)
				this.bc.KoyYaz(__result);

			return __result;
		}


		public MahalleBE[] KoyeBagliMahalleListesiSorgula(long KoyUavtKod)
		{
			MahalleBE[] __result = this.lUAVT.KoyeBagliMahalleListesiSorgula(KoyUavtKod);

			if (this.bc != null && __result != null)
				this.bc.MahalleYaz(__result, null);

			return __result;
		}


		public CsbmBE[] MahalleyeBagliCsbmListesiSorgulaNew(long mahalleid)
		{
			// The id is narrowed to int because the service call takes an int.
			CsbmBE[] __result = this.lUAVT.MahalleyeBagliCsbmListesiSorgula( (int) mahalleid);

			if (this.bc != null && __result != null)
				this.bc.CSBMYaz(__result, null);

			return __result;
		}

		public DataTable MahalleyeBagliCsbmListesiSorgula(int mahalleid)
		{
			// Returns rows instead of entities and does not save through the writer.
			DataTable __result = UavtTypes.CSBMBE();

				CsbmBE[] csbm =  this.lUAVT.MahalleyeBagliCsbmListesiSorgula(mahalleid);
				foreach (CsbmBE g in csbm)
				{
					DataRow dr = __result.NewRow();

					dr["UAVT_KOD"] = g.Kod;
					dr["UAVT_AD"] = g.Ad;
					dr["UAVT_TIPI"] = g.Tipi;
					if (g.SabitTanitimNumarasi.HasValue)
					{
						if (g.SabitTanitimNumarasi.HasValue)
							dr["UAVT_TANITIMNO"] = g.SabitTanitimNumarasi;
					}

					if (g.MahalleRef.HasValue)
						dr["UAVT_MAHALLEKOD"] = g.MahalleRef;


					// A type code on the street record adds the type description to the display
					// name, for example Ad "X" with Aciklama "Y" gives "X - Y"; without a code the
					// name stands alone.
					if (g.Tipi.Kod.HasValue)
						dr["ORGAD"] = g.Ad + " - " + g.Tipi.Aciklama;
					else
						dr["ORGAD"] = g.Ad;

					__result.Rows.Add(dr);
				}

			return __result;
		}


		public BinaBE[] CsbmyeBagliBinaListesiSorgulaNew(long CsbmId)
		{
			BinaBE[] __result = this.lUAVT.CsbmyeBagliBinaListesiSorgula((int) CsbmId);

			if (this.bc != null && __result != null)
				this.bc.BinaYaz(__result, null);
			return __result;
		}

		/// <summary>
		/// DataTable form of the building query; ORGAD repeats the outer door number as the display
		/// value.
		/// </summary>
		public DataTable CsbmyeBagliBinaListesiSorgula(int CsbmId)
		{
			BinaBE[] __binaListesi = this.lUAVT.CsbmyeBagliBinaListesiSorgula(CsbmId);


			DataTable __result = UavtTypes.BinaBE();

				foreach (BinaBE g in __binaListesi)
				{
					DataRow dr = __result.NewRow();

					// Nullable fields are copied only when set, so unset ones stay DBNull in the
					// row.
					if (g.Kod.HasValue)
						dr["UAVT_KOD"] = g.Kod.Value;

					dr["UAVT_DISKAPINO"] = g.DisKapiNo;
					dr["UAVT_SITEADI"] = g.SiteAdi;
					dr["UAVT_BLOKADI"] = g.BlokAdi;
					dr["UAVT_POSTAKODU"] = g.PostaKodu;

					if (g.Nitelik.HasValue)
					{
						if (g.Nitelik.HasValue)
							dr["UAVT_NITELIK"] = g.Nitelik.Value;
					}

					if (g.EsBinaKodu.HasValue)
					{
						if (g.EsBinaKodu.HasValue)
							dr["UAVT_ESBINAKODU"] = g.EsBinaKodu.Value;
					}

					if (g.CsbmRef.HasValue)
					{
						if (g.CsbmRef.HasValue)
							dr["UAVT_CSBMKOD"] = g.CsbmRef.Value;
					}


					dr["ORGAD"] = g.DisKapiNo;

					__result.Rows.Add(dr);
				}
			return __result;
		}

		public BBolumBE[] BinayaBagliBagimsizBolumListesiSorgulaNew(long BinaId)
		{
			BBolumBE[] __result = this.lUAVT.BinayaBagliBagimsizBolumListesiSorgula(BinaId);

			if (this.bc != null && __result != null)
				this.bc.HaneYaz(__result, null);

			return __result;
		}

		/// <summary>
		/// DataTable form of the independent-unit query; it does not save through the writer.
		/// </summary>
		public DataTable BinayaBagliBagimsizBolumListesiSorgula(long BinaId)
		{
			BBolumBE[] __haneListesi = this.lUAVT.BinayaBagliBagimsizBolumListesiSorgula(BinaId);
			DataTable __result = UavtTypes.HaneBE();

				foreach (BBolumBE g in __haneListesi)
				{
					DataRow dr = __result.NewRow();

					dr["UAVT_KOD"] = g.Kod;
					dr["UAVT_ICKAPINO"] = g.IcKapiNo;
					dr["UAVT_ADRESNO"] = g.AdresNo;

					if (g.Nitelik.HasValue)
					{
						if (g.Nitelik.HasValue)
							dr["UAVT_NITELIK"] = g.Nitelik.Value;
					}

					if (g.BinaRef.HasValue)
					{
						if (g.BinaRef.HasValue)
							dr["UAVT_BINAKOD"] = g.BinaRef;
					}


					__result.Rows.Add(dr);
				}

			return __result;
		}

		public cYerlesimYerindeOturanBilgisi[] YerlesimYerindeOturanlar(long adresNo)
		{
			return this.lUAVT.YerlesimYerindeOturanlarYetkiliIdareBilgiServis(adresNo);
		}

		/// <summary>
		/// Uses only AdresNo from the criteria and calls the same service operation as the long
		/// overload.
		/// </summary>
		public cYerlesimYerindeOturanBilgisi[] YerlesimYerindeOturanlar(UavtCriteria kriter)
		{
			return this.lUAVT.YerlesimYerindeOturanlarYetkiliIdareBilgiServis(kriter.AdresNo);
		}


		public cYerlesimYerindeOturanBilgisi[] AdresNodanYerlesimYerindeOturanlariSorgula(UavtCriteria kriter)
		{
			return this.lUAVT.AdresNodanYerlesimYerindeOturanlariSorgula(kriter.AdresNo);
		}


		public KisiListe TCKimlikNodanKisiBilgisiSorgulaCoklu(long[] tcKimlikNo)
		{
			return this.lUAVT.BilesikKutukSorgula(tcKimlikNo);
		}


		/// <summary>
		/// With kimlikIndir, full person records are fetched first. Otherwise the list holds stub
		/// persons carrying only the number, skipping any number of 1000 or less. For input {5, n}
		/// with n above 1000, only n gets a stub.
		/// </summary>
		public KisiListe TCKimlikNodanYerlesimYeriAdresBilgisiSorgulaCoklu(long[] tcKimlikNo, bool kimlikIndir)
		{
			KisiListe lst = null;
				
			if(kimlikIndir)
				lst = this.TCKimlikNodanKisiBilgisiSorgulaCoklu(tcKimlikNo);
			else
			{
				lst = new KisiListe();
				lst.Kisiler = new List<cKisiBilgisi>(tcKimlikNo.Length);
				foreach (long TCKimlikNo in tcKimlikNo)
				{
					if(TCKimlikNo > 1000)
						lst.Kisiler.Add(new cKisiBilgisi{ 
							TCKimlikNo = TCKimlikNo
						});
				}
			}

			if (lst != null)
			{
				// Makes one service call per person with a positive number and attaches only the
				// first returned address. A person with no address keeps Adres unchanged.
				foreach (cKisiBilgisi k in lst.Kisiler)
				{
					if (k.TCKimlikNo > 0)
					{
						cKisiAdresBilgileri[] l = this.lUAVT.TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(new long[]{ Convert.ToInt64(k.TCKimlikNo) });
						if (l!= null && l.Length > 0)
						{
							k.Adres = l[0];
						}
					}
				}
			}

			return lst;
		}
		



		/// <summary>
		/// Returns the first address for one identity number, or null when the service returns
		/// nothing.
		/// </summary>
		public cKisiAdresBilgileri TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(long tcKimlikNo)
		{
			cKisiAdresBilgileri[] l = this.lUAVT.TCKimlikNodanYerlesimYeriAdresBilgisiSorgula(new long[]{ tcKimlikNo });
			if(l !=null && l.Length > 0)
				return l[0];

			return null;
		}
		
		public cAileBilgisi AileListesiSorgula(long[] tckimlikNo, int tip)
		{
			return this.lUAVT.AileListesiAraTCNo(tckimlikNo, tip);
		}


		/// <summary>
		/// The enum is passed to the service as its int value.
		/// </summary>
		public cNKO NkoSorgulaTCKimlikNoServis(bool? EskiEsListele, NkoTur NKOTipi, long? TCKimlikNo, bool? Vukuatli)
		{
			return lUAVT.NkoSorgulaTCKimlikNoServis(EskiEsListele, (int)NKOTipi, TCKimlikNo, Vukuatli);
		}

		
		public cDogumIstatistik[] DogumIstatistigiSorgula(int ilkodu, int ilcekodu, int yil)
		{
			return lUAVT.DogumIstatistikSorgula(ilkodu, ilcekodu, yil);
		}

		public cOlayBilgisi [] NufusOlayListesiSorgula(int ilcekodu, DateTime baslangictarihi, DateTime bitistarihi, int tip)
		{
			return this.lUAVT.OlayListele(ilcekodu, baslangictarihi, bitistarihi, tip);
		}


		public cOlumIstatistik[] OlumIstatistigiSorgula(int ilkodu, int ilcekodu, int yil)
		{
			return this.lUAVT.OlumIstatistikSorgula(ilkodu, ilcekodu, yil);
		}


		public cKisiAdresBilgisi[] AksAcikAdres(long adresNo)
		{
			return this.lUAVT.AksAcikAdres(adresNo);
		}


		public KisiListe BilesikKutukSorgula(long[] tcKimlikNo)
		{
			return this.lUAVT.BilesikKutukSorgula(tcKimlikNo);
		}



		public DegisimListesiBE AksOkuDegisenler(long? sayfaAnahtari, long sonDegisimVersiyon)
		{
			return this.lUAVT.AksOkuDegisenler(sayfaAnahtari,sonDegisimVersiyon);
		}

		public DegisimListesiBE AksOkuDegisenlerFiltreli(long BilesenKodu, int CstBilesenTipi)
		{
			return this.lUAVT.AksOkuDegisenlerFiltreli(BilesenKodu, CstBilesenTipi);
		}


		/// <summary>
		/// The wallet type enum is sent as its int value.
		/// </summary>
		public cCuzdanBilgisi CuzdanSorgulaSeriNoServis(CuzdanTur tur, string cuzdanSerino)
		{
			return this.lUAVT.CuzdanSorgulaSeriNoServis( (int) tur, cuzdanSerino);
		}




		public cKisiBilgisi KisiSorgulaKisiBilgiServis(string Ad, string Soyad, string AnneAd, string BabaAd, int Cinsiyet, int DogumYil, string DogumYer)
		{
			return this.lUAVT.KisiSorgulaKisiBilgiServis(Ad, Soyad, AnneAd, BabaAd, Cinsiyet, DogumYil, DogumYer);
		}



		public cKisiAdresBilgileri KimlikNodanTarihceliAdresSorgula(int TarihceTip, long TCKimlikNo)
		{
			return this.lUAVT.KimlikNodanTarihceliAdresSorgula(TarihceTip, TCKimlikNo);
		}


		/// <summary>
		/// Used as a health check: returns the service's reply, or the exception message when the
		/// call fails, so it never throws from the service call.
		/// </summary>
		public string ServisAyakta()
		{
			string __result = string.Empty;
			try { __result = this.lUAVT.ServisAyakta(); }
			catch (Exception hata) { __result = hata.Message; }
			return __result;
		}
	}
}
