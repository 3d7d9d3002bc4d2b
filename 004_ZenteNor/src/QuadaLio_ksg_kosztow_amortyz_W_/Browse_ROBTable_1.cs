/*
 * Shows the records of the parent Browse_ROB task's TableROB_Rozkosz data source as a scrolling
 * grid of twenty row controls under a column header. A vertical scrollbar's Value is the selected
 * position in a DataFilter index. InitializeTable takes the parent's DataEngine, builds the
 * DataFilter and a TableHandler, and that handler calls back into Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow. Every move, whether by wheel, scrollbar,
 * keys or TaskRecordInitialize, ends in SetupRowsPosition. That method slides the visible window,
 * marks the selected row, has the parent load that record through RowLoadData and refreshes the
 * row controls; when the load fails the parent task is terminated. ResetData and ViewRefresh drop
 * the filter so the next initialization rebuilds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
  public class Browse_ROBTable_1: UserControl
  {
    /// <summary>
    /// Holds the row controls and, docked to its right, DataScroll.
    /// </summary>
    private Panel DataPanel;
    /// <summary>
    /// Value is the selected position in the filtered index, not a data row number;
    /// DataFilter.Index maps it to one.
    /// </summary>
    private VScrollBar DataScroll;
    public FieldStack reflect;
    /// <summary>
    /// Built on the first InitializeData after construction or ResetData; while null,
    /// SetupRowsPosition does nothing and InitializeTable builds no TableHandler.
    /// </summary>
    private DataFilter dataFilter;
    [ParentProgram(false,false)]
    public Browse_ROB parentTask;
    /// <summary>
    /// Replaced by a fresh instance on each re-initialization; the searchable getters read this
    /// field when called, so they follow the new instance.
    /// </summary>
    public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
    /// <summary>
    /// Screen row controls; Rows[i] shows filtered index dataScrollPosition + i.
    /// </summary>
    private Browse_ROBTable_1Row[] Rows;
    public Browse_ROBTable_1Row SelectedRow;
    /// <summary>
    /// Built in InitializeTable only when a filter exists, so it can stay null; SetupRowsPosition
    /// checks for that.
    /// </summary>
    public TableHandler tableHandler;
    /// <summary>
    /// Filtered index shown by the top row control; SetupRowsPosition keeps DataScroll.Value
    /// between it and it plus Rows.Length minus one.
    /// </summary>
    private int dataScrollPosition = 0;
    public DataEngine DataSourcetableROB_Rozkosz;
    /// <summary>
    /// While true, the next InitializeData takes the data source from the parent again; ResetData
    /// sets it back to true.
    /// </summary>
    public bool dbInit = true;
    /// <summary>
    /// Empty here; it is called before each row reload, in InitializeTable and in TerminateTable.
    /// </summary>
    public virtual void UnregisterUpdateHandlers()
    {
    } // public virtual void UnregisterUpdateHandlers()
    private void RegisterFields()
    {
      // Without a parent task nothing is registered and reflect stays unset.
      if (this.parentTask==null)
      {
        return;
      } // if (this.parentTask==null)
      // The fields are registered on a FieldStack built for the parent task, not for this control.
      this.reflect = new FieldStack(this.parentTask,false);
      this.tableROB_Rozkosz.RegisterKRST(this.reflect);
      this.tableROB_Rozkosz.RegisterNrInw(this.reflect);
      this.tableROB_Rozkosz.RegisterNrKol(this.reflect);
      this.tableROB_Rozkosz.RegisterSyZak(this.reflect);
      this.tableROB_Rozkosz.RegisterSyStan(this.reflect);
      this.tableROB_Rozkosz.RegisterSyMod(this.reflect);
      this.tableROB_Rozkosz.RegisterAmBil(this.reflect);
      this.tableROB_Rozkosz.RegisterAmPod(this.reflect);
      this.tableROB_Rozkosz.RegisterAmNKUP(this.reflect);
      this.tableROB_Rozkosz.RegisterMPKKlucz(this.reflect);
      this.tableROB_Rozkosz.RegisterGrZdZdarzKlucz(this.reflect);
      this.tableROB_Rozkosz.RegisterMPKNSKUP(this.reflect);
      this.tableROB_Rozkosz.RegisterGrZdNSKUP(this.reflect);
      this.tableROB_Rozkosz.RegisterSyZdarzNSKUP(this.reflect);
      this.tableROB_Rozkosz.RegisterWNP(this.reflect);
      this.tableROB_Rozkosz.RegisterSyGrWNP(this.reflect);
      this.tableROB_Rozkosz.RegisterNazwa(this.reflect);
      this.tableROB_Rozkosz.RegisterSaBledy(this.reflect);
      this.tableROB_Rozkosz.RegisterKol8(this.reflect);
      this.tableROB_Rozkosz.RegisterKol9(this.reflect);
      this.tableROB_Rozkosz.RegisterWartPolis(this.reflect);
    } // private void RegisterFields()
    /// <summary>
    /// Number of the data row whose values tableROB_Rozkosz holds, so DataInitialize can skip
    /// rereading it.
    /// </summary>
    private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
    /// <summary>
    /// Fills tableROB_Rozkosz from data row RowNumber and returns false when there is no source or
    /// no such row; a repeated call for the row already loaded returns true at once.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      if (RowNumber == this.TableDataRow)
      {
        return true;
      } // if (RowNumber == this.TableDataRow)
      // Marked not loaded first, so a failed read leaves no stale row number; it becomes RowNumber
      // only after a successful fill.
      this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
      this.UnregisterUpdateHandlers();
      // Only row 0 in create mode gets blank values; in create mode any other row number is still
      // read from the source.
      if ((!this.parentTask.executionControl.IsCreateMode) || (RowNumber != 0))
      {
        this.tableROB_Rozkosz.ResetIdentity();
        if (this.DataSourcetableROB_Rozkosz == null)
        {
          return false;
        } // if (this.DataSourcetableROB_Rozkosz == null)
        if (!this.DataSourcetableROB_Rozkosz.HasRow(RowNumber))
        {
          return false;
        } // if (!this.DataSourcetableROB_Rozkosz.HasRow(RowNumber))
        DataRowView dataRow = this.DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
        this.tableROB_Rozkosz.ReadIdentity(dataRow);
        this.tableROB_Rozkosz.ReadKRST(dataRow);
        this.tableROB_Rozkosz.ReadNrInw(dataRow);
        this.tableROB_Rozkosz.ReadNrKol(dataRow);
        this.tableROB_Rozkosz.ReadSyZak(dataRow);
        this.tableROB_Rozkosz.ReadSyStan(dataRow);
        this.tableROB_Rozkosz.ReadSyMod(dataRow);
        this.tableROB_Rozkosz.ReadAmBil(dataRow);
        this.tableROB_Rozkosz.ReadAmPod(dataRow);
        this.tableROB_Rozkosz.ReadAmNKUP(dataRow);
        this.tableROB_Rozkosz.ReadMPKKlucz(dataRow);
        this.tableROB_Rozkosz.ReadGrZdZdarzKlucz(dataRow);
        this.tableROB_Rozkosz.ReadMPKNSKUP(dataRow);
        this.tableROB_Rozkosz.ReadGrZdNSKUP(dataRow);
        this.tableROB_Rozkosz.ReadSyZdarzNSKUP(dataRow);
        this.tableROB_Rozkosz.ReadWNP(dataRow);
        this.tableROB_Rozkosz.ReadSyGrWNP(dataRow);
        this.tableROB_Rozkosz.ReadNazwa(dataRow);
        this.tableROB_Rozkosz.ReadSaBledy(dataRow);
        this.tableROB_Rozkosz.ReadKol8(dataRow);
        this.tableROB_Rozkosz.ReadKol9(dataRow);
        this.tableROB_Rozkosz.ReadWartPolis(dataRow);
      }
      else
      {
        this.tableROB_Rozkosz.ResetIdentity();
        this.tableROB_Rozkosz.KRST.KRST = 0;
        this.tableROB_Rozkosz.NrInw.S_Indeks = "";
        this.tableROB_Rozkosz.NrKol.Numer = 0;
        this.tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
        this.tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
        this.tableROB_Rozkosz.SyMod.Konto_anal_ = 0;
        this.tableROB_Rozkosz.AmBil.S_Kwota = 0;
        this.tableROB_Rozkosz.AmPod.S_Kwota = 0;
        this.tableROB_Rozkosz.AmNKUP.S_Kwota = 0;
        this.tableROB_Rozkosz.MPKKlucz = "";
        this.tableROB_Rozkosz.GrZdZdarzKlucz = "";
        this.tableROB_Rozkosz.MPKNSKUP = "";
        this.tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = "";
        this.tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        this.tableROB_Rozkosz.WNP.Tak_Nie_P = false;
        this.tableROB_Rozkosz.SyGrWNP.SySlownik = "";
        this.tableROB_Rozkosz.Nazwa.NZ_asortymentu = "";
        this.tableROB_Rozkosz.SaBledy = false;
        this.tableROB_Rozkosz.Kol8.S_Kwota = 0;
        this.tableROB_Rozkosz.Kol9.S_Kwota = 0;
        this.tableROB_Rozkosz.WartPolis.S_Kwota = 0;
      }
      this.TableDataRow = RowNumber;
      return true;
    } // public virtual bool DataInitialize(int RowNumber)
    private void InitializeData()
    {
      if (this.parentTask==null)
      {
        return;
      } // if (this.parentTask==null)
      // Takes the parent's data source only after construction or ResetData, together with a fresh
      // table instance and a cleared row cache.
      if (this.dbInit)
      {
        this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        this.tableROB_Rozkosz = new TableROB_Rozkosz();
        this.DataSourcetableROB_Rozkosz = null;
        this.DataSourcetableROB_Rozkosz = this.parentTask.DataSourcetableROB_Rozkosz;
        this.dbInit = false;
      } // if (this.dbInit)
      if (this.dataFilter == null )
      {
        // Sized from the source's row count at this point.
        this.dataFilter = new DataFilter(this.DataSourcetableROB_Rozkosz.RowCount());
      }// if (this.dataFilter == null)
    } // private void InitializeData()
    public virtual bool FetchData()
    {
      if(!this.SetupRowsPosition())
      {
        return false;
      } // if(!this.SetupRowsPosition())
      // True only when the filter holds at least one row after repositioning.
      return this.dataFilter.IndexSize() > 0;
    } // public virtual bool FetchData()
    /// <summary>
    /// Range and Locate are handed to TableHandler as callbacks and both accept every row.
    /// </summary>
    private bool Range()
    {
      return true;
    } // private bool Range()
    private bool Locate()
    {
      return true;
    } // private bool Locate()
    private void Browse_ROBTable_1_Wheel(object sender,MouseEventArgs e)
    {
      // Ignored while keys are disabled or while an earlier wheel step is still being handled; the
      // lock set around ChangeRow makes a wheel event raised during it return here.
      if ((this.parentTask.executionControl == null) || this.parentTask.executionControl.TableWheelLock || (this.parentTask.executionControl.DisableKeys))
      {
        return;
      } // if ((this.parentTask.executionControl == null) || this.parentTask.executionControl.TableWheelLock || (this.parentTask.executionControl.DisableKeys))
      this.parentTask.executionControl.TableWheelLock = true;
      // A negative Delta, the wheel turned toward the user, moves one row down; a positive one
      // moves one row up.
      this.ChangeRow((e.Delta < 0)?1:-1);
      this.parentTask.executionControl.TableWheelLock = false;
    } // private void Browse_ROBTable_1_Wheel(object sender,MouseEventArgs e)
    /// <summary>
    /// InitializeData must run first so the source and filter exist before fields and search
    /// getters are registered and TableHandler is built with the row count and the current scroll
    /// position.
    /// </summary>
    public virtual bool InitializeTable(bool findRow)
    {
      this.InitializeData();
      RegisterFields();
      this.UnregisterUpdateHandlers();
      RegisterSearchableControls();
      bool result = true;
      if (this.dataFilter != null)
      {
        this.tableHandler = new TableHandler(this.parentTask.executionControl,this.DataScroll,this.dataFilter,this.DataSourcetableROB_Rozkosz,new TableHandler.BoolDelegate(this.Range),new TableHandler.BoolDelegate(this.Locate),new TableHandler.BoolDelegate(this.SetupRowsPosition),new TableHandler.BoolDelegateInt(this.DataInitialize),new TableHandler.DelegateIntInt(this.InitializeRow),this.Rows.Length,this.dataScrollPosition);
        result = this.tableHandler.InitializeView(findRow);
        // Keeps the window position TableHandler settled on, so later repositioning starts from
        // it.
        this.dataScrollPosition = this.tableHandler.dataScrollPosition;
      } // if(this.dataFilter!=null)
      return result;
    } // public virtual bool InitializeTable(bool findRow)
    public virtual void TerminateTable()
    {
      this.UnregisterUpdateHandlers();
    } // public virtual void TerminateTable()
    public virtual void InitializeRow(int row,int data)
    {
      this.Rows[row].InitializeData(data);
    } // public virtual void InitializeRow(int row,int data)
    private void DataScroll_Scroll(object sender,ScrollEventArgs e)
    {
      // Re-initializes first, because a ResetData since the last scroll may have dropped the
      // filter.
      this.InitializeData();
      if (!this.SetupRowsPosition())
      {
        if (this.parentTask != null)
        {
          this.parentTask.Terminate();
        } // if (this.parentTask != null)
      } // if (!this.SetupRowsPosition())
    } // private void DataScroll_Scroll(object sender,ScrollEventArgs e)
    /// <summary>
    /// Treats row as a screen row and selects filtered index row + dataScrollPosition, e.g. row 2
    /// with position 6 sets Value 8; nothing happens when that index is past the filter's end or
    /// already selected.
    /// </summary>
    public virtual void TaskRecordInitialize(int row)
    {
      if ((row + this.dataScrollPosition < this.dataFilter.IndexSize()) && (row + this.dataScrollPosition != this.DataScroll.Value))
      {
        this.DataScroll.Value = row + this.dataScrollPosition;
        if (!this.SetupRowsPosition())
        {
          if (this.parentTask != null)
          {
            this.parentTask.Terminate();
          } // if (this.parentTask != null)
        } // if (!this.SetupRowsPosition())
      } // if ((row + this.dataScrollPosition < this.DataFilter.IndexSize()) && (row + this.dataScrollPosition != this.DataScroll.Value))
    } // public virtual void TaskRecordInitialize(int row)
    /// <summary>
    /// Example with 20 row controls: Value 25 and position 0 give position 25 - 20 + 1 = 6, so the
    /// rows show indexes 6 to 25 and row 19 is selected; Value 3 and position 6 give position 3
    /// with row 0 selected.
    /// </summary>
    private bool SetupRowsPosition()
    {
      if (this.dataFilter == null)
      {
        return true;
      } // if (this.DataFilter == null)
      bool result = true;
      // Saved so the refresh below can tell whether the window moved.
      int newDataScrollPosition = this.dataScrollPosition;
      if (this.DataScroll.Value < this.dataScrollPosition)
      {
        this.dataScrollPosition = this.DataScroll.Value;
      } // if (this.DataScroll.Value < this.DataScrollPosition)
      if (this.DataScroll.Value >= this.dataScrollPosition + this.Rows.Length)
      {
        this.dataScrollPosition = this.DataScroll.Value - this.Rows.Length;
        this.dataScrollPosition += 1;
      } // if (this.DataScroll.Value >= this.DataScrollPosition + this.Rows.Length)
      for (int i = 0; i < this.Rows.Length; i = i + 1)
      {
        if (i + this.dataScrollPosition == this.DataScroll.Value)
        {
          this.Rows[i].SelectRow(true);
          this.SelectedRow = this.Rows[i];
        } // if (i + this.DataScrollPosition == this.DataScroll.Value)
        else
        {
          this.Rows[i].SelectRow(false);
        } // else
      } // for (int i = 0; i < this.Rows.Length; i = i + 1)
      // The parent loads a record only when its current row differs from the one the filter maps
      // Value to; a pending TableHandler row search is cancelled first, and the load's result
      // becomes this method's result.
      if ((this.parentTask != null) && (this.parentTask.executionControl.IsActive) && (this.DataScroll.Value >= 0) && (this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(this.DataScroll.Value)))
      {
        if (this.tableHandler != null)
        {
          this.tableHandler.CancelRowFind();
        } // if (this.tableHandler != null)
        result = this.parentTask.RowLoadData(this.dataFilter.Index(this.DataScroll.Value));
      } // if ((this.parentTask != null) && (this.parentTask.executionControl.IsActive) && (this.DataScroll.Value >= 0) && (this.parentTask.executionControl.CurrentDataRow != this.DataFilter.Index(this.DataScroll.Value)))
      // If the window did not move, only the selected row control and the controls past the end of
      // the data, whose index is -1, are refreshed; otherwise every row control is refilled.
      if (newDataScrollPosition == this.dataScrollPosition)
      {
        this.Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(this.dataFilter.Index(this.DataScroll.Value));
        for (int i = 0; i < this.Rows.Length; i = i + 1)
        {
          if (this.dataFilter.Index(i + this.dataScrollPosition) == -1)
          {
            this.Rows[i].InitializeData(-1);
          } // if (this.DataFilter.Index(i + this.DataScrollPosition) == -1)
        } // for (int i = 0; i < this.Rows.Length; i = i + 1)
      } // if (NewDataScrollPosition == this.DataScrollPosition)
      else
      {
        for (int i = 0; i < this.Rows.Length; i = i + 1)
        {
          this.Rows[i].InitializeData(this.dataFilter.Index(i + this.dataScrollPosition));
        } // for (int i = 0; i < this.Rows.Length; i = i + 1)
      } // else
      return result;
    } // private bool SetupRowsPosition()
    private void ChangeRow(int delta)
    {
      // Common.TableRowChange gives the target Value from the current Value, the delta and the
      // scrollbar Maximum; when it equals the current Value nothing is done.
      if (Common.TableRowChange(this.DataScroll.Value,delta,this.DataScroll.Maximum) != this.DataScroll.Value)
      {
        this.DataScroll.Value = Common.TableRowChange(this.DataScroll.Value,delta,this.DataScroll.Maximum);
        if (!this.SetupRowsPosition())
        {
          if (this.parentTask != null)
          {
            this.parentTask.Terminate();
          } // if (this.parentTask != null)
        } // if (!this.SetupRowsPosition())
      } // if (Common.TableRowChange(this.DataScroll.Value,delta,this.DataScroll.Maximum) != this.DataScroll.Value)
    } // private void ChangeRow(int delta)
    public virtual void NextRow()
    {
      this.ChangeRow(1);
    } // public virtual void NextRow()
    public virtual void PreviousRow()
    {
      this.ChangeRow(-1);
    } // public virtual void PreviousRow()
    public virtual void NextScreen()
    {
      this.ChangeRow(this.Rows.Length);
    } // public virtual void NextScreen()
    public virtual void PreviousScreen()
    {
      this.ChangeRow(-this.Rows.Length);
    } // public virtual void PreviousScreen()
    /// <summary>
    /// LastRow and FirstRow pass the distance to Maximum or to zero as the delta, e.g. Value 7 with
    /// Maximum 30 gives 23 for LastRow and -7 for FirstRow.
    /// </summary>
    public virtual void LastRow()
    {
      this.ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
    } // public virtual void LastRow()
    public virtual void FirstRow()
    {
      this.ChangeRow(-this.DataScroll.Value);
    } // public virtual void FirstRow()
    public virtual void LoadData()
    {
    } // public virtual void LoadData()
    /// <summary>
    /// Dropping the filter and setting dbInit makes the next InitializeData take the source again
    /// and build a new filter.
    /// </summary>
    public virtual void ResetData()
    {
      this.LoadData();
      this.dataFilter = null;
      this.dbInit = true;
    } // public virtual void ResetData()
    public virtual bool ViewRefresh()
    {
      this.ResetData();
      this.InitializeTable(false);
      // Set to -1 so that, for any selected index other than -1, SetupRowsPosition has the parent
      // load the selected record again.
      this.parentTask.executionControl.CurrentDataRow = -1;
      this.SetupRowsPosition();
      return this.dataFilter.IndexSize() > 0;
    } // public virtual bool ViewRefresh()
    private void RegisterSearchableControls()
    {
      if (this.parentTask==null)
      {
        return;
      } // if (this.parentTask==null)
      // The getters are added in the header's column order from left to right, and each reads
      // this.tableROB_Rozkosz when called.
      this.parentTask.executionControl.ClearSearchableValues();
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.SyZak.SY_zakladu_Z_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.SyStan.Konto_anal__String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.MPKKlucz;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.GrZdZdarzKlucz;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.KRST.KRST_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.NrInw.S_Indeks;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.NrKol.Numer_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.AmBil.S_Kwota_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.AmPod.S_Kwota_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.AmNKUP.S_Kwota_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.WartPolis.S_Kwota_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.Kol8.S_Kwota_String;
      });
      this.parentTask.executionControl.AddSearchableValue(delegate()
      {
      return this.tableROB_Rozkosz.Kol9.S_Kwota_String;
      });
    } // private void RegisterSearchableControls()
    /// <summary>
    /// The 2 px wide, 20 px high border labels mark column edges in the header, and each caption
    /// starts a few pixels right of one; DataPanel begins below that 20 px header, and the scroll
    /// and wheel handlers are attached at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelKol9 = new WideLabel();
      this.LabelKol8 = new WideLabel();
      this.LabelWartPolis = new WideLabel();
      this.LabelAmNKUP = new WideLabel();
      this.LabelAmPod = new WideLabel();
      this.LabelAmBil = new WideLabel();
      this.LabelNrKol = new WideLabel();
      this.LabelNrInw = new WideLabel();
      this.LabelKRST = new WideLabel();
      this.LabelGrZdZdarzKlucz = new WideLabel();
      this.LabelMPKKlucz = new WideLabel();
      this.LabelSyStan = new WideLabel();
      this.LabelSyZak = new WideLabel();
      this.DataPanel = new Panel();
      this.DataScroll = new VScrollBar();
      SuspendLayout();
      this.borderLabel29 = new Label();
      this.borderLabel29.Name = "borderLabel29";
      this.borderLabel29.AutoSize = false;
      this.borderLabel29.Text = "";
      this.borderLabel29.Location = new Point(0,0);
      this.borderLabel29.Size = new Size(2,20);
      this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel29);
      this.borderLabel30 = new Label();
      this.borderLabel30.Name = "borderLabel30";
      this.borderLabel30.AutoSize = false;
      this.borderLabel30.Text = "";
      this.borderLabel30.Location = new Point(44,0);
      this.borderLabel30.Size = new Size(2,20);
      this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel30);
      this.borderLabel31 = new Label();
      this.borderLabel31.Name = "borderLabel31";
      this.borderLabel31.AutoSize = false;
      this.borderLabel31.Text = "";
      this.borderLabel31.Location = new Point(109,0);
      this.borderLabel31.Size = new Size(2,20);
      this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel31);
      this.borderLabel32 = new Label();
      this.borderLabel32.Name = "borderLabel32";
      this.borderLabel32.AutoSize = false;
      this.borderLabel32.Text = "";
      this.borderLabel32.Location = new Point(335,0);
      this.borderLabel32.Size = new Size(2,20);
      this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel32);
      this.borderLabel33 = new Label();
      this.borderLabel33.Name = "borderLabel33";
      this.borderLabel33.AutoSize = false;
      this.borderLabel33.Text = "";
      this.borderLabel33.Location = new Point(561,0);
      this.borderLabel33.Size = new Size(2,20);
      this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel33);
      this.borderLabel34 = new Label();
      this.borderLabel34.Name = "borderLabel34";
      this.borderLabel34.AutoSize = false;
      this.borderLabel34.Text = "";
      this.borderLabel34.Location = new Point(602,0);
      this.borderLabel34.Size = new Size(2,20);
      this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel34);
      this.borderLabel35 = new Label();
      this.borderLabel35.Name = "borderLabel35";
      this.borderLabel35.AutoSize = false;
      this.borderLabel35.Text = "";
      this.borderLabel35.Location = new Point(698,0);
      this.borderLabel35.Size = new Size(2,20);
      this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel35);
      this.borderLabel36 = new Label();
      this.borderLabel36.Name = "borderLabel36";
      this.borderLabel36.AutoSize = false;
      this.borderLabel36.Text = "";
      this.borderLabel36.Location = new Point(739,0);
      this.borderLabel36.Size = new Size(2,20);
      this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel36);
      this.borderLabel37 = new Label();
      this.borderLabel37.Name = "borderLabel37";
      this.borderLabel37.AutoSize = false;
      this.borderLabel37.Text = "";
      this.borderLabel37.Location = new Point(842,0);
      this.borderLabel37.Size = new Size(2,20);
      this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel37);
      this.borderLabel38 = new Label();
      this.borderLabel38.Name = "borderLabel38";
      this.borderLabel38.AutoSize = false;
      this.borderLabel38.Text = "";
      this.borderLabel38.Location = new Point(946,0);
      this.borderLabel38.Size = new Size(2,20);
      this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel38);
      this.borderLabel39 = new Label();
      this.borderLabel39.Name = "borderLabel39";
      this.borderLabel39.AutoSize = false;
      this.borderLabel39.Text = "";
      this.borderLabel39.Location = new Point(1050,0);
      this.borderLabel39.Size = new Size(2,20);
      this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel39);
      this.borderLabel40 = new Label();
      this.borderLabel40.Name = "borderLabel40";
      this.borderLabel40.AutoSize = false;
      this.borderLabel40.Text = "";
      this.borderLabel40.Location = new Point(1170,0);
      this.borderLabel40.Size = new Size(2,20);
      this.borderLabel40.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel40);
      this.borderLabel41 = new Label();
      this.borderLabel41.Name = "borderLabel41";
      this.borderLabel41.AutoSize = false;
      this.borderLabel41.Text = "";
      this.borderLabel41.Location = new Point(1274,0);
      this.borderLabel41.Size = new Size(2,20);
      this.borderLabel41.BorderStyle = BorderStyle.Fixed3D;
      Controls.Add(this.borderLabel41);
      this.LabelKol9.AllowBreak = true;
      this.LabelKol9.BackColor = SystemColors.ButtonFace;
      this.LabelKol9.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelKol9.ForeColor = SystemColors.WindowText;
      this.LabelKol9.Location = new Point(1279,3);
      this.LabelKol9.Name = "LabelKol9";
      this.LabelKol9.Size = new Size(26,13);
      this.LabelKol9.TabIndex = 0;
      this.LabelKol9.TabStop = false;
      this.LabelKol9.Text = "Kol9";
      this.LabelKol8.AllowBreak = true;
      this.LabelKol8.BackColor = SystemColors.ButtonFace;
      this.LabelKol8.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelKol8.ForeColor = SystemColors.WindowText;
      this.LabelKol8.Location = new Point(1175,3);
      this.LabelKol8.Name = "LabelKol8";
      this.LabelKol8.Size = new Size(26,13);
      this.LabelKol8.TabIndex = 0;
      this.LabelKol8.TabStop = false;
      this.LabelKol8.Text = "Kol8";
      this.LabelWartPolis.AllowBreak = true;
      this.LabelWartPolis.BackColor = SystemColors.ButtonFace;
      this.LabelWartPolis.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)(177));
      this.LabelWartPolis.ForeColor = SystemColors.ControlText;
      this.LabelWartPolis.Location = new Point(1054,3);
      this.LabelWartPolis.Name = "LabelWartPolis";
      this.LabelWartPolis.Size = new Size(50,13);
      this.LabelWartPolis.TabIndex = 0;
      this.LabelWartPolis.TabStop = false;
      this.LabelWartPolis.Text = "WartPolis";
      this.LabelAmNKUP.AllowBreak = true;
      this.LabelAmNKUP.BackColor = SystemColors.ButtonFace;
      this.LabelAmNKUP.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelAmNKUP.ForeColor = SystemColors.WindowText;
      this.LabelAmNKUP.Location = new Point(951,3);
      this.LabelAmNKUP.Name = "LabelAmNKUP";
      this.LabelAmNKUP.Size = new Size(50,13);
      this.LabelAmNKUP.TabIndex = 0;
      this.LabelAmNKUP.TabStop = false;
      this.LabelAmNKUP.Text = "AmNKUP";
      this.LabelAmPod.AllowBreak = true;
      this.LabelAmPod.BackColor = SystemColors.ButtonFace;
      this.LabelAmPod.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelAmPod.ForeColor = SystemColors.WindowText;
      this.LabelAmPod.Location = new Point(848,3);
      this.LabelAmPod.Name = "LabelAmPod";
      this.LabelAmPod.Size = new Size(39,13);
      this.LabelAmPod.TabIndex = 0;
      this.LabelAmPod.TabStop = false;
      this.LabelAmPod.Text = "AmPod";
      this.LabelAmBil.AllowBreak = true;
      this.LabelAmBil.BackColor = SystemColors.ButtonFace;
      this.LabelAmBil.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelAmBil.ForeColor = SystemColors.WindowText;
      this.LabelAmBil.Location = new Point(744,3);
      this.LabelAmBil.Name = "LabelAmBil";
      this.LabelAmBil.Size = new Size(31,13);
      this.LabelAmBil.TabIndex = 0;
      this.LabelAmBil.TabStop = false;
      this.LabelAmBil.Text = "AmBil";
      this.LabelNrKol.AllowBreak = true;
      this.LabelNrKol.BackColor = SystemColors.ButtonFace;
      this.LabelNrKol.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelNrKol.ForeColor = SystemColors.WindowText;
      this.LabelNrKol.Location = new Point(702,3);
      this.LabelNrKol.Name = "LabelNrKol";
      this.LabelNrKol.Size = new Size(31,13);
      this.LabelNrKol.TabIndex = 0;
      this.LabelNrKol.TabStop = false;
      this.LabelNrKol.Text = "NrKol";
      this.LabelNrInw.AllowBreak = true;
      this.LabelNrInw.BackColor = SystemColors.ButtonFace;
      this.LabelNrInw.Font = new Font("Microsoft Sans Serif",8f,FontStyle.Regular,GraphicsUnit.Point,(byte)(0));
      this.LabelNrInw.ForeColor = SystemColors.WindowText;
      this.LabelNrInw.Location = new Point(608,3);
      this.LabelNrInw.Name = "LabelNrInw";
      this.LabelNrInw.Size = new Size(32,13);
      this.LabelNrInw.TabIndex = 0;
      this.LabelNrInw.TabStop = false;
      this.LabelNrInw.Text = "NrInw";
      this.LabelKRST.AllowBreak = true;
      this.LabelKRST.BackColor = SystemColors.ButtonFace;
      this.LabelKRST.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)(177));
      this.LabelKRST.ForeColor = SystemColors.ControlText;
      this.LabelKRST.Location = new Point(565,3);
      this.LabelKRST.Name = "LabelKRST";
      this.LabelKRST.Size = new Size(34,13);
      this.LabelKRST.TabIndex = 0;
      this.LabelKRST.TabStop = false;
      this.LabelKRST.Text = "KRST";
      this.LabelGrZdZdarzKlucz.AllowBreak = true;
      this.LabelGrZdZdarzKlucz.BackColor = SystemColors.ButtonFace;
      this.LabelGrZdZdarzKlucz.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)(177));
      this.LabelGrZdZdarzKlucz.ForeColor = SystemColors.ControlText;
      this.LabelGrZdZdarzKlucz.Location = new Point(339,3);
      this.LabelGrZdZdarzKlucz.Name = "LabelGrZdZdarzKlucz";
      this.LabelGrZdZdarzKlucz.Size = new Size(82,13);
      this.LabelGrZdZdarzKlucz.TabIndex = 0;
      this.LabelGrZdZdarzKlucz.TabStop = false;
      this.LabelGrZdZdarzKlucz.Text = "GrZdZdarzKlucz";
      this.LabelMPKKlucz.AllowBreak = true;
      this.LabelMPKKlucz.BackColor = SystemColors.ButtonFace;
      this.LabelMPKKlucz.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)(177));
      this.LabelMPKKlucz.ForeColor = SystemColors.ControlText;
      this.LabelMPKKlucz.Location = new Point(112,3);
      this.LabelMPKKlucz.Name = "LabelMPKKlucz";
      this.LabelMPKKlucz.Size = new Size(54,13);
      this.LabelMPKKlucz.TabIndex = 0;
      this.LabelMPKKlucz.TabStop = false;
      this.LabelMPKKlucz.Text = "MPKKlucz";
      this.LabelSyStan.AllowBreak = true;
      this.LabelSyStan.BackColor = SystemColors.ButtonFace;
      this.LabelSyStan.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)(177));
      this.LabelSyStan.ForeColor = SystemColors.ControlText;
      this.LabelSyStan.Location = new Point(48,3);
      this.LabelSyStan.Name = "LabelSyStan";
      this.LabelSyStan.Size = new Size(39,13);
      this.LabelSyStan.TabIndex = 0;
      this.LabelSyStan.TabStop = false;
      this.LabelSyStan.Text = "SyStan";
      this.LabelSyZak.AllowBreak = true;
      this.LabelSyZak.BackColor = SystemColors.ButtonFace;
      this.LabelSyZak.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)(177));
      this.LabelSyZak.ForeColor = SystemColors.ControlText;
      this.LabelSyZak.Location = new Point(4,3);
      this.LabelSyZak.Name = "LabelSyZak";
      this.LabelSyZak.Size = new Size(36,13);
      this.LabelSyZak.TabIndex = 0;
      this.LabelSyZak.TabStop = false;
      this.LabelSyZak.Text = "SyZak";
      this.DataPanel.Name = "DataPanel";
      this.DataPanel.Location = new Point(0,20);
      this.DataPanel.Size = new Size(1396,466);
      this.DataScroll.Name = "DataScroll";
      this.DataScroll.Minimum = 0;
      this.DataScroll.Maximum = 1;
      this.DataScroll.Size = new Size(20,50);
      this.DataScroll.LargeChange = 1;
      this.DataScroll.Dock = DockStyle.Right;
      Controls.Add(this.LabelSyZak);
      Controls.Add(this.LabelSyStan);
      Controls.Add(this.LabelMPKKlucz);
      Controls.Add(this.LabelGrZdZdarzKlucz);
      Controls.Add(this.LabelKRST);
      Controls.Add(this.LabelNrInw);
      Controls.Add(this.LabelNrKol);
      Controls.Add(this.LabelAmBil);
      Controls.Add(this.LabelAmPod);
      Controls.Add(this.LabelAmNKUP);
      Controls.Add(this.LabelWartPolis);
      Controls.Add(this.LabelKol8);
      Controls.Add(this.LabelKol9);
      Controls.Add(this.DataPanel);
      this.DataPanel.Controls.Add(this.DataScroll);
      Location = new Point(5,13);
      Size = new Size(1400,489);
      this.DataScroll.Scroll += new ScrollEventHandler(this.DataScroll_Scroll);
      this.MouseWheel += new MouseEventHandler(this.Browse_ROBTable_1_Wheel);
      ResumeLayout(false);
      PerformLayout();
    } // private void InitializeComponent()
    public Browse_ROBTable_1()
    {
      this.InitializeComponent();
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
      {
        // In the designer Rows is left empty, so loops over it run no step.
        this.Rows = new Browse_ROBTable_1Row[0];
        return;
      } // if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
      this.SuspendLayout();
      // Twenty row controls 23 px apart fill 460 of the panel's 466 px height; Rows.Length is also
      // the page step for NextScreen and PreviousScreen and the window size in SetupRowsPosition.
      this.Rows = new Browse_ROBTable_1Row[20];
      for (int i = 0; i < this.Rows.Length; i = i + 1)
      {
        this.Rows[i] = new Browse_ROBTable_1Row();
        // Each row control keeps a link to this table and its screen position.
        this.Rows[i].Table = this;
        this.Rows[i].RowNumber = i;
        this.Rows[i].Location = new Point(0,i*23);
          // Only the first row control is made visible here.
          this.Rows[i].Visible = (i == 0);
          this.DataPanel.Controls.Add(this.Rows[i]);
        } // for (int i = 0; i < this.Rows.Length; i = i + 1)
      this.ResumeLayout(false);
      this.PerformLayout();
    } // public Browse_ROBTable_1()
    /// <summary>
    /// Column captions; their X positions, from 4 to 1279, set the grid's column order.
    /// </summary>
    public WideLabel LabelKol9;
    public WideLabel LabelKol8;
    public WideLabel LabelWartPolis;
    public WideLabel LabelAmNKUP;
    public WideLabel LabelAmPod;
    public WideLabel LabelAmBil;
    public WideLabel LabelNrKol;
    public WideLabel LabelNrInw;
    public WideLabel LabelKRST;
    public WideLabel LabelGrZdZdarzKlucz;
    public WideLabel LabelMPKKlucz;
    public WideLabel LabelSyStan;
    public WideLabel LabelSyZak;
    private Label borderLabel29;
    private Label borderLabel30;
    private Label borderLabel31;
    private Label borderLabel32;
    private Label borderLabel33;
    private Label borderLabel34;
    private Label borderLabel35;
    private Label borderLabel36;
    private Label borderLabel37;
    private Label borderLabel38;
    private Label borderLabel39;
    private Label borderLabel40;
    private Label borderLabel41;
  } // public class Browse_ROBTable_1
} // namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
