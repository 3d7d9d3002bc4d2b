/*
 * Shows the records of one data source as a scrolling grid: a header strip of column labels, 14
 * reusable row controls in a panel, and a vertical scrollbar. InitializeTable takes the data
 * source from the parent task, registers the record's column fields and searchable values, and
 * builds a TableHandler with this control's Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow as callbacks. The scrollbar value is the filter index of the selected record, and
 * dataScrollPosition is the filter index shown in the first row. SetupRowsPosition keeps these two
 * consistent, highlights the selected row, asks the parent task to load the matching record and
 * refills the rows. Navigation methods, wheel and scroll events move the scrollbar value and then
 * call SetupRowsPosition, terminating the parent task when it returns false.
 */
namespace ZenteNor.iBrows_150_211
{
using System;
using System.Data;
using System.ComponentModel;




using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using Model = RalsaDex;

public class Browse_DokPrzerzTable : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Field stack over the parent task. It is rebuilt on every RegisterFields call and stays null
	/// while no parent task is set.
	/// </summary>
	public FieldStack reflect; 
	/// <summary>
	/// Maps filter positions to data-source row indexes; Index returns -1 for positions with no
	/// row. InitializeData creates it once from the row count, and ResetData clears it so that it
	/// is rebuilt later.
	/// </summary>
	private DataFilter dataFilter;
	
	[ParentProgram(false, false)]
	public Browse_DokPrzerz parentTask = null;
	
	/// <summary>
	/// Record buffer that DataInitialize fills for one row at a time. InitializeData replaces it
	/// when dbInit is set.
	/// </summary>
	public RalsaDex.TableDokPrzerz tableDokPrzerz = new RalsaDex.TableDokPrzerz();
	/// <summary>
	/// When true, the next InitializeData replaces the record buffer and takes the data source from
	/// the parent task again. ResetData sets it back to true.
	/// </summary>
	public bool dbInit = true;
	
	private System.Windows.Forms.Panel DataPanel;
	private System.Windows.Forms.VScrollBar DataScroll;
	
	/// <summary>
	/// Fixed row controls that stay in place; scrolling changes which data index each one shows,
	/// not the controls themselves.
	/// </summary>
	private Browse_DokPrzerzTableRow[] Rows;
	public Browse_DokPrzerzTableRow SelectedRow = null;
	
	public TableHandler tableHandler = null;
	/// <summary>
	/// Filter index shown in Rows[0]. It is passed into each new TableHandler and read back after
	/// InitializeView.
	/// </summary>
	private int dataScrollPosition = 0;
	
	public DataEngine DataSourcetableDokPrzerz = null;
	/// <summary>
	/// Data row that the record buffer now holds, so DataInitialize can skip rereading it. It is
	/// reset to TABLE_ROW_NOT_LOADED whenever the buffer is replaced or a load begins.
	/// </summary>
	private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	
	/// <summary>
	/// Thin 3D separators, 2 by 18 pixels, placed in the header strip just left of each column
	/// label.
	/// </summary>
	private System.Windows.Forms.Label borderLabel93;
	private System.Windows.Forms.Label borderLabel94;
	private System.Windows.Forms.Label borderLabel95;
	private System.Windows.Forms.Label borderLabel96;
	private System.Windows.Forms.Label borderLabel97;
	private System.Windows.Forms.Label borderLabel98;
	private System.Windows.Forms.Label borderLabel99;
	private System.Windows.Forms.Label borderLabel100;
	private System.Windows.Forms.Label borderLabel101;
	private System.Windows.Forms.Label borderLabel102;
	private System.Windows.Forms.Label borderLabel103;
	private System.Windows.Forms.Label borderLabel104;
	private System.Windows.Forms.Label borderLabel105;
	private System.Windows.Forms.Label borderLabel106;
	private System.Windows.Forms.Label borderLabel107;
	private System.Windows.Forms.Label borderLabel108;
	private System.Windows.Forms.Label borderLabel109;
	private System.Windows.Forms.Label borderLabel110;
	private System.Windows.Forms.Label borderLabel111;
	private System.Windows.Forms.Label borderLabel112;
	private System.Windows.Forms.Label borderLabel113;
	private System.Windows.Forms.Label borderLabel114;
	private System.Windows.Forms.Label borderLabel115;
	private System.Windows.Forms.Label borderLabel116;
	private System.Windows.Forms.Label borderLabel117;
	private System.Windows.Forms.Label borderLabel118;
	private System.Windows.Forms.Label borderLabel119;
	private System.Windows.Forms.Label borderLabel120;
	private System.Windows.Forms.Label borderLabel121;
	private System.Windows.Forms.Label borderLabel122;
	private System.Windows.Forms.Label borderLabel123;
	private System.Windows.Forms.Label borderLabel124;
	private System.Windows.Forms.Label borderLabel125;
	private System.Windows.Forms.Label borderLabel126;
	private System.Windows.Forms.Label borderLabel127;
	private System.Windows.Forms.Label borderLabel128;
	private System.Windows.Forms.Label borderLabel129;
	private System.Windows.Forms.Label borderLabel130;
	private System.Windows.Forms.Label borderLabel131;
	private System.Windows.Forms.Label borderLabel132;
	private System.Windows.Forms.Label borderLabel133;
	private System.Windows.Forms.Label borderLabel134;
	private System.Windows.Forms.Label borderLabel135;
	private System.Windows.Forms.Label borderLabel136;
	private System.Windows.Forms.Label borderLabel137;
	private System.Windows.Forms.Label borderLabel138;
	public WideLabel LabelRok;
	public WideLabel LabelMc;
	public WideLabel LabelNrInw;
	public WideLabel LabelNrKol;
	public WideLabel LabelSyDok;
	public WideLabel LabelGrDok;
	public WideLabel LabelSyOper;
	public WideLabel LabelRokS;
	public WideLabel LabelNrDok;
	public WideLabel LabelGrNr;
	public WideLabel LabelDzSyst;
	public WideLabel LabelDzWyst;
	public WideLabel LabelDzReal;
	public WideLabel LabelKRST;
	public WideLabel LabelDSP;
	public WideLabel LabelNazwa;
	public WideLabel LabelSyZak;
	public WideLabel LabelSyStan;
	public WideLabel LabelSyMod;
	public WideLabel LabelWPBrutto;
	public WideLabel LabelUmNarast;
	public WideLabel LabelWskPrzerz;
	public WideLabel LabelTresc1;
	public WideLabel LabelTresc2;
	public WideLabel LabelPartKRST;
	public WideLabel LabelPartNrInw;
	public WideLabel LabelPartSyZak;
	public WideLabel LabelPartSyStan;
	public WideLabel LabelPartSyMod;
	public WideLabel LabelPartRokS;
	public WideLabel LabelPartSyDok;
	public WideLabel LabelPartGrNum;
	public WideLabel LabelPartNrDok;
	public WideLabel LabelPartDzWyst;
	public WideLabel LabelRokDot;
	public WideLabel LabelMcDot;
	public WideLabel LabelPrzeTran;
	public WideLabel LabelLog1;
	public WideLabel LabelLog2;
	public WideLabel LabelLog3;
	public WideLabel LabelNum1;
	public WideLabel LabelNum2;
	public WideLabel LabelNum3;
	public WideLabel LabelOpis1;
	public WideLabel LabelOpis2;
	public WideLabel LabelOpis3;

public Browse_DokPrzerzTable()
{
		InitializeComponent();
		// In the designer no runtime rows are built. The empty array keeps every loop over Rows
		// and every use of Rows.Length working.
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			Rows = new Browse_DokPrzerzTableRow[0];
			return;
		}
		
		this.SuspendLayout();
		// Fill Table control
		
		Rows = new Browse_DokPrzerzTableRow[14];
		for (int i = 0; i < Rows.Length; i++)
		{
			Rows[i] = new Browse_DokPrzerzTableRow();
			Rows[i].Table = this;
			Rows[i].RowNumber = i;
			// Rows are stacked 20 pixels apart inside DataPanel, so row i starts at y = i * 20
			// (row 13 starts at 260).
			Rows[i].Location = new System.Drawing.Point(0, i * 20);
			// Only the first row starts visible.
			Rows[i].Visible = (i > 0 ? false : true);
			DataPanel.Controls.Add(Rows[i]);
		}
		this.ResumeLayout(false);
		this.PerformLayout();
		
}

