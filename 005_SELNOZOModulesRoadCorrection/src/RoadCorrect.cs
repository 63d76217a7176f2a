/*
 * Rebuilds a road's geometry by chaining its road middle segments end to end. The user picks one
 * segment. `FindFirstRoadMiddle` then walks backward from that segment's first vertex to the free
 * start of the chain, noting whether the start must be read in reverse. `Execute` walks forward
 * from there with `GetRelated`, appending each connected segment's vertices in chain order and
 * recording used ids. If any segment of the road was never reached, their ids are reported and
 * nothing is written. Otherwise the chained polyline replaces the road's geometry and the road's
 * spatial operations run.
 */
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Interop;
using Netcad.Interop.Extensions.StringLi;
using Netcad.Interop.NMath;
using SELNOZO.Forms;
using System;
using System.Collections.Generic;
using Netcad.Multilanguage.Localization;

namespace SELNOZO.Modules.RoadCorrection
{
	public class RoadCorrect : ModuleBase
	{
		/// <summary>
		/// Road middle rows point to their road through `yol_id`, which is compared with the road
		/// table's `OBJECTID`.
		/// </summary>
		public const string OBJECTID_COLUMN = "OBJECTID";
		public const string ROADMIDDLE_TAB_NAME = "YOLORTAHAT";
		public const string ROAD_TAB_NAME = "GEOYOL";
		public const string RELCOLUMN_NAME = "yol_id";
		public const string GEODURUM_COL_NAME = "GEO_DURUM";
		public const string ENTRANCE_TAB_NAME = "GEOKAPI";


		public override string BaseName
		{
			get { return "MAKS"; }
		}

		public override string CommandName
		{
			get { return Language.CORRECT_ROAD; }
		}
		public override int CommandId
		{
			get { return 1009; }
		}

