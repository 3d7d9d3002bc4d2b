/*
 * A Windows Forms control that shows a scrolling grid of fourteen row controls over records from a
 * data engine supplied by the parent browse task, under a fixed header strip of column labels and
 * thin separators. InitializeTable pulls the data source from the parent and sizes a DataFilter
 * from its row count, registers fields and search values, then builds a TableHandler that calls
 * back into Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow. The scroll bar's
 * Value is the selected filter index and dataScrollPosition is the filter index shown in the first
 * row. SetupRowsPosition reconciles the two, highlights the selected row, asks the parent to load
 * that record and refills the rows. Row navigation, the mouse wheel and scroll events reach it
 * whenever the scroll bar moves, and a failed load terminates the parent task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iImport_1_79 {
public class Browse_ROB_WydrukInwTable : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Field stack built from parentTask in RegisterFields, into which each of the thirteen record
	/// fields registers itself; it is rebuilt on every InitializeTable call and stays null when
	/// there is no parent.
	/// </summary>
	public FieldStack reflect;

	/**
	 * The DataFilter class, used for selecting rows.
	 */
	private DataFilter dataFilter;

	/**
	 * The enclosing Rob_WydrukInw Browse field.
	 */
	[KMPRuntime.Attribute.ParentProgram(false,false)]
	public Browse_ROB_WydrukInw parentTask = null;

	/**
	 * The tables panel.
	 */
	private System.Windows.Forms.Panel DataPanel;

	/**
	 * The vertical scroll bar.
	 */
	private System.Windows.Forms.VScrollBar DataScroll;

	/**
	 * An array of rows.
	 */
	private Browse_ROB_WydrukInwTableRow[] Rows;
	/// <summary>
	/// The row currently highlighted, set by SetupRowsPosition to the row whose screen index plus
	/// dataScrollPosition equals the scroll bar's Value; it keeps its old value when no row
	/// matches.
	/// </summary>
	public Browse_ROB_WydrukInwTableRow SelectedRow;

	/**
	 * An instance of the table handler
	 * (handles all the selection features)
	 */
	public TableHandler tableHandler = null;

	/**
	 * The scroll bar's position;
	 */
	private int dataScrollPosition;

	/*
	 * Header controls
	 */
	private System.Windows.Forms.Label borderLabel27;
	private System.Windows.Forms.Label borderLabel28;
	private System.Windows.Forms.Label borderLabel29;
	private System.Windows.Forms.Label borderLabel30;
	private System.Windows.Forms.Label borderLabel31;
	private System.Windows.Forms.Label borderLabel32;
	private System.Windows.Forms.Label borderLabel33;
	private System.Windows.Forms.Label borderLabel34;
	private System.Windows.Forms.Label borderLabel35;
	private System.Windows.Forms.Label borderLabel36;
	private System.Windows.Forms.Label borderLabel37;
	private System.Windows.Forms.Label borderLabel38;
	private System.Windows.Forms.Label borderLabel39;
	/// <summary>
	/// Column header labels, one per record field, laid out left to right in InitializeComponent
	/// with a separator just to the left of each.
	/// </summary>
	public WideLabel LabelSyPoSpis;
	public WideLabel LabelNrDalrafen;
	public WideLabel LabelLpDalrafen;
	public WideLabel LabelKRST;
	public WideLabel LabelNrInw;
	public WideLabel LabelNazwa;
	public WideLabel LabelNiedoborNadwyzka;
	public WideLabel LabelWarKs;
	public WideLabel LabelUmNarast;
	public WideLabel LabelSyZak;
	public WideLabel LabelSyStan;
	public WideLabel LabelRodzWNP;
	public WideLabel LabelWskWNP;

	/// <summary>
	/// Buffer holding the single record currently loaded: DataInitialize fills it, and the search
	/// delegates read it at call time, so they follow the new instance that InitializeData creates
	/// when dbInit is set.
	/// </summary>
	public RalsaDex.TableROB_WydrukInw tableROB_WydrukInw = new RalsaDex.TableROB_WydrukInw();