/// <summary>
/// Does nothing in this class. It is virtual and is called before each record load, in
/// InitializeTable and in TerminateTable, so an override runs at those points.
/// </summary>
public virtual void UnregisterUpdateHandlers()
{
	;
}
// Column fields registration
private void RegisterFields()
{
	// Registration needs the parent task. Each call creates a new FieldStack and registers every
	// column of the current record buffer into it.
	if (parentTask == null) return;
	reflect = new FieldStack(parentTask, false);
		// Main record fields
		tableDokPrzerz.RegisterRok(reflect);
		tableDokPrzerz.RegisterMc(reflect);
		tableDokPrzerz.RegisterNrInw(reflect);
		tableDokPrzerz.RegisterNrKol(reflect);
		tableDokPrzerz.RegisterSyDok(reflect);
		tableDokPrzerz.RegisterGrDok(reflect);
		tableDokPrzerz.RegisterSyOper(reflect);
		tableDokPrzerz.RegisterRokS(reflect);
		tableDokPrzerz.RegisterNrDok(reflect);
		tableDokPrzerz.RegisterGrNr(reflect);
		tableDokPrzerz.RegisterDzSyst(reflect);
		tableDokPrzerz.RegisterDzWyst(reflect);
		tableDokPrzerz.RegisterDzReal(reflect);
		tableDokPrzerz.RegisterKRST(reflect);
		tableDokPrzerz.RegisterDSP(reflect);
		tableDokPrzerz.RegisterNazwa(reflect);
		tableDokPrzerz.RegisterSyZak(reflect);
		tableDokPrzerz.RegisterSyStan(reflect);
		tableDokPrzerz.RegisterSyMod(reflect);
		tableDokPrzerz.RegisterWPBrutto(reflect);
		tableDokPrzerz.RegisterUmNarast(reflect);
		tableDokPrzerz.RegisterWskPrzerz(reflect);
		tableDokPrzerz.RegisterTresc1(reflect);
		tableDokPrzerz.RegisterTresc2(reflect);
		tableDokPrzerz.RegisterPartKRST(reflect);
		tableDokPrzerz.RegisterPartNrInw(reflect);
		tableDokPrzerz.RegisterPartSyZak(reflect);
		tableDokPrzerz.RegisterPartSyStan(reflect);
		tableDokPrzerz.RegisterPartSyMod(reflect);
		tableDokPrzerz.RegisterPartRokS(reflect);
		tableDokPrzerz.RegisterPartSyDok(reflect);
		tableDokPrzerz.RegisterPartGrNum(reflect);
		tableDokPrzerz.RegisterPartNrDok(reflect);
		tableDokPrzerz.RegisterPartDzWyst(reflect);
		tableDokPrzerz.RegisterRokDot(reflect);
		tableDokPrzerz.RegisterMcDot(reflect);
		tableDokPrzerz.RegisterPrzeTran(reflect);
		tableDokPrzerz.RegisterLog1(reflect);
		tableDokPrzerz.RegisterLog2(reflect);
		tableDokPrzerz.RegisterLog3(reflect);
		tableDokPrzerz.RegisterNum1(reflect);
		tableDokPrzerz.RegisterNum2(reflect);
		tableDokPrzerz.RegisterNum3(reflect);
		tableDokPrzerz.RegisterOpis1(reflect);
		tableDokPrzerz.RegisterOpis2(reflect);
		tableDokPrzerz.RegisterOpis3(reflect);
}

// Initialize data record
public virtual bool DataInitialize(int RowNumber)
{
	
	// Repeated requests for the loaded row cost nothing. For example, if row 5 is loaded,
	// DataInitialize(5) returns true without reading.
	if (RowNumber == TableDataRow) return true;
	// The row is marked not loaded before anything else. If a later step returns false,
	// TableDataRow then never names a row whose data was not read.
	TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	UnregisterUpdateHandlers();
	// In create mode, row 0 is filled with blank defaults instead of being read. Any other row, or
	// any row outside create mode, is read from the data source.
	if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
	{
	// Initialize with top data record
		tableDokPrzerz.ResetIdentity();

		// Without a data source or the requested row, the method returns false. By then the
		// identity has been reset and TableDataRow stays not loaded.
		if (DataSourcetableDokPrzerz == null) return false;
		if (!DataSourcetableDokPrzerz.HasRow(RowNumber)) return false;

		// The row's identity is read first, then each column in the same order used by
		// RegisterFields.
		DataRowView dataRowView = DataSourcetableDokPrzerz.ReadRow(RowNumber);
// Column fields initialization
		tableDokPrzerz.ReadIdentity(dataRowView);
		tableDokPrzerz.ReadRok(dataRowView);
		tableDokPrzerz.ReadMc(dataRowView);
		tableDokPrzerz.ReadNrInw(dataRowView);
		tableDokPrzerz.ReadNrKol(dataRowView);
		tableDokPrzerz.ReadSyDok(dataRowView);
		tableDokPrzerz.ReadGrDok(dataRowView);
		tableDokPrzerz.ReadSyOper(dataRowView);
		tableDokPrzerz.ReadRokS(dataRowView);
		tableDokPrzerz.ReadNrDok(dataRowView);
		tableDokPrzerz.ReadGrNr(dataRowView);
		tableDokPrzerz.ReadDzSyst(dataRowView);
		tableDokPrzerz.ReadDzWyst(dataRowView);
		tableDokPrzerz.ReadDzReal(dataRowView);
		tableDokPrzerz.ReadKRST(dataRowView);
		tableDokPrzerz.ReadDSP(dataRowView);
		tableDokPrzerz.ReadNazwa(dataRowView);
		tableDokPrzerz.ReadSyZak(dataRowView);
		tableDokPrzerz.ReadSyStan(dataRowView);
		tableDokPrzerz.ReadSyMod(dataRowView);
		tableDokPrzerz.ReadWPBrutto(dataRowView);
		tableDokPrzerz.ReadUmNarast(dataRowView);
		tableDokPrzerz.ReadWskPrzerz(dataRowView);
		tableDokPrzerz.ReadTresc1(dataRowView);
		tableDokPrzerz.ReadTresc2(dataRowView);
		tableDokPrzerz.ReadPartKRST(dataRowView);
		tableDokPrzerz.ReadPartNrInw(dataRowView);
		tableDokPrzerz.ReadPartSyZak(dataRowView);
		tableDokPrzerz.ReadPartSyStan(dataRowView);
		tableDokPrzerz.ReadPartSyMod(dataRowView);
		tableDokPrzerz.ReadPartRokS(dataRowView);
		tableDokPrzerz.ReadPartSyDok(dataRowView);
		tableDokPrzerz.ReadPartGrNum(dataRowView);
		tableDokPrzerz.ReadPartNrDok(dataRowView);
		tableDokPrzerz.ReadPartDzWyst(dataRowView);
		tableDokPrzerz.ReadRokDot(dataRowView);
		tableDokPrzerz.ReadMcDot(dataRowView);
		tableDokPrzerz.ReadPrzeTran(dataRowView);
		tableDokPrzerz.ReadLog1(dataRowView);
		tableDokPrzerz.ReadLog2(dataRowView);
		tableDokPrzerz.ReadLog3(dataRowView);
		tableDokPrzerz.ReadNum1(dataRowView);
		tableDokPrzerz.ReadNum2(dataRowView);
		tableDokPrzerz.ReadNum3(dataRowView);
		tableDokPrzerz.ReadOpis1(dataRowView);
		tableDokPrzerz.ReadOpis2(dataRowView);
		tableDokPrzerz.ReadOpis3(dataRowView);
	}
	else
	{
	// Initialize first empty data record
		tableDokPrzerz.ResetIdentity();
// Column fields initialization
		tableDokPrzerz.Rok.Rok = 0;
		tableDokPrzerz.Mc.Miesiac = 0;
		tableDokPrzerz.NrInw.S_Indeks = "";
		tableDokPrzerz.NrKol.Nr_kolejny = 0;
		tableDokPrzerz.SyDok.SY_dokumentu_Z = "";
		tableDokPrzerz.GrDok.SY_dokumentu_Z = "";
		tableDokPrzerz.SyOper.SySlownik = "";
		tableDokPrzerz.RokS.Rok = 0;
		tableDokPrzerz.NrDok.NR_dokumentu = 0;
		tableDokPrzerz.GrNr.SY_dokumentu_Z = "";
		tableDokPrzerz.DzSyst.Data = Dates.InitialDate;
		tableDokPrzerz.DzWyst.Data = Dates.InitialDate;
		tableDokPrzerz.DzReal.Data = Dates.InitialDate;
		tableDokPrzerz.KRST.KRST = 0;
		tableDokPrzerz.DSP.DSP = "";
		tableDokPrzerz.Nazwa.NZ_asortymentu = "";
		tableDokPrzerz.SyZak.SY_zakladu_Z = 0;
		tableDokPrzerz.SyStan.Konto_anal_ = 0;
		tableDokPrzerz.SyMod.Konto_anal_ = 0;
		tableDokPrzerz.WPBrutto.S_Podsumowanie = 0;
		tableDokPrzerz.UmNarast.S_Podsumowanie = 0;
		tableDokPrzerz.WskPrzerz = false;
		tableDokPrzerz.Tresc1.NrFabr = "";
		tableDokPrzerz.Tresc2.NrFabr = "";
		tableDokPrzerz.PartKRST.KRST = 0;
		tableDokPrzerz.PartNrInw.S_Indeks = "";
		tableDokPrzerz.PartSyZak.SY_zakladu_Z = 0;
		tableDokPrzerz.PartSyStan.Konto_anal_ = 0;
		tableDokPrzerz.PartSyMod.Konto_anal_ = 0;
		tableDokPrzerz.PartRokS.Rok = 0;
		tableDokPrzerz.PartSyDok.SY_dokumentu_Z = "";
		tableDokPrzerz.PartGrNum.SY_dokumentu_Z = "";
		tableDokPrzerz.PartNrDok.NR_dokumentu = 0;
		tableDokPrzerz.PartDzWyst.Data = Dates.InitialDate;
		tableDokPrzerz.RokDot.Rok = 0;
		tableDokPrzerz.McDot.Miesiac = 0;
		tableDokPrzerz.PrzeTran = false;
		tableDokPrzerz.Log1 = false;
		tableDokPrzerz.Log2 = false;
		tableDokPrzerz.Log3 = false;
		tableDokPrzerz.Num1.S_Podsumowanie = 0;
		tableDokPrzerz.Num2.S_Podsumowanie = 0;
		tableDokPrzerz.Num3.S_Podsumowanie = 0;
		tableDokPrzerz.Opis1.S_Opis = "";
		tableDokPrzerz.Opis2.S_Opis = "";
		tableDokPrzerz.Opis3.S_Opis = "";

	}
	// TableDataRow is recorded only after a complete load, for both the read path and the blank
	// path.
	TableDataRow = RowNumber;
	return true;
}

