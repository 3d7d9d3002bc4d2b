// The grid of the kinds list Obsluga_wykazu (in no file): written as iBrows_150_211's Browse_RodzWNPTable is, over its columns that the list binds (symbol, name, months, minimal months).
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System;
using System.Data;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.PlusSRodzWNP
{

   /// <summary>
   /// Shows the kinds of WNP in fourteen fixed rows of 20 pixels over the parent's data source,
   /// with the scroll bar's Value as the current position in the data filter. InitializeTable binds
   /// the source and filter, then hands Range, Locate, SetupRowsPosition, DataInitialize and
   /// InitializeRow to a TableHandler. The moves made here (keys, wheel, scroll bar,
   /// TaskRecordInitialize) go through ChangeRow or SetupRowsPosition, which shift the window, mark
   /// the selected row and have the parent load its record. DataInitialize fills the tableAMRodzWNP
   /// buffer that the search values read, and ResetData followed by InitializeTable rebinds to the
   /// parent's current source.
   /// </summary>
   public  class Obsluga_wykazuTable_10 : System.Windows.Forms.UserControl 
{
	public FieldStack reflect;
   /// <summary>
   /// Maps list positions (DataScroll.Value) to data rows; Index gives -1 past the end, which
   /// blanks a row.
   /// </summary>
   DataFilter dataFilter;

   [ParentProgram(false, false)]
   public Obsluga_wykazu parentTask;

#region "Screen Variables"

   System.Windows.Forms.Panel DataPanel;
   System.Windows.Forms.VScrollBar DataScroll;
   System.Windows.Forms.Label borderLabel15;
   System.Windows.Forms.Label borderLabel16;
   System.Windows.Forms.Label borderLabel17;
   System.Windows.Forms.Label borderLabel18;
   System.Windows.Forms.Label borderLabel19;
   public WideLabel LabelSyRodzWNP;
   public WideLabel LabelNaRodzWNP;
   public WideLabel LabelIloMies;
   public WideLabel LabelMinIloMies;

#endregion
#region "Database Variables"

   public TableAMRodzWNP tableAMRodzWNP = new TableAMRodzWNP();
   Obsluga_wykazuTable_10Row[] Rows;
   public Obsluga_wykazuTable_10Row SelectedRow;

   public TableHandler tableHandler;
   /// <summary>
   /// List position shown in Rows[0]; the window covers this position and the next thirteen.
   /// </summary>
   int dataScrollPosition;

   public DataEngine DataSourcetableAMRodzWNP;
   /// <summary>
   /// While true, InitializeData rebinds to the parent's data source with a new buffer; ResetData
   /// sets it again.
   /// </summary>
   public bool dbInit = true;

   /// <summary>
   /// Data row last read into tableAMRodzWNP, so DataInitialize skips a repeated read;
   /// TABLE_ROW_NOT_LOADED forces the next read.
   /// </summary>
   int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

#endregion
   public Obsluga_wykazuTable_10()
      {
      InitializeComponent();
#region "Initialize Control"

      // jeśli mode umożliwia design to trzeba zabezpieczyc dostep do niektórych pól
      if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
         {
         // At design time no rows are built, so nothing here touches runtime data.
         Rows = new Obsluga_wykazuTable_10Row [0];
         return;
         }

      SuspendLayout();
      Rows = new Obsluga_wykazuTable_10Row [14];
      for (int i=0;i<Rows.Length;i++)
	      {
	      Rows[i] = new Obsluga_wykazuTable_10Row();
	      Rows[i].Table = this;
	      Rows[i].RowNumber = i;
	      Rows[i].Location = new System.Drawing.Point (0, i * 20);
	      Rows[i].Visible = (i == 0);
	      DataPanel.Controls.Add(Rows[i]);

	      }
      ResumeLayout(false);
      PerformLayout();
#endregion
      }

public virtual void UnregisterUpdateHandlers()
{
}

private void RegisterFields()
{
   // Without a parent task there is no FieldStack to register into, so the fields stay
   // unregistered.
   if (parentTask == null)
      {
      return;
      }
   reflect = new FieldStack(parentTask, false);
   tableAMRodzWNP.RegisterRok (reflect);
   tableAMRodzWNP.RegisterSyRodzWNP (reflect);
   tableAMRodzWNP.RegisterNaRodzWNP (reflect);
   tableAMRodzWNP.RegisterSyGrWNP (reflect);
   tableAMRodzWNP.RegisterIloMies (reflect);
   tableAMRodzWNP.RegisterMinIloMies (reflect);
   tableAMRodzWNP.RegisterOpis (reflect);
}

public virtual bool DataInitialize (int RowNumber)
   {
   // jeśli na tym samym obiekcie to nie ładuj ponownie danych
   if (RowNumber == TableDataRow)
      {
      return true;
      }
   // Clearing the marker first means a failed read below leaves the row unloaded, so the next call
   // reads again instead of trusting the buffer.
   TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;

   // odwiąż pola
   UnregisterUpdateHandlers();

   // ResetIdentity musi byc także przed read bo rows nie zaczytuje zawsze danych
   if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
      {
      tableAMRodzWNP.ResetIdentity();
      // Without a source, or past its last row, false is returned with the buffer already reset.
      if (DataSourcetableAMRodzWNP == null) return false;
      if (!DataSourcetableAMRodzWNP.HasRow (RowNumber))
         {
         return false;
         }
      DataRowView TabDat = DataSourcetableAMRodzWNP.ReadRow (RowNumber);
      tableAMRodzWNP.ReadIdentity (TabDat);
      tableAMRodzWNP.ReadRok (TabDat);
      tableAMRodzWNP.ReadSyRodzWNP (TabDat);
      tableAMRodzWNP.ReadNaRodzWNP (TabDat);
      tableAMRodzWNP.ReadSyGrWNP (TabDat);
      tableAMRodzWNP.ReadIloMies (TabDat);
      tableAMRodzWNP.ReadMinIloMies (TabDat);
      tableAMRodzWNP.ReadOpis (TabDat);
      }
   else
      {
      tableAMRodzWNP.ResetIdentity();
      tableAMRodzWNP.Rok = 0;
      tableAMRodzWNP.SyRodzWNP  = "";
      tableAMRodzWNP.NaRodzWNP  = "";
      tableAMRodzWNP.SyGrWNP  = "";
      tableAMRodzWNP.IloMies = 0;
      tableAMRodzWNP.MinIloMies = 0;
      tableAMRodzWNP.Opis  = "";
      }
   TableDataRow=RowNumber;
   return true;
   }

private void InitializeData ()
      {
      if (parentTask == null)
         {
         return;
         }

      if (dbInit)
         {
         TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;
         tableAMRodzWNP = new TableAMRodzWNP ();
         DataSourcetableAMRodzWNP = null;
         DataSourcetableAMRodzWNP = parentTask.DataSourcetableAMRodzWNP;
         dbInit = false;
         }

      // The filter is sized once from the row count at that moment; later rows are seen only after
      // ResetData drops it.
      if (dataFilter == null)
         {
         dataFilter = new DataFilter (DataSourcetableAMRodzWNP.RowCount());
         }
      }

public virtual bool FetchData()
   {
   if (!SetupRowsPosition())
      {
      return false;
      }
   // True only when the filter holds at least one row.
   return  dataFilter.IndexSize() > 0;
   }

private bool Range()
   {
   return true;

   }

private bool Locate()
   {
   return true;
   }

private void Obsluga_wykazuTable_10_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
   {
   // TableWheelLock keeps another wheel event from moving the list while one is handled, and
   // DisableKeys blocks the wheel as it blocks keys.
   if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock)
      {
      return;
      }
   if (parentTask.executionControl.DisableKeys)
      {
      return;
      }
   parentTask.executionControl.TableWheelLock = true;
   // A negative Delta (wheel turned down) moves one row down, a positive one one row up.
   ChangeRow(e.Delta < 0 ? 1 : -1);
   parentTask.executionControl.TableWheelLock = false;
   }

public virtual bool InitializeTable(bool findRow)
   {
   // InitializeData must come first so the source and filter exist for the handler; with no parent
   // task the filter stays null, no handler is built and true is returned.
   InitializeData();
   RegisterFields();
   UnregisterUpdateHandlers();
   RegisterSearchableControls();
   bool result = true;
   if (dataFilter != null)
      {
      tableHandler = new TableHandler (
               parentTask.executionControl,
               DataScroll,
               dataFilter,
               DataSourcetableAMRodzWNP,
               new TableHandler.BoolDelegate (Range),
               new TableHandler.BoolDelegate (Locate),
               new TableHandler.BoolDelegate (SetupRowsPosition),
               new TableHandler.BoolDelegateInt (DataInitialize),
               new TableHandler.DelegateIntInt (InitializeRow),
               Rows.Length,
               dataScrollPosition);

      result = tableHandler.InitializeView (findRow);
      // The handler may have moved the window while placing the first row, so its position is
      // copied back.
      dataScrollPosition = tableHandler.dataScrollPosition;
      }
   return result;
   }

public virtual void TerminateTable() 
   {
   UnregisterUpdateHandlers();
   }

public virtual void InitializeRow(int row, int data)
   {
   Rows[row].InitializeData(data);
   }

private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
   {
   InitializeData();
   // A failed layout or row load ends the parent task.
   if (!SetupRowsPosition())
      {
      if (parentTask != null)
         {
         parentTask.Terminate();
         }
      }
   }

public virtual void TaskRecordInitialize(Int32 row)
   {
   // row counts from the top of the window; the scroll bar moves only when that position exists
   // and is not current yet. Example: window at 10 and row 3 give Value 13.
   if (row + dataScrollPosition < dataFilter.IndexSize() && (row + dataScrollPosition) != DataScroll.Value)
      {
      DataScroll.Value = row + dataScrollPosition;
      if (!SetupRowsPosition())
         {
         if (parentTask != null)
            {
            parentTask.Terminate();
            }
         }
      }
   }

private bool SetupRowsPosition()
   {
   if (dataFilter == null)
      {
      return true;
      }
	bool result = true;
	int prevDataScrollPosition = dataScrollPosition;
	// Keep the window around DataScroll.Value: above the top, the window starts at Value; below
	// the bottom, Value becomes its last row. Example: window at 0 and Value 14 give 14 - 14 + 1 =
	// 1, so positions 1 to 14 show and Rows[13] is selected.
	if (DataScroll.Value < dataScrollPosition)
	   {
	   dataScrollPosition = DataScroll.Value;
	   }
	if (DataScroll.Value >= dataScrollPosition + Rows.Length)
	   {
	   dataScrollPosition=DataScroll.Value - Rows.Length;
	   dataScrollPosition++;
	   }
	for (int i=0;i<Rows.Length;i++)
	   {
	   if (i + dataScrollPosition == DataScroll.Value)
	      {
         Rows[i].SelectRow (true);
	      SelectedRow = Rows[i];
	      }
	   else
	      {
         Rows[i].SelectRow (false);
         }
	   }
   if (parentTask != null) 
      {
      if (parentTask.executionControl.IsActive)
         {
	      if (DataScroll.Value >= 0)
		      {
            // The parent loads a record only when the selected data row differs from its current
            // one, after a pending row find is cancelled; its result becomes this method's result.
            if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
               {
               if (tableHandler != null)
                  {
                  tableHandler.CancelRowFind ();
                  }
               result = parentTask.RowLoadData (dataFilter.Index (DataScroll.Value));
               }
            }
         }
      }
	// When the window did not move, only the selected row is redrawn and rows past the end of the
	// data blanked; a moved window redraws every row.
	if (prevDataScrollPosition == dataScrollPosition)
	   {
	   Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
	   for (int i=0;i<Rows.Length;i++)
	      {
	      if (dataFilter.Index(i + dataScrollPosition) == -1)
		      {
		      Rows[i].InitializeData(-1);
		      }
	      }
	   }
	else
	   {
	   for (int i=0;i<Rows.Length;i++)
		   {
		   Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
		   }
	   }
	return result;
	}

private void ChangeRow(int delta)
   {
   // Only a changed position is applied and laid out.
   if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
	   {
	   DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
	   if (!SetupRowsPosition())
	      {
	      if (parentTask != null)
		      {
		      parentTask.Terminate();
		      }
	      }
	   }
   }

   public virtual void NextRow()
   {
   ChangeRow (1);
   }

   public virtual void PreviousRow()
   {
   ChangeRow (-1);
   }

   public virtual void NextScreen()
   {
   ChangeRow (Rows.Length);
   }

   public virtual void PreviousScreen()
   {
   ChangeRow (-Rows.Length);
   }

   public virtual void LastRow()
   {
   // The delta reaches the last position, Maximum - Value; FirstRow uses -Value to reach position
   // 0.
   ChangeRow (DataScroll.Maximum - DataScroll.Value);
   }

   public virtual void FirstRow()
   {
   ChangeRow (-DataScroll.Value);
   }

   public virtual void LoadData()
   {
      }

   public virtual void ResetData()
      {
      LoadData();
      // Dropping the filter and setting dbInit makes the next InitializeData take the parent's
      // current source and rebuild the filter from its row count.
      dataFilter = null;
      dbInit = true;

      }


   public virtual bool ViewRefresh()
      {
      ResetData ();
      InitializeTable(false);
      // CurrentDataRow -1 differs from the data row at any filled position, so SetupRowsPosition
      // has the parent load the selected record again.
      parentTask.executionControl.CurrentDataRow = -1;
      SetupRowsPosition ();
      return dataFilter.IndexSize() > 0;
      }



private void RegisterSearchableControls()
{
   if (parentTask == null)
      {
      return;
      }
   // Each search value is read when a search runs, from the buffer DataInitialize filled last;
   // year, group and description are searchable though the grid has no column for them.
   parentTask.executionControl.ClearSearchableValues();
      // Searchable Column Rok
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.Rok_String; } )); 
      // Searchable Column SyRodzWNP
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.SyRodzWNP; } )); 
      // Searchable Column NaRodzWNP
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.NaRodzWNP; } )); 
      // Searchable Column SyGrWNP
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.SyGrWNP; } )); 
      // Searchable Column IloMies
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.IloMies_String; } )); 
      // Searchable Column MinIloMies
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.MinIloMies_String; } )); 
      // Searchable Column Opis
   parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (() => { return tableAMRodzWNP.Opis; } )); 
   }