/***************************************************************************************/
public Browse_ROB_WydrukInwTable ()
{
	/*
	 * Required by the Windows Form Designer
	 */
	InitializeComponent();

	/*
	 * Setup the table
	 */
	if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
	{
		// In the designer no rows are built and no data work is done, so the control can render
		// without the runtime task.
		Rows = new Browse_ROB_WydrukInwTableRow[0];
		return;
	}
	// Layout is suspended while the fourteen rows are added, then performed once at the end.
	SuspendLayout();
	// Fourteen rows stacked 20 pixels apart (row i at y = i*20, so row 13 sits at y = 260); this
	// count is the page size used by scrolling and by TableHandler.
	Rows = new Browse_ROB_WydrukInwTableRow[14];
	for(int i=0;i < Rows.Length;i++)
	{
		Rows[i] = new Browse_ROB_WydrukInwTableRow();
		// Each row gets a back reference to this table and its screen index.
		Rows[i].Table = this;
		Rows[i].RowNumber = i;
		Rows[i].Location = new Point(0,i*20);
		// Only the first row starts visible.
		Rows[i].Visible = (i == 0);
		DataPanel.Controls.Add(Rows[i]);
	}
	ResumeLayout(false);
	PerformLayout();
}
/***************************************************************************************/
public virtual void UnregisterUpdateHandlers ()
{
}
/***************************************************************************************/
private void RegisterFields ()
{
	// FieldStack needs the parent task, so registration is skipped without one.
	if(parentTask == null)
		return;
	reflect = new FieldStack(parentTask,false);
	tableROB_WydrukInw.RegisterSyPoSpis(reflect);
	tableROB_WydrukInw.RegisterNrDalrafen(reflect);
	tableROB_WydrukInw.RegisterLpDalrafen(reflect);
	tableROB_WydrukInw.RegisterKRST(reflect);
	tableROB_WydrukInw.RegisterNrInw(reflect);
	tableROB_WydrukInw.RegisterNazwa(reflect);
	tableROB_WydrukInw.RegisterNiedoborNadwyzka(reflect);
	tableROB_WydrukInw.RegisterWarKs(reflect);
	tableROB_WydrukInw.RegisterUmNarast(reflect);
	tableROB_WydrukInw.RegisterSyZak(reflect);
	tableROB_WydrukInw.RegisterSyStan(reflect);
	tableROB_WydrukInw.RegisterRodzWNP(reflect);
	tableROB_WydrukInw.RegisterWskWNP(reflect);
}
/***************************************************************************************/
/**
 * This dataset's database initialization flag.
 */
public bool dbInit = true;

/**
 * The data engine.
 */
public DataEngine DataSourcetableROB_WydrukInw = null;

/*
 * Current table data
 */
private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

/**
 * Initialize a new full data view.
 */
