// Stand-in for the DevExpress grid controls (not served by any registry): only the controls and
// members that the forms' Designer code and handlers use, drawn by a WinForms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, HideTextEditor }

    public class EditorButton
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItem, ISupportInitialize
    {
        readonly List<XtraEditors.Controls.EditorButton> buttons = new List<XtraEditors.Controls.EditorButton>();

        public List<XtraEditors.Controls.EditorButton> Buttons { get { return buttons; } }
        public XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        /// <summary>
        /// Only a click in the grid's button column raises this event in this stub, and the cell
        /// shows one plain button. Buttons and TextEditStyle are stored but never read, unlike
        /// DevExpress, which draws each listed editor button.
        /// </summary>
        public event EventHandler Click;

        /// <summary>Raised when the button of a cell is clicked.</summary>
        public void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        readonly Utils.FormatInfo displayFormat = new Utils.FormatInfo();
        readonly OptionsColumn optionsColumn = new OptionsColumn();

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// A negative VisibleIndex does not hide the column in this stub, where only Visible does,
        /// unlike DevExpress, where a VisibleIndex of -1 hides the column.
        /// </summary>
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// MaxWidth, MinWidth and DisplayFormat are stored but never applied in this stub.
        /// DevExpress keeps a column's width within MaxWidth and MinWidth and formats its cell text
        /// by DisplayFormat.
        /// </summary>
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public Utils.FormatInfo DisplayFormat { get { return displayFormat; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsView
    {
        /// <summary>
        /// Stored but never read, so this stub draws no group panel, while DevExpress shows one
        /// above the rows when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : BaseView
    {
        readonly List<GridColumn> columns = new List<GridColumn>();
        readonly OptionsView optionsView = new OptionsView();

        public List<GridColumn> Columns { get { return columns; } }
        public OptionsView OptionsView { get { return optionsView; } }

        /// <summary>The data item of the grid's current row, or null.</summary>
        public object GetFocusedRow()
        {
            if (GridControl == null || GridControl.CurrentRow == null)
                return null;
            return GridControl.CurrentRow.DataBoundItem;
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>The grid: a DataGridView bound through a BindingSource; the main view's columns set
    /// captions, order, visibility and read-only, and a button editor column raises its Click.</summary>
    public class GridControl : DataGridView
    {
        readonly BindingSource binding = new BindingSource();
        readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        readonly List<BaseView> viewCollection = new List<BaseView>();

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            base.DataSource = binding;
            DataBindingComplete += (s, e) => ApplyView();
            CellContentClick += OnCellContentClick;
        }

        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }
        public List<BaseView> ViewCollection { get { return viewCollection; } }

        public new object DataSource
        {
            get { return binding.DataSource; }
            set { binding.DataSource = value; ApplyView(); }
        }

        public void RefreshDataSource()
        {
            binding.ResetBindings(false);
            ApplyView();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ApplyView();
        }

        void ApplyView()
        {
            GridView view = MainView as GridView;
            System.Data.DataTable table = binding.DataSource as System.Data.DataTable;
            if (table != null && (view == null || view.Columns.Count == 0))
                foreach (DataGridViewColumn col in Columns)
                    if (table.Columns.Contains(col.DataPropertyName))
                        col.HeaderText = table.Columns[col.DataPropertyName].Caption;
            if (view == null || view.Columns.Count == 0)
                return;
            foreach (DataGridViewColumn col in Columns)
                if (!(col.Tag is GridColumn))
                    col.Visible = false;
            foreach (GridColumn gc in view.Columns)
            {
                DataGridViewColumn col = null;
                if (gc.ColumnEdit is RepositoryItemButtonEdit)
                {
                    foreach (DataGridViewColumn c in Columns)
                        if (c.Tag == gc)
                            col = c;
                    if (col == null)
                    {
                        col = new DataGridViewButtonColumn { Tag = gc, Name = gc.Name };
                        Columns.Add(col);
                    }
                }
                else if (!string.IsNullOrEmpty(gc.FieldName))
                {
                    foreach (DataGridViewColumn c in Columns)
                        if (c.DataPropertyName == gc.FieldName)
                            col = c;
                    if (col == null)
                        continue;
                    col.Tag = gc;
                    col.ReadOnly = gc.OptionsColumn.ReadOnly;
                }
                if (col == null)
                    continue;
                col.HeaderText = gc.Caption;
                col.Visible = gc.Visible;
                if (gc.Width > 0)
                    col.Width = gc.Width;
                if (gc.VisibleIndex >= 0 && gc.VisibleIndex < Columns.Count)
                    col.DisplayIndex = gc.VisibleIndex;
            }
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            GridColumn gc = Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemButtonEdit button = gc == null ? null : gc.ColumnEdit as RepositoryItemButtonEdit;
            if (button != null)
                button.PerformClick();
        }
    }
}
