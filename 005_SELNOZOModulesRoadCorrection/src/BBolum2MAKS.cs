/*
 * Lets the user pick a point near an entrance, finds an active GEOKAPI entrance row there, and
 * shows a dialog listing the BBOLUM rows linked to it with their MAKS code, inner entry number and
 * use-type name. Execute runs the steps in order: the point pick, GetEntranceRow for the spatial
 * lookup, FillBBolumList to build the grid data, and then the modal form. Both lookups keep only
 * rows whose GEO_DURUM is true. The static UpdateBBolumList re-reads MAKS codes from BBOLUM into
 * an existing list, matching entries by OBJECTID, so a caller can refresh the codes in place.
 */
using System;
using System.Collections.Generic;
using Netcad;
using SELNOZO.Forms;
using SELNOZO.Forms.MAKS;
using SELNOZO.Modules.RoadCorrection.GUI;

namespace SELNOZO.Modules.RoadCorrection
{
    public class BBolum2MAKS : ModuleBase
    {
        #region Properties
        /// <summary>
        /// These are public static fields, and the static UpdateBBolumList reads them too, so every
        /// query here depends on their current values.
        /// </summary>
        public static string BBOLUM_TABLE_NAME = "BBOLUM";
        public static string INNER_ENTRY_NUMBER_COLNAME = "IC_KAPI_NO";
        public static string ENTRANCE_TABLE_NAME = "GEOKAPI";
        public static string BBOLUM_ENTRANCE_ID_COLNAME = "KAPI_ID";
        public static string GEODURUM_COL_NAME = "GEO_DURUM";
        public static string ENTRANCE_BUILDING_ID_COLNAME = "YAPI_ID";
        public static string ENTRANCE_ROAD_ID_COLNAME = "YOL_ID";
        public static string ENTRANCE_GEODURUM_COL_NAME = "GEO_DURUM";

        public override string BaseName { get { return "MAKS"; } }

        public override string CommandName { get { return Netcad.Multilanguage.Localization.Language.BBOLUM_OPERATIONS; } }

        public override int CommandId { get { return 1007; } }
        #endregion

        #region Methods

        public override void Execute()
        {
            try
            {
                // The finally block makes the matching CommandStatEnd call, so the start and end
                // calls stay paired on early returns and on exceptions.
                Utils.CommandStatStart(BaseName + "|" + CommandName, "SELNOZO", string.Empty, 0, 0);
                Netcad.Topology.Geometries.Geometry selectedPoint = NetcadHelper.MakePoint(Netcad.Multilanguage.Localization.Language.SELECT_ENTRANCE, NetcadCursorTypes.EP_GET_POINT);
                // A null point ends the command without a message, and finally still runs.
                if (selectedPoint == null)
                    return;

                BDataRow retrievedEntranceObj;
                if (!GetEntranceRow(selectedPoint, out retrievedEntranceObj))
                {
                    Log.Error("BBolum2MAKS da Kapı ID alınamadı.");
                    return;
                }

                int buildingIntId = -1;
                // TryParse writes 0 when it fails and overwrites the -1, so a non-numeric Objectid
                // leads to a BBOLUM query for KAPI_ID 0.
                int.TryParse(retrievedEntranceObj.Objectid, out buildingIntId);

                // The entrance's object id becomes the KAPI_ID filter for BBOLUM.
                List<BBolum_MaksForm.BBolumGUIData> bBolumList = FillBBolumList(buildingIntId);
                using (BBolum_MaksForm form = new BBolum_MaksForm())
                {
                    form.Init(retrievedEntranceObj, bBolumList);
                    form.ShowDialog_WithNetcadMainFormHandle();
                }
            }
            catch (Exception ex)
            {
                Log.Error("BBolum2MAKS da hata oldu.");
                Log.ErrorException(ex);
            }
            finally
            {
                Utils.CommandStatEnd(BaseName + "|" + CommandName, "SELNOZO", string.Empty, 0, 0);
            }
        }

