/*
 * A WinForms user control that lists records from the parent task's data source in a scrolling
 * grid of 14 row controls, each showing three KRST/NrInw pairs. InitializeTable takes the data
 * source and a DataFilter from InitializeData, registers fields and search getters, then builds a
 * TableHandler that calls back into Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow. The scrollbar value is the selected filtered index, and dataScrollPosition is the
 * filtered index shown in the top slot. SetupRowsPosition keeps the two consistent, highlights the
 * selected slot, asks the parent task to load that record and refreshes the slots. ResetData and
 * ViewRefresh clear the cached state so the next initialization rebuilds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
  public class Browse_PrzenumerowanieTable : System.Windows.Forms.UserControl
  {
    public FieldStack reflect;
    public TablePrzenumerowanie tablePrzenumerowanie = new TablePrzenumerowanie();
    /// <summary>
    /// While true, the next InitializeData creates a fresh TablePrzenumerowanie and re-reads the
    /// data source from parentTask. ResetData sets it back to true.
    /// </summary>
    public bool dbInit = true;
    DataFilter dataFilter;
    [ParentProgram(false,false)]
    public Browse_Przenumerowanie parentTask;

    /// <summary>
    /// Data row whose values are currently held in tablePrzenumerowanie. TABLE_ROW_NOT_LOADED means
    /// none is held, which forces DataInitialize to read again.
    /// </summary>
    int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.VScrollBar DataScroll;
    Browse_PrzenumerowanieTableRow[] Rows;

    public Browse_PrzenumerowanieTableRow SelectedRow;

    public TableHandler tableHandler;

    // needed by scrollbar
    int dataScrollPosition;
    public DataEngine DataSourcetablePrzenumerowanie;
    private System.Windows.Forms.Label borderLabel13;
    private System.Windows.Forms.Label borderLabel14;
    private System.Windows.Forms.Label borderLabel15;
    private System.Windows.Forms.Label borderLabel16;
    private System.Windows.Forms.Label borderLabel17;
    private System.Windows.Forms.Label borderLabel18;
    public WideLabel LabelKRST_1;
    public WideLabel LabelNrInw_1;
    public WideLabel LabelKRST_2;
    public WideLabel LabelNrInw_2;
    public WideLabel LabelKRST_3;
    public WideLabel LabelNrInw_3;

    public Browse_PrzenumerowanieTable()
    {
      InitializeComponent();

      // In the designer no runtime rows are built, and the empty array keeps every loop over Rows
      // harmless.
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
      {
        Rows = new Browse_PrzenumerowanieTableRow[0];
        return;
      }

      this.SuspendLayout();
      // Rows.Length is also the page size for NextScreen and PreviousScreen and the window width
      // in SetupRowsPosition. Slots are stacked 20 px apart from y=0.
      Rows = new Browse_PrzenumerowanieTableRow[14];
      for (int n=0; n<Rows.Length; n++)
      {
        Rows[n] = new Browse_PrzenumerowanieTableRow();
        Rows[n].Table = this;
        Rows[n].RowNumber = n;
        Rows[n].Location = new System.Drawing.Point(0, n * 20);
        Rows[n].Visible = (n == 0); // first row only visible
        DataPanel.Controls.Add(Rows[n]);
      }
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public virtual void UnregisterUpdateHandlers()
    {
    }

    void RegisterFields()
    {
      if (parentTask == null)
        return; // this code may run in Design Mode

      reflect = new FieldStack(parentTask, false);

      // KMP
      tablePrzenumerowanie.RegisterKRST_1(reflect);
      tablePrzenumerowanie.RegisterNrInw_1(reflect);
      tablePrzenumerowanie.RegisterKRST_2(reflect);
      tablePrzenumerowanie.RegisterNrInw_2(reflect);
      tablePrzenumerowanie.RegisterKRST_3(reflect);
      tablePrzenumerowanie.RegisterNrInw_3(reflect);
    }

    public virtual bool DataInitialize(int RowNumber)
    {
      // The requested row is already loaded, so it is not read again.
      if (RowNumber == TableDataRow)
        return true; // do nothing new in common data

      // The row is marked not loaded before reading, so an early false return leaves no stale row
      // recorded as loaded.
      TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
      
      UnregisterUpdateHandlers();

      // In create mode, row 0 gets a blank record instead of a read: a reset identity, zero KRST
      // values and empty S_Indeks strings.
      if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
      { // Create Header
        tablePrzenumerowanie.ResetIdentity(); // generowanie nowych kluczy
        tablePrzenumerowanie.KRST_1.KRST = 0;
        tablePrzenumerowanie.NrInw_1.S_Indeks = "";
        tablePrzenumerowanie.KRST_2.KRST = 0;
        tablePrzenumerowanie.NrInw_2.S_Indeks = "";
        tablePrzenumerowanie.KRST_3.KRST = 0;
        tablePrzenumerowanie.NrInw_3.S_Indeks = "";
      }
      else
      { // Read existing record
        tablePrzenumerowanie.ResetIdentity();
        // With no data source or no such row, the method returns false and TableDataRow stays not
        // loaded.
        if (DataSourcetablePrzenumerowanie == null)
          return false;

        if (! DataSourcetablePrzenumerowanie.HasRow(RowNumber))
          return false;

        DataRowView r = DataSourcetablePrzenumerowanie.ReadRow(RowNumber);
        tablePrzenumerowanie.ReadIdentity(r);
        tablePrzenumerowanie.ReadKRST_1(r);
        tablePrzenumerowanie.ReadNrInw_1(r);
        tablePrzenumerowanie.ReadKRST_2(r);
        tablePrzenumerowanie.ReadNrInw_2(r);
        tablePrzenumerowanie.ReadKRST_3(r);
        tablePrzenumerowanie.ReadNrInw_3(r);

      }
      TableDataRow = RowNumber;
      return true;
    }

    void InitializeData()
    {
      if (parentTask == null)
        return; // this code may run in Design Mode

      if (dbInit)
      {
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED; 
        tablePrzenumerowanie = new TablePrzenumerowanie();

        DataSourcetablePrzenumerowanie = null;
        DataSourcetablePrzenumerowanie = parentTask.DataSourcetablePrzenumerowanie;

        dbInit = false;
      }

      // The filter is built once per reset, sized to the row count at that moment. It needs
      // DataSourcetablePrzenumerowanie to be set.
      if (dataFilter == null)
        dataFilter = new DataFilter(DataSourcetablePrzenumerowanie.RowCount());
    }


    public virtual bool FetchData()
    {
      // Scenariusz A
      if (!SetupRowsPosition())
        return false;

      // The method is true only when the filter holds at least one entry.
      return (dataFilter.IndexSize() > 0);
    }

    bool Range()
    {
      return true;
    }

    bool Locate()
    {
      return true;
    }

    private void Browse_PrzenumerowanieTable_Wheel(object sender, MouseEventArgs e)
    {
      // *WHEEL
      if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

      parentTask.executionControl.TableWheelLock = true;
      ChangeRow(e.Delta < 0 ? 1 : -1);
      parentTask.executionControl.TableWheelLock = false;
    }


    // Initialize table startup
    public virtual bool InitializeTable(bool findRow)
    {
      // Data setup must run first, because the TableHandler below receives the filter and data
      // source that InitializeData prepares.
      InitializeData();
      
      RegisterFields();
      UnregisterUpdateHandlers();
      
      RegisterSearchableControls();

      bool retVal = true;
      // The filter stays null when parentTask is null, and then no handler is built and true is
      // returned.
      if (dataFilter != null)
      {
        tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetablePrzenumerowanie,
          new TableHandler.BoolDelegate(Range),
          new TableHandler.BoolDelegate(Locate),
          new TableHandler.BoolDelegate(SetupRowsPosition),
          new TableHandler.BoolDelegateInt(DataInitialize),
          new TableHandler.DelegateIntInt(InitializeRow),
          Rows.Length, dataScrollPosition);

        retVal = tableHandler.InitializeView(findRow);

        // The scroll position chosen by the handler is copied back so later SetupRowsPosition
        // calls start from it.
        dataScrollPosition = tableHandler.dataScrollPosition;
      }

      return retVal;
    }

    public virtual void TerminateTable()
    {
      UnregisterUpdateHandlers();
    }

    public virtual void InitializeRow(int row, int data)
    {
      // row is a visual slot from 0 to 13; data is the record index passed on to that slot.
      Rows[row].InitializeData(data);
    }

    private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      InitializeData();

      if (!SetupRowsPosition())
      {
        if (parentTask != null)
          parentTask.Terminate();
      }
    }

    public virtual void TaskRecordInitialize(int row)
    {
      // row is a visible slot, so row + dataScrollPosition is a filtered index. With position 10
      // and row 3 the target is 13, and it is applied only if 13 < IndexSize and differs from the
      // current value.
      if (row + dataScrollPosition < dataFilter.IndexSize())
        if ((row + dataScrollPosition) != DataScroll.Value)
        {	// scroll to new position
          DataScroll.Value = row + dataScrollPosition;
          if (!SetupRowsPosition())
            if (parentTask != null)
              parentTask.Terminate();
        }
    }

    bool SetupRowsPosition()
    {
      if (dataFilter == null)
        return true;

      bool bRetVal = true;
      int PrevScrollPosition = dataScrollPosition;

      // These steps move the window so that Value is one of its slots. With 14 rows, position 0
      // and Value 14: 14 >= 14 gives position 14-14+1 = 1, and slot 13 is selected. With position
      // 10 and Value 5 the position becomes 5, and slot 0 is selected.
      if (DataScroll.Value < dataScrollPosition)
        dataScrollPosition = DataScroll.Value;

      if (DataScroll.Value >= dataScrollPosition + Rows.Length)
      {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition += 1;
      }

      // After the adjustment Value lies in [position, position+13], so exactly one slot is
      // selected.
      for (int n=0; n<Rows.Length; n++)
      {
        if ((n + dataScrollPosition) == DataScroll.Value)
        {
          Rows[n].SelectRow(true);
          SelectedRow = Rows[n];
        }

        else
          Rows[n].SelectRow(false);
      }

      // load current row
      if (parentTask != null)
      {
        if (parentTask.executionControl.IsActive && (DataScroll.Value >= 0))
        {
          // The record is reloaded only when the selected index differs from the task's current
          // row. A pending row search is cancelled before the load.
          if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
          { // Scenariusz B
            if (tableHandler != null)
              tableHandler.CancelRowFind();

            bRetVal = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
          }
        }
      }

      // If the window did not move, only the selected slot is refreshed, and slots past the end of
      // the filter are cleared with -1. Otherwise all slots are refilled. The result of
      // RowLoadData is returned either way.
      if (PrevScrollPosition == dataScrollPosition)
      { // Scenariusz B - zmieniŁ sie tylko indeks wierszy tabeli
        Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

        for (int n=0; n<Rows.Length; n++)
        {
          if (dataFilter.Index(n + dataScrollPosition) == -1)
            Rows[n].InitializeData(-1);
        }
      }

      else
      { // Scenariusz A
        for (int n=0; n<Rows.Length; n++)
          Rows[n].InitializeData(dataFilter.Index(n + dataScrollPosition));
      }

      return bRetVal;
    }

    void ChangeRow(int delta)
    {
      // The scrollbar moves, and rows are laid out, only when the new index differs from the
      // current one.
      if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
      {
        DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

        if (!SetupRowsPosition())
        {
          if (parentTask != null)
            parentTask.Terminate();
        }
      }
    }

    public virtual void NextRow()
    {
      ChangeRow(1);
    }

    public virtual void PreviousRow()
    {
      ChangeRow(-1);
    }

    public virtual void NextScreen()
    {
      ChangeRow(Rows.Length);
    }

    public virtual void PreviousScreen()
    {
      ChangeRow(-Rows.Length);
    }

    public virtual void LastRow()
    {
      // The delta Maximum - Value makes the target Maximum, just as FirstRow's delta -Value
      // targets 0.
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }

    public virtual void FirstRow()
    {
      ChangeRow(-DataScroll.Value);
    }

    public virtual void LoadData()
    {
    }

    public virtual void ResetData()
    {
      LoadData();
      // Clearing the filter and raising dbInit makes the next InitializeData rebuild the table,
      // data source and filter from parentTask.
      dataFilter = null;
      dbInit = true;
    }

    public virtual bool ViewRefresh()
    {
      ResetData();
      InitializeTable(false);
      // Setting CurrentDataRow to -1 makes it differ from any valid index, so SetupRowsPosition
      // loads the current record afresh.
      parentTask.executionControl.CurrentDataRow = -1;
      SetupRowsPosition();

      return (dataFilter.IndexSize() > 0);
    }

    void RegisterSearchableControls()
    {
      if (parentTask == null)
        return;

      // The list is cleared and then refilled with six getters in column order. Each getter reads
      // the tablePrzenumerowanie field when a search runs, so it follows whichever record
      // DataInitialize last loaded.
      parentTask.executionControl.ClearSearchableValues();
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
      {
        return tablePrzenumerowanie.KRST_1.KRST_String;
      }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
      {
        return tablePrzenumerowanie.NrInw_1.S_Indeks;
      }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
      {
        return tablePrzenumerowanie.KRST_2.KRST_String;
      }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
      {
        return tablePrzenumerowanie.NrInw_2.S_Indeks;
      }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
      {
        return tablePrzenumerowanie.KRST_3.KRST_String;
      }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
      {
        return tablePrzenumerowanie.NrInw_3.S_Indeks;
      }));
    }

    #region Component Designer generated code
    /// <summary>
    /// Six header labels sit side by side, with Fixed3D border labels as column separators.
    /// DataPanel starts at y=18 below them and holds the right-docked scrollbar. The Scroll and
    /// MouseWheel events are wired to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
            this.LabelNrInw_3 = new KMPRuntime.UI.WideLabel();
            this.LabelKRST_3 = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw_2 = new KMPRuntime.UI.WideLabel();
            this.LabelKRST_2 = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw_1 = new KMPRuntime.UI.WideLabel();
            this.LabelKRST_1 = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // borderLabel13
            // 
            this.borderLabel13 = new System.Windows.Forms.Label();
            this.borderLabel13.Name = "borderLabel13";
            this.borderLabel13.AutoSize = false;
            this.borderLabel13.Text = "";
            this.borderLabel13.Location = new System.Drawing.Point(0, 0);
            this.borderLabel13.Size = new System.Drawing.Size(2, 18);
            this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel13);
            // 
            // borderLabel14
            // 
            this.borderLabel14 = new System.Windows.Forms.Label();
            this.borderLabel14.Name = "borderLabel14";
            this.borderLabel14.AutoSize = false;
            this.borderLabel14.Text = "";
            this.borderLabel14.Location = new System.Drawing.Point(52, 0);
            this.borderLabel14.Size = new System.Drawing.Size(2, 18);
            this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel14);
            // 
            // borderLabel15
            // 
            this.borderLabel15 = new System.Windows.Forms.Label();
            this.borderLabel15.Name = "borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new System.Drawing.Point(148, 0);
            this.borderLabel15.Size = new System.Drawing.Size(2, 18);
            this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel15);
            // 
            // borderLabel16
            // 
            this.borderLabel16 = new System.Windows.Forms.Label();
            this.borderLabel16.Name = "borderLabel16";
            this.borderLabel16.AutoSize = false;
            this.borderLabel16.Text = "";
            this.borderLabel16.Location = new System.Drawing.Point(200, 0);
            this.borderLabel16.Size = new System.Drawing.Size(2, 18);
            this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel16);
            // 
            // borderLabel17
            // 
            this.borderLabel17 = new System.Windows.Forms.Label();
            this.borderLabel17.Name = "borderLabel17";
            this.borderLabel17.AutoSize = false;
            this.borderLabel17.Text = "";
            this.borderLabel17.Location = new System.Drawing.Point(295, 0);
            this.borderLabel17.Size = new System.Drawing.Size(2, 18);
            this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel17);
            // 
            // borderLabel18
            // 
            this.borderLabel18 = new System.Windows.Forms.Label();
            this.borderLabel18.Name = "borderLabel18";
            this.borderLabel18.AutoSize = false;
            this.borderLabel18.Text = "";
            this.borderLabel18.Location = new System.Drawing.Point(348, 0);
            this.borderLabel18.Size = new System.Drawing.Size(2, 18);
            this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel18);
            // 
            // LabelNrInw_3
            // 
            this.LabelNrInw_3.AllowBreak = true;
            this.LabelNrInw_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw_3.Location = new System.Drawing.Point(352, 3);
            this.LabelNrInw_3.Name = "LabelNrInw_3";
            this.LabelNrInw_3.Size = new System.Drawing.Size(42, 13);
            this.LabelNrInw_3.TabIndex = 0;
            this.LabelNrInw_3.TabStop = false;
            this.LabelNrInw_3.Text = "NrInw 3";
            // 
            // LabelKRST_3
            // 
            this.LabelKRST_3.AllowBreak = true;
            this.LabelKRST_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST_3.Location = new System.Drawing.Point(300, 3);
            this.LabelKRST_3.Name = "LabelKRST_3";
            this.LabelKRST_3.Size = new System.Drawing.Size(42, 13);
            this.LabelKRST_3.TabIndex = 0;
            this.LabelKRST_3.TabStop = false;
            this.LabelKRST_3.Text = "KRST 3";
            // 
            // LabelNrInw_2
            // 
            this.LabelNrInw_2.AllowBreak = true;
            this.LabelNrInw_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw_2.Location = new System.Drawing.Point(205, 3);
            this.LabelNrInw_2.Name = "LabelNrInw_2";
            this.LabelNrInw_2.Size = new System.Drawing.Size(42, 13);
            this.LabelNrInw_2.TabIndex = 0;
            this.LabelNrInw_2.TabStop = false;
            this.LabelNrInw_2.Text = "NrInw 2";
            // 
            // LabelKRST_2
            // 
            this.LabelKRST_2.AllowBreak = true;
            this.LabelKRST_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST_2.Location = new System.Drawing.Point(152, 3);
            this.LabelKRST_2.Name = "LabelKRST_2";
            this.LabelKRST_2.Size = new System.Drawing.Size(42, 13);
            this.LabelKRST_2.TabIndex = 0;
            this.LabelKRST_2.TabStop = false;
            this.LabelKRST_2.Text = "KRST 2";
            // 
            // LabelNrInw_1
            // 
            this.LabelNrInw_1.AllowBreak = true;
            this.LabelNrInw_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw_1.Location = new System.Drawing.Point(58, 3);
            this.LabelNrInw_1.Name = "LabelNrInw_1";
            this.LabelNrInw_1.Size = new System.Drawing.Size(42, 13);
            this.LabelNrInw_1.TabIndex = 0;
            this.LabelNrInw_1.TabStop = false;
            this.LabelNrInw_1.Text = "NrInw 1";
            // 
            // LabelKRST_1
            // 
            this.LabelKRST_1.AllowBreak = true;
            this.LabelKRST_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST_1.Location = new System.Drawing.Point(5, 3);
            this.LabelKRST_1.Name = "LabelKRST_1";
            this.LabelKRST_1.Size = new System.Drawing.Size(42, 13);
            this.LabelKRST_1.TabIndex = 0;
            this.LabelKRST_1.TabStop = false;
            this.LabelKRST_1.Text = "KRST 1";
            // 
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(460, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // Browse_PrzenumerowanieTable
            // 
            this.Controls.Add(this.LabelKRST_1);
            this.Controls.Add(this.LabelNrInw_1);
            this.Controls.Add(this.LabelKRST_2);
            this.Controls.Add(this.LabelNrInw_2);
            this.Controls.Add(this.LabelKRST_3);
            this.Controls.Add(this.LabelNrInw_3);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(464, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_PrzenumerowanieTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