public virtual bool DataInitialize (int RowNumber)
{
	// Same row as last time: the buffer is already filled, so it returns true without a reread;
	// calling with 5 twice reads only once.
	if(RowNumber == TableDataRow)
		return true;
	// The cache is cleared before any work, so if the read below fails the same row is retried on
	// the next call instead of being reported as loaded.
	TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	UnregisterUpdateHandlers();

	// In create mode, row 0 stands for a new blank record and is filled with defaults; every other
	// case reads the row from the data source.
	if(!((parentTask.executionControl).IsCreateMode && (RowNumber == 0)))
	{
		tableROB_WydrukInw.ResetIdentity();

		/**
		 * Inquire field values.
		 */
		if(DataSourcetableROB_WydrukInw == null)
		{
			// With no data source the buffer stays reset and the row stays marked not loaded.
			return false;
		}
		// A row the engine does not have also fails, leaving the cache cleared.
		if(!DataSourcetableROB_WydrukInw.HasRow(RowNumber))
		{
			return false;
		}
		// Identity is read first, then each field in column order, all from the same row view.
		System.Data.DataRowView rowtableROB_WydrukInw = DataSourcetableROB_WydrukInw.ReadRow(RowNumber);
		tableROB_WydrukInw.ReadIdentity(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadSyPoSpis(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadNrDalrafen(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadLpDalrafen(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadKRST(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadNrInw(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadNazwa(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadNiedoborNadwyzka(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadWarKs(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadUmNarast(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadSyZak(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadSyStan(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadRodzWNP(rowtableROB_WydrukInw);
		tableROB_WydrukInw.ReadWskWNP(rowtableROB_WydrukInw);
	}
	else
	{
		// Blank record: empty strings, zero numbers and amounts, and false for the flag.
		tableROB_WydrukInw.ResetIdentity();
	tableROB_WydrukInw.SyPoSpis.SySlownik = "";
	tableROB_WydrukInw.NrDalrafen = 0;
	tableROB_WydrukInw.LpDalrafen = 0;
	tableROB_WydrukInw.KRST.KRST = 0;
	tableROB_WydrukInw.NrInw.S_Indeks = "";
	tableROB_WydrukInw.Nazwa.NZ_asortymentu = "";
	tableROB_WydrukInw.NiedoborNadwyzka = "";
	tableROB_WydrukInw.WarKs.S_Kwota = (decimal) 0;
	tableROB_WydrukInw.UmNarast.S_Kwota = (decimal) 0;
	tableROB_WydrukInw.SyZak.SY_zakladu_Z = 0;
	tableROB_WydrukInw.SyStan.Konto_anal_ = 0;
	tableROB_WydrukInw.RodzWNP.SySlownik = "";
	tableROB_WydrukInw.WskWNP.Tak_Nie_P = false;
	}
	// The row is recorded as loaded only after the buffer was filled successfully.
	TableDataRow = RowNumber;
	return true;
}

/**
 * Initialize table data.
 */
private void InitializeData ()
{
	// Without a parent there is no data source to take, so nothing is set up.
	if(parentTask == null)
		return;

	/*
	 * Initialize the source data.
	 */
	if(dbInit)
	{
		// Rebuild from scratch: forget the cached row, start a fresh record buffer and take the
		// parent's current data source.
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		tableROB_WydrukInw = new RalsaDex.TableROB_WydrukInw();
		DataSourcetableROB_WydrukInw = null;
		DataSourcetableROB_WydrukInw = parentTask.DataSourcetableROB_WydrukInw;
		dbInit = false;
	}

	/*
	 * Setup a new data filter if needed.
	 */
	if(dataFilter == null)
	{
		// The filter is created only when missing, sized from the source's row count; ResetData
		// clears it so the next call sizes it again.
		dataFilter = new DataFilter(DataSourcetableROB_WydrukInw.RowCount());
	}
}
/***************************************************************************************/
public virtual bool FetchData ()
{
	// Repositions rows and loads the selected record; it then reports whether the filter holds any
	// rows, and false also covers a failed load.
	if(!SetupRowsPosition())
		return false;
	return (dataFilter.IndexSize() > 0);
}
/***************************************************************************************/
private bool Range ()
{
	// Row range callback for TableHandler; it always accepts.
	return true;
}
/***************************************************************************************/
private bool Locate ()
{
	// Locate callback for TableHandler; it always reports success.
	return true;
}
/***************************************************************************************/
private void Browse_ROB_WydrukInwTable_Wheel (object sender, System.Windows.Forms.MouseEventArgs e)
{
	// The wheel is ignored with no execution control, while another wheel event holds the lock, or
	// while keys are disabled.
	if((parentTask.executionControl == null) || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
		return;
	// The lock is held across ChangeRow so wheel events arriving during the move are dropped.
	parentTask.executionControl.TableWheelLock = true;
	// Only the sign of Delta counts: scrolling toward the user (negative) moves one row down and
	// away moves one up, so a Delta of -120 or -360 both move a single row.
	ChangeRow((e.Delta < 0 ? 1 : -1));
	parentTask.executionControl.TableWheelLock = false;
}
/***************************************************************************************/
/**
 * Initialize the table.
 */
public virtual bool InitializeTable (bool findRow)
{
	/*
	 * Refresh the data view
	 */
	InitializeData();

	/*
	 * Register fields
	 */
	RegisterFields();
	// Update handlers are cleared before search values are registered again.
	UnregisterUpdateHandlers();
	RegisterSearchableControls();

	/*
	 * Initialize the table handler
	 */
	bool rowLoaded = true;
	// A handler is built only when InitializeData produced a filter, that is, when there is a
	// parent; otherwise the method reports success.
	if(dataFilter != null)
	{
		// The handler gets the scroll bar, filter and source, the five callbacks into this
		// control, the page size of 14 and the current top position.
		tableHandler = new TableHandler(parentTask.executionControl,DataScroll,dataFilter,DataSourcetableROB_WydrukInw,new TableHandler.BoolDelegate(Range),new TableHandler.BoolDelegate(Locate),new TableHandler.BoolDelegate(SetupRowsPosition),new TableHandler.BoolDelegateInt(DataInitialize),new TableHandler.DelegateIntInt(InitializeRow),Rows.Length,dataScrollPosition);
		rowLoaded = tableHandler.InitializeView(findRow);
		// InitializeView may move the window, so its top position is copied back to keep
		// SetupRowsPosition in step with the handler.
		dataScrollPosition = tableHandler.dataScrollPosition;
	}
	return rowLoaded;
}
/***************************************************************************************/
/**
 * Terminate table handling.
 */
public virtual void TerminateTable ()
{
	// Ends table handling by clearing update handlers.
	UnregisterUpdateHandlers();
}
/***************************************************************************************/
/**
 * Initialize a row.
 */
public virtual void InitializeRow (int row, int data)
{
	// Initialize the row.
	Rows[row].InitializeData(data);
}
/***************************************************************************************/
private void DataScroll_Scroll (object sender, ScrollEventArgs e)
{
	// InitializeData runs first so a pending reset (dbInit) rebuilds the source and filter before
	// rows are positioned; a failed record load terminates the parent.
	InitializeData();
	if(!SetupRowsPosition() && parentTask != null)
		parentTask.Terminate();
}
/***************************************************************************************/
/**
 * Record has been changed by another field, row, screen ...
 */
public virtual void TaskRecordInitialize (int row)
{
	// Set the scroll bar if necessary.
	if(((row+dataScrollPosition) < dataFilter.IndexSize()) && ((row+dataScrollPosition) != DataScroll.Value))
	{
		// Screen row plus window top gives the filter index; with top 10 and row 3 the scroll bar
		// goes to 13, but only if the filter holds more than 13 rows and 13 is not already
		// selected.
		DataScroll.Value = (row+dataScrollPosition);
		if(!SetupRowsPosition() && parentTask != null)
			parentTask.Terminate();
		return;
	}
}
/***************************************************************************************/
/**
 * Setup the rows' initial position.
 */
private bool SetupRowsPosition ()
{
	// No filter yet means nothing to position, which is treated as success.
	if(dataFilter == null)
		return true;

	/*
	 * Setup rows positions.
	 */
	bool rowLoaded = true;
	// The window top is kept unless the selection left it, and the old value decides below whether
	// every row must be refilled.
	int oldPosition = dataScrollPosition;
	// Selection above the window: the window top moves up to it.
	if(DataScroll.Value < dataScrollPosition)
		dataScrollPosition = DataScroll.Value;
	// Selection at or below the last visible row: the window is moved so the selection becomes the
	// last row; with top 0 and Value 14 the top becomes 14 - 14 + 1 = 1, and with Value 20 it
	// becomes 7, both leaving the selection on row 13.
	if(DataScroll.Value >= (dataScrollPosition+Rows.Length))
	{
		dataScrollPosition = DataScroll.Value-Rows.Length;
		dataScrollPosition++;
	}

	/*
	 * Setup rows data, highlight the selected row.
	 */
	for(int i = 0;i < Rows.Length;i++)
	{
		// The row whose filter index equals the scroll bar value is highlighted and every other
		// row cleared.
		if((i+dataScrollPosition) == DataScroll.Value)
		{
			Rows[i].SelectRow(true);
			SelectedRow = Rows[i];
		}
		else
			Rows[i].SelectRow(false);
	}

	/*
	 * Trigger a new record.
	 */
	if((parentTask != null) && parentTask.executionControl.IsActive && (DataScroll.Value >= 0) && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))
	{
		// When the parent is active and its current record differs from the selected filter index,
		// any row find in the handler is cancelled and the parent loads the selected record; that
		// load's result becomes the return value.
		if(tableHandler != null)
			tableHandler.CancelRowFind();
		rowLoaded = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
	}

	/*
	 * Setup rows.
	 */
	if(oldPosition == dataScrollPosition)
	{
		// Unchanged window: only the selected row is refilled and rows past the end of the filter
		// (index -1) are cleared, while the others keep their content; a moved window refills all
		// fourteen rows.
		Rows[DataScroll.Value-dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
		for(int i = 0;i < Rows.Length;i++)
			if(dataFilter.Index(i+dataScrollPosition) == -1)
				Rows[i].InitializeData(-1);
	}
	else
		for(int i = 0;i < Rows.Length;i++)
			Rows[i].InitializeData(dataFilter.Index(i+dataScrollPosition));
	// False only when the parent's record load failed.
	return rowLoaded;
}

/*
 * Scrolling methods
 */

private void ChangeRow (int delta)
{
	// TableRowChange gives the target index for the current value, delta and maximum; nothing
	// happens when the target equals the current value.
	if(KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum) != DataScroll.Value)
	{
		DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum);
		// A failed record load after the move terminates the parent task.
		if(!SetupRowsPosition() && parentTask != null)
			parentTask.Terminate();
	}
}

/// <summary>
/// One row down.
/// </summary>
public virtual void NextRow ()
{
	ChangeRow(1);
}

/// <summary>
/// One row up.
/// </summary>
public virtual void PreviousRow ()
{
	ChangeRow(-1);
}

/// <summary>
/// Moves by a full page of fourteen rows.
/// </summary>
public virtual void NextScreen ()
{
	ChangeRow(Rows.Length);
}

/// <summary>
/// Moves back by a full page of fourteen rows.
/// </summary>
public virtual void PreviousScreen ()
{
	ChangeRow(-Rows.Length);
}

/// <summary>
/// The delta added to Value equals Maximum, aiming at the last index.
/// </summary>
public virtual void LastRow ()
{
	ChangeRow(DataScroll.Maximum-DataScroll.Value);
}

/// <summary>
/// The delta added to Value equals zero, aiming at the first index.
/// </summary>
public virtual void FirstRow ()
{
	ChangeRow(-DataScroll.Value);
}

/*
 * Data manipulation functions
 */

public virtual void LoadData ()
{
}

/// <summary>
/// LoadData is an empty hook; dropping the filter and setting dbInit makes the next InitializeData
/// rebuild the buffer, source and filter.
/// </summary>
public virtual void ResetData ()
{
	LoadData();
	dataFilter = null;
	dbInit = true;
}

/// <summary>
/// Rebuilds the whole view, then reports whether any rows remain.
/// </summary>
public virtual bool ViewRefresh ()
{
	// Order matters: the reset must come first so InitializeTable takes a fresh source and filter.
	ResetData();
	InitializeTable(false);
	// Setting the parent's current row to -1 makes SetupRowsPosition see a different record and
	// reload the selected one, unless the selected filter index is itself -1.
	parentTask.executionControl.CurrentDataRow = -1;
	SetupRowsPosition();
	return (dataFilter.IndexSize() > 0);
}
/***************************************************************************************/
private void RegisterSearchableControls ()
{
	if(parentTask == null)
		return;
	// The search list is cleared and refilled with thirteen delegates in column order; each reads
	// the buffer when called, with numeric, amount and flag fields through their string forms.
	parentTask.executionControl.ClearSearchableValues();
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.SyPoSpis.SySlownik;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.NrDalrafen_String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.LpDalrafen_String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.KRST.KRST_String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.NrInw.S_Indeks;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.Nazwa.NZ_asortymentu;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.NiedoborNadwyzka;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.WarKs.S_Kwota_String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.UmNarast.S_Kwota_String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.SyZak.SY_zakladu_Z_String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.SyStan.Konto_anal__String;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.RodzWNP.SySlownik;});
	parentTask.executionControl.AddSearchableValue(delegate{return tableROB_WydrukInw.WskWNP.Tak_Nie_P_String;});
}
/***************************************************************************************/
#region Form_Designer_Support_Code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent ()
	{
		/*
		 * Build form controls
		 */
		LabelWskWNP = new WideLabel();
		LabelRodzWNP = new WideLabel();
		LabelSyStan = new WideLabel();
		LabelSyZak = new WideLabel();
		LabelUmNarast = new WideLabel();
		LabelWarKs = new WideLabel();
		LabelNiedoborNadwyzka = new WideLabel();
		LabelNazwa = new WideLabel();
		LabelNrInw = new WideLabel();
		LabelKRST = new WideLabel();
		LabelLpDalrafen = new WideLabel();
		LabelNrDalrafen = new WideLabel();
		LabelSyPoSpis = new WideLabel();
		DataPanel = new System.Windows.Forms.Panel();
		DataScroll = new System.Windows.Forms.VScrollBar();
		// Layout is suspended while the header, panel and scroll bar are built.
		SuspendLayout();

		/*
		 * borderLabel27
		 */
		borderLabel27 = new Label();
		// Column separators: 2 by 18 pixel sunken labels at x = 0, 62, 105, 155, 199, 294, 629,
		// 736, 840, 944, 990, 1054 and 1120, each header label starting a few pixels to the right
		// of one.
		borderLabel27.Name = "borderLabel27";
		borderLabel27.AutoSize = false;
		borderLabel27.Text = "";
		borderLabel27.Location = new Point(0,0);
		borderLabel27.Size = new Size(2,18);
		borderLabel27.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel27);

		/*
		 * borderLabel28
		 */
		borderLabel28 = new Label();
		borderLabel28.Name = "borderLabel28";
		borderLabel28.AutoSize = false;
		borderLabel28.Text = "";
		borderLabel28.Location = new Point(62,0);
		borderLabel28.Size = new Size(2,18);
		borderLabel28.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel28);

		/*
		 * borderLabel29
		 */
		borderLabel29 = new Label();
		borderLabel29.Name = "borderLabel29";
		borderLabel29.AutoSize = false;
		borderLabel29.Text = "";
		borderLabel29.Location = new Point(105,0);
		borderLabel29.Size = new Size(2,18);
		borderLabel29.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel29);

		/*
		 * borderLabel30
		 */
		borderLabel30 = new Label();
		borderLabel30.Name = "borderLabel30";
		borderLabel30.AutoSize = false;
		borderLabel30.Text = "";
		borderLabel30.Location = new Point(155,0);
		borderLabel30.Size = new Size(2,18);
		borderLabel30.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel30);

		/*
		 * borderLabel31
		 */
		borderLabel31 = new Label();
		borderLabel31.Name = "borderLabel31";
		borderLabel31.AutoSize = false;
		borderLabel31.Text = "";
		borderLabel31.Location = new Point(199,0);
		borderLabel31.Size = new Size(2,18);
		borderLabel31.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel31);

		/*
		 * borderLabel32
		 */
		borderLabel32 = new Label();
		borderLabel32.Name = "borderLabel32";
		borderLabel32.AutoSize = false;
		borderLabel32.Text = "";
		borderLabel32.Location = new Point(294,0);
		borderLabel32.Size = new Size(2,18);
		borderLabel32.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel32);

		/*
		 * borderLabel33
		 */
		borderLabel33 = new Label();
		borderLabel33.Name = "borderLabel33";
		borderLabel33.AutoSize = false;
		borderLabel33.Text = "";
		borderLabel33.Location = new Point(629,0);
		borderLabel33.Size = new Size(2,18);
		borderLabel33.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel33);

		/*
		 * borderLabel34
		 */
		borderLabel34 = new Label();
		borderLabel34.Name = "borderLabel34";
		borderLabel34.AutoSize = false;
		borderLabel34.Text = "";
		borderLabel34.Location = new Point(736,0);
		borderLabel34.Size = new Size(2,18);
		borderLabel34.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel34);

		/*
		 * borderLabel35
		 */
		borderLabel35 = new Label();
		borderLabel35.Name = "borderLabel35";
		borderLabel35.AutoSize = false;
		borderLabel35.Text = "";
		borderLabel35.Location = new Point(840,0);
		borderLabel35.Size = new Size(2,18);
		borderLabel35.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel35);

		/*
		 * borderLabel36
		 */
		borderLabel36 = new Label();
		borderLabel36.Name = "borderLabel36";
		borderLabel36.AutoSize = false;
		borderLabel36.Text = "";
		borderLabel36.Location = new Point(944,0);
		borderLabel36.Size = new Size(2,18);
		borderLabel36.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel36);

		/*
		 * borderLabel37
		 */
		borderLabel37 = new Label();
		borderLabel37.Name = "borderLabel37";
		borderLabel37.AutoSize = false;
		borderLabel37.Text = "";
		borderLabel37.Location = new Point(990,0);
		borderLabel37.Size = new Size(2,18);
		borderLabel37.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel37);

		/*
		 * borderLabel38
		 */
		borderLabel38 = new Label();
		borderLabel38.Name = "borderLabel38";
		borderLabel38.AutoSize = false;
		borderLabel38.Text = "";
		borderLabel38.Location = new Point(1054,0);
		borderLabel38.Size = new Size(2,18);
		borderLabel38.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel38);

		/*
		 * borderLabel39
		 */
		borderLabel39 = new Label();
		borderLabel39.Name = "borderLabel39";
		borderLabel39.AutoSize = false;
		borderLabel39.Text = "";
		borderLabel39.Location = new Point(1120,0);
		borderLabel39.Size = new Size(2,18);
		borderLabel39.BorderStyle = BorderStyle.Fixed3D;
		Controls.Add(borderLabel39);

		/*
		 * LabelWskWNP
		 */
		LabelWskWNP.AllowBreak = true;
		// All headers share this look: button-face background, 8 point font and no tab stop.
		LabelWskWNP.BackColor = SystemColors.ButtonFace;
		LabelWskWNP.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelWskWNP.ForeColor = SystemColors.WindowText;
		LabelWskWNP.Location = new Point(1125,3);
		LabelWskWNP.Name = "LabelWskWNP";
		LabelWskWNP.Size = new Size(52,13);
		LabelWskWNP.TabIndex = 0;
		LabelWskWNP.TabStop = false;
		LabelWskWNP.Text = "WskWNP";

		/*
		 * LabelRodzWNP
		 */
		LabelRodzWNP.AllowBreak = true;
		LabelRodzWNP.BackColor = SystemColors.ButtonFace;
		LabelRodzWNP.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelRodzWNP.ForeColor = SystemColors.WindowText;
		LabelRodzWNP.Location = new Point(1059,3);
		LabelRodzWNP.Name = "LabelRodzWNP";
		LabelRodzWNP.Size = new Size(56,13);
		LabelRodzWNP.TabIndex = 0;
		LabelRodzWNP.TabStop = false;
		LabelRodzWNP.Text = "RodzWNP";

		/*
		 * LabelSyStan
		 */
		LabelSyStan.AllowBreak = true;
		LabelSyStan.BackColor = SystemColors.ButtonFace;
		LabelSyStan.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelSyStan.ForeColor = SystemColors.WindowText;
		LabelSyStan.Location = new Point(995,3);
		LabelSyStan.Name = "LabelSyStan";
		LabelSyStan.Size = new Size(39,13);
		LabelSyStan.TabIndex = 0;
		LabelSyStan.TabStop = false;
		LabelSyStan.Text = "SyStan";

		/*
		 * LabelSyZak
		 */
		LabelSyZak.AllowBreak = true;
		LabelSyZak.BackColor = SystemColors.ButtonFace;
		LabelSyZak.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelSyZak.ForeColor = SystemColors.WindowText;
		LabelSyZak.Location = new Point(949,3);
		LabelSyZak.Name = "LabelSyZak";
		LabelSyZak.Size = new Size(36,13);
		LabelSyZak.TabIndex = 0;
		LabelSyZak.TabStop = false;
		LabelSyZak.Text = "SyZak";

		/*
		 * LabelUmNarast
		 */
		LabelUmNarast.AllowBreak = true;
		LabelUmNarast.BackColor = SystemColors.ButtonFace;
		LabelUmNarast.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelUmNarast.ForeColor = SystemColors.WindowText;
		LabelUmNarast.Location = new Point(845,3);
		LabelUmNarast.Name = "LabelUmNarast";
		LabelUmNarast.Size = new Size(52,13);
		LabelUmNarast.TabIndex = 0;
		LabelUmNarast.TabStop = false;
		LabelUmNarast.Text = "UmNarast";

		/*
		 * LabelWarKs
		 */
		LabelWarKs.AllowBreak = true;
		LabelWarKs.BackColor = SystemColors.ButtonFace;
		LabelWarKs.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelWarKs.ForeColor = SystemColors.WindowText;
		LabelWarKs.Location = new Point(741,3);
		LabelWarKs.Name = "LabelWarKs";
		LabelWarKs.Size = new Size(38,13);
		LabelWarKs.TabIndex = 0;
		LabelWarKs.TabStop = false;
		LabelWarKs.Text = "WarKs";

		/*
		 * LabelNiedoborNadwyzka
		 */
		LabelNiedoborNadwyzka.AllowBreak = true;
		LabelNiedoborNadwyzka.BackColor = SystemColors.ButtonFace;
		LabelNiedoborNadwyzka.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelNiedoborNadwyzka.ForeColor = SystemColors.WindowText;
		LabelNiedoborNadwyzka.Location = new Point(634,3);
		LabelNiedoborNadwyzka.Name = "LabelNiedoborNadwyzka";
		LabelNiedoborNadwyzka.Size = new Size(98,13);
		LabelNiedoborNadwyzka.TabIndex = 0;
		LabelNiedoborNadwyzka.TabStop = false;
		LabelNiedoborNadwyzka.Text = "NiedoborNadwyzka";

		/*
		 * LabelNazwa
		 */
		LabelNazwa.AllowBreak = true;
		LabelNazwa.BackColor = SystemColors.ButtonFace;
		LabelNazwa.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelNazwa.ForeColor = SystemColors.WindowText;
		LabelNazwa.Location = new Point(299,3);
		LabelNazwa.Name = "LabelNazwa";
		LabelNazwa.Size = new Size(38,13);
		LabelNazwa.TabIndex = 0;
		LabelNazwa.TabStop = false;
		LabelNazwa.Text = "Nazwa";

		/*
		 * LabelNrInw
		 */
		LabelNrInw.AllowBreak = true;
		LabelNrInw.BackColor = SystemColors.ButtonFace;
		LabelNrInw.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelNrInw.ForeColor = SystemColors.WindowText;
		LabelNrInw.Location = new Point(204,3);
		LabelNrInw.Name = "LabelNrInw";
		LabelNrInw.Size = new Size(32,13);
		LabelNrInw.TabIndex = 0;
		LabelNrInw.TabStop = false;
		LabelNrInw.Text = "NrInw";

		/*
		 * LabelKRST
		 */
		LabelKRST.AllowBreak = true;
		LabelKRST.BackColor = SystemColors.ButtonFace;
		LabelKRST.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelKRST.ForeColor = SystemColors.WindowText;
		LabelKRST.Location = new Point(160,3);
		LabelKRST.Name = "LabelKRST";
		LabelKRST.Size = new Size(34,13);
		LabelKRST.TabIndex = 0;
		LabelKRST.TabStop = false;
		LabelKRST.Text = "KRST";

		/*
		 * LabelLpDalrafen
		 */
		LabelLpDalrafen.AllowBreak = true;
		LabelLpDalrafen.BackColor = SystemColors.ButtonFace;
		LabelLpDalrafen.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelLpDalrafen.ForeColor = SystemColors.WindowText;
		LabelLpDalrafen.Location = new Point(110,3);
		LabelLpDalrafen.Name = "LabelLpDalrafen";
		LabelLpDalrafen.Size = new Size(32,13);
		LabelLpDalrafen.TabIndex = 0;
		LabelLpDalrafen.TabStop = false;
		LabelLpDalrafen.Text = "LpDalrafen";

		/*
		 * LabelNrDalrafen
		 */
		LabelNrDalrafen.AllowBreak = true;
		LabelNrDalrafen.BackColor = SystemColors.ButtonFace;
		LabelNrDalrafen.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelNrDalrafen.ForeColor = SystemColors.WindowText;
		LabelNrDalrafen.Location = new Point(68,3);
		LabelNrDalrafen.Name = "LabelNrDalrafen";
		LabelNrDalrafen.Size = new Size(32,13);
		LabelNrDalrafen.TabIndex = 0;
		LabelNrDalrafen.TabStop = false;
		LabelNrDalrafen.Text = "NrDalrafen";

		/*
		 * LabelSyPoSpis
		 */
		LabelSyPoSpis.AllowBreak = true;
		LabelSyPoSpis.BackColor = SystemColors.ButtonFace;
		LabelSyPoSpis.Font = new Font("Microsoft Sans Serif",8F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
		LabelSyPoSpis.ForeColor = SystemColors.WindowText;
		LabelSyPoSpis.Location = new Point(5,3);
		LabelSyPoSpis.Name = "LabelSyPoSpis";
		LabelSyPoSpis.Size = new Size(50,13);
		LabelSyPoSpis.TabIndex = 0;
		LabelSyPoSpis.TabStop = false;
		LabelSyPoSpis.Text = "SyPoSpis";

		/*
		 * DataPanel
		 */
		DataPanel.Name = "DataPanel";
		// The data panel starts at y = 18, just below the 18 pixel header strip, and holds the
		// rows and the scroll bar.
		DataPanel.Location = new Point(0,18);
		DataPanel.Size = new Size(1200,272);

		/*
		 * DataScroll
		 */
		DataScroll.Name = "DataScroll";
		// Initial range 0 to 1.
		DataScroll.Minimum = 0;
		DataScroll.Maximum = 1;
		DataScroll.Size = new Size(20,50);
		// With LargeChange 1, Maximum itself can be reached by dragging, since a scroll bar's
		// highest reachable value is Maximum - LargeChange + 1.
		DataScroll.LargeChange = 1;
		// Docked to the right edge of the data panel, which it shares with the rows.
		DataScroll.Dock = DockStyle.Right;

		/*
		 * Browse_ROB_WydrukInwTable
		 */
		Controls.Add(LabelSyPoSpis);
		Controls.Add(LabelNrDalrafen);
		Controls.Add(LabelLpDalrafen);
		Controls.Add(LabelKRST);
		Controls.Add(LabelNrInw);
		Controls.Add(LabelNazwa);
		Controls.Add(LabelNiedoborNadwyzka);
		Controls.Add(LabelWarKs);
		Controls.Add(LabelUmNarast);
		Controls.Add(LabelSyZak);
		Controls.Add(LabelSyStan);
		Controls.Add(LabelRodzWNP);
		Controls.Add(LabelWskWNP);
		Controls.Add(DataPanel);
		DataPanel.Controls.Add(DataScroll);
		// Position and size within the parent form.
		Location = new Point(5,13);
		Size = new Size(1204,294);

		/*
		 * Register handlers
		 */
		DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
		MouseWheel += new MouseEventHandler(Browse_ROB_WydrukInwTable_Wheel);
		// Layout is resumed and performed once after all controls are added.
		ResumeLayout(false);
		PerformLayout();
	}
#endregion // Form_Designer_Support_Code
}
}
