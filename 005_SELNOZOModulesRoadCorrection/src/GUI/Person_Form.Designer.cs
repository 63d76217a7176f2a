namespace SELNOZO.Modules.RoadCorrection.GUI
{
  partial class Person_Form
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.mainGrid = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // usrCtrlOKCancelHelpPanel
      // 
      this.usrCtrlOKCancelHelpPanel.Location = new System.Drawing.Point(0, 268);
      this.usrCtrlOKCancelHelpPanel.Size = new System.Drawing.Size(451, 38);
      this.usrCtrlOKCancelHelpPanel.OKEvent += new System.EventHandler(this.usrCtrlOKCancelHelpPanel_OKEvent);
      this.usrCtrlOKCancelHelpPanel.CancelEvent += new System.EventHandler(this.usrCtrlOKCancelHelpPanel_CancelEvent);
      // 
      // mainGrid
      // 
      this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainGrid.Location = new System.Drawing.Point(0, 0);
      this.mainGrid.MainView = this.gridView1;
      this.mainGrid.Name = "mainGrid";
      this.mainGrid.Size = new System.Drawing.Size(451, 268);
      this.mainGrid.TabIndex = 1;
      this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this.mainGrid;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // Person_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(451, 306);
      this.Controls.Add(this.mainGrid);
      this.Location = new System.Drawing.Point(0, 0);
      this.Name = "Person_Form";
      this.PrintingHeaderText = "Kişiler";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Kişiler";
      this.Controls.SetChildIndex(this.usrCtrlOKCancelHelpPanel, 0);
      this.Controls.SetChildIndex(this.mainGrid, 0);
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraGrid.GridControl mainGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
  }
}
