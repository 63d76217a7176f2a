/*
 * Shows a grid of the person rows linked to one parent record. `Init` stores the parent row data,
 * the relation and the person table, then calls `SetData`. `SetData` opens a reader on the person
 * table and filters it by the relation and by the table's select cases. It then copies each row's
 * visible field values into a `DataTable` that is bound to the grid. The OK and Cancel handlers
 * only set `DialogResult`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SELNOZO.Forms;
using NETUtils.GUI.Basic;
using DevExpress.XtraGrid.Views.Grid;
using Netcad.Data;
using Netcad.Data.Filtering;
using System.Data;
using static SELNOZO.Modules.RoadCorrection.GUI.BBolum_MaksForm;

namespace SELNOZO.Modules.RoadCorrection.GUI
{
  public partial class Person_Form : FormWithPanel
  {
    TableRelation personBBolumRelation;
    Table personTable;
    BBolumGUIData bbolumData;
    public Person_Form()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Must be called after construction and before the form is shown, because the grid is filled
    /// only here.
    /// </summary>
    public void Init(BBolumGUIData pBbolumData, TableRelation pPersonBBolumRelation, Table pPersonTable)
    {
      bbolumData = pBbolumData;
      personBBolumRelation = pPersonBBolumRelation;
      personTable = pPersonTable;
      SetData();
    }
    private void SetData()
    {
      try
      {
        using(INetcadTable table = DataHelperFactory.Instance.GetTable(personTable.Name))
        {
          // For example, if the relation links `ThisColumn` X to `WithColum` Y, only person rows
          // whose X equals the parent row's current Y value are read.
          table.Criteria.AddBinaryOperator(personBBolumRelation.ThisColumn, OgcBinaryOperatorType.Equals, bbolumData.DataRow.GetValue(personBBolumRelation.WithColum));
          // Each select case is converted to a query and applied to the same reader before reading
          // starts.
          foreach(Case cs in personTable.SelectCases)
          {
            BQuery query = cs.ToQuery();
            Utils.ApplyTableFilter(table, query, cs.CaseColumn);
          }
          // The columns are built before any row is read, so `SetRowToDataTable` can look values
          // up by column name.
          DataTable csuViewData = CreateDataTableForView();
          while(table.Read())
            SetRowToDataTable(table.Current, csuViewData);

          mainGrid.DataSource = csuViewData;
        }
      }
      catch(Exception ex)
      {
        // On any failure the error is logged and no data source is bound, so the grid stays empty.
        Log.Error("Kimlik formu yüklenirken hata oluştu.");
        Log.ErrorException(ex);
      }
    }
    /// <summary>
    /// Only visible fields become columns, named by field name and captioned by alias.
    /// </summary>
    private DataTable CreateDataTableForView()
    {
      DataTable result = new DataTable();
      foreach(Field field in personTable.Fields)
      {
        if(field.IsVisible)
        {
          DataColumn dataCol = result.Columns.Add(field.Name);
          dataCol.ReadOnly = field.IsReadOnly;
          dataCol.Caption = field.Alias;
          dataCol.DataType = DataTypeConverter.ToNativeType(field.DataType);
        }
      }
      return result;
    }

    /// <summary>
    /// Values are collected in the table's column order, so each array position lines up with its
    /// column.
    /// </summary>
    private void SetRowToDataTable(INetcadRow pNetRow, DataTable pDataTab)
    {
      List<object> objectList = new List<object>();
      foreach(DataColumn col in pDataTab.Columns)
      {
        objectList.Add(pNetRow[col.ColumnName]);
      }
      pDataTab.Rows.Add(objectList.ToArray());
    }

    private void usrCtrlOKCancelHelpPanel_OKEvent(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    private void usrCtrlOKCancelHelpPanel_CancelEvent(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }
  }
}