private void InitializeData()
{
	// Does nothing until a parent task is set, so the data source and filter stay null.
	if (parentTask == null) return;
	
	// Builds a fresh record buffer, forgets the loaded row and takes the parent's current data
	// source. dbInit is cleared so this happens once per reset.
	if (dbInit)
	{
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		tableDokPrzerz = new RalsaDex.TableDokPrzerz();

		DataSourcetableDokPrzerz = null;
		DataSourcetableDokPrzerz = parentTask.DataSourcetableDokPrzerz;
		dbInit = false;
	}
	
	// The filter is sized from the row count at the moment it is created. It is kept, even if the
	// count changes, until ResetData clears it.
	if (dataFilter == null)
	{
		dataFilter = new DataFilter(DataSourcetableDokPrzerz.RowCount());
	}
}

public virtual bool FetchData()
{
	// Repositions and reloads the rows. It returns true only when that succeeds and the filter has
	// at least one entry.
	if (!SetupRowsPosition()) return false;
	else return (dataFilter.IndexSize() > 0 ? true : false);
}

/// <summary>
/// Range and Locate both return true unconditionally. They are handed to TableHandler as its range
/// and locate callbacks.
/// </summary>
private bool Range()
{
	return true;
}
private bool Locate()
{
	return true;
}

private void Browse_DokPrzerzTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
{
	
	// TableWheelLock is set while the move runs, so a wheel event that arrives meanwhile is
	// ignored. Events are also ignored when keys are disabled or there is no execution control.
	if (parentTask.executionControl == null ||
		 parentTask.executionControl.TableWheelLock) return;
	if (parentTask.executionControl.DisableKeys) return;
	parentTask.executionControl.TableWheelLock = true;
	// Each wheel event moves exactly one row whatever its size. A negative delta, as in a wheel
	// turn toward the user, moves down; for example, a delta of -240 still moves one row.
	ChangeRow(e.Delta < 0 ? 1 : -1);
	parentTask.executionControl.TableWheelLock = false;
	
}
// Table Control initialization
public virtual bool InitializeTable(bool findRow)
{
	// Order matters: InitializeData may replace the record buffer, so fields and searchable values
	// are registered after it, against the new buffer.
	InitializeData();
	RegisterFields();
	UnregisterUpdateHandlers();
	RegisterSearchableControls();
	
	bool result = true;
	// Without a filter, which is the case when no parent task is set, no handler is built and the
	// method returns true.
	if (dataFilter != null)
	{
		// A new TableHandler is built on every call, seeded with the current first-row index and
		// the number of row controls.
		tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDokPrzerz, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
		result = tableHandler.InitializeView(findRow);
		// InitializeView may move the window, so the first-row index is taken back from the
		// handler.
		dataScrollPosition = tableHandler.dataScrollPosition;
	}
	return result;
}

public virtual void TerminateTable()
{
	UnregisterUpdateHandlers();
}

// Table row initialization
public virtual void InitializeRow(int row, int data)
{
	// row is the position of a row control (0 to 13). data is the data index it should show, and
	// -1 is passed for positions past the end of the filter.
	Rows[row].InitializeData(data);
}

// Moving Table positon
private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
{
	// InitializeData runs first so that a scroll after ResetData rebuilds the buffer and filter
	// before positioning. A failed load terminates the parent task.
	InitializeData();
	if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
}

/// <summary>
/// row is a row-control position, so the target filter index is row + dataScrollPosition. For
/// example, with the window at 10 and row 3, the scrollbar moves to 13, but only if 13 is below
/// IndexSize and differs from the current value.
/// </summary>
public virtual void TaskRecordInitialize(int row)
{
	if (((row + dataScrollPosition) < dataFilter.IndexSize()) &&
		 ((row + dataScrollPosition) != DataScroll.Value))
	{
		DataScroll.Value = (row + dataScrollPosition);
		if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
	}
}

// Table control internal initialization
private bool SetupRowsPosition()
{
	// Before a filter exists there is nothing to position, and the method reports success.
	if (dataFilter == null) return true;
	
	bool result = true;
	
	int oldScrollPosition = dataScrollPosition;
	
	// Set scroll position
	if (DataScroll.Value < dataScrollPosition)
	{
		dataScrollPosition = DataScroll.Value;
	}
	if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
	{
		dataScrollPosition = DataScroll.Value - Rows.Length;
		dataScrollPosition++;
	}

	// Set selected row highlight
	for (int i = 0; i < Rows.Length; i++)
	{
		// Exactly one row control is highlighted, the one showing the scrollbar value. SelectedRow
		// points to it.
		if ((i + dataScrollPosition) == DataScroll.Value) 
		{
			Rows[i].SelectRow(true);
			SelectedRow = Rows[i];
		}
		else Rows[i].SelectRow(false);
	}
	
	// Set datarecord position
	if (parentTask != null &&
		 parentTask.executionControl.IsActive &&
		 DataScroll.Value >= 0 &&
		 parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
	{
		if (tableHandler != null) tableHandler.CancelRowFind();
		result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
	}

	// Load Table Rows visible in current cursor scroll position
	if (oldScrollPosition == dataScrollPosition)
	{
		// Load only newly selected row if scroll position is not changed
		Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
		for (int i = 0; i < Rows.Length; i++)
			if (dataFilter.Index(i + dataScrollPosition) == -1) 
				Rows[i].InitializeData(-1);
	}
	else
	{
		// Load all table rows
		for (int i = 0; i < Rows.Length; i++)
			Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
	}
	
	return result;
}

// Table control navigation
private void ChangeRow(int delta)
{
	// Common.TableRowChange gives the target value from the current value, the delta and the
	// scrollbar maximum. Nothing happens when the target equals the current value, so repeated
	// moves at an edge do not reload.
	if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum)
																						!= DataScroll.Value)
	{
		DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
		if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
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

/// <summary>
/// Moves by one screen, Rows.Length rows (14), in either direction.
/// </summary>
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
	// The delta Maximum - Value aims at the maximum; FirstRow's delta -Value aims at 0.
	ChangeRow(DataScroll.Maximum - DataScroll.Value);
}

public virtual void FirstRow()
{
	ChangeRow(-DataScroll.Value);
}

/// <summary>
/// Does nothing in this class; it is a virtual hook that ResetData calls first.
/// </summary>
public virtual void LoadData()
{
;
}

public virtual void ResetData()
{
	LoadData();
	// With the filter cleared and dbInit set, the next InitializeData rebuilds the buffer, takes
	// the data source again and sizes a new filter from its current row count.
	dataFilter = null;
	dbInit = true;
}

/// <summary>
/// Function refreshes table data view, reloads and reindexes table data using 
/// default indexes
/// </summary>
public virtual bool ViewRefresh()
{
	// Setting CurrentDataRow to -1 makes the row differ from any filter index, so
	// SetupRowsPosition asks the parent to load the selected record again. The result tells
	// whether the refreshed filter has any rows.
	ResetData();
	InitializeTable(false);
	parentTask.executionControl.CurrentDataRow = -1;
	SetupRowsPosition();
	return (dataFilter.IndexSize() > 0 ? true : false);
}