        /// <summary>
        /// Buffers the picked point by the size from GetBuffer(3) after CorrectBufferForScreen
        /// adjusts it. It then selects GEOKAPI rows that intersect the buffer and have GEO_DURUM
        /// true. When several entrances fall inside, it takes the first row Select returns. It
        /// returns false with a null row when Select gives null or no rows.
        /// </summary>
        private bool GetEntranceRow(Netcad.Topology.Geometries.Geometry pSelectedPoint, out BDataRow pEntranceObj)
        {
            pEntranceObj = null;
            bool isSuccess = false;

            double bufferDistOnScreen = NetcadHelper.GetBuffer(3);
            double scaledBufferDistOnScreen = NetcadHelper.CorrectBufferForScreen(bufferDistOnScreen);

            Netcad.Topology.Geometries.Geometry scaledGeometry = pSelectedPoint.Buffer(scaledBufferDistOnScreen);
            List<BQuery> bQueries = new List<BQuery>();
            BQuery entSpatialOp = BQuery.Generate(scaledGeometry, BSpatialOperator.GetSpatialOpType(
                Netcad.Data.Filtering.OgcSpatialOperatorType.Intersects));
            BQuery entGeoDurumOp = BQuery.Generate(GEODURUM_COL_NAME, true, Netcad.Data.Filtering.OgcComparisonOperator.Eq);
            bQueries.Add(entSpatialOp);
            bQueries.Add(entGeoDurumOp);

            BDataRowCollection retrievedEntRows = DataHelperFactory.Instance.Select(ENTRANCE_TABLE_NAME, bQueries);
            if (retrievedEntRows != null && retrievedEntRows.Count > 0)
            {
                pEntranceObj = retrievedEntRows[0];
                isSuccess = true;
            }

            return isSuccess;
        }

        /// <summary>
        /// Selects BBOLUM rows with GEO_DURUM true and the given KAPI_ID and maps each one to a
        /// BBolumGUIData that keeps the row and adds parsed fields. The use-type table is loaded
        /// once beforehand, so each row's name lookup runs against the in-memory list.
        /// </summary>
        private List<BBolum_MaksForm.BBolumGUIData> FillBBolumList(int pEntranceId)
        {
            List<BBolum_MaksForm.BBolumGUIData> bBolumGUIDataList = new List<BBolum_MaksForm.BBolumGUIData>();

            List<UseTypeData> useTypeDataList = UseTypeData.GetAllData();

            List<BQuery> queryList = new List<BQuery>();
            BQuery geoDutumQuery = BQuery.Generate(GEODURUM_COL_NAME, true, Netcad.Data.Filtering.OgcComparisonOperator.Eq);
            BQuery kapiIdQuery = BQuery.Generate(BBOLUM_ENTRANCE_ID_COLNAME, pEntranceId, Netcad.Data.Filtering.OgcComparisonOperator.Eq);
            queryList.Add(geoDutumQuery);
            queryList.Add(kapiIdQuery);
            BDataRowCollection retrievedBBolumRows = DataHelperFactory.Instance.Select(BBOLUM_TABLE_NAME, queryList);
            foreach (BDataRow row in retrievedBBolumRows)
            {
                BBolum_MaksForm.BBolumGUIData newData = new BBolum_MaksForm.BBolumGUIData();
                newData.DataRow = row;
                newData.ObjectId = Convert.ToInt32(row.GetValue("OBJECTID"));
                string maksCode = row.GetValue(MaksSender.MAKSKOD_COL_NAME);
                // Codes that Utils.IsMaksCodeEmpty treats as empty become 0, so 0 means no code in
                // the grid. Other values go through Convert.ToInt64, and if that throws, Execute's
                // catch logs the error.
                if (Utils.IsMaksCodeEmpty(maksCode))
                {
                    newData.MaksCode = 0;
                }
                else
                {
                    newData.MaksCode = Convert.ToInt64(maksCode);
                }
                newData.InnerEntranceNumber = row.GetValue(INNER_ENTRY_NUMBER_COLNAME);

                // A KULLANIM_ID with no match in KOD_KULLANIM_TURU gives an empty name instead of
                // an error.
                newData.UseType = UseTypeData.GetUseTypeName(useTypeDataList, Convert.ToInt32(row.GetValue("KULLANIM_ID")));

                bBolumGUIDataList.Add(newData);
            }

            return bBolumGUIDataList;
        }