		public override void Execute()
		{
			PPLineType _resPoly = null;

			try
			{
				Utils.CommandStatStart(BaseName + "|" + CommandName, "SELNOZO", String.Empty, 0, 0);

				// A null point means the pick was cancelled.
				var _selpoint = NetcadHelper.MakePoint("Yol orta hattını seçiniz.", NetcadCursorTypes.Square);
				if(_selpoint == null)
					return;

				int _roadObjId = -1;
				int _roadMiddleId = -1;
				NetcadObjectEx _roadMiddle = HelperUtils.GetSelectedRoadMiddle(_selpoint, out _roadObjId, out _roadMiddleId);

				if(_roadMiddle.IsEmpty)
				{
					NetcadHelper.ShowNetcadMessage(NC_MessageType.NCM_ERROR, "Yol orta hattı seçilememiştir.");
					return;
				}

				List<int> _usedRoadMiddles = new List<int>(); //shared orta hatları uniq şekilde tutmak için

				int _startRelRoadMiddle = -1;
				bool _startReversed;
				NetcadObjectEx _startRoadMiddle = FindFirstRoadMiddle(_roadMiddle, _roadObjId, _roadMiddleId, out _startRelRoadMiddle, out _startReversed);
				// An empty result means the picked segment has no predecessor, so it is the start
				// and is read forward.
				if(_startRoadMiddle.IsEmpty)
				{
					_startRoadMiddle = _roadMiddle;
					_startRelRoadMiddle = _roadMiddleId;
				}

				// When a different start was found, the picked segment stays off this list, so the
				// forward walk can reach it again and append its vertices.
				_usedRoadMiddles.Add(_startRelRoadMiddle);
				_resPoly = NetcadApplication.CurrentCOM.NC_NewPoly(-1);

				using(INetcadTable roadMiddleTable = DataHelperFactory.Instance.GetTable(ROADMIDDLE_TAB_NAME))
				{
					NetcadObjectEx _retobj = new NetcadObjectEx();

					// The chain starts at the free end of the first segment, which may be its last vertex.
					for(int i = 0; i < _startRoadMiddle.P.Num; i++)
					{
						_resPoly.Add(_startReversed ? _startRoadMiddle.P[_startRoadMiddle.P.Num - 1 - i] : _startRoadMiddle.P[i]);
					}

					_retobj = _startRoadMiddle;
					// The search point is the chain's current free end, which is the last vertex
					// appended. For example, a reversed start with P = (0,0),(5,0) appends
					// (5,0),(0,0) and searches from (0,0).
					Coor _searchCor = _startReversed ? _startRoadMiddle.P[0].C : _startRoadMiddle.P[_startRoadMiddle.P.Num - 1].C;
					int _prevRelRoadMid = _startRelRoadMiddle;
					int _newRelRoadMid = -1;
					do
					{

						bool _reversed;
						// The loop ends when no unused segment of the same road touches
						// `_searchCor`.
						_retobj = GetRelated(_searchCor, roadMiddleTable, _roadObjId, _usedRoadMiddles, out _newRelRoadMid, out _reversed);
						if(!_retobj.IsEmpty)
						{
							_prevRelRoadMid = _newRelRoadMid;
							_usedRoadMiddles.Add(_prevRelRoadMid);
							for(int i = 0; i < _retobj.P.Num; i++)
							{
								// Vertices are appended in chain order; a segment matched by its end
								// point is added reversed, and shared joint vertices are
								// repeated.
								_resPoly.Add(_reversed ? _retobj.P[_retobj.P.Num - 1 - i] : _retobj.P[i]);
							}
							_searchCor = _reversed ? _retobj.P[0].C : _retobj.P[_retobj.P.Num - 1].C;
						}
					} while(!_retobj.IsEmpty);
				}

				List<int> _notUsedRoadMiddles = null;
				// Every road middle of the road must be in the chain. Otherwise the sorted ids are
				// joined by commas, for example "12,15", shown in an error, and the road is left
				// unchanged.
				if(IsHaveNotUsedRoadMiddle(_roadObjId, _usedRoadMiddles, out _notUsedRoadMiddles))
				{
					_notUsedRoadMiddles.Sort();
					string _notUsedFullStrBuilder = string.Empty;
					for(int i = 0; i < _notUsedRoadMiddles.Count; i++)
					{
						if(string.IsNullOrEmpty(_notUsedFullStrBuilder))
							_notUsedFullStrBuilder = _notUsedRoadMiddles[i].ToString();
						else
							_notUsedFullStrBuilder = _notUsedFullStrBuilder + "," + _notUsedRoadMiddles[i].ToString();
					}

					_notUsedFullStrBuilder = _notUsedFullStrBuilder + "  Objectid li yol orta hatları yola bağlanmamıştır. Lütfen kontrol ediniz.";
					NetcadHelper.ShowNetcadMessage(NC_MessageType.NCM_ERROR, _notUsedFullStrBuilder);
					return;
				}


				if(!UpdateRoad(_roadObjId, _resPoly))
					return;

				//Yol güncellendikten sonra yol ile ilgili spatial operasyonları çalışacak
				ExecuteSpatialUpdates(_roadObjId);
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("RoadCorrect de hata oldu."));
				Log.ErrorException(ex);
			}
			finally
			{
				// The native polyline is released on every path, including the early returns after
				// it was created.
				if(_resPoly != null)
					NetcadApplication.Current.DisposePoly(_resPoly);
				Utils.CommandStatEnd(BaseName + "|" + CommandName, "SELNOZO", String.Empty, 0, 0);
			}
		}