private void RegisterSearchableControls()
{
	if (parentTask == null) return;
	// The list is cleared and then filled with one text getter per column, in column order. The
	// lambdas read the tableDokPrzerz field each time they run, so they follow whichever record is
	// loaded and any buffer that InitializeData puts in place.
	parentTask.executionControl.ClearSearchableValues();
	// Main record fields
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Rok.Rok_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Mc.Miesiac_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.NrInw.S_Indeks));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.NrKol.Nr_kolejny_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.SyDok.SY_dokumentu_Z));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.GrDok.SY_dokumentu_Z));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.SyOper.SySlownik));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.RokS.Rok_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.NrDok.NR_dokumentu_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.GrNr.SY_dokumentu_Z));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.DzSyst.Data_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.DzWyst.Data_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.DzReal.Data_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.KRST.KRST_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.DSP.DSP));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Nazwa.NZ_asortymentu));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.SyZak.SY_zakladu_Z_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.SyStan.Konto_anal__String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.SyMod.Konto_anal__String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.WPBrutto.S_Podsumowanie_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.UmNarast.S_Podsumowanie_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.WskPrzerz_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Tresc1.NrFabr));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Tresc2.NrFabr));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartKRST.KRST_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartNrInw.S_Indeks));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartSyZak.SY_zakladu_Z_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartSyStan.Konto_anal__String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartSyMod.Konto_anal__String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartRokS.Rok_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartSyDok.SY_dokumentu_Z));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartGrNum.SY_dokumentu_Z));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartNrDok.NR_dokumentu_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PartDzWyst.Data_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.RokDot.Rok_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.McDot.Miesiac_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.PrzeTran_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Log1_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Log2_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Log3_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Num1.S_Podsumowanie_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Num2.S_Podsumowanie_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Num3.S_Podsumowanie_String));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Opis1.S_Opis));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Opis2.S_Opis));
		parentTask.executionControl.AddSearchableValue(
										new ExecutionControl.SearchValue(() => tableDokPrzerz.Opis3.S_Opis));
}

