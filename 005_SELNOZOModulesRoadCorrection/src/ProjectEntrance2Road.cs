/*
 * Draws a red line from each entrance point inside the current view to the nearest point on its
 * road middle line. It reads entrances whose geometry lies within the view extent. For each
 * entrance it follows the entrance's direction id through the direction table to a road middle id,
 * then loads that road middle geometry. The road middle table is shared across iterations, so its
 * criteria are added and cleared per entrance. A progress bar tracks the entrance count, and
 * Escape ends the loop early.
 */
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Interop;
using Netcad.Interop.Extensions.BDialog;
using SELNOZO.Forms;
using NETUtils.Geometry;
using System;
using Netcad.Multilanguage.Localization;
using Netcad.Topology.Geometries;

namespace SELNOZO.Modules.RoadCorrection
{
	/// <summary>
	/// Ekran alanındaki kapı noktalarından ilgili yol orta hattına dik çizgi çizer.
	/// </summary>
	public class ProjectEntrance2Road : ModuleBase
	{
		const string ROADMIDDLE_TAB_NAME = "YOLORTAHAT";
		const string ROADMIDDLEDIR_TAB_NAME = "YOLORTAHATYON";
		const string ENTRANCE_TAB_NAME = "GEOKAPI";
		const string ENTRANCE_ROADMIDDLEDIR_ID_COL_NAME = "YOLORTAHATYONKIMLIKID";
		const string ROADMIDDLEDIR_ROADMID_ID_COL_NAME = "YOLORTAHAT_ID";
		const string ROADMIDDLEDIR_OBJECTID_COL_NAME = "OBJECTID";
		const string ROADMIDDLE_OBJECTID_COL_NAME = "OBJECTID";

		public override string BaseName
		{
			get { return "MAKS"; }
		}

		public override string CommandName
		{
			get { return Language.PROJECT_ENTRANCE_TO_ROAD; }
		}

		public override int CommandId
		{
			get { return 1008; }
		}

		public override void Execute()
		{
			try
			{
				Utils.CommandStatStart(string.Format("{0}|{1}", BaseName, CommandName), "SELNOZO", string.Empty, 0, 0);
				// `NC_GetExtends` fills both values; only the second one is turned into the search
				// polygon.
				Netcad.Interop.NMath.WorldType _ext = Netcad.Interop.NMath.WorldType.Empty;
				Netcad.Interop.NMath.WorldType _unext = Netcad.Interop.NMath.WorldType.Empty;

				NetcadApplication.Current.Netcad.NC_GetExtends(ref _unext, ref _ext);

				Polygon _buffArea = NetcadHelper.NCWorld2Polygon(_ext);

				Netcad.Interop.Extensions.BDialog.INetcadUtils _pbar = NetcadApplication.Current.GetInterfaceByName<Netcad.Interop.Extensions.BDialog.INetcadUtils>();
				// The progress bar is shown only once a first entrance has been read, with
				// `RowsCount` as its total.
				bool _isInitPb = false;
				try
				{
					using(INetcadTable roadmiddleTab = DataHelperFactory.Instance.GetTable(ROADMIDDLE_TAB_NAME))
					using(INetcadTable entranceTable = DataHelperFactory.Instance.GetTable(ENTRANCE_TAB_NAME))
					{
						try
						{
							long _roadmiddleobjid;
							int _totalCnt = 0;

							// Only entrances whose points lie inside the view polygon are read.
							entranceTable.Criteria.AddSpatialOperator(Netcad.Data.Filtering.OgcSpatialOperatorType.Contains, _buffArea.Clone() as Polygon);

							while(entranceTable.Read())
							{
								// Escape stops the loop, and the finally blocks still clear
								// criteria and close the progress bar.
								if(KeyboardManager.EscapePressed)
									break;

								if (!_isInitPb)
								{
									_pbar.ProgressBar._ShowPercent(entranceTable.RowsCount, 0, 0, Language.PROJECT_ENTRANCE_TO_ROAD);
									_isInitPb = true;
								}

								_pbar.ProgressBar._UpdatePercent(_totalCnt);

								Point _entpoint = entranceTable.Current.Geometry as Point;
								// The entrance stores a direction row id, not a road middle id, so
								// one extra lookup is needed.
								long _ermid = Convert.ToInt64(entranceTable.Current[ENTRANCE_ROADMIDDLEDIR_ID_COL_NAME]);

								// A raw query reads the direction row's road middle id, keyed by
								// the direction row's `OBJECTID`.
								using(var _ermtable = entranceTable.DataHelper.ExecuteReader(String.Format("Select {0} FROM {1} WHERE {2}={3}", ROADMIDDLEDIR_ROADMID_ID_COL_NAME, ROADMIDDLEDIR_TAB_NAME, ROADMIDDLEDIR_OBJECTID_COL_NAME, _ermid)))
								if(_ermtable.Read())
								{
									_roadmiddleobjid = Convert.ToInt64(_ermtable[0]);
									// This criterion is cleared after each entrance, so filters
									// from earlier entrances do not stack up.
									roadmiddleTab.Criteria.AddBinaryOperator(ROADMIDDLE_OBJECTID_COL_NAME, OgcBinaryOperatorType.Equals, _roadmiddleobjid);

									if(roadmiddleTab.Read())
									{
										NETPolyLine _ptrCol = NetcadHelper.ConvertLineStr2NetPolyline(roadmiddleTab.Current.Geometry);
										if(_ptrCol != null)
										{
											// The nearest point is searched in 2D on the nearest
											// segment of the road middle polyline. The drawn line
											// runs from the entrance to that point.
											NETPoint _findPos = _ptrCol.FindNearestPointOnNearestSegment2D(new NETPoint(_entpoint.X, _entpoint.Y));
											Netcad.Interop.NMath.Coor _crcoor = NetcadHelper.GislibCoor2NCCoor(_entpoint.Coordinate);
											Netcad.Interop.NMath.Coor _projcoor = NetcadHelper.NetPoint2NCCoor(_findPos);

											Netcad.Interop.NMath.NetcadObject _lineobj = NetcadApplication.Current.Netcad.MakeLine(ref _crcoor, ref _projcoor, 0, 0, 0);
											NetcadApplication.Current.Netcad.DrawObject(_lineobj, (NetcadColor)System.Drawing.ColorTranslator.ToWin32(NetcadColor.FromPalette(NetcadColor.Red.ToInt32())));
										}
									}
									// Clearing and closing here resets the shared road middle
									// reader before the next entrance queries it.
									roadmiddleTab.Criteria.Clear();
									roadmiddleTab.Close();
								}
								// The counter grows even when no direction row matched, so the
								// progress keeps pace with the rows read.
								_totalCnt++;
							}
						}
						finally
						{
							roadmiddleTab.Criteria.Clear();
							entranceTable.Criteria.Clear();
						}
					}
				}
				finally
				{
					// This runs whether or not the bar was ever shown.
					_pbar.ProgressBar._ClosePercent();
				}
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("ProjectEntrance2Road de hata oldu."));
				Log.ErrorException(ex);
			}
			finally
			{
				// Runs on every path, so each `CommandStatStart` gets a matching end.
				Utils.CommandStatEnd(string.Format("{0}|{1}", BaseName, CommandName), "SELNOZO", string.Empty, 0, 0);
			}
		}
	}
}
