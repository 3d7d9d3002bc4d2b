/*
 * Shows a scrolling, fourteen-row browse grid over the parent task's data source, with a fixed
 * header of column labels and thin border labels above it. InitializeTable binds the data source,
 * builds a DataFilter and hands a TableHandler delegates back into this control: Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow. The scroll bar's Value is the selected
 * filtered position, and dataScrollPosition is the position shown in the top row slot.
 * SetupRowsPosition keeps the two in step, marks the selected slot, asks the parent to load the
 * matching record and refreshes the slots. DataInitialize copies one data row into the shared
 * tableKaPref record, which the search delegates read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
namespace ZenteNor.iBrows_150_211{
  public class Browse_KaPrefTable : UserControl{
	public FieldStack reflect;
	/// <summary>
	/// Shared current-record buffer. DataInitialize fills it, InitializeData replaces it when
	/// dbInit is set, and the search delegates read whichever instance is current when they run.
	/// </summary>
	public RalsaDex.TableKaPref tableKaPref = new RalsaDex.TableKaPref();
	/// <summary>
	/// Maps filtered positions to data-row indexes, and an index of -1 blanks a slot. It is built
	/// lazily in InitializeData and set to null by ResetData.
	/// </summary>
	private KMPRuntime.Database.DataFilter dataFilter;
	/// <summary>
	/// While true, the next InitializeData call creates a fresh record buffer and rebinds the data
	/// source from the parent task.
	/// </summary>
	public bool dbInit = true;

	[ParentProgram(false, false)]
	public Browse_KaPref parentTask;
	private System.Windows.Forms.Panel DataPanel;
	private System.Windows.Forms.VScrollBar DataScroll;
	private Browse_KaPrefTableRow[] Rows;
	public Browse_KaPrefTableRow SelectedRow;
	/// <summary>
	/// Data row currently held in tableKaPref, or the not-loaded sentinel. DataInitialize uses it
	/// to skip reading the same row again.
	/// </summary>
	private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
	public KMPRuntime.Flow.TableHandler tableHandler;
	/// <summary>
	/// Filtered position shown in Rows[0]. TableHandler reads it as the starting position and
	/// InitializeTable stores the value back afterwards.
	/// </summary>
	private int dataScrollPosition;
	public KMPRuntime.Database.DataEngine DataSourcetableKaPref;
    private System.Windows.Forms.Label borderLabel51;
    private System.Windows.Forms.Label borderLabel52;
    private System.Windows.Forms.Label borderLabel53;
    private System.Windows.Forms.Label borderLabel54;
    private System.Windows.Forms.Label borderLabel55;
    private System.Windows.Forms.Label borderLabel56;
    private System.Windows.Forms.Label borderLabel57;
    private System.Windows.Forms.Label borderLabel58;
    private System.Windows.Forms.Label borderLabel59;
    private System.Windows.Forms.Label borderLabel60;
    private System.Windows.Forms.Label borderLabel61;
    private System.Windows.Forms.Label borderLabel62;
    private System.Windows.Forms.Label borderLabel63;
    private System.Windows.Forms.Label borderLabel64;
    private System.Windows.Forms.Label borderLabel65;
    private System.Windows.Forms.Label borderLabel66;
    private System.Windows.Forms.Label borderLabel67;
    private System.Windows.Forms.Label borderLabel68;
    private System.Windows.Forms.Label borderLabel69;
    private System.Windows.Forms.Label borderLabel70;
    private System.Windows.Forms.Label borderLabel71;
    private System.Windows.Forms.Label borderLabel72;
    private System.Windows.Forms.Label borderLabel73;
    private System.Windows.Forms.Label borderLabel74;
    private System.Windows.Forms.Label borderLabel75;
    public KMPRuntime.UI.WideLabel LabelRok;
    public KMPRuntime.UI.WideLabel LabelKRST;
    public KMPRuntime.UI.WideLabel LabelNrInw;
    public KMPRuntime.UI.WideLabel LabelRokPref;
    public KMPRuntime.UI.WideLabel LabelMcPref;
    public KMPRuntime.UI.WideLabel LabelStopaBilPref;
    public KMPRuntime.UI.WideLabel LabelStopaPodPref;
    public KMPRuntime.UI.WideLabel LabelOdpisBilPref;
    public KMPRuntime.UI.WideLabel LabelOdpisPodPref;
    public KMPRuntime.UI.WideLabel LabelBlokada;
    public KMPRuntime.UI.WideLabel LabelSyDok;
    public KMPRuntime.UI.WideLabel LabelRokS;
    public KMPRuntime.UI.WideLabel LabelGrNum;
    public KMPRuntime.UI.WideLabel LabelNrDok;
    public KMPRuntime.UI.WideLabel LabelLog1;
    public KMPRuntime.UI.WideLabel LabelLog2;
    public KMPRuntime.UI.WideLabel LabelLog3;
    public KMPRuntime.UI.WideLabel LabelNum1;
    public KMPRuntime.UI.WideLabel LabelNum2;
    public KMPRuntime.UI.WideLabel LabelNum3;
    public KMPRuntime.UI.WideLabel LabelOpis1;
    public KMPRuntime.UI.WideLabel LabelRokDok;
    public KMPRuntime.UI.WideLabel LabelMiesDok;
    public KMPRuntime.UI.WideLabel LabelStopaBil2;
    public KMPRuntime.UI.WideLabel LabelStopaPod2;
    /// <summary>
    /// At design time no row controls are made. At run time fourteen rows are stacked 20 px apart
    /// in DataPanel, and only the first is visible until data arrives.
    /// </summary>
    public Browse_KaPrefTable(){InitializeComponent();if(System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
      {
        Rows = new Browse_KaPrefTableRow[0];
        return;
      }
      this.SuspendLayout();
      Rows = new Browse_KaPrefTableRow[14];
      for (int i = 0; i < Rows.Length; i++)
      {
        Rows[i] = new Browse_KaPrefTableRow();
        Rows[i].Table = this;
        Rows[i].RowNumber = i;
        Rows[i].Location = new System.Drawing.Point(0, i * 20);
        Rows[i].Visible = (i == 0);
        DataPanel.Controls.Add(Rows[i]);
      }
      this.ResumeLayout(false);
      this.PerformLayout();
	}
	/// <summary>
	/// Empty hook that subclasses may override. It is called before fields are re-registered or a
	/// row is re-read.
	/// </summary>
	public virtual void UnregisterUpdateHandlers()
	 {
	 }
	/// <summary>
	/// Builds a new FieldStack over the parent task and registers every record field with it.
	/// Without a parent this does nothing.
	/// </summary>
	private void RegisterFields()
	 {
		if (this.parentTask == null)
		 return;
		reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
		tableKaPref.RegisterRok(reflect);
		tableKaPref.RegisterKRST(reflect);
		tableKaPref.RegisterNrInw(reflect);
		tableKaPref.RegisterRokPref(reflect);
		tableKaPref.RegisterMcPref(reflect);
		tableKaPref.RegisterStopaBilPref(reflect);
		tableKaPref.RegisterStopaPodPref(reflect);
		tableKaPref.RegisterOdpisBilPref(reflect);
		tableKaPref.RegisterOdpisPodPref(reflect);
		tableKaPref.RegisterBlokada(reflect);
		tableKaPref.RegisterSyDok(reflect);
		tableKaPref.RegisterRokS(reflect);
		tableKaPref.RegisterGrNum(reflect);
		tableKaPref.RegisterNrDok(reflect);
		tableKaPref.RegisterLog1(reflect);
		tableKaPref.RegisterLog2(reflect);
		tableKaPref.RegisterLog3(reflect);
		tableKaPref.RegisterNum1(reflect);
		tableKaPref.RegisterNum2(reflect);
		tableKaPref.RegisterNum3(reflect);
		tableKaPref.RegisterOpis1(reflect);
		tableKaPref.RegisterRokDok(reflect);
		tableKaPref.RegisterMiesDok(reflect);
		tableKaPref.RegisterStopaBil2(reflect);
		tableKaPref.RegisterStopaPod2(reflect);
	 }
	/// <summary>
	/// Returns true at once if the row is already loaded. TableDataRow is reset first, so a failed
	/// read leaves no row marked as loaded. Row 0 in create mode gets a blank record instead of a
	/// read. Otherwise the method returns false when there is no data source or the row does not
	/// exist.
	/// </summary>
	public virtual bool DataInitialize(int RowNumber)
	 {
	    if (RowNumber == this.TableDataRow)
	     return true;

		this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		UnregisterUpdateHandlers();
		if (!(this.parentTask.executionControl.IsCreateMode && RowNumber == 0))
		 {
			tableKaPref.ResetIdentity();
			if (this.DataSourcetableKaPref == null)
			 return false;
			if (!this.DataSourcetableKaPref.HasRow(RowNumber))
			 return false;
			System.Data.DataRowView row = this.DataSourcetableKaPref.ReadRow(RowNumber);
			tableKaPref.ReadIdentity(row);
			tableKaPref.ReadRok(row);
			tableKaPref.ReadKRST(row);
			tableKaPref.ReadNrInw(row);
			tableKaPref.ReadRokPref(row);
			tableKaPref.ReadMcPref(row);
			tableKaPref.ReadStopaBilPref(row);
			tableKaPref.ReadStopaPodPref(row);
			tableKaPref.ReadOdpisBilPref(row);
			tableKaPref.ReadOdpisPodPref(row);
			tableKaPref.ReadBlokada(row);
			tableKaPref.ReadSyDok(row);
			tableKaPref.ReadRokS(row);
			tableKaPref.ReadGrNum(row);
			tableKaPref.ReadNrDok(row);
			tableKaPref.ReadLog1(row);
			tableKaPref.ReadLog2(row);
			tableKaPref.ReadLog3(row);
			tableKaPref.ReadNum1(row);
			tableKaPref.ReadNum2(row);
			tableKaPref.ReadNum3(row);
			tableKaPref.ReadOpis1(row);
			tableKaPref.ReadRokDok(row);
			tableKaPref.ReadMiesDok(row);
			tableKaPref.ReadStopaBil2(row);
			tableKaPref.ReadStopaPod2(row);
		}
		else
		{
			// Create-mode defaults: every field is set to zero, an empty string or false.
			tableKaPref.ResetIdentity();
			tableKaPref.Rok.Rok = 0;
			tableKaPref.KRST.KRST = 0;
			tableKaPref.NrInw.S_Indeks = "";
			tableKaPref.RokPref.Rok = 0;
			tableKaPref.McPref.Miesiac = 0;
			tableKaPref.StopaBilPref.S_Procent = 0m;
			tableKaPref.StopaPodPref.S_Procent = 0m;
			tableKaPref.OdpisBilPref.S_Kwota = 0m;
			tableKaPref.OdpisPodPref.S_Kwota = 0m;
			tableKaPref.Blokada.Tak_Nie_P = false;
			tableKaPref.SyDok.SY_dokumentu_Z = "";
			tableKaPref.RokS.Rok = 0;
			tableKaPref.GrNum.SY_dokumentu_Z = "";
			tableKaPref.NrDok.NR_dokumentu = 0;
			tableKaPref.Log1 = false;
			tableKaPref.Log2 = false;
			tableKaPref.Log3 = false;
			tableKaPref.Num1 = 0m;
			tableKaPref.Num2 = 0m;
			tableKaPref.Num3 = 0m;
			tableKaPref.Opis1 = "";
			tableKaPref.RokDok.Rok = 0;
			tableKaPref.MiesDok.Miesiac = 0;
			tableKaPref.StopaBil2.S_Procent = 0m;
			tableKaPref.StopaPod2.S_Procent = 0m;
		}
		// The row is recorded only after the read or reset has succeeded.
		this.TableDataRow = RowNumber;
		return true;
	}
	/// <summary>
	/// Does nothing without a parent. The filter is sized by the data source's row count at the
	/// moment it is built and is kept until ResetData sets it to null.
	/// </summary>
	private void InitializeData()
	{
		if (this.parentTask == null)
		 return;
		if (this.dbInit)
		 {
			this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			this.tableKaPref = new RalsaDex.TableKaPref();
			this.DataSourcetableKaPref = null;
			this.DataSourcetableKaPref = this.parentTask.DataSourcetableKaPref;
			this.dbInit = false;
		 }
        if (this.dataFilter == null)
         this.dataFilter = new KMPRuntime.Database.DataFilter(this.DataSourcetableKaPref.RowCount());
	 }
	/// <summary>
	/// True only when the rows were positioned without failure and the filter holds at least one
	/// entry.
	/// </summary>
	public virtual bool FetchData()
	 {
		if (!SetupRowsPosition())
		 return false;
		return this.dataFilter.IndexSize() > 0;
	 }
	/// <summary>
	/// Always true. It is passed to TableHandler as its range delegate.
	/// </summary>
	private bool Range()
	 {
		return true;
	 }
	/// <summary>
	/// Always true. It is passed to TableHandler as its locate delegate.
	/// </summary>
	private bool Locate()
	 {
		return true;
	 }
	/// <summary>
	/// Each wheel event moves exactly one row: a negative Delta moves down and any other value
	/// moves up. TableWheelLock stops the handler from re-entering while ChangeRow runs, and the
	/// lock or a key block turns the wheel off.
	/// </summary>
	private void Browse_KaPrefTable_Wheel(object sender, MouseEventArgs e)
	 {
		if(this.parentTask.executionControl == null || this.parentTask.executionControl.TableWheelLock || this.parentTask.executionControl.DisableKeys)
			return;
		this.parentTask.executionControl.TableWheelLock = true;
		ChangeRow((e.Delta < 0) ? 1 : -1);
		this.parentTask.executionControl.TableWheelLock = false;
	 }
	/// <summary>
	/// The order matters: InitializeData binds the source and builds the filter before fields and
	/// search values are registered. A TableHandler is built only when a filter exists, and
	/// otherwise the method returns true without one.
	/// </summary>
	public virtual bool InitializeTable(bool findRow)
	 {
		InitializeData();
		RegisterFields();
		UnregisterUpdateHandlers();
		RegisterSearchableControls();
		bool res = true;
        if (this.dataFilter != null)
		 {
			this.tableHandler = new KMPRuntime.Flow.TableHandler(this.parentTask.executionControl, this.DataScroll, this.dataFilter, this.DataSourcetableKaPref,
				new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range),
				new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
				new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition),
				new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
				new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow),
				Rows.Length, this.dataScrollPosition);
			res = this.tableHandler.InitializeView(findRow);
			this.dataScrollPosition = this.tableHandler.dataScrollPosition;
		 }
		return res;
	 }	
	public virtual void TerminateTable()
	 {
		UnregisterUpdateHandlers();
	 }
	/// <summary>
	/// row is an on-screen slot index from 0 to 13, and data is the data-row index handed to that
	/// slot.
	/// </summary>
	public virtual void InitializeRow(int row, int data)
	 {
		this.Rows[row].InitializeData(data);
	 }
	/// <summary>
	/// Rebinds if a reset is pending, then repositions. The parent task is terminated when loading
	/// the new record fails.
	/// </summary>
	private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
	 {
		InitializeData();
		if (!this.SetupRowsPosition())
		 if (this.parentTask != null)
		  this.parentTask.Terminate();
	 }
	/// <summary>
	/// row is relative to the top slot. For example, with dataScrollPosition 10 and row 3 the
	/// scroll Value becomes 13. The request is ignored when it points past the filter's size or at
	/// the position already selected.
	/// </summary>
	public virtual void TaskRecordInitialize(int row)
	 {
		if (row + this.dataScrollPosition < this.dataFilter.IndexSize() && row + this.dataScrollPosition != this.DataScroll.Value)
		 {
		  this.DataScroll.Value = row + this.dataScrollPosition;
		  if (!this.SetupRowsPosition())
		   if (this.parentTask != null)
			this.parentTask.Terminate();
		 }
	 }
	/// <summary>
	/// Slides the window just enough to keep Value visible. With 14 slots, dataScrollPosition 0 and
	/// Value 20, the position becomes 20 - 14 + 1 = 7, so positions 7 to 20 are shown and slot 13
	/// is selected. Moving back to Value 5 from there sets the position to 5 and selects slot 0.
	/// </summary>
	private bool SetupRowsPosition()
	 {
		if (this.dataFilter == null)
   		 return true;
		bool isCurrentAction = true;
		int oldScroll = this.dataScrollPosition;
		
		if (this.DataScroll.Value < this.dataScrollPosition)
		 this.dataScrollPosition = this.DataScroll.Value;
		
		if(this.DataScroll.Value >= this.dataScrollPosition + this.Rows.Length)
		{
			this.dataScrollPosition = this.DataScroll.Value - this.Rows.Length;
			this.dataScrollPosition++;
		}
		for (int i = 0; i < this.Rows.Length; i++)
		 if (i + this.dataScrollPosition == this.DataScroll.Value)
		  {
		   this.Rows[i].SelectRow(true);
		   this.SelectedRow = this.Rows[i];
		  }
		 else
		  this.Rows[i].SelectRow(false);
        // The record is reloaded only when the parent is active, Value is not negative and the
        // parent's current row differs. A pending row find is cancelled first, and the result of
        // RowLoadData becomes this method's return value.
        if (this.parentTask != null && this.parentTask.executionControl.IsActive && this.DataScroll.Value >= 0 &&
			this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(this.DataScroll.Value))
		{
			if (this.tableHandler != null)
				this.tableHandler.CancelRowFind();
		  isCurrentAction = this.parentTask.RowLoadData(this.dataFilter.Index(this.DataScroll.Value));
		}
		// If the window did not move, only the selected slot is refreshed and slots whose filter
		// index is -1 are blanked. A moved window refreshes all fourteen slots.
		if (oldScroll == this.dataScrollPosition) // scroll in place
		{
		 Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(this.dataFilter.Index(this.DataScroll.Value));
		 for(int i = 0; i < this.Rows.Length; i++)
		  if (this.dataFilter.Index(i + this.dataScrollPosition) == -1)
		   Rows[i].InitializeData(-1);
	 	}
		else
		{
		  for (int i = 0; i < this.Rows.Length; i++)
		   Rows[i].InitializeData(this.dataFilter.Index(i + this.dataScrollPosition));
		}

		return isCurrentAction;
	 }
	/// <summary>
	/// TableRowChange gives the target Value from the current Value, the delta and the scroll
	/// Maximum. When the target equals the current Value nothing happens. Otherwise the rows are
	/// repositioned, and a load failure terminates the parent.
	/// </summary>
	private void ChangeRow(int delta)
	 {
		if (KMPRuntime.Lang.Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) == this.DataScroll.Value)
		 return;
		this.DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum);
		if (!this.SetupRowsPosition())
		 if (this.parentTask != null)
		  this.parentTask.Terminate();
	 }
	public virtual void NextRow()
	 {
		ChangeRow(+1);
	 }
	public virtual void PreviousRow()
	 {
		ChangeRow(-1);
	 }
	/// <summary>
	/// Moves down by one full set of fourteen slots.
	/// </summary>
	public virtual void NextScreen()
	 {
		ChangeRow(this.Rows.Length);
	 }
	public virtual void PreviousScreen()
	 {
		ChangeRow(-this.Rows.Length);
	 }
	/// <summary>
	/// A delta of Maximum minus Value lands on Maximum. FirstRow uses minus Value to land on 0.
	/// </summary>
	public virtual void LastRow()
	 {
		ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
	 }
	public virtual void FirstRow()
	 {
		ChangeRow(-this.DataScroll.Value);
	 }
	/// <summary>
	/// Empty hook that subclasses may override. ResetData calls it before dropping the filter.
	/// </summary>
	public virtual void LoadData()
	 {
	 }
	/// <summary>
	/// Drops the filter and sets dbInit, so the next InitializeData rebinds the source and rebuilds
	/// the filter from the current row count.
	/// </summary>
	public virtual void ResetData()
	 {
		LoadData();
		this.dataFilter = null;
		this.dbInit = true;
	 }
	/// <summary>
	/// Setting CurrentDataRow to -1 makes the check in SetupRowsPosition see a different row, so
	/// the record at the current position is loaded again unless its filter index is also -1.
	/// </summary>
	public virtual bool ViewRefresh()
	 {
		ResetData();
		InitializeTable(false);
		this.parentTask.executionControl.CurrentDataRow = -1;
		SetupRowsPosition();
		return this.dataFilter.IndexSize() > 0;
	 }
	/// <summary>
	/// Replaces the parent's search list with 25 delegates in column order. Each one returns its
	/// field as text from tableKaPref at the time it is called.
	/// </summary>
	private void RegisterSearchableControls()
	 {
		if (this.parentTask == null)
		 return;
		this.parentTask.executionControl.ClearSearchableValues();
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Rok.Rok_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.KRST.KRST_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.NrInw.S_Indeks;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.RokPref.Rok_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.McPref.Miesiac_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.StopaBilPref.S_Procent_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.StopaPodPref.S_Procent_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.OdpisBilPref.S_Kwota_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.OdpisPodPref.S_Kwota_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Blokada.Tak_Nie_P_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.SyDok.SY_dokumentu_Z;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.RokS.Rok_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.GrNum.SY_dokumentu_Z;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.NrDok.NR_dokumentu_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Log1_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Log2_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Log3_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Num1_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Num2_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Num3_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.Opis1;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.RokDok.Rok_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.MiesDok.Miesiac_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.StopaBil2.S_Procent_String;}));
		this.parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate(){return tableKaPref.StopaPod2.S_Procent_String;}));
	 }
    /// <summary>
    /// Header labels sit at y 3, with 2 px border labels between the columns. DataPanel starts at y
    /// 18, below the header, and DataScroll is docked to its right edge. The scroll bar starts with
    /// Maximum 1 and LargeChange 1, and the scroll and mouse-wheel handlers are attached here.
    /// </summary>
    private void InitializeComponent()
    {
      LabelStopaPod2 = new KMPRuntime.UI.WideLabel();
      LabelStopaBil2 = new KMPRuntime.UI.WideLabel();
      LabelMiesDok = new KMPRuntime.UI.WideLabel();
      LabelRokDok = new KMPRuntime.UI.WideLabel();
      LabelOpis1 = new KMPRuntime.UI.WideLabel();
      LabelNum3 = new KMPRuntime.UI.WideLabel();
      LabelNum2 = new KMPRuntime.UI.WideLabel();
      LabelNum1 = new KMPRuntime.UI.WideLabel();
      LabelLog3 = new KMPRuntime.UI.WideLabel();
      LabelLog2 = new KMPRuntime.UI.WideLabel();
      LabelLog1 = new KMPRuntime.UI.WideLabel();
      LabelNrDok = new KMPRuntime.UI.WideLabel();
      LabelGrNum = new KMPRuntime.UI.WideLabel();
      LabelRokS = new KMPRuntime.UI.WideLabel();
      LabelSyDok = new KMPRuntime.UI.WideLabel();
      LabelBlokada = new KMPRuntime.UI.WideLabel();
      LabelOdpisPodPref = new KMPRuntime.UI.WideLabel();
      LabelOdpisBilPref = new KMPRuntime.UI.WideLabel();
      LabelStopaPodPref = new KMPRuntime.UI.WideLabel();
      LabelStopaBilPref = new KMPRuntime.UI.WideLabel();
      LabelMcPref = new KMPRuntime.UI.WideLabel();
      LabelRokPref = new KMPRuntime.UI.WideLabel();
      LabelNrInw = new KMPRuntime.UI.WideLabel();
      LabelKRST = new KMPRuntime.UI.WideLabel();
      LabelRok = new KMPRuntime.UI.WideLabel();
      DataPanel = new System.Windows.Forms.Panel();
      DataScroll = new System.Windows.Forms.VScrollBar();
      this.SuspendLayout();

      // Borders
    this.borderLabel51 = new System.Windows.Forms.Label();
    this.borderLabel51.Name = "borderLabel51"; 
    this.borderLabel51.AutoSize = false; 
    this.borderLabel51.Text = ""; 
    this.borderLabel51.Location = new System.Drawing.Point(0, 0);
    this.borderLabel51.Size = new System.Drawing.Size(2, 18);
    this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel51);
    this.borderLabel52 = new System.Windows.Forms.Label();
    this.borderLabel52.Name = "borderLabel52"; 
    this.borderLabel52.AutoSize = false; 
    this.borderLabel52.Text = ""; 
    this.borderLabel52.Location = new System.Drawing.Point(42, 0);
    this.borderLabel52.Size = new System.Drawing.Size(2, 18);
    this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel52);
    this.borderLabel53 = new System.Windows.Forms.Label();
    this.borderLabel53.Name = "borderLabel53"; 
    this.borderLabel53.AutoSize = false; 
    this.borderLabel53.Text = ""; 
    this.borderLabel53.Location = new System.Drawing.Point(86, 0);
    this.borderLabel53.Size = new System.Drawing.Size(2, 18);
    this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel53);
    this.borderLabel54 = new System.Windows.Forms.Label();
    this.borderLabel54.Name = "borderLabel54"; 
    this.borderLabel54.AutoSize = false; 
    this.borderLabel54.Text = ""; 
    this.borderLabel54.Location = new System.Drawing.Point(181, 0);
    this.borderLabel54.Size = new System.Drawing.Size(2, 18);
    this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel54);
    this.borderLabel55 = new System.Windows.Forms.Label();
    this.borderLabel55.Name = "borderLabel55"; 
    this.borderLabel55.AutoSize = false; 
    this.borderLabel55.Text = ""; 
    this.borderLabel55.Location = new System.Drawing.Point(235, 0);
    this.borderLabel55.Size = new System.Drawing.Size(2, 18);
    this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel55);
    this.borderLabel56 = new System.Windows.Forms.Label();
    this.borderLabel56.Name = "borderLabel56"; 
    this.borderLabel56.AutoSize = false; 
    this.borderLabel56.Text = ""; 
    this.borderLabel56.Location = new System.Drawing.Point(284, 0);
    this.borderLabel56.Size = new System.Drawing.Size(2, 18);
    this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel56);
    this.borderLabel57 = new System.Windows.Forms.Label();
    this.borderLabel57.Name = "borderLabel57"; 
    this.borderLabel57.AutoSize = false; 
    this.borderLabel57.Text = ""; 
    this.borderLabel57.Location = new System.Drawing.Point(356, 0);
    this.borderLabel57.Size = new System.Drawing.Size(2, 18);
    this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel57);
    this.borderLabel58 = new System.Windows.Forms.Label();
    this.borderLabel58.Name = "borderLabel58"; 
    this.borderLabel58.AutoSize = false; 
    this.borderLabel58.Text = ""; 
    this.borderLabel58.Location = new System.Drawing.Point(438, 0);
    this.borderLabel58.Size = new System.Drawing.Size(2, 18);
    this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel58);
    this.borderLabel59 = new System.Windows.Forms.Label();
    this.borderLabel59.Name = "borderLabel59"; 
    this.borderLabel59.AutoSize = false; 
    this.borderLabel59.Text = ""; 
    this.borderLabel59.Location = new System.Drawing.Point(541, 0);
    this.borderLabel59.Size = new System.Drawing.Size(2, 18);
    this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel59);
    this.borderLabel60 = new System.Windows.Forms.Label();
    this.borderLabel60.Name = "borderLabel60"; 
    this.borderLabel60.AutoSize = false; 
    this.borderLabel60.Text = ""; 
    this.borderLabel60.Location = new System.Drawing.Point(645, 0);
    this.borderLabel60.Size = new System.Drawing.Size(2, 18);
    this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel60);
    this.borderLabel61 = new System.Windows.Forms.Label();
    this.borderLabel61.Name = "borderLabel61"; 
    this.borderLabel61.AutoSize = false; 
    this.borderLabel61.Text = ""; 
    this.borderLabel61.Location = new System.Drawing.Point(699, 0);
    this.borderLabel61.Size = new System.Drawing.Size(2, 18);
    this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel61);
    this.borderLabel62 = new System.Windows.Forms.Label();
    this.borderLabel62.Name = "borderLabel62"; 
    this.borderLabel62.AutoSize = false; 
    this.borderLabel62.Text = ""; 
    this.borderLabel62.Location = new System.Drawing.Point(746, 0);
    this.borderLabel62.Size = new System.Drawing.Size(2, 18);
    this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel62);
    this.borderLabel63 = new System.Windows.Forms.Label();
    this.borderLabel63.Name = "borderLabel63"; 
    this.borderLabel63.AutoSize = false; 
    this.borderLabel63.Text = ""; 
    this.borderLabel63.Location = new System.Drawing.Point(789, 0);
    this.borderLabel63.Size = new System.Drawing.Size(2, 18);
    this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel63);
    this.borderLabel64 = new System.Windows.Forms.Label();
    this.borderLabel64.Name = "borderLabel64"; 
    this.borderLabel64.AutoSize = false; 
    this.borderLabel64.Text = ""; 
    this.borderLabel64.Location = new System.Drawing.Point(836, 0);
    this.borderLabel64.Size = new System.Drawing.Size(2, 18);
    this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel64);
    this.borderLabel65 = new System.Windows.Forms.Label();
    this.borderLabel65.Name = "borderLabel65"; 
    this.borderLabel65.AutoSize = false; 
    this.borderLabel65.Text = ""; 
    this.borderLabel65.Location = new System.Drawing.Point(894, 0);
    this.borderLabel65.Size = new System.Drawing.Size(2, 18);
    this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel65);
    this.borderLabel66 = new System.Windows.Forms.Label();
    this.borderLabel66.Name = "borderLabel66"; 
    this.borderLabel66.AutoSize = false; 
    this.borderLabel66.Text = ""; 
    this.borderLabel66.Location = new System.Drawing.Point(944, 0);
    this.borderLabel66.Size = new System.Drawing.Size(2, 18);
    this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel66);
    this.borderLabel67 = new System.Windows.Forms.Label();
    this.borderLabel67.Name = "borderLabel67"; 
    this.borderLabel67.AutoSize = false; 
    this.borderLabel67.Text = ""; 
    this.borderLabel67.Location = new System.Drawing.Point(994, 0);
    this.borderLabel67.Size = new System.Drawing.Size(2, 18);
    this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel67);
    this.borderLabel68 = new System.Windows.Forms.Label();
    this.borderLabel68.Name = "borderLabel68"; 
    this.borderLabel68.AutoSize = false; 
    this.borderLabel68.Text = ""; 
    this.borderLabel68.Location = new System.Drawing.Point(1044, 0);
    this.borderLabel68.Size = new System.Drawing.Size(2, 18);
    this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel68);
    this.borderLabel69 = new System.Windows.Forms.Label();
    this.borderLabel69.Name = "borderLabel69"; 
    this.borderLabel69.AutoSize = false; 
    this.borderLabel69.Text = ""; 
    this.borderLabel69.Location = new System.Drawing.Point(1145, 0);
    this.borderLabel69.Size = new System.Drawing.Size(2, 18);
    this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel69);
    this.borderLabel70 = new System.Windows.Forms.Label();
    this.borderLabel70.Name = "borderLabel70"; 
    this.borderLabel70.AutoSize = false; 
    this.borderLabel70.Text = ""; 
    this.borderLabel70.Location = new System.Drawing.Point(1246, 0);
    this.borderLabel70.Size = new System.Drawing.Size(2, 18);
    this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel70);
    this.borderLabel71 = new System.Windows.Forms.Label();
    this.borderLabel71.Name = "borderLabel71"; 
    this.borderLabel71.AutoSize = false; 
    this.borderLabel71.Text = ""; 
    this.borderLabel71.Location = new System.Drawing.Point(1348, 0);
    this.borderLabel71.Size = new System.Drawing.Size(2, 18);
    this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel71);
    this.borderLabel72 = new System.Windows.Forms.Label();
    this.borderLabel72.Name = "borderLabel72"; 
    this.borderLabel72.AutoSize = false; 
    this.borderLabel72.Text = ""; 
    this.borderLabel72.Location = new System.Drawing.Point(1782, 0);
    this.borderLabel72.Size = new System.Drawing.Size(2, 18);
    this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel72);
    this.borderLabel73 = new System.Windows.Forms.Label();
    this.borderLabel73.Name = "borderLabel73"; 
    this.borderLabel73.AutoSize = false; 
    this.borderLabel73.Text = ""; 
    this.borderLabel73.Location = new System.Drawing.Point(1838, 0);
    this.borderLabel73.Size = new System.Drawing.Size(2, 18);
    this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel73);
    this.borderLabel74 = new System.Windows.Forms.Label();
    this.borderLabel74.Name = "borderLabel74"; 
    this.borderLabel74.AutoSize = false; 
    this.borderLabel74.Text = ""; 
    this.borderLabel74.Location = new System.Drawing.Point(1895, 0);
    this.borderLabel74.Size = new System.Drawing.Size(2, 18);
    this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel74);
    this.borderLabel75 = new System.Windows.Forms.Label();
    this.borderLabel75.Name = "borderLabel75"; 
    this.borderLabel75.AutoSize = false; 
    this.borderLabel75.Text = ""; 
    this.borderLabel75.Location = new System.Drawing.Point(1955, 0);
    this.borderLabel75.Size = new System.Drawing.Size(2, 18);
    this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add (this.borderLabel75);

      // LabelStopaPod2
      LabelStopaPod2.AllowBreak = true;
      LabelStopaPod2.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelStopaPod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelStopaPod2.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelStopaPod2.Location = new System.Drawing.Point(1960, 3);
      LabelStopaPod2.Name = "LabelStopaPod2";
      LabelStopaPod2.Size = new System.Drawing.Size(58, 13);
      LabelStopaPod2.TabIndex = 0;
      LabelStopaPod2.TabStop = false;
      LabelStopaPod2.Text = "StopaPod2";

      // LabelStopaBil2
      LabelStopaBil2.AllowBreak = true;
      LabelStopaBil2.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelStopaBil2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelStopaBil2.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelStopaBil2.Location = new System.Drawing.Point(1900, 3);
      LabelStopaBil2.Name = "LabelStopaBil2";
      LabelStopaBil2.Size = new System.Drawing.Size(50, 13);
      LabelStopaBil2.TabIndex = 0;
      LabelStopaBil2.TabStop = false;
      LabelStopaBil2.Text = "StopaBil2";

      // LabelMiesDok
      LabelMiesDok.AllowBreak = true;
      LabelMiesDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelMiesDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelMiesDok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelMiesDok.Location = new System.Drawing.Point(1842, 3);
      LabelMiesDok.Name = "LabelMiesDok";
      LabelMiesDok.Size = new System.Drawing.Size(48, 13);
      LabelMiesDok.TabIndex = 0;
      LabelMiesDok.TabStop = false;
      LabelMiesDok.Text = "MiesDok";

      // LabelRokDok
      LabelRokDok.AllowBreak = true;
      LabelRokDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRokDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelRokDok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRokDok.Location = new System.Drawing.Point(1788, 3);
      LabelRokDok.Name = "LabelRokDok";
      LabelRokDok.Size = new System.Drawing.Size(45, 13);
      LabelRokDok.TabIndex = 0;
      LabelRokDok.TabStop = false;
      LabelRokDok.Text = "RokDok";

      // LabelOpis1
      LabelOpis1.AllowBreak = true;
      LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelOpis1.Location = new System.Drawing.Point(1352, 3);
      LabelOpis1.Name = "LabelOpis1";
      LabelOpis1.Size = new System.Drawing.Size(32, 13);
      LabelOpis1.TabIndex = 0;
      LabelOpis1.TabStop = false;
      LabelOpis1.Text = "Opis1";

      // LabelNum3
      LabelNum3.AllowBreak = true;
      LabelNum3.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelNum3.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNum3.Location = new System.Drawing.Point(1251, 3);
      LabelNum3.Name = "LabelNum3";
      LabelNum3.Size = new System.Drawing.Size(32, 13);
      LabelNum3.TabIndex = 0;
      LabelNum3.TabStop = false;
      LabelNum3.Text = "Num3";

      // LabelNum2
      LabelNum2.AllowBreak = true;
      LabelNum2.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelNum2.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNum2.Location = new System.Drawing.Point(1150, 3);
      LabelNum2.Name = "LabelNum2";
      LabelNum2.Size = new System.Drawing.Size(32, 13);
      LabelNum2.TabIndex = 0;
      LabelNum2.TabStop = false;
      LabelNum2.Text = "Num2";

      // LabelNum1
      LabelNum1.AllowBreak = true;
      LabelNum1.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelNum1.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNum1.Location = new System.Drawing.Point(1049, 3);
      LabelNum1.Name = "LabelNum1";
      LabelNum1.Size = new System.Drawing.Size(32, 13);
      LabelNum1.TabIndex = 0;
      LabelNum1.TabStop = false;
      LabelNum1.Text = "Num1";

      // LabelLog3
      LabelLog3.AllowBreak = true;
      LabelLog3.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelLog3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelLog3.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelLog3.Location = new System.Drawing.Point(999, 3);
      LabelLog3.Name = "LabelLog3";
      LabelLog3.Size = new System.Drawing.Size(29, 13);
      LabelLog3.TabIndex = 0;
      LabelLog3.TabStop = false;
      LabelLog3.Text = "Log3";

      // LabelLog2
      LabelLog2.AllowBreak = true;
      LabelLog2.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelLog2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelLog2.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelLog2.Location = new System.Drawing.Point(949, 3);
      LabelLog2.Name = "LabelLog2";
      LabelLog2.Size = new System.Drawing.Size(29, 13);
      LabelLog2.TabIndex = 0;
      LabelLog2.TabStop = false;
      LabelLog2.Text = "Log2";

      // LabelLog1
      LabelLog1.AllowBreak = true;
      LabelLog1.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelLog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelLog1.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelLog1.Location = new System.Drawing.Point(899, 3);
      LabelLog1.Name = "LabelLog1";
      LabelLog1.Size = new System.Drawing.Size(29, 13);
      LabelLog1.TabIndex = 0;
      LabelLog1.TabStop = false;
      LabelLog1.Text = "Log1";

      // LabelNrDok
      LabelNrDok.AllowBreak = true;
      LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNrDok.Location = new System.Drawing.Point(841, 3);
      LabelNrDok.Name = "LabelNrDok";
      LabelNrDok.Size = new System.Drawing.Size(36, 13);
      LabelNrDok.TabIndex = 0;
      LabelNrDok.TabStop = false;
      LabelNrDok.Text = "NrDok";

      // LabelGrNum
      LabelGrNum.AllowBreak = true;
      LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelGrNum.Location = new System.Drawing.Point(794, 3);
      LabelGrNum.Name = "LabelGrNum";
      LabelGrNum.Size = new System.Drawing.Size(38, 13);
      LabelGrNum.TabIndex = 0;
      LabelGrNum.TabStop = false;
      LabelGrNum.Text = "GrNum";

      // LabelRokS
      LabelRokS.AllowBreak = true;
      LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRokS.Location = new System.Drawing.Point(751, 3);
      LabelRokS.Name = "LabelRokS";
      LabelRokS.Size = new System.Drawing.Size(32, 13);
      LabelRokS.TabIndex = 0;
      LabelRokS.TabStop = false;
      LabelRokS.Text = "RokS";

      // LabelSyDok
      LabelSyDok.AllowBreak = true;
      LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSyDok.Location = new System.Drawing.Point(704, 3);
      LabelSyDok.Name = "LabelSyDok";
      LabelSyDok.Size = new System.Drawing.Size(38, 13);
      LabelSyDok.TabIndex = 0;
      LabelSyDok.TabStop = false;
      LabelSyDok.Text = "SyDok";

      // LabelBlokada
      LabelBlokada.AllowBreak = true;
      LabelBlokada.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelBlokada.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelBlokada.Location = new System.Drawing.Point(650, 3);
      LabelBlokada.Name = "LabelBlokada";
      LabelBlokada.Size = new System.Drawing.Size(44, 13);
      LabelBlokada.TabIndex = 0;
      LabelBlokada.TabStop = false;
      LabelBlokada.Text = "Blokada";

      // LabelOdpisPodPref
      LabelOdpisPodPref.AllowBreak = true;
      LabelOdpisPodPref.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelOdpisPodPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelOdpisPodPref.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelOdpisPodPref.Location = new System.Drawing.Point(546, 3);
      LabelOdpisPodPref.Name = "LabelOdpisPodPref";
      LabelOdpisPodPref.Size = new System.Drawing.Size(70, 13);
      LabelOdpisPodPref.TabIndex = 0;
      LabelOdpisPodPref.TabStop = false;
      LabelOdpisPodPref.Text = "OdpisPodPref";

      // LabelOdpisBilPref
      LabelOdpisBilPref.AllowBreak = true;
      LabelOdpisBilPref.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelOdpisBilPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelOdpisBilPref.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelOdpisBilPref.Location = new System.Drawing.Point(442, 3);
      LabelOdpisBilPref.Name = "LabelOdpisBilPref";
      LabelOdpisBilPref.Size = new System.Drawing.Size(62, 13);
      LabelOdpisBilPref.TabIndex = 0;
      LabelOdpisBilPref.TabStop = false;
      LabelOdpisBilPref.Text = "OdpisBilPref";

      // LabelStopaPodPref
      LabelStopaPodPref.AllowBreak = true;
      LabelStopaPodPref.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelStopaPodPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelStopaPodPref.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelStopaPodPref.Location = new System.Drawing.Point(361, 3);
      LabelStopaPodPref.Name = "LabelStopaPodPref";
      LabelStopaPodPref.Size = new System.Drawing.Size(71, 13);
      LabelStopaPodPref.TabIndex = 0;
      LabelStopaPodPref.TabStop = false;
      LabelStopaPodPref.Text = "StopaPodPref";

      // LabelStopaBilPref
      LabelStopaBilPref.AllowBreak = true;
      LabelStopaBilPref.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelStopaBilPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelStopaBilPref.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelStopaBilPref.Location = new System.Drawing.Point(289, 3);
      LabelStopaBilPref.Name = "LabelStopaBilPref";
      LabelStopaBilPref.Size = new System.Drawing.Size(62, 13);
      LabelStopaBilPref.TabIndex = 0;
      LabelStopaBilPref.TabStop = false;
      LabelStopaBilPref.Text = "StopaBilPref";

      // LabelMcPref
      LabelMcPref.AllowBreak = true;
      LabelMcPref.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelMcPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelMcPref.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelMcPref.Location = new System.Drawing.Point(240, 3);
      LabelMcPref.Name = "LabelMcPref";
      LabelMcPref.Size = new System.Drawing.Size(39, 13);
      LabelMcPref.TabIndex = 0;
      LabelMcPref.TabStop = false;
      LabelMcPref.Text = "McPref";

      // LabelRokPref
      LabelRokPref.AllowBreak = true;
      LabelRokPref.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRokPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelRokPref.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRokPref.Location = new System.Drawing.Point(186, 3);
      LabelRokPref.Name = "LabelRokPref";
      LabelRokPref.Size = new System.Drawing.Size(44, 13);
      LabelRokPref.TabIndex = 0;
      LabelRokPref.TabStop = false;
      LabelRokPref.Text = "RokPref";

      // LabelNrInw
      LabelNrInw.AllowBreak = true;
      LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNrInw.Location = new System.Drawing.Point(91, 3);
      LabelNrInw.Name = "LabelNrInw";
      LabelNrInw.Size = new System.Drawing.Size(32, 13);
      LabelNrInw.TabIndex = 0;
      LabelNrInw.TabStop = false;
      LabelNrInw.Text = "NrInw";

      // LabelKRST
      LabelKRST.AllowBreak = true;
      LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelKRST.Location = new System.Drawing.Point(48, 3);
      LabelKRST.Name = "LabelKRST";
      LabelKRST.Size = new System.Drawing.Size(34, 13);
      LabelKRST.TabIndex = 0;
      LabelKRST.TabStop = false;
      LabelKRST.Text = "KRST";

      // LabelRok
      LabelRok.AllowBreak = true;
      LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRok.Location = new System.Drawing.Point(5, 3);
      LabelRok.Name = "LabelRok";
      LabelRok.Size = new System.Drawing.Size(25, 13);
      LabelRok.TabIndex = 0;
      LabelRok.TabStop = false;
      LabelRok.Text = "Rok";

      // DataPanel
      DataPanel.Name = "DataPanel";
      DataPanel.Location = new System.Drawing.Point(0, 18);
      DataPanel.Size = new System.Drawing.Size(2040, 272);

      // DataScroll
      DataScroll.Name = "DataScroll";
      DataScroll.Minimum = 0;
      DataScroll.Maximum = 1;
      DataScroll.Size = new System.Drawing.Size(20, 50);
      DataScroll.LargeChange = 1;
      DataScroll.Dock = DockStyle.Right;

      this.Controls.Add(LabelRok);
      this.Controls.Add(LabelKRST);
      this.Controls.Add(LabelNrInw);
      this.Controls.Add(LabelRokPref);
      this.Controls.Add(LabelMcPref);
      this.Controls.Add(LabelStopaBilPref);
      this.Controls.Add(LabelStopaPodPref);
      this.Controls.Add(LabelOdpisBilPref);
      this.Controls.Add(LabelOdpisPodPref);
      this.Controls.Add(LabelBlokada);
      this.Controls.Add(LabelSyDok);
      this.Controls.Add(LabelRokS);
      this.Controls.Add(LabelGrNum);
      this.Controls.Add(LabelNrDok);
      this.Controls.Add(LabelLog1);
      this.Controls.Add(LabelLog2);
      this.Controls.Add(LabelLog3);
      this.Controls.Add(LabelNum1);
      this.Controls.Add(LabelNum2);
      this.Controls.Add(LabelNum3);
      this.Controls.Add(LabelOpis1);
      this.Controls.Add(LabelRokDok);
      this.Controls.Add(LabelMiesDok);
      this.Controls.Add(LabelStopaBil2);
      this.Controls.Add(LabelStopaPod2);
      this.Controls.Add(DataPanel);
      DataPanel.Controls.Add(DataScroll);
      this.Location = new System.Drawing.Point(5, 13);
      this.Size = new System.Drawing.Size(2044, 294);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
      MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_KaPrefTable_Wheel);
      this.ResumeLayout(false);
      this.PerformLayout();
		 }
		}
	}