		/// <summary>
		/// pCor ile objesi başlangıç yada bitişi aynı olanı findeder
		/// </summary>
		NetcadObjectEx GetRelated(Coor pCor, INetcadTable pTable, int pRoadObjId, List<int> pUsedRoadMiddles, out int relatedRoadMiddleId, out bool matchedAtEnd)
		{
			// Finds an unused segment of the road that starts or ends at `pCor`. Candidates are
			// the road's segments that intersect a small buffer around `pCor`. The first vertex is
			// checked before the last one, and the first match wins. `matchedAtEnd` true means
			// `pCor` is the segment's last vertex, so callers walk it in reverse.
			relatedRoadMiddleId = -1;
			matchedAtEnd = false;
			var _retNetObj = new NetcadObjectEx();
			var _point = new Netcad.Topology.Geometries.Point(pCor.X, pCor.Y);
			var _tolBuff = _point.Buffer(NetcadHelper.GetBuffer(1));
			try
			{
				pTable.Criteria.AddBinaryOperator(RELCOLUMN_NAME, OgcBinaryOperatorType.Equals, pRoadObjId);
				pTable.Criteria.AddSpatialOperator(OgcSpatialOperatorType.Intersects, _tolBuff.Clone() as Netcad.Topology.Geometries.Geometry);
				while(pTable.Read())
				{
					int _relateId = Convert.ToInt32(pTable.Current[OBJECTID_COLUMN]);
					if(!pUsedRoadMiddles.Contains(_relateId))
					{
						NetcadObjectEx _relOrtaHat = NetcadHelper.GeomToNO(pTable.Current.Geometry);
						if(_relOrtaHat.P != null)
						{
							Coor _st = _relOrtaHat.P[0].C;
							// Two points count as the same only when they are closer than
							// 0.0000001.
							if(Math.Abs(_st.Distance(pCor)) < 0.0000001)
							{
								_retNetObj = _relOrtaHat;
								relatedRoadMiddleId = Convert.ToInt32(pTable.Current[OBJECTID_COLUMN]);
								break;
							}

							Coor _fn = _relOrtaHat.P[_relOrtaHat.P.Num - 1].C;
							if(Math.Abs(_fn.Distance(pCor)) < 0.0000001)
							{
								matchedAtEnd = true;
								_retNetObj = _relOrtaHat;
								relatedRoadMiddleId = Convert.ToInt32(pTable.Current[OBJECTID_COLUMN]);
								break;
							}
						}
					}
				}
			}
			finally
			{
				// The caller reuses `pTable` in a loop, so the criteria are cleared and the reader
				// is reset on every exit.
				pTable.Criteria.Clear();
				pTable.Reset();
			}
			return _retNetObj;
		}

		/// <summary>
		/// Each step searches from the current segment's free end. The last segment found, the
		/// farthest back, is returned, or an empty object if there was none. `startReversed`
		/// describes that last segment.
		/// </summary>
		NetcadObjectEx FindFirstRoadMiddle(NetcadObjectEx pNetObj, int pRoadObjId, int roadMiddleId, out int newRelRoadMiddleId, out bool startReversed)
		{
			newRelRoadMiddleId = -1;
			startReversed = false;
			NetcadObjectEx ret = new NetcadObjectEx();
			using(INetcadTable pRoadTab = DataHelperFactory.Instance.GetTable(ROADMIDDLE_TAB_NAME))
			{
				NetcadObjectEx _retobj = pNetObj;
				List<int> _doneObjIds = new List<int>();
				_doneObjIds.Add(roadMiddleId);
				int _newRelRoadMidId = -1;
				Coor _searchCor = pNetObj.P[0].C;
				do
				{
					// Searches from the free end of the current segment to move towards the
					// chain start. A segment met at its first vertex runs against the chain.
					bool _matchedAtEnd;
					_retobj = GetRelated(_searchCor, pRoadTab, pRoadObjId, _doneObjIds, out _newRelRoadMidId, out _matchedAtEnd);
					if(!_retobj.IsEmpty)
					{
						newRelRoadMiddleId = _newRelRoadMidId;
						ret = _retobj;
						startReversed = !_matchedAtEnd;
						// For example, when searching from (5,0) finds C = (5,0),(9,0) at its
						// first vertex, C is reversed and the next search starts at (9,0).
						_searchCor = startReversed ? _retobj.P[_retobj.P.Num - 1].C : _retobj.P[0].C;
					}
					// Found ids are recorded so the backward walk cannot return to a segment it
					// already visited.
					_doneObjIds.Add(_newRelRoadMidId);
				} while(!_retobj.IsEmpty);
			}
			return ret;
		}

