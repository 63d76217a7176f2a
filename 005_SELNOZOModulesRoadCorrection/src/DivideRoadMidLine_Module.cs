/*
 * Splits a road midline (YOLORTAHAT) at a point the user picks. The longer piece stays on the
 * existing row, and the shorter piece becomes a new row copied from it. Two new direction rows
 * (YOLORTAHATYON, TUR_ID 1 left and 2 right) are added for the new line, reusing the code and
 * neighbourhood id of the original line's directions. Execute then calls the MAKS divide service,
 * and if that call throws, RevertChanges removes the new rows and restores the original geometry.
 * On success, and only if the user opted in, entrances that project onto the shorter piece are
 * moved to the new direction ids and sent to MAKS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Netcad;
using Netcad.Interop;
using SELNOZO.Forms;
using SELNOZO.Forms.MAKS;

namespace SELNOZO.Modules.RoadCorrection
{
    internal class DivideRoadMidLine_Module : ModuleBase
    {
        /// <summary>
        /// This value serves both as CommandName and as the dialog header in
        /// GetIsMoveEntrancesFromUser.
        /// </summary>
        private readonly string COMMAND_NAME = "Yol Orta Hat Böl";
        #region Properties
        public override string BaseName { get { return "MAKS"; } }

        public override string CommandName { get { return COMMAND_NAME; } }

        public override int CommandId { get { return 1009; } }
        #endregion

        #region Methods

        /// <summary>
        /// The option dialog and the point pick come first and can end the command before anything
        /// is written. Database writes start only after DividePline succeeds and the original row
        /// has been read. The selected NetcadObjectEx stays alive until finally, so RevertChanges
        /// can still rebuild the original geometry from it.
        /// </summary>
        public override void Execute()
        {
            bool isMoveEntrances = false;
            if (!GetIsMoveEntrancesFromUser(out isMoveEntrances))
                return;

            Netcad.Interop.NMath.Coor selectedPnt = Netcad.Interop.NMath.Coor.Empty;
            if (!NetcadApplication.Current.Netcad.NC_SelectPointEx("Yol orta hattını bölmek için kullanılacak noktayı seçiniz.", ref selectedPnt, -1, null))
                return;

            Netcad.Interop.NMath.PPLineType pline0 = null;
            Netcad.Interop.NMath.PPLineType pline1 = null;
            Netcad.Interop.NMath.NetcadObjectEx selectedRoadMiddleNcObj = new Netcad.Interop.NMath.NetcadObjectEx();

            try
            {
                int selectedRoadMiddleDirId = -1;
                int selectedRoadMiddleId = -1;
                Netcad.Topology.Geometries.Point pnt = new Netcad.Topology.Geometries.Point(selectedPnt.X, selectedPnt.Y);
                selectedRoadMiddleNcObj = HelperUtils.GetSelectedRoadMiddle(pnt, out selectedRoadMiddleDirId, out selectedRoadMiddleId);
                // An empty object stops the command with an error before anything is written.
                if (selectedRoadMiddleNcObj.IsEmpty)
                {
                    NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ERROR, "Yol orta hattı seçilememiştir.");
                    return;
                }

                // DividePline fills these two new polylines with the pieces on either side of the
                // point, and finally disposes them.
                pline0 = NetcadApplication.CurrentCOM.NC_NewPoly(-1);
                pline1 = NetcadApplication.CurrentCOM.NC_NewPoly(-1);

                bool isDividePnt21Ok = NetcadApplication.Current.GeoLib.ObjectMethods.DividePline(ref selectedPnt, selectedRoadMiddleNcObj.P, pline0, pline1);
                if (!isDividePnt21Ok)
                {
                    NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ERROR, "Yol orta hattını bölmek için seçilen nokta uygun değildir.");
                    return;
                }

                Netcad.Interop.NMath.PPLineType shortestPart;
                Netcad.Interop.NMath.PPLineType longestPart;
                // The longer piece stays on the existing row, which keeps its id and attributes.
                // The shorter piece becomes the new line and is later the area used to find
                // entrances to move.
                HelperUtils.GetLongestPline(pline0, pline1, out longestPart, out shortestPart);

                // The row is read only after the split succeeds, and if it is missing the command
                // returns with nothing written yet.
                BDataRow selectedRoadMiddleRow = GetRoadMiddleRow(selectedRoadMiddleId);
                if (selectedRoadMiddleRow == null)
                {
                    NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ERROR, "Yol orta hattı veritabanından alınamamıştır.");
                    return;
                }

                //make the longest seleceted road middle
                Netcad.Interop.NMath.NetcadObject longestPartNcObj = NetcadApplication.Current.Netcad.NC_MakePline(string.Empty, 0, 0d, 0, 0, 0d, longestPart);
                selectedRoadMiddleRow.Geometry = Netcad.Topology.Geometries.Geometry.FromNetcadObject(longestPartNcObj,
                    longestPart);
                // The original row is updated and the new row inserted before the service call,
                // which is why a service failure has to go through RevertChanges.
                DataHelperFactory.Instance.Update("YOLORTAHAT", selectedRoadMiddleRow);

                //create new RoadMiddle
                BDataRow newRoadMiddleRow = selectedRoadMiddleRow.Copy();
                // Copy carries the original row's attributes over to the new line, and only the
                // geometry is replaced.
                Netcad.Interop.NMath.NetcadObject shortestPartNcObj = NetcadApplication.Current.Netcad.NC_MakePline(string.Empty, 0, 0d, 0, 0, 0d, shortestPart);
                newRoadMiddleRow.Geometry = Netcad.Topology.Geometries.Geometry.FromNetcadObject(shortestPartNcObj,
                    shortestPart);
                // Insert returns the new OBJECTID as a string, and later Convert.ToInt32 calls
                // turn it into an int.
                string addedRoadMiddleId = DataHelperFactory.Instance.Insert("YOLORTAHAT", newRoadMiddleRow, false);

                string leftRoadMiddleDirDefCode = string.Empty;
                string rightRoadMiddleDirDefCode = string.Empty;
                int leftRoadMiddleNRid = -1;
                int rightRoadMiddleNRid = -1;
                // The original line's direction ids are collected here for the later entrance
                // search, and the out values seed the new line's two direction rows.
                List<int> relatedRODirIds = GetRelatedRoadMiddleDirs(selectedRoadMiddleId, out leftRoadMiddleDirDefCode,
                    out rightRoadMiddleDirDefCode, out leftRoadMiddleNRid, out rightRoadMiddleNRid);

                int addedLeftRoadMiddleDirId = -1;
                int addedRightRoadMiddleDirId = -1;
                CreateRoadMiddleDirObjects(Convert.ToInt32(addedRoadMiddleId), leftRoadMiddleDirDefCode,
                    rightRoadMiddleDirDefCode, leftRoadMiddleNRid, rightRoadMiddleNRid, out addedLeftRoadMiddleDirId,
                    out addedRightRoadMiddleDirId);

                bool isSuccessfulWithServices = false;
                try
                {
                    // Any exception from the service is shown and leaves the flag false, which
                    // leads to the revert instead of a rethrow.
                    MaksSender.DivideRoadFromMaks(selectedRoadMiddleId, Convert.ToInt32(addedRoadMiddleId));
                    isSuccessfulWithServices = true;
                }
                catch (Exception ex)
                {
                    NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ERROR, 
                        "Yol bölme servisinde hata oluşmuştur! " + ex.Message);
                }

                if (isSuccessfulWithServices)
                {
                    // Entrances move only after the service accepted the division, and only if the
                    // user ticked the option.
                    if (isMoveEntrances)
                    {
                        MoveEntrancesToNewRoadMiddle(shortestPart, relatedRODirIds, addedLeftRoadMiddleDirId, addedRightRoadMiddleDirId);
                    }

                    NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_INFORM, 
                        "Yol orta hattı başarı ile bölünmüştür.");
                }
                else
                {
                    //Revert
                    RevertChanges(addedLeftRoadMiddleDirId, addedRightRoadMiddleDirId,
                        Convert.ToInt32(addedRoadMiddleId), selectedRoadMiddleRow, selectedRoadMiddleNcObj);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from steps other than the service call end up here, and this block
                // only reports and logs them without calling RevertChanges.
                NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ERROR, "Yol orta hattı bölünürken hata oluşmuştur! " + ex.Message);
                Log.Error("DivideRoadMidLine_Module de hata oldu.");
                Log.ErrorException(ex);
            }
            finally
            {
                NetcadApplication.CurrentCOM.NC_DisposePoly(ref pline0, -1);
                NetcadApplication.CurrentCOM.NC_DisposePoly(ref pline1, -1);
                NetcadHelper.DisposeObjectEx(selectedRoadMiddleNcObj);
            }
        }

        /// <summary>
        /// Finds the entrances that project onto the shorter piece and records each one's side,
        /// then points each one at the new left or right direction id.
        /// </summary>
        private void MoveEntrancesToNewRoadMiddle(Netcad.Interop.NMath.PPLineType pShortestPart, List<int> pRelatedRoadMiddleDirs,
            int pLeftRoadMiddleDirId, int pRightRoadMiddleDirId)
        {
            Dictionary<long, bool> relatedEntrances_Sides = GetRelatedEntrances(pShortestPart, pRelatedRoadMiddleDirs);
            ChangeEntrancesRoadMiddleDirIds(relatedEntrances_Sides, pLeftRoadMiddleDirId, pRightRoadMiddleDirId);
        }

        /// <summary>
        /// Undoes the writes made before the service call. It deletes the two new direction rows
        /// and the new line by OBJECTID, then restores the original row's geometry from the object
        /// captured before the split. That object must not be disposed yet, and this holds because
        /// Execute disposes it only in finally.
        /// </summary>
        private void RevertChanges(int pLeftRoadMiddleDirId, int pRightRoadMiddleDirId, int pAddedRoadMiddleId, 
            BDataRow pSelectedRoadMiddleRow, Netcad.Interop.NMath.NetcadObjectEx pSelectedRoadMiddleNcObj)
        {
            DataHelperFactory.Instance.GetCurrentDB().DataHelper.ExecuteNonQuery(
                "DELETE FROM YOLORTAHATYON WHERE OBJECTID IN (" + pLeftRoadMiddleDirId.ToString() + "," + pRightRoadMiddleDirId.ToString() + ")");
            DataHelperFactory.Instance.GetCurrentDB().DataHelper.ExecuteNonQuery(
                "DELETE FROM YOLORTAHAT WHERE OBJECTID=" + pAddedRoadMiddleId.ToString());

            pSelectedRoadMiddleRow.Geometry = Netcad.Topology.Geometries.Geometry.FromNetcadObject(pSelectedRoadMiddleNcObj);
            DataHelperFactory.Instance.Update("YOLORTAHAT", pSelectedRoadMiddleRow);
        }

        /// <summary>
        /// First writes the new direction id into each listed GEOKAPI row and commits with Update,
        /// then sends all entrance ids to MAKS. The local update stays in place whether MAKS
        /// reports a failure or throws.
        /// </summary>
        private void ChangeEntrancesRoadMiddleDirIds(Dictionary<long, bool> pRelatedEntrances_Sides,
            int pLeftRoadMiddleDirId, int pRightRoadMiddleDirId)
        {
            using (Netcad.Data.INetcadTable entranceTable = DataHelperFactory.Instance.GetTable("GEOKAPI"))
            {
                List<object> kapilaridList = new List<object>();
                foreach (long entranceObjId in pRelatedEntrances_Sides.Keys)
                {
                    kapilaridList.Add(entranceObjId);
                }
                // The IN filter on OBJECTID limits the read to the entrances that
                // GetRelatedEntrances found.
                entranceTable.Criteria.AddInOperator("OBJECTID", kapilaridList.ToArray());
                while (entranceTable.Read())
                {
                    bool isOnLeftSide = false;
                    // Every row read is a key in the dictionary, so the lookup finds its side:
                    // true picks the left id and false the right.
                    pRelatedEntrances_Sides.TryGetValue(Convert.ToInt64(entranceTable.Current["OBJECTID"]), out isOnLeftSide);
                    entranceTable.Current.BeginEdit();
                    entranceTable.Current["YOLORTAHATYONKIMLIKID"] = isOnLeftSide ? pLeftRoadMiddleDirId : pRightRoadMiddleDirId;
                    entranceTable.Current.EndEdit();
                }
                entranceTable.Update();
            }

            bool isMaksSuccess = false;
            List<long> nonUpdatedKapilarIds = null;
            try
            {
                // MoveEntrances reports back through ref parameters: a success flag and the list
                // of ids it did not move.
                MaksSender.MoveEntrances(pRelatedEntrances_Sides.Keys.ToArray(), ref isMaksSuccess, ref nonUpdatedKapilarIds);
                // A failure flag from MAKS is what triggers the "some entrances not moved" alert,
                // listing the ids it returned as sorted and comma separated, e.g. 12 , 40.
                if (!isMaksSuccess)
                {
                    string nonUpdatedKapilarIdStr = string.Empty;
                    nonUpdatedKapilarIds.Sort();
                    foreach (long kapiId in nonUpdatedKapilarIds)
                    {
                        nonUpdatedKapilarIdStr += kapiId + " , ";
                    }
                    // TrimEnd strips trailing spaces and commas, so "12 , 40 , " becomes "12 ,
                    // 40".
                    nonUpdatedKapilarIdStr = nonUpdatedKapilarIdStr.TrimEnd(" , ".ToCharArray());
                    NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ALERT,
                        "Bazı kapılar taşınamamıştır! Bunlar: " + nonUpdatedKapilarIdStr);
                }
            }
            catch (Exception ex)
            {
                // The exception is shown but not rethrown, so Execute still goes on to show its
                // success message.
                NetcadHelper.ShowNetcadMessage(Netcad.Interop.Extensions.StringLi.NC_MessageType.MT_ERROR, "Kapılar taşınırken serviste hata oluşmuştur! Hata:" + ex.Message);
            }
        }

        /// <summary>
        /// Adds the left (TUR_ID 1) and right (TUR_ID 2) direction rows for the new line through
        /// one table instance and returns their OBJECTIDs through the out parameters.
        /// </summary>
        private void CreateRoadMiddleDirObjects(int pRoadMiddleId, string pLeftRoadMiddleDirDefCode,
            string pRightRoadMiddleDirDefCode, int pLeftRoadMiddleNeighbourhoodId, int pRightRoadMiddleNeighbourhoodId, out int pLeftRoadMiddleDirId, out int pRightRoadMiddleDirId)
        {
            pLeftRoadMiddleDirId = -1;
            pRightRoadMiddleDirId = -1;

            using (Netcad.Data.INetcadTable rmdTable = DataHelperFactory.Instance.GetTable("YOLORTAHATYON"))
            {
                pLeftRoadMiddleDirId = AddNewRoadMiddleDir2Table(rmdTable, pRoadMiddleId, true,
                    pLeftRoadMiddleDirDefCode, pLeftRoadMiddleNeighbourhoodId);
                pRightRoadMiddleDirId = AddNewRoadMiddleDir2Table(rmdTable, pRoadMiddleId, false,
                    pRightRoadMiddleDirDefCode, pRightRoadMiddleNeighbourhoodId);
            }
        }

        /// <summary>
        /// Fills a new row, sends only that row with Update, and reads OBJECTID afterwards so the
        /// value comes from that write. AcceptChanges then marks the row unchanged, so a later
        /// Update on the same table does not insert it again.
        /// </summary>
        private int AddNewRoadMiddleDir2Table(Netcad.Data.INetcadTable pTable, int pRoadMiddleId, bool pIsLeft, 
            string pRoadMiddleDirDefCode, int pNeighbourhoodId)
        {
            int addedOBjId = -1;
            Netcad.Data.INetcadRow newRoadMidDirRow = pTable.NewRow();
            newRoadMidDirRow.BeginEdit();
            newRoadMidDirRow["YOLORTAHAT_ID"] = pRoadMiddleId;
            newRoadMidDirRow["TANITIMKODU"] = pRoadMiddleDirDefCode;
            newRoadMidDirRow["TUR_ID"] = pIsLeft ? 1 : 2;
            newRoadMidDirRow["MAHALLE_ID"] = pNeighbourhoodId;
            newRoadMidDirRow.EndEdit();

            pTable.Update(new System.Data.DataRow[]{ newRoadMidDirRow});
            addedOBjId = Convert.ToInt32(newRoadMidDirRow["OBJECTID"]);
            newRoadMidDirRow.AcceptChanges();

            return addedOBjId;
        }

        /// <summary>
        /// Returns the first YOLORTAHAT row with the given OBJECTID, or null when none matches.
        /// </summary>
        private BDataRow GetRoadMiddleRow(int pRoadMiddleObjId)
        {
            BQuery roadMiddleObjIdQuery = BQuery.Generate("OBJECTID", pRoadMiddleObjId, Netcad.Data.Filtering.OgcComparisonOperator.Eq);
            BDataRowCollection retrievedList = DataHelperFactory.Instance.Select("YOLORTAHAT", roadMiddleObjIdQuery.AsList());
            BDataRow roadMiddleRow = null;
            if (retrievedList.Count > 0)
            {
                roadMiddleRow = retrievedList[0];
            }

            return roadMiddleRow;
        }

        /// <summary>
        /// Shows a checkbox dialog preset from CommonSettings.Default.IsMoveEntrances. It returns
        /// false when ShowModal reports the dialog was not confirmed. Otherwise it sets the out
        /// flag from the checkbox, where any nonzero value means yes.
        /// </summary>
        private bool GetIsMoveEntrancesFromUser(out bool pIsMoveEntrances)
        {
            pIsMoveEntrances = false;
            Netcad.Interop.Extensions.BDialog.INetcadUtils netcadUtils = NetcadApplication.Current.GetInterfaceByName<Netcad.Interop.Extensions.BDialog.INetcadUtils>();
            Netcad.Interop.Extensions.BDialog.INetcadDialog netcadDialog = netcadUtils.DialogUtils.NewNcDialog();
            int optionSelected = CommonSettings.Default.IsMoveEntrances ? 1 : 0;

            netcadDialog.SetCaption("Netcad");
            netcadDialog.SetHeader(COMMAND_NAME, string.Empty, -1);
            netcadDialog.GetCheck("İlgili Numaratajlar Yeni Yol Orta Hattına Taşınsın mı?", ref optionSelected, IntPtr.Zero);
            bool isOk = netcadDialog.ShowModal();
            if (!isOk)
                return false;

            pIsMoveEntrances = (optionSelected == 0 ? false : true);
            return true;
        }

        /// <summary>
        /// Reads every direction row of the given line and returns all their ids. A TUR_ID 1 row
        /// sets the left code and neighbourhood, and a TUR_ID 2 row sets the right ones. If several
        /// rows share a type, the last one read wins, and a missing type leaves the empty string
        /// and -1. Rows with any other TUR_ID add only their id.
        /// </summary>
        private List<int> GetRelatedRoadMiddleDirs(int pRoadMiddleId, out string pLeftRoadMiddleDirDefCode, out string pRightRoadMiddleDirDefCode, 
            out int pLeftRoadMiddleNeighborhoodId, out int pRightRoadMiddleNeighborhoodId)
        {
            pLeftRoadMiddleDirDefCode = string.Empty;
            pRightRoadMiddleDirDefCode = string.Empty;
            pLeftRoadMiddleNeighborhoodId = -1;
            pRightRoadMiddleNeighborhoodId = -1;

            List<int> relatedRoadMiddleDirIds = new List<int>();

            using (Netcad.Data.INetcadTable roadMiddleDirTable = DataHelperFactory.Instance.GetTable("YOLORTAHATYON"))
            {
                roadMiddleDirTable.Criteria.AddBinaryOperator("YOLORTAHAT_ID", Netcad.Data.Filtering.OgcBinaryOperatorType.Eq, pRoadMiddleId);

                while (roadMiddleDirTable.Read())
                {
                    relatedRoadMiddleDirIds.Add(Convert.ToInt32(roadMiddleDirTable.Current["OBJECTID"]));
                    if (Convert.ToInt32(roadMiddleDirTable.Current["TUR_ID"]) == 1)
                    {
                        pLeftRoadMiddleDirDefCode = roadMiddleDirTable.Current["TANITIMKODU"].ToString();
                        pLeftRoadMiddleNeighborhoodId = Utils.GetDBInteger(roadMiddleDirTable.Current["MAHALLE_ID"]);
                    }
                    else if (Convert.ToInt32(roadMiddleDirTable.Current["TUR_ID"]) == 2)
                    {
                        pRightRoadMiddleDirDefCode = roadMiddleDirTable.Current["TANITIMKODU"].ToString();
                        pRightRoadMiddleNeighborhoodId = Utils.GetDBInteger(roadMiddleDirTable.Current["MAHALLE_ID"]);
                    }
                }
            }

            return relatedRoadMiddleDirIds;
        }

        /// <summary>
        /// Measures the piece's 2D length once. Then, for each direction id, it reads the active
        /// entrances (GEO_DURUM true) on that direction and keeps those whose coordinate projects
        /// inside the piece, along with their side. Criteria are cleared before each id so the
        /// filters do not stack, and Reset after each pass lets the same table be read again.
        /// </summary>
        private Dictionary<long, bool> GetRelatedEntrances(Netcad.Interop.NMath.PPLineType pRoadMiddlePoly, List<int> pRoadMiddleDirIds)
        {
            Dictionary<long, bool> relatedEntrances_Sides = new Dictionary<long, bool>();

            double polyCircumferance2D = 0;
            double c = 0;
            pRoadMiddlePoly.PolyLength(Netcad.Interop.NMath.PolyLengthMode.PLM_2D, ref polyCircumferance2D, ref c);

            using (Netcad.Data.INetcadTable entranceTable = DataHelperFactory.Instance.GetTable("GEOKAPI"))
            {
                foreach (int roadMiddleDirId in pRoadMiddleDirIds)
                {
                    entranceTable.Criteria.Clear();
                    entranceTable.Criteria.AddBinaryOperator("YOLORTAHATYONKIMLIKID", Netcad.Data.Filtering.OgcBinaryOperatorType.Eq, roadMiddleDirId);
                    entranceTable.Criteria.AddBinaryOperator("GEO_DURUM", Netcad.Data.Filtering.OgcBinaryOperatorType.Eq, true);
                    while (entranceTable.Read())
                    {
                        bool isOnLeftSide = false;
                        bool isRelatedEntrance = false;
                        isRelatedEntrance = IsRelatedEntrances(new Netcad.Interop.NMath.Coor(
                            entranceTable.Current.Geometry.Coordinate.X, entranceTable.Current.Geometry.Coordinate.Y),
                            pRoadMiddlePoly, polyCircumferance2D, out isOnLeftSide);
                        if (isRelatedEntrance)
                        {
                            relatedEntrances_Sides.Add(Convert.ToInt64(entranceTable.Current["OBJECTID"]), isOnLeftSide);
                        }
                    }
                    entranceTable.Reset();
                }
            }

            return relatedEntrances_Sides;
        }

        /// <summary>
        /// Projects the coordinate onto the polyline: the return value is the distance along the
        /// line from its start, and the ref value is the signed offset to one side.
        /// </summary>
        private bool IsRelatedEntrances(Netcad.Interop.NMath.Coor pCor, Netcad.Interop.NMath.PPLineType pRefPoly, double pRefPolyLength2D, out bool pIsOnLeft)
        {
            pIsOnLeft = false;
            double distanceFromPline = 0;
            double distBeginOnPoly2D = NetcadHelper.DistToBegin_OffsetOnPoly(pRefPoly, pCor, ref distanceFromPline);
            // The range is half-open: with a 2D length of 120, a projection at 0 or 45 counts,
            // while 120, 130 or a negative value does not.
            if (distBeginOnPoly2D >= 0 && distBeginOnPoly2D < pRefPolyLength2D)
            {
                pIsOnLeft = distanceFromPline <= 0d ? true : false;//(dist2d <= 0) left to the Reference Poly
                return true;
            }

            return false;
        }

        #endregion
    }
}
