/*
 * Builds empty DataTable schemas for each address level, province through independent unit.
 * UAVTReader fills the street, building and unit tables row by row. UavtCriteria carries query
 * inputs, and UAVTReader reads only its AdresNo.
 */
using System.Data;

namespace SyneVan
{
	public class UavtTypes
	{
		public static DataTable IlBE()
		{
			// A column given only by name is added as a string column; pairs set an explicit type.
			return new DataTable() { 
				Columns = { 
					{ "UAVT_KOD", typeof( int )},
					"UAVT_AD"
				}
			};
		}

		public static DataTable IlceBE()
		{
			return new DataTable() {
				Columns = { 
					{ "UAVT_KOD", typeof( int)},
					"UAVT_AD",
					{ "UAVT_ILKOD", typeof( int)},
				}
			};
		}
		
		public static DataTable BucakBE()
		{
			return new DataTable() { 
				Columns = { 
					{ "UAVT_KOD", typeof( int)},
					"UAVT_AD",
					{ "UAVT_ISMERKEZBUCAK", typeof( int)},
					{ "UAVT_ILCEKOD", typeof(int)}
				}
			};
		}

		public static DataTable KoyBE()
		{
			return new DataTable() { 
				Columns = { 
					{ "UAVT_KOD", typeof( int)},
					"UAVT_AD",
					{ "UAVT_ISMERKEZKOY", typeof( int)},
					{ "UAVT_BUCAKKOD", typeof( int)}
				}
			};
		}
		
		
		public static DataTable MahalleBE()
		{
			return new DataTable() { 
				Columns = { 
					{ "UAVT_KOD", typeof( int)},
					"UAVT_AD",
					{ "UAVT_TANITIMNO", typeof( int)},
					"UAVT_YETKILIIDAREKODU",
					"UAVT_TIPI",
					{ "UAVT_KOYKOD", typeof( int)}
				}
			};
		}

		
		/// <summary>
		/// UAVT_TANITIMNO is decimal here but int in MahalleBE; rows copied into it must fit the
		/// type set here. ORGAD holds the display name UAVTReader composes.
		/// </summary>
		public static DataTable CSBMBE()
		{
			return new DataTable() { 
				Columns = { 
					{ "UAVT_KOD", typeof( int)},
					"UAVT_AD",
					"UAVT_TIPI",
					{ "UAVT_TANITIMNO", typeof( decimal)},
					{ "UAVT_MAHALLEKOD", typeof( int)},
					"ORGAD"
				}
			};
		}
		
		/// <summary>
		/// UAVT_NITELIK and UAVT_ESBINAKODU are string columns here, although HaneBE types its
		/// UAVT_NITELIK as int.
		/// </summary>
		public static DataTable BinaBE()
		{
			return new DataTable() { 
				Columns = {
					{ "UAVT_KOD", typeof( int)},
					"UAVT_DISKAPINO",
					"UAVT_SITEADI",
					"UAVT_BLOKADI",
					"UAVT_POSTAKODU",
					"UAVT_NITELIK",
					"UAVT_ESBINAKODU",
					{ "UAVT_CSBMKOD", typeof( int)},
					{ "UAVT_BINANO", typeof( long)},
					"ORGAD"
				}
			};
		}

		/// <summary>
		/// UAVT_BINAKOD is long, matching the long building ids used by UAVTReader's unit queries.
		/// </summary>
		public static DataTable HaneBE()
		{
			return new DataTable() { 
				Columns = {
					{ "UAVT_KOD", typeof( int)},
					"UAVT_ICKAPINO",
					"UAVT_ADRESNO",
					{ "UAVT_NITELIK", typeof( int)},
					{ "UAVT_BINAKOD", typeof( long)}
				}
			};
		}
	}

	/// <summary>
	/// AdresNo is a long; the other selectors are typed object and are not read by UAVTReader.
	/// </summary>
	public class UavtCriteria
	{
		public long AdresNo { get; set; }
		public object Csbm { get; set; }
		public object Bina { get; set; }
		public object Hane { get; set; }
		public object BBolumObjectId { get; set; }//BagimsizBolum
	}
}