/// <summary>
/// Builds the header strip: column labels at y 3, each just right of its separator, and DataPanel
/// at y 18 below them, 4682 pixels wide. The scrollbar is docked right inside DataPanel, starts
/// with range 0 to 1 and LargeChange 1, and its Scroll event is wired to DataScroll_Scroll. The
/// control's MouseWheel event is wired to the wheel handler. Layout is suspended until every
/// control has been added.
/// </summary>
private void InitializeComponent()
{
		this.LabelOpis3 = new KMPRuntime.UI.WideLabel();
		this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
		this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
		this.LabelNum3 = new KMPRuntime.UI.WideLabel();
		this.LabelNum2 = new KMPRuntime.UI.WideLabel();
		this.LabelNum1 = new KMPRuntime.UI.WideLabel();
		this.LabelLog3 = new KMPRuntime.UI.WideLabel();
		this.LabelLog2 = new KMPRuntime.UI.WideLabel();
		this.LabelLog1 = new KMPRuntime.UI.WideLabel();
		this.LabelPrzeTran = new KMPRuntime.UI.WideLabel();
		this.LabelMcDot = new KMPRuntime.UI.WideLabel();
		this.LabelRokDot = new KMPRuntime.UI.WideLabel();
		this.LabelPartDzWyst = new KMPRuntime.UI.WideLabel();
		this.LabelPartNrDok = new KMPRuntime.UI.WideLabel();
		this.LabelPartGrNum = new KMPRuntime.UI.WideLabel();
		this.LabelPartSyDok = new KMPRuntime.UI.WideLabel();
		this.LabelPartRokS = new KMPRuntime.UI.WideLabel();
		this.LabelPartSyMod = new KMPRuntime.UI.WideLabel();
		this.LabelPartSyStan = new KMPRuntime.UI.WideLabel();
		this.LabelPartSyZak = new KMPRuntime.UI.WideLabel();
		this.LabelPartNrInw = new KMPRuntime.UI.WideLabel();
		this.LabelPartKRST = new KMPRuntime.UI.WideLabel();
		this.LabelTresc2 = new KMPRuntime.UI.WideLabel();
		this.LabelTresc1 = new KMPRuntime.UI.WideLabel();
		this.LabelWskPrzerz = new KMPRuntime.UI.WideLabel();
		this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
		this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
		this.LabelSyMod = new KMPRuntime.UI.WideLabel();
		this.LabelSyStan = new KMPRuntime.UI.WideLabel();
		this.LabelSyZak = new KMPRuntime.UI.WideLabel();
		this.LabelNazwa = new KMPRuntime.UI.WideLabel();
		this.LabelDSP = new KMPRuntime.UI.WideLabel();
		this.LabelKRST = new KMPRuntime.UI.WideLabel();
		this.LabelDzReal = new KMPRuntime.UI.WideLabel();
		this.LabelDzWyst = new KMPRuntime.UI.WideLabel();
		this.LabelDzSyst = new KMPRuntime.UI.WideLabel();
		this.LabelGrNr = new KMPRuntime.UI.WideLabel();
		this.LabelNrDok = new KMPRuntime.UI.WideLabel();
		this.LabelRokS = new KMPRuntime.UI.WideLabel();
		this.LabelSyOper = new KMPRuntime.UI.WideLabel();
		this.LabelGrDok = new KMPRuntime.UI.WideLabel();
		this.LabelSyDok = new KMPRuntime.UI.WideLabel();
		this.LabelNrKol = new KMPRuntime.UI.WideLabel();
		this.LabelNrInw = new KMPRuntime.UI.WideLabel();
		this.LabelMc = new KMPRuntime.UI.WideLabel();
		this.LabelRok = new KMPRuntime.UI.WideLabel();
		this.DataPanel = new System.Windows.Forms.Panel();
		this.DataScroll = new System.Windows.Forms.VScrollBar();
		this.SuspendLayout();
		this.borderLabel93 = new System.Windows.Forms.Label();
		this.borderLabel93.Name = "borderLabel93";
		this.borderLabel93.AutoSize = false;
		this.borderLabel93.Text = "";
		this.borderLabel93.Location = new System.Drawing.Point(0, 0);
		this.borderLabel93.Size = new System.Drawing.Size(2, 18);
		this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel93);
		this.borderLabel94 = new System.Windows.Forms.Label();
		this.borderLabel94.Name = "borderLabel94";
		this.borderLabel94.AutoSize = false;
		this.borderLabel94.Text = "";
		this.borderLabel94.Location = new System.Drawing.Point(42, 0);
		this.borderLabel94.Size = new System.Drawing.Size(2, 18);
		this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel94);
		this.borderLabel95 = new System.Windows.Forms.Label();
		this.borderLabel95.Name = "borderLabel95";
		this.borderLabel95.AutoSize = false;
		this.borderLabel95.Text = "";
		this.borderLabel95.Location = new System.Drawing.Point(72, 0);
		this.borderLabel95.Size = new System.Drawing.Size(2, 18);
		this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel95);
		this.borderLabel96 = new System.Windows.Forms.Label();
		this.borderLabel96.Name = "borderLabel96";
		this.borderLabel96.AutoSize = false;
		this.borderLabel96.Text = "";
		this.borderLabel96.Location = new System.Drawing.Point(168, 0);
		this.borderLabel96.Size = new System.Drawing.Size(2, 18);
		this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel96);
		this.borderLabel97 = new System.Windows.Forms.Label();
		this.borderLabel97.Name = "borderLabel97";
		this.borderLabel97.AutoSize = false;
		this.borderLabel97.Text = "";
		this.borderLabel97.Location = new System.Drawing.Point(210, 0);
		this.borderLabel97.Size = new System.Drawing.Size(2, 18);
		this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel97);
		this.borderLabel98 = new System.Windows.Forms.Label();
		this.borderLabel98.Name = "borderLabel98";
		this.borderLabel98.AutoSize = false;
		this.borderLabel98.Text = "";
		this.borderLabel98.Location = new System.Drawing.Point(258, 0);
		this.borderLabel98.Size = new System.Drawing.Size(2, 18);
		this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel98);
		this.borderLabel99 = new System.Windows.Forms.Label();
		this.borderLabel99.Name = "borderLabel99";
		this.borderLabel99.AutoSize = false;
		this.borderLabel99.Text = "";
		this.borderLabel99.Location = new System.Drawing.Point(304, 0);
		this.borderLabel99.Size = new System.Drawing.Size(2, 18);
		this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel99);
		this.borderLabel100 = new System.Windows.Forms.Label();
		this.borderLabel100.Name = "borderLabel100";
		this.borderLabel100.AutoSize = false;
		this.borderLabel100.Text = "";
		this.borderLabel100.Location = new System.Drawing.Point(366, 0);
		this.borderLabel100.Size = new System.Drawing.Size(2, 18);
		this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel100);
		this.borderLabel101 = new System.Windows.Forms.Label();
		this.borderLabel101.Name = "borderLabel101";
		this.borderLabel101.AutoSize = false;
		this.borderLabel101.Text = "";
		this.borderLabel101.Location = new System.Drawing.Point(409, 0);
		this.borderLabel101.Size = new System.Drawing.Size(2, 18);
		this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel101);
		this.borderLabel102 = new System.Windows.Forms.Label();
		this.borderLabel102.Name = "borderLabel102";
		this.borderLabel102.AutoSize = false;
		this.borderLabel102.Text = "";
		this.borderLabel102.Location = new System.Drawing.Point(466, 0);
		this.borderLabel102.Size = new System.Drawing.Size(2, 18);
		this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel102);
		this.borderLabel103 = new System.Windows.Forms.Label();
		this.borderLabel103.Name = "borderLabel103";
		this.borderLabel103.AutoSize = false;
		this.borderLabel103.Text = "";
		this.borderLabel103.Location = new System.Drawing.Point(505, 0);
		this.borderLabel103.Size = new System.Drawing.Size(2, 18);
		this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel103);
		this.borderLabel104 = new System.Windows.Forms.Label();
		this.borderLabel104.Name = "borderLabel104";
		this.borderLabel104.AutoSize = false;
		this.borderLabel104.Text = "";
		this.borderLabel104.Location = new System.Drawing.Point(592, 0);
		this.borderLabel104.Size = new System.Drawing.Size(2, 18);
		this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel104);
		this.borderLabel105 = new System.Windows.Forms.Label();
		this.borderLabel105.Name = "borderLabel105";
		this.borderLabel105.AutoSize = false;
		this.borderLabel105.Text = "";
		this.borderLabel105.Location = new System.Drawing.Point(680, 0);
		this.borderLabel105.Size = new System.Drawing.Size(2, 18);
		this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel105);
		this.borderLabel106 = new System.Windows.Forms.Label();
		this.borderLabel106.Name = "borderLabel106";
		this.borderLabel106.AutoSize = false;
		this.borderLabel106.Text = "";
		this.borderLabel106.Location = new System.Drawing.Point(768, 0);
		this.borderLabel106.Size = new System.Drawing.Size(2, 18);
		this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel106);
		this.borderLabel107 = new System.Windows.Forms.Label();
		this.borderLabel107.Name = "borderLabel107";
		this.borderLabel107.AutoSize = false;
		this.borderLabel107.Text = "";
		this.borderLabel107.Location = new System.Drawing.Point(811, 0);
		this.borderLabel107.Size = new System.Drawing.Size(2, 18);
		this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel107);
		this.borderLabel108 = new System.Windows.Forms.Label();
		this.borderLabel108.Name = "borderLabel108";
		this.borderLabel108.AutoSize = false;
		this.borderLabel108.Text = "";
		this.borderLabel108.Location = new System.Drawing.Point(859, 0);
		this.borderLabel108.Size = new System.Drawing.Size(2, 18);
		this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel108);
		this.borderLabel109 = new System.Windows.Forms.Label();
		this.borderLabel109.Name = "borderLabel109";
		this.borderLabel109.AutoSize = false;
		this.borderLabel109.Text = "";
		this.borderLabel109.Location = new System.Drawing.Point(1194, 0);
		this.borderLabel109.Size = new System.Drawing.Size(2, 18);
		this.borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel109);
		this.borderLabel110 = new System.Windows.Forms.Label();
		this.borderLabel110.Name = "borderLabel110";
		this.borderLabel110.AutoSize = false;
		this.borderLabel110.Text = "";
		this.borderLabel110.Location = new System.Drawing.Point(1240, 0);
		this.borderLabel110.Size = new System.Drawing.Size(2, 18);
		this.borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel110);
		this.borderLabel111 = new System.Windows.Forms.Label();
		this.borderLabel111.Name = "borderLabel111";
		this.borderLabel111.AutoSize = false;
		this.borderLabel111.Text = "";
		this.borderLabel111.Location = new System.Drawing.Point(1304, 0);
		this.borderLabel111.Size = new System.Drawing.Size(2, 18);
		this.borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel111);
		this.borderLabel112 = new System.Windows.Forms.Label();
		this.borderLabel112.Name = "borderLabel112";
		this.borderLabel112.AutoSize = false;
		this.borderLabel112.Text = "";
		this.borderLabel112.Location = new System.Drawing.Point(1368, 0);
		this.borderLabel112.Size = new System.Drawing.Size(2, 18);
		this.borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel112);
		this.borderLabel113 = new System.Windows.Forms.Label();
		this.borderLabel113.Name = "borderLabel113";
		this.borderLabel113.AutoSize = false;
		this.borderLabel113.Text = "";
		this.borderLabel113.Location = new System.Drawing.Point(1495, 0);
		this.borderLabel113.Size = new System.Drawing.Size(2, 18);
		this.borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel113);
		this.borderLabel114 = new System.Windows.Forms.Label();
		this.borderLabel114.Name = "borderLabel114";
		this.borderLabel114.AutoSize = false;
		this.borderLabel114.Text = "";
		this.borderLabel114.Location = new System.Drawing.Point(1622, 0);
		this.borderLabel114.Size = new System.Drawing.Size(2, 18);
		this.borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel114);
		this.borderLabel115 = new System.Windows.Forms.Label();
		this.borderLabel115.Name = "borderLabel115";
		this.borderLabel115.AutoSize = false;
		this.borderLabel115.Text = "";
		this.borderLabel115.Location = new System.Drawing.Point(1689, 0);
		this.borderLabel115.Size = new System.Drawing.Size(2, 18);
		this.borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel115);
		this.borderLabel116 = new System.Windows.Forms.Label();
		this.borderLabel116.Name = "borderLabel116";
		this.borderLabel116.AutoSize = false;
		this.borderLabel116.Text = "";
		this.borderLabel116.Location = new System.Drawing.Point(1844, 0);
		this.borderLabel116.Size = new System.Drawing.Size(2, 18);
		this.borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel116);
		this.borderLabel117 = new System.Windows.Forms.Label();
		this.borderLabel117.Name = "borderLabel117";
		this.borderLabel117.AutoSize = false;
		this.borderLabel117.Text = "";
		this.borderLabel117.Location = new System.Drawing.Point(1999, 0);
		this.borderLabel117.Size = new System.Drawing.Size(2, 18);
		this.borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel117);
		this.borderLabel118 = new System.Windows.Forms.Label();
		this.borderLabel118.Name = "borderLabel118";
		this.borderLabel118.AutoSize = false;
		this.borderLabel118.Text = "";
		this.borderLabel118.Location = new System.Drawing.Point(2061, 0);
		this.borderLabel118.Size = new System.Drawing.Size(2, 18);
		this.borderLabel118.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel118);
		this.borderLabel119 = new System.Windows.Forms.Label();
		this.borderLabel119.Name = "borderLabel119";
		this.borderLabel119.AutoSize = false;
		this.borderLabel119.Text = "";
		this.borderLabel119.Location = new System.Drawing.Point(2156, 0);
		this.borderLabel119.Size = new System.Drawing.Size(2, 18);
		this.borderLabel119.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel119);
		this.borderLabel120 = new System.Windows.Forms.Label();
		this.borderLabel120.Name = "borderLabel120";
		this.borderLabel120.AutoSize = false;
		this.borderLabel120.Text = "";
		this.borderLabel120.Location = new System.Drawing.Point(2221, 0);
		this.borderLabel120.Size = new System.Drawing.Size(2, 18);
		this.borderLabel120.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel120);
		this.borderLabel121 = new System.Windows.Forms.Label();
		this.borderLabel121.Name = "borderLabel121";
		this.borderLabel121.AutoSize = false;
		this.borderLabel121.Text = "";
		this.borderLabel121.Location = new System.Drawing.Point(2289, 0);
		this.borderLabel121.Size = new System.Drawing.Size(2, 18);
		this.borderLabel121.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel121);
		this.borderLabel122 = new System.Windows.Forms.Label();
		this.borderLabel122.Name = "borderLabel122";
		this.borderLabel122.AutoSize = false;
		this.borderLabel122.Text = "";
		this.borderLabel122.Location = new System.Drawing.Point(2356, 0);
		this.borderLabel122.Size = new System.Drawing.Size(2, 18);
		this.borderLabel122.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel122);
		this.borderLabel123 = new System.Windows.Forms.Label();
		this.borderLabel123.Name = "borderLabel123";
		this.borderLabel123.AutoSize = false;
		this.borderLabel123.Text = "";
		this.borderLabel123.Location = new System.Drawing.Point(2418, 0);
		this.borderLabel123.Size = new System.Drawing.Size(2, 18);
		this.borderLabel123.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel123);
		this.borderLabel124 = new System.Windows.Forms.Label();
		this.borderLabel124.Name = "borderLabel124";
		this.borderLabel124.AutoSize = false;
		this.borderLabel124.Text = "";
		this.borderLabel124.Location = new System.Drawing.Point(2484, 0);
		this.borderLabel124.Size = new System.Drawing.Size(2, 18);
		this.borderLabel124.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel124);
		this.borderLabel125 = new System.Windows.Forms.Label();
		this.borderLabel125.Name = "borderLabel125";
		this.borderLabel125.AutoSize = false;
		this.borderLabel125.Text = "";
		this.borderLabel125.Location = new System.Drawing.Point(2551, 0);
		this.borderLabel125.Size = new System.Drawing.Size(2, 18);
		this.borderLabel125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel125);
		this.borderLabel126 = new System.Windows.Forms.Label();
		this.borderLabel126.Name = "borderLabel126";
		this.borderLabel126.AutoSize = false;
		this.borderLabel126.Text = "";
		this.borderLabel126.Location = new System.Drawing.Point(2616, 0);
		this.borderLabel126.Size = new System.Drawing.Size(2, 18);
		this.borderLabel126.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel126);
		this.borderLabel127 = new System.Windows.Forms.Label();
		this.borderLabel127.Name = "borderLabel127";
		this.borderLabel127.AutoSize = false;
		this.borderLabel127.Text = "";
		this.borderLabel127.Location = new System.Drawing.Point(2704, 0);
		this.borderLabel127.Size = new System.Drawing.Size(2, 18);
		this.borderLabel127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel127);
		this.borderLabel128 = new System.Windows.Forms.Label();
		this.borderLabel128.Name = "borderLabel128";
		this.borderLabel128.AutoSize = false;
		this.borderLabel128.Text = "";
		this.borderLabel128.Location = new System.Drawing.Point(2756, 0);
		this.borderLabel128.Size = new System.Drawing.Size(2, 18);
		this.borderLabel128.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel128);
		this.borderLabel129 = new System.Windows.Forms.Label();
		this.borderLabel129.Name = "borderLabel129";
		this.borderLabel129.AutoSize = false;
		this.borderLabel129.Text = "";
		this.borderLabel129.Location = new System.Drawing.Point(2804, 0);
		this.borderLabel129.Size = new System.Drawing.Size(2, 18);
		this.borderLabel129.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel129);
		this.borderLabel130 = new System.Windows.Forms.Label();
		this.borderLabel130.Name = "borderLabel130";
		this.borderLabel130.AutoSize = false;
		this.borderLabel130.Text = "";
		this.borderLabel130.Location = new System.Drawing.Point(2861, 0);
		this.borderLabel130.Size = new System.Drawing.Size(2, 18);
		this.borderLabel130.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel130);
		this.borderLabel131 = new System.Windows.Forms.Label();
		this.borderLabel131.Name = "borderLabel131";
		this.borderLabel131.AutoSize = false;
		this.borderLabel131.Text = "";
		this.borderLabel131.Location = new System.Drawing.Point(2900, 0);
		this.borderLabel131.Size = new System.Drawing.Size(2, 18);
		this.borderLabel131.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel131);
		this.borderLabel132 = new System.Windows.Forms.Label();
		this.borderLabel132.Name = "borderLabel132";
		this.borderLabel132.AutoSize = false;
		this.borderLabel132.Text = "";
		this.borderLabel132.Location = new System.Drawing.Point(2939, 0);
		this.borderLabel132.Size = new System.Drawing.Size(2, 18);
		this.borderLabel132.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel132);
		this.borderLabel133 = new System.Windows.Forms.Label();
		this.borderLabel133.Name = "borderLabel133";
		this.borderLabel133.AutoSize = false;
		this.borderLabel133.Text = "";
		this.borderLabel133.Location = new System.Drawing.Point(2978, 0);
		this.borderLabel133.Size = new System.Drawing.Size(2, 18);
		this.borderLabel133.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel133);
		this.borderLabel134 = new System.Windows.Forms.Label();
		this.borderLabel134.Name = "borderLabel134";
		this.borderLabel134.AutoSize = false;
		this.borderLabel134.Text = "";
		this.borderLabel134.Location = new System.Drawing.Point(3105, 0);
		this.borderLabel134.Size = new System.Drawing.Size(2, 18);
		this.borderLabel134.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel134);
		this.borderLabel135 = new System.Windows.Forms.Label();
		this.borderLabel135.Name = "borderLabel135";
		this.borderLabel135.AutoSize = false;
		this.borderLabel135.Text = "";
		this.borderLabel135.Location = new System.Drawing.Point(3232, 0);
		this.borderLabel135.Size = new System.Drawing.Size(2, 18);
		this.borderLabel135.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel135);
		this.borderLabel136 = new System.Windows.Forms.Label();
		this.borderLabel136.Name = "borderLabel136";
		this.borderLabel136.AutoSize = false;
		this.borderLabel136.Text = "";
		this.borderLabel136.Location = new System.Drawing.Point(3360, 0);
		this.borderLabel136.Size = new System.Drawing.Size(2, 18);
		this.borderLabel136.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel136);
		this.borderLabel137 = new System.Windows.Forms.Label();
		this.borderLabel137.Name = "borderLabel137";
		this.borderLabel137.AutoSize = false;
		this.borderLabel137.Text = "";
		this.borderLabel137.Location = new System.Drawing.Point(3795, 0);
		this.borderLabel137.Size = new System.Drawing.Size(2, 18);
		this.borderLabel137.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel137);
		this.borderLabel138 = new System.Windows.Forms.Label();
		this.borderLabel138.Name = "borderLabel138";
		this.borderLabel138.AutoSize = false;
		this.borderLabel138.Text = "";
		this.borderLabel138.Location = new System.Drawing.Point(4230, 0);
		this.borderLabel138.Size = new System.Drawing.Size(2, 18);
		this.borderLabel138.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel138);
		// 
		// LabelOpis3
		// 
			this.LabelOpis3.AllowBreak = true;
			this.LabelOpis3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOpis3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis3.Location = new System.Drawing.Point(4235, 3);
			this.LabelOpis3.Name = "LabelOpis3";
			this.LabelOpis3.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis3.TabIndex = 0;
			this.LabelOpis3.TabStop = false;
			this.LabelOpis3.Text = "Opis3";
		// 
		// LabelOpis2
		// 
			this.LabelOpis2.AllowBreak = true;
			this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis2.Location = new System.Drawing.Point(3800, 3);
			this.LabelOpis2.Name = "LabelOpis2";
			this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis2.TabIndex = 0;
			this.LabelOpis2.TabStop = false;
			this.LabelOpis2.Text = "Opis2";
		// 
		// LabelOpis1
		// 
			this.LabelOpis1.AllowBreak = true;
			this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis1.Location = new System.Drawing.Point(3365, 3);
			this.LabelOpis1.Name = "LabelOpis1";
			this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis1.TabIndex = 0;
			this.LabelOpis1.TabStop = false;
			this.LabelOpis1.Text = "Opis1";
		// 
		// LabelNum3
		// 
			this.LabelNum3.AllowBreak = true;
			this.LabelNum3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNum3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNum3.Location = new System.Drawing.Point(3238, 3);
			this.LabelNum3.Name = "LabelNum3";
			this.LabelNum3.Size = new System.Drawing.Size(32, 13);
			this.LabelNum3.TabIndex = 0;
			this.LabelNum3.TabStop = false;
			this.LabelNum3.Text = "Num3";
		// 
		// LabelNum2
		// 
			this.LabelNum2.AllowBreak = true;
			this.LabelNum2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNum2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNum2.Location = new System.Drawing.Point(3110, 3);
			this.LabelNum2.Name = "LabelNum2";
			this.LabelNum2.Size = new System.Drawing.Size(32, 13);
			this.LabelNum2.TabIndex = 0;
			this.LabelNum2.TabStop = false;
			this.LabelNum2.Text = "Num2";
		// 
		// LabelNum1
		// 
			this.LabelNum1.AllowBreak = true;
			this.LabelNum1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNum1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNum1.Location = new System.Drawing.Point(2982, 3);
			this.LabelNum1.Name = "LabelNum1";
			this.LabelNum1.Size = new System.Drawing.Size(32, 13);
			this.LabelNum1.TabIndex = 0;
			this.LabelNum1.TabStop = false;
			this.LabelNum1.Text = "Num1";
		// 
		// LabelLog3
		// 
			this.LabelLog3.AllowBreak = true;
			this.LabelLog3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelLog3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog3.Location = new System.Drawing.Point(2944, 3);
			this.LabelLog3.Name = "LabelLog3";
			this.LabelLog3.Size = new System.Drawing.Size(29, 13);
			this.LabelLog3.TabIndex = 0;
			this.LabelLog3.TabStop = false;
			this.LabelLog3.Text = "Log3";
		// 
		// LabelLog2
		// 
			this.LabelLog2.AllowBreak = true;
			this.LabelLog2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelLog2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog2.Location = new System.Drawing.Point(2905, 3);
			this.LabelLog2.Name = "LabelLog2";
			this.LabelLog2.Size = new System.Drawing.Size(29, 13);
			this.LabelLog2.TabIndex = 0;
			this.LabelLog2.TabStop = false;
			this.LabelLog2.Text = "Log2";
		// 
		// LabelLog1
		// 
			this.LabelLog1.AllowBreak = true;
			this.LabelLog1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelLog1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog1.Location = new System.Drawing.Point(2866, 3);
			this.LabelLog1.Name = "LabelLog1";
			this.LabelLog1.Size = new System.Drawing.Size(29, 13);
			this.LabelLog1.TabIndex = 0;
			this.LabelLog1.TabStop = false;
			this.LabelLog1.Text = "Log1";
		// 
		// LabelPrzeTran
		// 
			this.LabelPrzeTran.AllowBreak = true;
			this.LabelPrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPrzeTran.Location = new System.Drawing.Point(2809, 3);
			this.LabelPrzeTran.Name = "LabelPrzeTran";
			this.LabelPrzeTran.Size = new System.Drawing.Size(48, 13);
			this.LabelPrzeTran.TabIndex = 0;
			this.LabelPrzeTran.TabStop = false;
			this.LabelPrzeTran.Text = "PrzeTran";
		// 
		// LabelMcDot
		// 
			this.LabelMcDot.AllowBreak = true;
			this.LabelMcDot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMcDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMcDot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMcDot.Location = new System.Drawing.Point(2761, 3);
			this.LabelMcDot.Name = "LabelMcDot";
			this.LabelMcDot.Size = new System.Drawing.Size(38, 13);
			this.LabelMcDot.TabIndex = 0;
			this.LabelMcDot.TabStop = false;
			this.LabelMcDot.Text = "McDot";
		// 
		// LabelRokDot
		// 
			this.LabelRokDot.AllowBreak = true;
			this.LabelRokDot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokDot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokDot.Location = new System.Drawing.Point(2709, 3);
			this.LabelRokDot.Name = "LabelRokDot";
			this.LabelRokDot.Size = new System.Drawing.Size(42, 13);
			this.LabelRokDot.TabIndex = 0;
			this.LabelRokDot.TabStop = false;
			this.LabelRokDot.Text = "RokDot";
		// 
		// LabelPartDzWyst
		// 
			this.LabelPartDzWyst.AllowBreak = true;
			this.LabelPartDzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartDzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartDzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartDzWyst.Location = new System.Drawing.Point(2621, 3);
			this.LabelPartDzWyst.Name = "LabelPartDzWyst";
			this.LabelPartDzWyst.Size = new System.Drawing.Size(61, 13);
			this.LabelPartDzWyst.TabIndex = 0;
			this.LabelPartDzWyst.TabStop = false;
			this.LabelPartDzWyst.Text = "PartDzWyst";
		// 
		// LabelPartNrDok
		// 
			this.LabelPartNrDok.AllowBreak = true;
			this.LabelPartNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartNrDok.Location = new System.Drawing.Point(2556, 3);
			this.LabelPartNrDok.Name = "LabelPartNrDok";
			this.LabelPartNrDok.Size = new System.Drawing.Size(55, 13);
			this.LabelPartNrDok.TabIndex = 0;
			this.LabelPartNrDok.TabStop = false;
			this.LabelPartNrDok.Text = "PartNrDok";
		// 
		// LabelPartGrNum
		// 
			this.LabelPartGrNum.AllowBreak = true;
			this.LabelPartGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartGrNum.Location = new System.Drawing.Point(2489, 3);
			this.LabelPartGrNum.Name = "LabelPartGrNum";
			this.LabelPartGrNum.Size = new System.Drawing.Size(58, 13);
			this.LabelPartGrNum.TabIndex = 0;
			this.LabelPartGrNum.TabStop = false;
			this.LabelPartGrNum.Text = "PartGrNum";
		// 
		// LabelPartSyDok
		// 
			this.LabelPartSyDok.AllowBreak = true;
			this.LabelPartSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyDok.Location = new System.Drawing.Point(2422, 3);
			this.LabelPartSyDok.Name = "LabelPartSyDok";
			this.LabelPartSyDok.Size = new System.Drawing.Size(56, 13);
			this.LabelPartSyDok.TabIndex = 0;
			this.LabelPartSyDok.TabStop = false;
			this.LabelPartSyDok.Text = "PartSyDok";
		// 
		// LabelPartRokS
		// 
			this.LabelPartRokS.AllowBreak = true;
			this.LabelPartRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartRokS.Location = new System.Drawing.Point(2361, 3);
			this.LabelPartRokS.Name = "LabelPartRokS";
			this.LabelPartRokS.Size = new System.Drawing.Size(51, 13);
			this.LabelPartRokS.TabIndex = 0;
			this.LabelPartRokS.TabStop = false;
			this.LabelPartRokS.Text = "PartRokS";
		// 
		// LabelPartSyMod
		// 
			this.LabelPartSyMod.AllowBreak = true;
			this.LabelPartSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyMod.Location = new System.Drawing.Point(2294, 3);
			this.LabelPartSyMod.Name = "LabelPartSyMod";
			this.LabelPartSyMod.Size = new System.Drawing.Size(58, 13);
			this.LabelPartSyMod.TabIndex = 0;
			this.LabelPartSyMod.TabStop = false;
			this.LabelPartSyMod.Text = "PartSyMod";
		// 
		// LabelPartSyStan
		// 
			this.LabelPartSyStan.AllowBreak = true;
			this.LabelPartSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyStan.Location = new System.Drawing.Point(2226, 3);
			this.LabelPartSyStan.Name = "LabelPartSyStan";
			this.LabelPartSyStan.Size = new System.Drawing.Size(58, 13);
			this.LabelPartSyStan.TabIndex = 0;
			this.LabelPartSyStan.TabStop = false;
			this.LabelPartSyStan.Text = "PartSyStan";
		// 
		// LabelPartSyZak
		// 
			this.LabelPartSyZak.AllowBreak = true;
			this.LabelPartSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyZak.Location = new System.Drawing.Point(2161, 3);
			this.LabelPartSyZak.Name = "LabelPartSyZak";
			this.LabelPartSyZak.Size = new System.Drawing.Size(55, 13);
			this.LabelPartSyZak.TabIndex = 0;
			this.LabelPartSyZak.TabStop = false;
			this.LabelPartSyZak.Text = "PartSyZak";
		// 
		// LabelPartNrInw
		// 
			this.LabelPartNrInw.AllowBreak = true;
			this.LabelPartNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartNrInw.Location = new System.Drawing.Point(2066, 3);
			this.LabelPartNrInw.Name = "LabelPartNrInw";
			this.LabelPartNrInw.Size = new System.Drawing.Size(52, 13);
			this.LabelPartNrInw.TabIndex = 0;
			this.LabelPartNrInw.TabStop = false;
			this.LabelPartNrInw.Text = "PartNrInw";
		// 
		// LabelPartKRST
		// 
			this.LabelPartKRST.AllowBreak = true;
			this.LabelPartKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartKRST.Location = new System.Drawing.Point(2004, 3);
			this.LabelPartKRST.Name = "LabelPartKRST";
			this.LabelPartKRST.Size = new System.Drawing.Size(52, 13);
			this.LabelPartKRST.TabIndex = 0;
			this.LabelPartKRST.TabStop = false;
			this.LabelPartKRST.Text = "PartKRST";
		// 
		// LabelTresc2
		// 
			this.LabelTresc2.AllowBreak = true;
			this.LabelTresc2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTresc2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTresc2.Location = new System.Drawing.Point(1849, 3);
			this.LabelTresc2.Name = "LabelTresc2";
			this.LabelTresc2.Size = new System.Drawing.Size(38, 13);
			this.LabelTresc2.TabIndex = 0;
			this.LabelTresc2.TabStop = false;
			this.LabelTresc2.Text = "Tresc2";
		// 
		// LabelTresc1
		// 
			this.LabelTresc1.AllowBreak = true;
			this.LabelTresc1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTresc1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTresc1.Location = new System.Drawing.Point(1694, 3);
			this.LabelTresc1.Name = "LabelTresc1";
			this.LabelTresc1.Size = new System.Drawing.Size(38, 13);
			this.LabelTresc1.TabIndex = 0;
			this.LabelTresc1.TabStop = false;
			this.LabelTresc1.Text = "Tresc1";
		// 
		// LabelWskPrzerz
		// 
			this.LabelWskPrzerz.AllowBreak = true;
			this.LabelWskPrzerz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPrzerz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPrzerz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPrzerz.Location = new System.Drawing.Point(1628, 3);
			this.LabelWskPrzerz.Name = "LabelWskPrzerz";
			this.LabelWskPrzerz.Size = new System.Drawing.Size(56, 13);
			this.LabelWskPrzerz.TabIndex = 0;
			this.LabelWskPrzerz.TabStop = false;
			this.LabelWskPrzerz.Text = "WskPrzerz";
		// 
		// LabelUmNarast
		// 
			this.LabelUmNarast.AllowBreak = true;
			this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmNarast.Location = new System.Drawing.Point(1500, 3);
			this.LabelUmNarast.Name = "LabelUmNarast";
			this.LabelUmNarast.Size = new System.Drawing.Size(52, 13);
			this.LabelUmNarast.TabIndex = 0;
			this.LabelUmNarast.TabStop = false;
			this.LabelUmNarast.Text = "UmNarast";
		// 
		// LabelWPBrutto
		// 
			this.LabelWPBrutto.AllowBreak = true;
			this.LabelWPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPBrutto.Location = new System.Drawing.Point(1372, 3);
			this.LabelWPBrutto.Name = "LabelWPBrutto";
			this.LabelWPBrutto.Size = new System.Drawing.Size(51, 13);
			this.LabelWPBrutto.TabIndex = 0;
			this.LabelWPBrutto.TabStop = false;
			this.LabelWPBrutto.Text = "WPBrutto";
		// 
		// LabelSyMod
		// 
			this.LabelSyMod.AllowBreak = true;
			this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyMod.Location = new System.Drawing.Point(1309, 3);
			this.LabelSyMod.Name = "LabelSyMod";
			this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
			this.LabelSyMod.TabIndex = 0;
			this.LabelSyMod.TabStop = false;
			this.LabelSyMod.Text = "SyMod";
		// 
		// LabelSyStan
		// 
			this.LabelSyStan.AllowBreak = true;
			this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyStan.Location = new System.Drawing.Point(1245, 3);
			this.LabelSyStan.Name = "LabelSyStan";
			this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
			this.LabelSyStan.TabIndex = 0;
			this.LabelSyStan.TabStop = false;
			this.LabelSyStan.Text = "SyStan";
		// 
		// LabelSyZak
		// 
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(1199, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";
		// 
		// LabelNazwa
		// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(864, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
		// 
		// LabelDSP
		// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(816, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(28, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
		// 
		// LabelKRST
		// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(772, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
		// 
		// LabelDzReal
		// 
			this.LabelDzReal.AllowBreak = true;
			this.LabelDzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzReal.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzReal.Location = new System.Drawing.Point(685, 3);
			this.LabelDzReal.Name = "LabelDzReal";
			this.LabelDzReal.Size = new System.Drawing.Size(40, 13);
			this.LabelDzReal.TabIndex = 0;
			this.LabelDzReal.TabStop = false;
			this.LabelDzReal.Text = "DzReal";
		// 
		// LabelDzWyst
		// 
			this.LabelDzWyst.AllowBreak = true;
			this.LabelDzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzWyst.Location = new System.Drawing.Point(598, 3);
			this.LabelDzWyst.Name = "LabelDzWyst";
			this.LabelDzWyst.Size = new System.Drawing.Size(42, 13);
			this.LabelDzWyst.TabIndex = 0;
			this.LabelDzWyst.TabStop = false;
			this.LabelDzWyst.Text = "DzWyst";
		// 
		// LabelDzSyst
		// 
			this.LabelDzSyst.AllowBreak = true;
			this.LabelDzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzSyst.Location = new System.Drawing.Point(510, 3);
			this.LabelDzSyst.Name = "LabelDzSyst";
			this.LabelDzSyst.Size = new System.Drawing.Size(38, 13);
			this.LabelDzSyst.TabIndex = 0;
			this.LabelDzSyst.TabStop = false;
			this.LabelDzSyst.Text = "DzSyst";
		// 
		// LabelGrNr
		// 
			this.LabelGrNr.AllowBreak = true;
			this.LabelGrNr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelGrNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrNr.Location = new System.Drawing.Point(471, 3);
			this.LabelGrNr.Name = "LabelGrNr";
			this.LabelGrNr.Size = new System.Drawing.Size(28, 13);
			this.LabelGrNr.TabIndex = 0;
			this.LabelGrNr.TabStop = false;
			this.LabelGrNr.Text = "GrNr";
		// 
		// LabelNrDok
		// 
			this.LabelNrDok.AllowBreak = true;
			this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok.Location = new System.Drawing.Point(414, 3);
			this.LabelNrDok.Name = "LabelNrDok";
			this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNrDok.TabIndex = 0;
			this.LabelNrDok.TabStop = false;
			this.LabelNrDok.Text = "NrDok";
		// 
		// LabelRokS
		// 
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(371, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
		// 
		// LabelSyOper
		// 
			this.LabelSyOper.AllowBreak = true;
			this.LabelSyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyOper.Location = new System.Drawing.Point(309, 3);
			this.LabelSyOper.Name = "LabelSyOper";
			this.LabelSyOper.Size = new System.Drawing.Size(40, 13);
			this.LabelSyOper.TabIndex = 0;
			this.LabelSyOper.TabStop = false;
			this.LabelSyOper.Text = "SyOper";
		// 
		// LabelGrDok
		// 
			this.LabelGrDok.AllowBreak = true;
			this.LabelGrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelGrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrDok.Location = new System.Drawing.Point(262, 3);
			this.LabelGrDok.Name = "LabelGrDok";
			this.LabelGrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelGrDok.TabIndex = 0;
			this.LabelGrDok.TabStop = false;
			this.LabelGrDok.Text = "GrDok";
		// 
		// LabelSyDok
		// 
			this.LabelSyDok.AllowBreak = true;
			this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok.Location = new System.Drawing.Point(215, 3);
			this.LabelSyDok.Name = "LabelSyDok";
			this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
			this.LabelSyDok.TabIndex = 0;
			this.LabelSyDok.TabStop = false;
			this.LabelSyDok.Text = "SyDok";
		// 
		// LabelNrKol
		// 
			this.LabelNrKol.AllowBreak = true;
			this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol.Location = new System.Drawing.Point(172, 3);
			this.LabelNrKol.Name = "LabelNrKol";
			this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
			this.LabelNrKol.TabIndex = 0;
			this.LabelNrKol.TabStop = false;
			this.LabelNrKol.Text = "NrKol";
		// 
		// LabelNrInw
		// 
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(78, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
		// 
		// LabelMc
		// 
			this.LabelMc.AllowBreak = true;
			this.LabelMc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMc.Location = new System.Drawing.Point(48, 3);
			this.LabelMc.Name = "LabelMc";
			this.LabelMc.Size = new System.Drawing.Size(20, 13);
			this.LabelMc.TabIndex = 0;
			this.LabelMc.TabStop = false;
			this.LabelMc.Text = "Mc";
		// 
		// LabelRok
		// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
		// 
		// DataPanel
		// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0,18);
			this.DataPanel.Size = new System.Drawing.Size(4682, 272);
		// 
		// DataScroll
		// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMc);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelNrKol);
			this.Controls.Add(this.LabelSyDok);
			this.Controls.Add(this.LabelGrDok);
			this.Controls.Add(this.LabelSyOper);
			this.Controls.Add(this.LabelRokS);
			this.Controls.Add(this.LabelNrDok);
			this.Controls.Add(this.LabelGrNr);
			this.Controls.Add(this.LabelDzSyst);
			this.Controls.Add(this.LabelDzWyst);
			this.Controls.Add(this.LabelDzReal);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelSyZak);
			this.Controls.Add(this.LabelSyStan);
			this.Controls.Add(this.LabelSyMod);
			this.Controls.Add(this.LabelWPBrutto);
			this.Controls.Add(this.LabelUmNarast);
			this.Controls.Add(this.LabelWskPrzerz);
			this.Controls.Add(this.LabelTresc1);
			this.Controls.Add(this.LabelTresc2);
			this.Controls.Add(this.LabelPartKRST);
			this.Controls.Add(this.LabelPartNrInw);
			this.Controls.Add(this.LabelPartSyZak);
			this.Controls.Add(this.LabelPartSyStan);
			this.Controls.Add(this.LabelPartSyMod);
			this.Controls.Add(this.LabelPartRokS);
			this.Controls.Add(this.LabelPartSyDok);
			this.Controls.Add(this.LabelPartGrNum);
			this.Controls.Add(this.LabelPartNrDok);
			this.Controls.Add(this.LabelPartDzWyst);
			this.Controls.Add(this.LabelRokDot);
			this.Controls.Add(this.LabelMcDot);
			this.Controls.Add(this.LabelPrzeTran);
			this.Controls.Add(this.LabelLog1);
			this.Controls.Add(this.LabelLog2);
			this.Controls.Add(this.LabelLog3);
			this.Controls.Add(this.LabelNum1);
			this.Controls.Add(this.LabelNum2);
			this.Controls.Add(this.LabelNum3);
			this.Controls.Add(this.LabelOpis1);
			this.Controls.Add(this.LabelOpis2);
			this.Controls.Add(this.LabelOpis3);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(4686, 294);
		this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
		this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_DokPrzerzTable_Wheel);
	this.ResumeLayout(false);
	this.PerformLayout();
}
}
}
