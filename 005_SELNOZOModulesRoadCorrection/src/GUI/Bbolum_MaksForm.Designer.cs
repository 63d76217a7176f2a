namespace SELNOZO.Modules.RoadCorrection.GUI
{
    partial class BBolum_MaksForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridMnStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllMnItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceAllMnItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.send2MaksMnItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delfromMaksMnItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.getPersonMnItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.isSendColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.maksCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.innerEntColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.useTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.personColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.personEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.independentSectionMoveMnItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            this.gridMnStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personEditButton)).BeginInit();
            this.SuspendLayout();
            // 
            // usrCtrlOKCancelHelpPanel
            // 
            this.usrCtrlOKCancelHelpPanel.Location = new System.Drawing.Point(0, 324);
            this.usrCtrlOKCancelHelpPanel.Size = new System.Drawing.Size(472, 38);
            this.usrCtrlOKCancelHelpPanel.OKEvent += new System.EventHandler(this.usrCtrlOKCancelHelpPanel_OKEvent);
            this.usrCtrlOKCancelHelpPanel.CancelEvent += new System.EventHandler(this.usrCtrlOKCancelHelpPanel_CancelEvent);
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainGrid.ContextMenuStrip = this.gridMnStrip;
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.MainView = this.gridView1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.personEditButton});
            this.mainGrid.Size = new System.Drawing.Size(472, 322);
            this.mainGrid.TabIndex = 1;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridMnStrip
            // 
            this.gridMnStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllMnItem,
            this.replaceAllMnItem,
            this.toolStripSeparator1,
            this.send2MaksMnItem,
            this.delfromMaksMnItem,
            this.independentSectionMoveMnItem,
            this.toolStripSeparator2,
            this.getPersonMnItem});
            this.gridMnStrip.Name = "contextMenuStrip1";
            this.gridMnStrip.Size = new System.Drawing.Size(188, 170);
            // 
            // selectAllMnItem
            // 
            this.selectAllMnItem.Name = "selectAllMnItem";
            this.selectAllMnItem.Size = new System.Drawing.Size(187, 22);
            this.selectAllMnItem.Text = "Tümünü Seç";
            this.selectAllMnItem.Click += new System.EventHandler(this.selectAllMnItem_Click);
            // 
            // replaceAllMnItem
            // 
            this.replaceAllMnItem.Name = "replaceAllMnItem";
            this.replaceAllMnItem.Size = new System.Drawing.Size(187, 22);
            this.replaceAllMnItem.Text = "Tümünü Kaldır";
            this.replaceAllMnItem.Click += new System.EventHandler(this.replaceAllMnItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // send2MaksMnItem
            // 
            this.send2MaksMnItem.Name = "send2MaksMnItem";
            this.send2MaksMnItem.Size = new System.Drawing.Size(187, 22);
            this.send2MaksMnItem.Text = "MAKS'a Gönder";
            this.send2MaksMnItem.Click += new System.EventHandler(this.send2MaksMnItem_Click);
            // 
            // delfromMaksMnItem
            // 
            this.delfromMaksMnItem.Name = "delfromMaksMnItem";
            this.delfromMaksMnItem.Size = new System.Drawing.Size(187, 22);
            this.delfromMaksMnItem.Text = "MAKS'dan Sil";
            this.delfromMaksMnItem.Click += new System.EventHandler(this.delfromMaksMnItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // getPersonMnItem
            // 
            this.getPersonMnItem.Name = "getPersonMnItem";
            this.getPersonMnItem.Size = new System.Drawing.Size(187, 22);
            this.getPersonMnItem.Text = "Kimlikleri Servisten Al";
            this.getPersonMnItem.ToolTipText = "Seçili bölümlerdeki kişileri servisten alır. ";
            this.getPersonMnItem.Click += new System.EventHandler(this.getPersonMnItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.isSendColumn,
            this.maksCodeColumn,
            this.innerEntColumn,
            this.useTypeColumn,
            this.personColumn});
            this.gridView1.GridControl = this.mainGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // isSendColumn
            // 
            this.isSendColumn.Caption = "Gönder";
            this.isSendColumn.FieldName = "IsSend";
            this.isSendColumn.Name = "isSendColumn";
            this.isSendColumn.Visible = true;
            this.isSendColumn.VisibleIndex = 0;
            this.isSendColumn.Width = 106;
            // 
            // maksCodeColumn
            // 
            this.maksCodeColumn.Caption = "MAKS Kodu";
            this.maksCodeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maksCodeColumn.FieldName = "MaksCode";
            this.maksCodeColumn.Name = "maksCodeColumn";
            this.maksCodeColumn.OptionsColumn.ReadOnly = true;
            this.maksCodeColumn.Visible = true;
            this.maksCodeColumn.VisibleIndex = 1;
            this.maksCodeColumn.Width = 106;
            // 
            // innerEntColumn
            // 
            this.innerEntColumn.Caption = "İç Kapı No";
            this.innerEntColumn.FieldName = "InnerEntranceNumber";
            this.innerEntColumn.Name = "innerEntColumn";
            this.innerEntColumn.OptionsColumn.ReadOnly = true;
            this.innerEntColumn.Visible = true;
            this.innerEntColumn.VisibleIndex = 2;
            this.innerEntColumn.Width = 106;
            // 
            // useTypeColumn
            // 
            this.useTypeColumn.Caption = "Kullanım Detayı";
            this.useTypeColumn.FieldName = "UseType";
            this.useTypeColumn.Name = "useTypeColumn";
            this.useTypeColumn.OptionsColumn.ReadOnly = true;
            this.useTypeColumn.Visible = true;
            this.useTypeColumn.VisibleIndex = 3;
            this.useTypeColumn.Width = 106;
            // 
            // personColumn
            // 
            this.personColumn.Caption = "Kişiler";
            this.personColumn.ColumnEdit = this.personEditButton;
            this.personColumn.MaxWidth = 40;
            this.personColumn.MinWidth = 40;
            this.personColumn.Name = "personColumn";
            this.personColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.personColumn.Visible = true;
            this.personColumn.VisibleIndex = 4;
            this.personColumn.Width = 40;
            // 
            // personEditButton
            // 
            this.personEditButton.AutoHeight = false;
            this.personEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.personEditButton.Name = "personEditButton";
            this.personEditButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.personEditButton.Click += new System.EventHandler(this.personEditButton_Click);
            // 
            // independentSectionMoveMnItem
            // 
            this.independentSectionMoveMnItem.Name = "independentSectionMoveMnItem";
            this.independentSectionMoveMnItem.Size = new System.Drawing.Size(187, 22);
            this.independentSectionMoveMnItem.Text = "Bağımsız Bölüm Taşı";
            this.independentSectionMoveMnItem.Click += new System.EventHandler(this.independentSectionMoveMnItem_Click);
            // 
            // BBolum_MaksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 362);
            this.Controls.Add(this.mainGrid);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BBolum_MaksForm";
            this.Opacity = 1D;
            this.PrintingHeaderText = "BBölüm MAKS Gönder";
            this.Text = "BBölüm MAKS Gönder";
            this.Controls.SetChildIndex(this.mainGrid, 0);
            this.Controls.SetChildIndex(this.usrCtrlOKCancelHelpPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            this.gridMnStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personEditButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn isSendColumn;
        private DevExpress.XtraGrid.Columns.GridColumn maksCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn useTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn innerEntColumn;
        private System.Windows.Forms.ContextMenuStrip gridMnStrip;
        private System.Windows.Forms.ToolStripMenuItem selectAllMnItem;
        private System.Windows.Forms.ToolStripMenuItem replaceAllMnItem;
        private System.Windows.Forms.ToolStripMenuItem send2MaksMnItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem delfromMaksMnItem;
        private DevExpress.XtraGrid.Columns.GridColumn personColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit personEditButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem getPersonMnItem;
        private System.Windows.Forms.ToolStripMenuItem independentSectionMoveMnItem;
    }
}