		/// <summary>
		/// Yol orta hatları cebirsel topoloji kontrolü
		/// </summary>
		/// <returns>
		/// true yol üzerinde bağlanılmamış yol orta hattı var.
		/// Bu tür durumlarda yol güncelleme yapılmasına izin verilmiyor.
		/// false => yol üzerinde bağlanılmamış yol orta hattı yok.
		/// </returns>
		bool IsHaveNotUsedRoadMiddle(int roadObjId, List<int> usedRoadMiddleList, out List<int> notUsedRoadMiddleList)
		{
			// Lists every road middle of the road whose id is not in `usedRoadMiddleList`. It
			// returns true when that list is non-empty.
			notUsedRoadMiddleList = new List<int>();
			using(INetcadTable roadMiddleTable = DataHelperFactory.Instance.GetTable(ROADMIDDLE_TAB_NAME))
			{
				try
				{
					roadMiddleTable.Criteria.AddBinaryOperator(RELCOLUMN_NAME, OgcBinaryOperatorType.Equals, roadObjId);
					while(roadMiddleTable.Read())
					{
						int _ermObjId = Convert.ToInt32(roadMiddleTable.Current[OBJECTID_COLUMN]);
						if(!usedRoadMiddleList.Contains(_ermObjId))
							notUsedRoadMiddleList.Add(_ermObjId);
					}
				}
				finally
				{
					roadMiddleTable.Criteria.Clear();
				}
			}
			if(notUsedRoadMiddleList.Count > 0)
				return true;
			return false;
		}

		bool UpdateRoad(int roadObjId, PPLineType resPoly)
		{
			bool ret = false;

			// The chained vertices become a polyline object, which is then converted to a topology
			// geometry for the table.
			Netcad.Interop.NMath.NetcadObject _nobj = NetcadApplication.Current.Netcad.MakePline(string.Empty, 0, 0d, 0, 0, 0, resPoly);
			var _geom = Netcad.Topology.Geometries.Geometry.FromNetcadObject(_nobj, resPoly);
			using(INetcadTable pRoadTab = DataHelperFactory.Instance.GetTable(ROAD_TAB_NAME))
			{
				pRoadTab.Criteria.AddBinaryOperator(OBJECTID_COLUMN, OgcBinaryOperatorType.Equals, roadObjId);
				pRoadTab.RetrieveData();
				// Only the first row matching the road id receives the new geometry.
				if(pRoadTab.Next())
				{
					pRoadTab.Current.Geometry = _geom.Clone() as Netcad.Topology.Geometries.Geometry;
				}
				pRoadTab.Update();
				// The table's stored extent is updated with the new geometry.
				NetcadHelper.UpdateTableLimit(_geom, pRoadTab as Netcad.Data.ISpatialTable);
				ret = true;
			}

			// True whenever the table work completes; failures surface as exceptions caught in
			// `Execute`.
			return ret;
		}

		/// <summary>
		/// Yol geometrisi  güncellendikten sonra yol ile ilgili spatial operasyonları çalışacak
		/// </summary>
		void ExecuteSpatialUpdates(int roadObjId)
		{
			// Selects the updated road row by `OBJECTID` and runs the road table's spatial
			// operations on it as an update action.
			var _roadTable = ApplicationConfiguration.Instance.GetTable(ROAD_TAB_NAME);
			ControlItem _con = new ControlItem(_roadTable);
			ControlViewExecuter _conExec = new ControlViewExecuter(_con);
			BQuery _q = BQuery.Generate(OBJECTID_COLUMN, roadObjId, OgcComparisonOperator.EqualTo);
			List<BQuery> _queries = new List<BQuery>();
			_queries.Add(_q);
			var _resultrows = DataHelperFactory.Instance.Select(ROAD_TAB_NAME, _queries);
			_conExec.ExecuteSpatialOperations(_resultrows, true, _roadTable, User_ActionTypes.Updated, null, true, true);
		}
	}
}