        /// <summary>
        /// Filters BBOLUM on GEO_DURUM true and on the KAPI_ID parsed from the string, which is 0
        /// when the string is not numeric. For each row it reads, it copies the MAKS code into the
        /// list entry with the same ObjectId. Entries are changed in place. Rows with no matching
        /// entry are skipped, and entries with no row keep their current code.
        /// </summary>
        public static void UpdateBBolumList(string pEntranceIdStr, List<BBolum_MaksForm.BBolumGUIData> pBBolumList)
        {
            Netcad.Data.INetcadTable bbolumTable = null;
            try
            {
                bbolumTable = DataHelperFactory.Instance.GetTable(BBolum2MAKS.BBOLUM_TABLE_NAME);
                BQuery geoDurumQuery = BQuery.Generate(GEODURUM_COL_NAME, true, Netcad.Data.Filtering.OgcComparisonOperator.Eq);
                Utils.ApplyTableFilter(bbolumTable, geoDurumQuery, GEODURUM_COL_NAME);
                int kapiId = -1;
                int.TryParse(pEntranceIdStr, out kapiId);
                BQuery kapiIdQuery = BQuery.Generate(BBolum2MAKS.BBOLUM_ENTRANCE_ID_COLNAME, kapiId, Netcad.Data.Filtering.OgcComparisonOperator.Eq);
                Utils.ApplyTableFilter(bbolumTable, kapiIdQuery, BBolum2MAKS.BBOLUM_ENTRANCE_ID_COLNAME);

                while (bbolumTable.Read())
                {
                    int id = Convert.ToInt32(bbolumTable.Current["OBJECTID"]);

                    BBolum_MaksForm.BBolumGUIData dataFound = pBBolumList.Find(
                        delegate(BBolum_MaksForm.BBolumGUIData dt)
                        {
                            return dt.ObjectId == id;
                        }
                        );
                    if (dataFound != null)
                    {
                        // A DBNull code becomes 0, the same marker FillBBolumList uses for a
                        // missing code.
                        if (Convert.IsDBNull(bbolumTable.Current[MaksSender.MAKSKOD_COL_NAME]))
                        {
                            dataFound.MaksCode = 0;
                        }
                        else
                        {
                            dataFound.MaksCode = Convert.ToInt64(bbolumTable.Current[MaksSender.MAKSKOD_COL_NAME]);
                        }
                    }
                }
            }
            finally
            {
                bbolumTable.Clear();
                bbolumTable.Dispose();
            }
        }

        #endregion

        #region Structs
        /// <summary>
        /// Holds one KOD_KULLANIM_TURU entry: KOD as the ID and ADI as the display name.
        /// </summary>
        private struct UseTypeData
        {
            public int ID;
            public string UseTypeName;

            public static List<UseTypeData> GetAllData()
            {
                List<UseTypeData> useTypeDatas = new List<UseTypeData>();
                // Reads the whole table with no criteria, and the using block disposes it
                // afterwards.
                using (Netcad.Data.INetcadTable useTypeTable = DataHelperFactory.Instance.GetTable("KOD_KULLANIM_TURU"))
                {
                    while (useTypeTable.Read())
                    {
                        UseTypeData newData = new UseTypeData();
                        newData.ID = Convert.ToInt32(useTypeTable.Current["KOD"]);
                        newData.UseTypeName = Convert.ToString(useTypeTable.Current["ADI"]);

                        useTypeDatas.Add(newData);
                    }
                }

                return useTypeDatas;
            }

            public static string GetUseTypeName(List<UseTypeData> pDataList, int pId)
            {
                // Scans in order and returns the first matching name, or an empty string when pId
                // is not in the list.
                foreach (UseTypeData data in pDataList)
                {
                    if (data.ID == pId)
                        return data.UseTypeName;
                }

                return string.Empty;
            }
        }
        #endregion
    }
}
