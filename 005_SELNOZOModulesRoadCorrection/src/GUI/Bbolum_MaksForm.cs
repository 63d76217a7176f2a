/*
 * Shows the sections of one entrance in a grid with a check column, and lets the user send the
 * checked ones to MAKS, delete them from MAKS and the database, fetch their persons from the
 * service, or move them to another entrance. Init stores the entrance row and the caller's list,
 * and binds that same list to the grid. The menu handlers pass the shared list to the static
 * helpers on BBolumGUIData, which pick rows by IsSend and may remove rows from the list, so the
 * grid is refreshed after each call. A move changes the database first and MAKS second, and
 * reverts the database change if the MAKS step throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELNOZO.Forms;
using Netcad.Interop;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Multilanguage.Localization;
using NETUtils;
using Netcad.Interop.Data;
using SELNOZO.Forms.MAKS;
using NETUtils.GUI.Utils;
using Netcad.Interop.Extensions.StringLi;
using SELNOZO.Forms.DB;

namespace SELNOZO.Modules.RoadCorrection.GUI
{
    public partial class BBolum_MaksForm : NETUtils.GUI.Basic.FormWithPanel
    {
        #region Nested Types
        /// <summary>
        /// One grid row plus the static bulk actions that run over a whole list of rows. IsSend is
        /// the row's check box, MaksCode decides between insert and update when sending, and
        /// DataRow is the row that deletion validates and deletes.
        /// </summary>
        public class BBolumGUIData
        {
            #region Private Fields
            private int objectId;
            /// <summary>
            /// Bound to the "IsSend" check column; every bulk action in this file acts only on rows
            /// where this is true.
            /// </summary>
            private bool isSend;
            private string innerEntranceNumber = string.Empty;
            /// <summary>
            /// Stays 0 until set. SendAll2Maks treats 0 or below as an insert, and
            /// FindDeletableSections skips rows whose code is 0.
            /// </summary>
            private long maksCode = 0;
            private string useType = string.Empty;
            /// <summary>
            /// Null unless the caller sets it; DeleteAllFromMaks passes it to validation and to the
            /// database delete.
            /// </summary>
            private SELNOZO.Forms.BDataRow dataRow = null;
            #endregion
            #region Public Properties



            public int ObjectId
            {
                get
                {
                    return this.objectId;
                }
                set
                {
                    this.objectId = value;
                }
            }
            public bool IsSend
            {
                get
                {
                    return this.isSend;
                }
                set
                {
                    this.isSend = value;
                }
            }
            public string InnerEntranceNumber
            {
                get
                {
                    return this.innerEntranceNumber;
                }
                set
                {
                    this.innerEntranceNumber = value;
                }
            }
            public long MaksCode
            {
                get
                {
                    return this.maksCode;
                }
                set
                {
                    this.maksCode = value;
                }
            }
            public string UseType
            {
                get
                {
                    return this.useType;
                }
                set
                {
                    this.useType = value;
                }
            }
            public SELNOZO.Forms.BDataRow DataRow
            {
                get
                {
                    return this.dataRow;
                }
                set
                {
                    this.dataRow = value;
                }
            }
            #endregion
            #region Public Methods
            /// <summary>
            /// Deletes the checked rows that have a MAKS code and pass deletion validation, first
            /// from MAKS and then from the database. It then removes the fully deleted rows from
            /// pBBolumDataList and shows one summary message. pHandle is only passed on to
            /// validation.
            /// </summary>
            public static void DeleteAllFromMaks(List<BBolumGUIData> pBBolumDataList, Int64 pHandle)
            {
                SELNOZO.Forms.Table table = SELNOZO.Forms.ApplicationConfiguration.Instance.GetTable(BBolum2MAKS.BBOLUM_TABLE_NAME);
                List<BBolumGUIData> notValidatedList = null;
                List<BBolumGUIData> deleteSuccessList = new List<BBolumGUIData>();
                List<BBolumGUIData> deleteFailedList = new List<BBolumGUIData>();

                // Rows that fail validation come back in notValidatedList and are only reported.
                // When nothing is deletable, the method shows a notice and returns before any
                // service call.
                List<BBolumGUIData> evaluatedDatas = FindDeletableSections(pBBolumDataList, table, out notValidatedList, pHandle);
                if(evaluatedDatas.Count == 0)
                {
                    NETUtils.Shared.ShowMessage("MAKS'dan silinebilecek bağımsız bölüm bulunmamaktadır.");
                    return;
                }
                string message = string.Empty;
                // The database delete runs only after the MAKS delete succeeded. Any exception is
                // logged and the loop continues with the next row.
                foreach (BBolumGUIData evaluatedData in evaluatedDatas)
                {
                    bool deletedFromMaks = false;
                    bool deletedFromDB = false;
                    try
                    {
                        MaksSender.DeleteBBolumFromMaks(evaluatedData.ObjectId);
                        deletedFromMaks = true;
                    }
                    catch (Exception exc)
                    {
                        Log.Error("DeleteAllFromMaks veritabanından silinirken hata oluştu.");
                        Log.ErrorException(exc);
                    }
                    if (deletedFromMaks)
                    {
                        try
                        {
                            deletedFromDB = SELNOZO.Forms.DataHelperFactory.Instance.Delete(BBolum2MAKS.BBOLUM_TABLE_NAME, evaluatedData.DataRow);
                        }
                        catch (Exception exc)
                        {
                            Log.Error("DeleteAllFromMaks veritabanından silinirken hata oluştu.");
                            Log.ErrorException(exc);
                        }
                    }
                    // A row counts as failed whenever the database delete did not happen, and that
                    // includes a MAKS failure. It counts as a success only when both steps worked.
                    if(!deletedFromDB)
                    {
                        deleteFailedList.Add(evaluatedData);
                    }
                    if(deletedFromMaks)
                    {
                        if (deletedFromDB)
                        {
                            deleteSuccessList.Add(evaluatedData);
                        }
                    }
                }
                // Only fully deleted rows leave the caller's list, which is also the grid's data
                // source. Failed and unvalidated rows stay in the grid.
                foreach (BBolumGUIData deletedData in deleteSuccessList)
                {
                    pBBolumDataList.Remove(deletedData);
                }
                // Each id list is joined with commas after a label. For example, unvalidated ids 7
                // and 9 give the label followed by "7,9".
                string notValidatedApparmentsListTxt = string.Empty;
                if (notValidatedList.Count > 0)
                {
                    notValidatedApparmentsListTxt = "Geçerlilik kontrolünü geçemeyen kayıtların id bilgileri : ";
                    for (int i = 0; i < notValidatedList.Count; i++)
                    {
                        if (i == 0)
                        {
                            notValidatedApparmentsListTxt += notValidatedList[i].ObjectId.ToString();
                        }
                        else
                        {
                            notValidatedApparmentsListTxt += "," + notValidatedList[i].ObjectId.ToString();
                        }
                    }
                }
                string notDeletedFromMaksListTxt = string.Empty;
                if (deleteFailedList.Count > 0)
                {
                    notDeletedFromMaksListTxt = "MAKS dan silinemeyen kayıtların id bilgileri : ";
                    for (int i = 0; i < deleteFailedList.Count; i++)
                    {
                        if (i == 0)
                        {
                            notDeletedFromMaksListTxt += deleteFailedList[i].ObjectId.ToString();
                        }
                        else
                        {
                            notDeletedFromMaksListTxt += "," + deleteFailedList[i].ObjectId.ToString();
                        }
                    }
                }
                string deletedFromMaksListTxt = string.Empty;
                if (deleteSuccessList.Count > 0)
                {
                    deletedFromMaksListTxt = "MAKS dan ve veritabanından silinen kayıtların id bilgileri : ";
                    for (int i = 0; i < deleteSuccessList.Count; i++)
                    {
                        if (i == 0)
                        {
                            deletedFromMaksListTxt += deleteSuccessList[i].ObjectId.ToString();
                        }
                        else
                        {
                            deletedFromMaksListTxt += "," + deleteSuccessList[i].ObjectId.ToString();
                        }
                    }
                }
                // The message is marked as an error if any row failed validation or failed to
                // delete. It stays informational only when every listed row was deleted. The parts
                // are joined with line breaks in this order: not validated, failed, deleted.
                NC_MessageType msgType = NC_MessageType.Information;
                if (!string.IsNullOrEmpty(notValidatedApparmentsListTxt))
                {
                    message += notValidatedApparmentsListTxt;
                    msgType = NC_MessageType.Error;
                }
                if (!string.IsNullOrEmpty(notDeletedFromMaksListTxt))
                {
                    msgType = NC_MessageType.Error;
                    if (string.IsNullOrEmpty(message))
                    {
                        message += notDeletedFromMaksListTxt;
                    }
                    else
                    {
                        message += Environment.NewLine + notDeletedFromMaksListTxt;
                    }
                }
                if (!string.IsNullOrEmpty(deletedFromMaksListTxt))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message += deletedFromMaksListTxt;
                    }
                    else
                    {
                        message += Environment.NewLine + deletedFromMaksListTxt;
                    }
                }
                if (!string.IsNullOrEmpty(message))
                {
                    NetcadHelper.ShowNetcadMessage(msgType, message);
                }
            }
            /// <summary>
            /// Collects the ObjectIds of the checked rows as longs and passes them in one call to
            /// the service, which fetches the persons and saves them. A null list returns at once.
            /// An empty selection still makes the call, with an empty array.
            /// </summary>
            public static void GetPersonData_Save2DB(List<SELNOZO.Modules.RoadCorrection.GUI.BBolum_MaksForm.BBolumGUIData> pBBolumDataList)
            {
                if (pBBolumDataList == null) return;
                List<long> selectedObjectIdList = new List<long>();
                foreach (SELNOZO.Modules.RoadCorrection.GUI.BBolum_MaksForm.BBolumGUIData bBolumData in pBBolumDataList)
                {
                    if (bBolumData.IsSend)
                    {
                        selectedObjectIdList.Add(Convert.ToInt64(bBolumData.ObjectId));
                    }
                }
                SELNOZO.Forms.MAKS.MaksSender.GetPersonsData_Save2DB(selectedObjectIdList.ToArray());
            }
            /// <summary>
            /// Splits the checked rows that have a nonzero MaksCode by the deletion validation
            /// rule, using pHandle and one shared result key for all calls. Rows that pass are
            /// returned; rows that fail go to notValidatedList. Unchecked rows and rows with code 0
            /// appear in neither list.
            /// </summary>
            private static List<BBolumGUIData> FindDeletableSections(List<BBolumGUIData> pBBolumDataList, Table pTable, out List<BBolumGUIData> notValidatedList, Int64 pHandle)
            {
                notValidatedList = new List<BBolumGUIData>();

                List<BBolumGUIData> evaluatedSections = new List<BBolumGUIData>();
                // Every Validate call in this method uses the same key. The finally block removes
                // the messages stored under it, even when validation throws.
                string resultKey = "FINDDELETABLESECTIONS";
                try
                {
                    for (int i = 0; i < pBBolumDataList.Count; i++)
                    {
                        if (pBBolumDataList[i].IsSend && pBBolumDataList[i].MaksCode != 0)
                        {
                            if (SELNOZO.Forms.Validation.Validate(pBBolumDataList[i].DataRow, pTable, ValidationRuleType.DeletionValidation, true, pHandle, resultKey))
                            {
                                evaluatedSections.Add(pBBolumDataList[i]);
                            }
                            else
                            {
                                notValidatedList.Add(pBBolumDataList[i]);
                            }
                        }
                    }
                }
                finally
                {
                    Validation.RemoveMessageGuid(resultKey);
                }
                return evaluatedSections;
            }
            private static List<object> GetObjectIdList(List<BBolumGUIData> pBolumData)
            {
                List<object> objectIdList = new List<object>();
                foreach (var data in pBolumData)
                {
                    objectIdList.Add(data.ObjectId);
                }
                return objectIdList;
            }
            /// <summary>
            /// Makes sure the entrance has a MAKS code, then sends the checked rows in two batches:
            /// rows with MaksCode &lt;= 0 as inserts and rows with MaksCode &gt; 0 as updates. It
            /// shows the service messages from both batches together.
            /// </summary>
            public static void SendAll2Maks(List<BBolumGUIData> pBBolumDataList, SELNOZO.Forms.BDataRow pEntranceRow)
            {
                bool t5EntranceMaksCodeExist = false;
                // If the entrance has no MAKS code, the user is asked to send it first. Declining,
                // a failed send or an exception leaves the flag false.
                if (Utils.IsMaksCodeEmpty(pEntranceRow.GetValue(MaksSender.MAKSKOD_COL_NAME)))
                {
                    if (NETUtils.Shared.ShowMessage(NetcadApplication.MainWindow, "Netcad", "Kapı MAKS'a gönderilmelidir, onaylıyor musunuz?", System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxEx.MessageBoxExIcon.Question) == DialogResult.OK)
                    {
                        try
                        {
                            if (MaksSender.Send2Maks(pEntranceRow, User_ActionTypes.InsertUserAction, null))
                            {
                                t5EntranceMaksCodeExist = true;
                            }
                        }
                        catch (Exception exc)
                        {
                            NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, exc.Message, "SendAll2Maks");
                        }
                    }
                }
                else
                {
                    t5EntranceMaksCodeExist = true;
                }

                // The exception reaches send2MaksMnItem_Click, which shows it and skips refreshing
                // the list from the database.
                if (!t5EntranceMaksCodeExist)
                {
                    throw new Exception("Kapı MAKS'a gönderilemediği için bağımsız bölümler de MAKS'a gönderilemeyecektir!");
                }
                List<long> insertedObjectIdList = new List<long>();
                for (int i = 0; i < pBBolumDataList.Count; i++)
                {
                    if (pBBolumDataList[i].IsSend && pBBolumDataList[i].MaksCode <= 0)
                    {
                        insertedObjectIdList.Add(pBBolumDataList[i].ObjectId);
                    }
                }
                string serviceResultMessage = string.Empty;
                string serviceResultInsertMessage = string.Empty;
                // A failure in the insert batch is shown but does not stop the update batch; each
                // batch has its own try block.
                try
                {
                    if (insertedObjectIdList.Count > 0)
                    {
                        MaksSender.SendAllBBolum2Maks(insertedObjectIdList.ToArray(), User_ActionTypes.InsertUserAction, ref serviceResultInsertMessage);
                        serviceResultMessage += serviceResultInsertMessage;
                    }
                }
                catch (Exception exc)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, exc.Message, "SendAll2Maks");
                }
                List<long> updatedObjectIdList = new List<long>();
                for (int i = 0; i < pBBolumDataList.Count; i++)
                {
                    if (pBBolumDataList[i].IsSend && pBBolumDataList[i].MaksCode > 0)
                    {
                        updatedObjectIdList.Add(pBBolumDataList[i].ObjectId);
                    }
                }
                try
                {
                    if (updatedObjectIdList.Count > 0)
                    {
                        string serviceResultUpdateMessage = string.Empty;
                        MaksSender.SendAllBBolum2Maks(updatedObjectIdList.ToArray(), User_ActionTypes.UpdateUserAction, ref serviceResultUpdateMessage);
                        serviceResultMessage += serviceResultUpdateMessage;
                    }
                }
                catch (Exception exc)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, exc.Message, "SendAll2Maks");
                }
                // The combined text holds whatever each batch that ran returned, insert text
                // first. Nothing is shown when both are empty.
                if (!string.IsNullOrEmpty(serviceResultMessage))
                {
                    NetcadHelper.ShowNetcadMessage(NC_MessageType.Information, serviceResultMessage);
                }
            }
            #endregion
        }
        #endregion
        #region Private Fields
        /// <summary>
        /// Set by Init; SendAll2Maks and the move both use it, and the move reverts to its ObjectId
        /// when the MAKS step fails.
        /// </summary>
        private SELNOZO.Forms.BDataRow EntranceRow;
        /// <summary>
        /// The same list instance the caller passed to Init and the grid's DataSource, so removals
        /// made here also change the caller's list.
        /// </summary>
        private List<BBolumGUIData> BbolumDataList;
        /// <summary>
        /// Set only when GetIsPersonDataShown finds a person-table relation to the section table.
        /// It is passed to Person_Form together with personTable.
        /// </summary>
        private TableRelation personBBolumRelation;
        private Table personTable; 
        #endregion


        #region Constructors
        /// <summary>
        /// InitLanguage must run after InitializeComponent because it overwrites the texts the
        /// designer set. Items it does not touch, such as the person column and the last two menu
        /// items, keep their designer texts.
        /// </summary>
        public BBolum_MaksForm()
        {
            this.InitializeComponent();
            this.InitLanguage();
        }

        private void InitLanguage()
        {
            this.Text = Language.BBOLUM_OPERATIONS;
            this.selectAllMnItem.Text = Language.SELECT_ALL;
            this.replaceAllMnItem.Text = Language.REMOVE_ALL;
            this.send2MaksMnItem.Text = Language.SEND_MAKS;
            this.delfromMaksMnItem.Text = Language.DEL_FROM_MAKS;

            this.usrCtrlOKCancelHelpPanel.ButtonOK.Text = Language.BUTTON_OK;
            this.usrCtrlOKCancelHelpPanel.ButtonCancel.Text = Language.BUTTON_CANCEL;

            this.isSendColumn.Caption = Language.SEND;
            this.maksCodeColumn.Caption = Language.MAKS_CODE;
            this.innerEntColumn.Caption = Language.INNER_ENTRANCE_NUMBER;
            this.useTypeColumn.Caption = Language.USETYPE_DETAIL;
        }

        #endregion

        /// <summary>
        /// Must be called before the form is shown or any menu is used, since every handler reads
        /// BbolumDataList and EntranceRow. The person column is hidden when no person relation is
        /// configured.
        /// </summary>
        public void Init(SELNOZO.Forms.BDataRow pEntranceRow, List<BBolumGUIData> pBBolumDataList)
        {
            this.EntranceRow = pEntranceRow;
            this.BbolumDataList = pBBolumDataList;
            this.mainGrid.DataSource = this.BbolumDataList;
            this.personColumn.Visible = GetIsPersonDataShown();
        }
        /// <summary>
        /// Finds the table configured as the person table and looks for its first relation to the
        /// section table, compared without case. It returns false when there is no such table or no
        /// such relation. As a side effect it fills personTable and personBBolumRelation for the
        /// person button.
        /// </summary>
        private bool GetIsPersonDataShown()
        {
            bool isPersonShown = false;

            this.personTable = ApplicationConfiguration.Instance.GetTableFromSpecialType(Special_TableType.AdresKisi);
            if (personTable == null)
            {
                return false;
            }
            foreach (SELNOZO.Forms.TableRelation tableRelation in this.personTable.TableRelations)
            {
                if (tableRelation.WithTable.Equals(BBolum2MAKS.BBOLUM_TABLE_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    personBBolumRelation = tableRelation;
                    isPersonShown = true;
                    break;
                }
            }
            return isPersonShown;
        }
        #region Events
        /// <summary>
        /// Checks every row and refreshes the grid so the check column shows the change.
        /// </summary>
        private void selectAllMnItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.BbolumDataList.Count; i++)
            {
                this.BbolumDataList[i].IsSend = true;
            }
            this.mainGrid.RefreshDataSource();
        }
        /// <summary>
        /// Clears every check box, which is the opposite of selectAllMnItem_Click.
        /// </summary>
        private void replaceAllMnItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.BbolumDataList.Count; i++)
            {
                this.BbolumDataList[i].IsSend = false;
            }
            this.mainGrid.RefreshDataSource();
        }
        /// <summary>
        /// After a successful send, the list is reloaded for the entrance through UpdateBBolumList
        /// so new MAKS codes show in the grid. When SendAll2Maks throws, the error is shown and the
        /// reload is skipped.
        /// </summary>
        private void send2MaksMnItem_Click(object sender, EventArgs e)
        {
            this.mainGrid.RefreshDataSource();
            try
            {
                BBolumGUIData.SendAll2Maks(BbolumDataList, this.EntranceRow);
            }
            catch (Exception exc)
            {
                NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, exc.Message, "send2MaksMnItem_Click");
                return;
            }
            BBolum2MAKS.UpdateBBolumList(EntranceRow.Objectid, this.BbolumDataList);
            this.mainGrid.RefreshDataSource();
        }
        /// <summary>
        /// The form's window handle goes to deletion validation. DeleteAllFromMaks may remove rows
        /// from the shared list, so the grid is refreshed afterwards.
        /// </summary>
        private void delfromMaksMnItem_Click(object sender, EventArgs e)
        {
            this.mainGrid.RefreshDataSource();
            BBolumGUIData.DeleteAllFromMaks(this.BbolumDataList, this.Handle.ToInt64());
            this.mainGrid.RefreshDataSource();
        }
        private void usrCtrlOKCancelHelpPanel_OKEvent(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        private void usrCtrlOKCancelHelpPanel_CancelEvent(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Opens the person dialog for the focused row, using the relation and table found by
        /// GetIsPersonDataShown. It does nothing when no row is focused.
        /// </summary>
        private void personEditButton_Click(object sender, EventArgs e)
        {
            BBolumGUIData focusedData = gridView1.GetFocusedRow() as BBolumGUIData;
            if (focusedData == null)
            {
                return;
            }
            using (Person_Form form = new Person_Form())
            {
                form.Init(focusedData, this.personBBolumRelation, this.personTable);
                form.ShowDialog_WithNetcadMainFormHandle();
            }
        }
        private void getPersonMnItem_Click(object sender, EventArgs e)
        {
            this.mainGrid.RefreshDataSource();
            BBolumGUIData.GetPersonData_Save2DB(this.BbolumDataList);
            this.mainGrid.RefreshDataSource();
        }

        private void independentSectionMoveMnItem_Click(object sender, EventArgs e)
        {
            this.MoveSelectedIndependentSections();
        }

        /// <summary>
        /// Moves the checked sections to another entrance that the user picks. The form is hidden
        /// while the pickers and messages show, and the finally block makes it visible again on
        /// every return path. Any check that fails shows a message and returns without changing
        /// data.
        /// </summary>
        private void MoveSelectedIndependentSections()
        {
            this.Hide();
            try
            {
                this.mainGrid.RefreshDataSource();
                // A set, so checked rows that share an inner entrance number count once in the
                // collision check against the target entrance.
                HashSet<string> selectedInnerEntranceNumbers = new HashSet<string>();
                foreach (var bBolumData in this.BbolumDataList)
                {
                    if (bBolumData.IsSend)
                    {
                        selectedInnerEntranceNumbers.Add(bBolumData.InnerEntranceNumber);
                    }
                }
                if (selectedInnerEntranceNumbers.Count == 0)
                {
                    return;
                }

                // Asks for the entrances the sections may move to, based on this entrance's table,
                // id, building and road values, and the named columns. An empty result ends the
                // move with a warning.
                List<string> relatedEntranceNumbersForMove = UtilsVGA.GetRelatedEntrancesForMovingSections(this.EntranceRow.TableName, this.EntranceRow.Objectid,
                    this.EntranceRow.GetValue(BBolum2MAKS.ENTRANCE_BUILDING_ID_COLNAME), this.EntranceRow.GetValue(BBolum2MAKS.ENTRANCE_ROAD_ID_COLNAME),
                    BBolum2MAKS.ENTRANCE_BUILDING_ID_COLNAME, BBolum2MAKS.ENTRANCE_ROAD_ID_COLNAME, BBolum2MAKS.ENTRANCE_GEODURUM_COL_NAME);
                if (relatedEntranceNumbersForMove.Count == 0)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Warning, "Taşınabilecek numarataj bulunamamıştır!", "MoveSelectedIndependentSections");
                    return;
                }
                // The target rows must come from the table configured as the MAKS entrance table,
                // and its database table info must be reachable. Either lookup failing stops the
                // move with an error.
                Table enteranceTable = ApplicationConfiguration.Instance.GetTableFromMaksType(MaksDataType.AdresNumarataji);
                if (enteranceTable == null)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, "Bağımsız bölüm taşımak için numarataj tablosu MAKS numarataj tablosu olarak belirtilmiş olmalıdır!", "MoveSelectedIndependentSections");
                    return;
                }
                TableInfo entranceTableInfo = SELNOZO.Forms.DataHelperFactory.Instance.GetTableInfo(enteranceTable.Name, enteranceTable.GeometryType);
                if (entranceTableInfo == null)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, "Bağımsız bölüm taşımak için numarataj veritabanı tablosuna erişilememiştir!", "MoveSelectedIndependentSections");
                    return;
                }
                // Loads the candidate entrance rows with one query on the primary column that
                // matches any of the returned values.
                List<object> values = relatedEntranceNumbersForMove.ConvertAll(p => { return (object)p; });
                BQuery query = SELNOZO.Forms.BQuery.Generate(entranceTableInfo.PrimaryColumn, values);
                BDataRowCollection entranceRows = SELNOZO.Forms.DataHelperFactory.Instance.Select(enteranceTable.Name, new List<BQuery>() { query });
                if (entranceRows.Count == 0)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Warning, "Taşınabilecek numarataj bulunamamıştır!", "MoveSelectedIndependentSections");
                    return;
                }
                BDataRow newEntranceRow = null;
                // The user picks the target entrance; cancelling leaves newEntranceRow null and
                // ends the move without changes.
                using (ObjectSelector os = new ObjectSelector())
                {
                    os.SetItems(entranceRows, enteranceTable.UIConfiguration.GetObjectSelectorFields(), enteranceTable.UIConfiguration.AliasColumn);
                    if (os.ShowDialog(NetcadApplication.MainWindow) == DialogResult.OK)
                    {
                        newEntranceRow = os.CurrentRow;
                    }
                }
                if (newEntranceRow == null) return;
 
                // Refuses the move if any selected inner entrance number already exists at the
                // target entrance.
                if (UtilsVGA.IsIndependentSectionNumIsInEntrance(selectedInnerEntranceNumbers, BBolum2MAKS.BBOLUM_TABLE_NAME, newEntranceRow.Objectid, 
                    BBolum2MAKS.BBOLUM_ENTRANCE_ID_COLNAME, BBolum2MAKS.INNER_ENTRY_NUMBER_COLNAME, BBolum2MAKS.GEODURUM_COL_NAME))
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, "Bağımsız bölüm numarası taşınacak kapıda bulunmaktadır, bu sebeple bağımsız bölümler taşınamayacaktır!", "MoveSelectedIndependentSections");
                    return;
                }
                List<long> indepedentSectionIdsForMove = new List<long>();
                foreach (var bBolumData in this.BbolumDataList)
                {
                    if (bBolumData.IsSend)
                    {
                        indepedentSectionIdsForMove.Add(bBolumData.ObjectId);
                    }
                }
                // The database is changed first, and MAKS is called only if the database move
                // succeeded. On success the moved rows are removed from the list, because they no
                // longer belong to this entrance.
                try
                {
                    if (MoveIndependentSectionFromDB(indepedentSectionIdsForMove.ToArray(), Convert.ToInt64(newEntranceRow.Objectid)))
                    {
                        try
                        {
                            string resultMessage = string.Empty;
                            SELNOZO.Forms.MAKS.MaksSender.MoveBBolumFromMaks(indepedentSectionIdsForMove.ToArray(), Convert.ToInt64(newEntranceRow.Objectid), ref resultMessage);
                            this.BbolumDataList.RemoveAll(p => p.IsSend);
                            this.mainGrid.RefreshDataSource();
                            NetcadHelper.ShowNetcadMessage(NC_MessageType.Information, resultMessage);
                        }
                        catch (Exception exc)
                        {
                            // If the MAKS move throws, the same rows are moved back to the
                            // original entrance in the database, so the two stay consistent. The
                            // list is left unchanged.
                            MoveIndependentSectionFromDB(indepedentSectionIdsForMove.ToArray(), Convert.ToInt64(this.EntranceRow.Objectid));
                            NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, "Bağımsız bölümler serviste taşınırken hata oluştu! " + exc.Message, "MoveSelectedIndependentSections");
                        }
                    }
                    else
                    {
                        NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, "Bağımsız bölümler veritabanında taşınamadı, bu sebeple serviste de taşınmadılar!", "MoveSelectedIndependentSections");
                    }
                }
                catch (Exception exc)
                {
                    NETUtils.Shared.ShowMessage(NETUtils.Shared.ErrorTypes.Error, "Bağımsız bölümler taşınırken hata oluştu! " + exc.Message, "MoveSelectedIndependentSections");
                }
            }
            finally
            {
                this.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Sets the entrance id column of each given section row to pEntranceObjId inside one
        /// transaction, and returns whether the transaction reports completed. For example, ids
        /// {12, 15} and entrance 40 update rows 12 and 15 to entrance 40. The move and its revert
        /// both use this method.
        /// </summary>
        private bool MoveIndependentSectionFromDB(long[] pIndSectionObjIds, long pEntranceObjId)
        {
            List<object> indSectionObjIdList = (new List<long>(pIndSectionObjIds)).ConvertAll(p=>{return (object)p;});
            bool result = false;
            using (Netcad.Data.INetcadTable netcadTable = SELNOZO.Forms.DataHelperFactory.Instance.GetTable(BBolum2MAKS.BBOLUM_TABLE_NAME))
            {
                // The MAKS_SEND column is optional. When it exists, it is reset to 0 on every
                // moved row.
                bool makssendexist = netcadTable.Columns.Contains("MAKS_SEND");
                using (ITransactionContext trn = netcadTable.DataHelper.BeginTransaction())
                {
                    // Limits the read to rows whose OBJECTID is in the given ids, so only those
                    // rows are edited.
                    netcadTable.Criteria.AddInOperator("OBJECTID", indSectionObjIdList.ToArray());
                    while (netcadTable.Read())
                    {
                        netcadTable.Current.BeginEdit();
                        netcadTable.Current[BBolum2MAKS.BBOLUM_ENTRANCE_ID_COLNAME] = pEntranceObjId;
                        if (makssendexist)
                        {
                            netcadTable.Current["MAKS_SEND"] = 0;
                        }
                        netcadTable.Current.EndEdit();
                        netcadTable.Current.Update();
                    }
                    // Complete runs only after every matching row was updated. If an update
                    // throws, the exception leaves the method before this point.
                    trn.Complete();
                    result = trn.IsCompleted;
                }

            }
            return result;
        }
    }
}