/// <summary>
/// Header labels sit between the 3D border strips at x 0, 60, 286, 322 and 358; DataScroll is
/// docked at the right inside DataPanel, which holds the rows.
/// </summary>
private void InitializeComponent()
      {
      LabelMinIloMies = new WideLabel ();
      LabelIloMies = new WideLabel ();
      LabelNaRodzWNP = new WideLabel ();
      LabelSyRodzWNP = new WideLabel ();
      DataPanel = new System.Windows.Forms.Panel();
      DataScroll = new System.Windows.Forms.VScrollBar();

      SuspendLayout();
      // 
      // borderLabel15
      // 
      borderLabel15 = new System.Windows.Forms.Label ();
      borderLabel15.Name = "borderLabel15";
      borderLabel15.AutoSize = false;
      borderLabel15.Text = "";
      borderLabel15.Location = new System.Drawing.Point(0, 0);
      borderLabel15.Size = new System.Drawing.Size(2, 18);
      borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel15);
      // 
      // borderLabel16
      // 
      borderLabel16 = new System.Windows.Forms.Label ();
      borderLabel16.Name = "borderLabel16";
      borderLabel16.AutoSize = false;
      borderLabel16.Text = "";
      borderLabel16.Location = new System.Drawing.Point(60, 0);
      borderLabel16.Size = new System.Drawing.Size(2, 18);
      borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel16);
      // 
      // borderLabel17
      // 
      borderLabel17 = new System.Windows.Forms.Label ();
      borderLabel17.Name = "borderLabel17";
      borderLabel17.AutoSize = false;
      borderLabel17.Text = "";
      borderLabel17.Location = new System.Drawing.Point(286, 0);
      borderLabel17.Size = new System.Drawing.Size(2, 18);
      borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel17);
      // 
      // borderLabel18
      // 
      borderLabel18 = new System.Windows.Forms.Label ();
      borderLabel18.Name = "borderLabel18";
      borderLabel18.AutoSize = false;
      borderLabel18.Text = "";
      borderLabel18.Location = new System.Drawing.Point(322, 0);
      borderLabel18.Size = new System.Drawing.Size(2, 18);
      borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel18);
      // 
      // borderLabel19
      // 
      borderLabel19 = new System.Windows.Forms.Label ();
      borderLabel19.Name = "borderLabel19";
      borderLabel19.AutoSize = false;
      borderLabel19.Text = "";
      borderLabel19.Location = new System.Drawing.Point(358, 0);
      borderLabel19.Size = new System.Drawing.Size(2, 18);
      borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel19);
      // 
      // LabelMinIloMies
      // 
      LabelMinIloMies.AllowBreak = true;
      LabelMinIloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelMinIloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
      LabelMinIloMies.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelMinIloMies.Location = new System.Drawing.Point(327, 3);
      LabelMinIloMies.Name = "LabelMinIloMies";
      LabelMinIloMies.Size = new System.Drawing.Size(55, 13);
      LabelMinIloMies.TabIndex = 0;
      LabelMinIloMies.TabStop = false;
      LabelMinIloMies.Text = "MinIloMies";
      // 
      // LabelIloMies
      // 
      LabelIloMies.AllowBreak = true;
      LabelIloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelIloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
      LabelIloMies.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelIloMies.Location = new System.Drawing.Point(291, 3);
      LabelIloMies.Name = "LabelIloMies";
      LabelIloMies.Size = new System.Drawing.Size(38, 13);
      LabelIloMies.TabIndex = 0;
      LabelIloMies.TabStop = false;
      LabelIloMies.Text = "IloMies";
      // 
      // LabelNaRodzWNP
      // 
      LabelNaRodzWNP.AllowBreak = true;
      LabelNaRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNaRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
      LabelNaRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNaRodzWNP.Location = new System.Drawing.Point(68, 3);
      LabelNaRodzWNP.Name = "LabelNaRodzWNP";
      LabelNaRodzWNP.Size = new System.Drawing.Size(70, 13);
      LabelNaRodzWNP.TabIndex = 0;
      LabelNaRodzWNP.TabStop = false;
      LabelNaRodzWNP.Text = "NaRodzWNP";
      // 
      // LabelSyRodzWNP
      // 
      LabelSyRodzWNP.AllowBreak = true;
      LabelSyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
      LabelSyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSyRodzWNP.Location = new System.Drawing.Point(8, 3);
      LabelSyRodzWNP.Name = "LabelSyRodzWNP";
      LabelSyRodzWNP.Size = new System.Drawing.Size(68, 13);
      LabelSyRodzWNP.TabIndex = 0;
      LabelSyRodzWNP.TabStop = false;
      LabelSyRodzWNP.Text = "SyRodzWNP";
      // 
      // DataPanel
      // 
      DataPanel.Name = "DataPanel";
      DataPanel.Location = new System.Drawing.Point(0, 18);
      DataPanel.Size = new System.Drawing.Size(385, 272);
      // 
      // DataScroll
      // 
      DataScroll.Name = "DataScroll";
      DataScroll.Minimum = 0;
      DataScroll.Maximum = 1;
      DataScroll.Size = new System.Drawing.Size(20, 50);
      DataScroll.LargeChange = 1;
      DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
      Controls.Add(LabelSyRodzWNP);
      Controls.Add(LabelNaRodzWNP);
      Controls.Add(LabelIloMies);
      Controls.Add(LabelMinIloMies);
      Controls.Add(DataPanel);
      DataPanel.Controls.Add(DataScroll);
      Location = new System.Drawing.Point(5, 13);
      Size = new System.Drawing.Size(389, 294);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Obsluga_wykazuTable_10_Wheel);
      ResumeLayout(false);
      PerformLayout();
      }
   }
}
