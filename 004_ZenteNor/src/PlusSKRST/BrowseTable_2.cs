/*
 * Shows a scrolling browse grid of nine row controls over the records of one table data source,
 * owned by a parent Browse task. The vertical scroll bar's value is the index of the selected
 * record in the filtered data, and dataScrollPosition is the filtered index shown in the top row.
 * InitializeTable must run after parentTask is set: it binds the data source, registers fields and
 * search values, and builds a TableHandler that calls back into Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow. v_nazwa is a computed text made from Nazwa1 and Nazwa2 of the
 * current record, recomputed by update handlers when either name changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;
namespace ZenteNor.PlusSKRST
{
	public class BrowseTable_2 : UserControl 
{
private Label borderLabel16;
private Label borderLabel17;
private Label borderLabel18;
public WideLabel LabelKRST;
public WideLabel LabelNazwa_1;
public WideLabel LabelWDSP;
private Panel DataPanel;
private VScrollBar DataScroll;
private BrowseTable_2Row[] Rows;
private EventHandler e_v_nazwa;
private EventHandler e_v_sa_rekordy;
/// <summary>
/// Recomputes v_nazwa with the same formula DataInitialize uses, so the joined name follows edits
/// to Nazwa1.
/// </summary>
private void Update_Nazwa1TableAMSKRST(object sender, System.EventArgs e)
{
			v_nazwa = tableAMSKRST.Nazwa1.STrim() + " " + 
tableAMSKRST.Nazwa2;
}

private void Update_Nazwa2TableAMSKRST(object sender, System.EventArgs e)
{
			v_nazwa = tableAMSKRST.Nazwa1.STrim() + " " + 
tableAMSKRST.Nazwa2;
}
private const string format_v_nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
/// <summary>
/// Starts as the empty string normalised by ZeroStr against the format pattern, the same
/// normalisation the v_nazwa setter applies.
/// </summary>
public string field_v_nazwa = "".ZeroStr(format_v_nazwa);
public bool isDirty_v_nazwa = false;
private const string format_v_sa_rekordy = "X";
public bool field_v_sa_rekordy = false;
public bool isDirty_v_sa_rekordy = false;
public FieldStack reflect = null;
public TableAMSKRST tableAMSKRST = new RalsaDex.TableAMSKRST();
private DataFilter dataFilter = null;
public bool dbInit = true;


		[ParentProgram(false, false)]
		public Browse parentTask = null;

/// <summary>
/// At design time the row array is left empty so the designer builds no row controls and needs no
/// data.
/// </summary>
public BrowseTable_2() : base()
{
InitializeComponent();
if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
{
    // Create array of row browse controls that is empty for design-time
    Rows = new BrowseTable_2Row[0];
    return;
}

SuspendLayout();

// dynamic creation of table controls
Rows = new BrowseTable_2Row[9];
for (int RowCounter = 0; RowCounter < Rows.Length; RowCounter++)
{
    Rows[RowCounter] = new BrowseTable_2Row();
    Rows[RowCounter].Table = this;
    Rows[RowCounter].RowNumber = RowCounter;
    // Rows are stacked 23 pixels apart, so row 8 sits at y = 184, inside the 220-pixel DataPanel;
    // only row 0 starts visible.
    Rows[RowCounter].Location = new Point(0, RowCounter * 23);
    Rows[RowCounter].Visible = (RowCounter == 0);
    DataPanel.Controls.Add(Rows[RowCounter]);
}

ResumeLayout(false);  // Needed for Docking in parent Form to function properly
PerformLayout();
}
public virtual string Formatv_nazwa
{
get { return format_v_nazwa; }
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_nazwa
{
get { return field_v_nazwa; }
// The comparison uses the normalised value, so assigning text that normalises to the current value
// neither marks the field dirty nor raises the update event.
set { if (field_v_nazwa != value.ZeroStr(format_v_nazwa)) 
                        { field_v_nazwa = value.ZeroStr(format_v_nazwa); 
                          isDirty_v_nazwa = true;
			   if (e_v_nazwa!=null) e_v_nazwa(this, null); } }
} 

public virtual string Formatv_sa_rekordy
{
get { return format_v_sa_rekordy; }
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_sa_rekordy
{
get { return field_v_sa_rekordy; }
set { if (field_v_sa_rekordy != value) 
                        { field_v_sa_rekordy = value; 
                          isDirty_v_sa_rekordy = true;
			   if (e_v_sa_rekordy!=null) e_v_sa_rekordy(this, null); } }
} 

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_sa_rekordy_String
{
// Text form of the flag, converted through the one-character format both ways.
get { return Language.Str(v_sa_rekordy, format_v_sa_rekordy); }
set { v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy); }
} 
public event EventHandler eventUpdate_v_nazwa
{
add { e_v_nazwa += value; }
remove { e_v_nazwa -= value; }
}
public event EventHandler eventUpdate_v_sa_rekordy
{
add { e_v_sa_rekordy += value; }
remove { e_v_sa_rekordy -= value; }
}
private void RegisterUpdateHandlers()
{
tableAMSKRST.eventUpdate_Nazwa1 += 
new EventHandler(Update_Nazwa1TableAMSKRST);
tableAMSKRST.eventUpdate_Nazwa2 += 
new EventHandler(Update_Nazwa2TableAMSKRST);
}
/// <summary>
/// Removing with a new delegate instance works because delegates compare equal when target and
/// method match, so calling this when nothing is attached is harmless.
/// </summary>
public virtual void UnregisterUpdateHandlers()
{
tableAMSKRST.eventUpdate_Nazwa1 -= 
new EventHandler(Update_Nazwa1TableAMSKRST);
tableAMSKRST.eventUpdate_Nazwa2 -= 
new EventHandler(Update_Nazwa2TableAMSKRST);
}
private void RegisterFields()
{
	// Without a parent task there is nothing to bind, and reflect stays as it was.
	if (parentTask == null) return;
	reflect = new FieldStack(parentTask);
	tableAMSKRST.RegisterRok(reflect);
	tableAMSKRST.RegisterKRST(reflect);
	tableAMSKRST.RegisterNazwa1(reflect);
	tableAMSKRST.RegisterNazwa2(reflect);
	tableAMSKRST.RegisterWDSP(reflect);
	// Each local is exposed by name with getter, setter and dirty-flag delegates, so FieldStack
	// reads and writes go through the properties and keep their dirty and event behaviour.
	reflect.Register("v-nazwa", null, typeof(String), new FieldStack.GetValue(delegate () { return v_nazwa; }), new FieldStack.SetValue(delegate (object val) { v_nazwa = (string) val; }), new FieldStack.IsDirty(delegate () { return isDirty_v_nazwa; }));
	reflect.Register("v-sa rekordy", null, typeof(Boolean), new FieldStack.GetValue(delegate () { return v_sa_rekordy; }), new FieldStack.SetValue(delegate (object val) { v_sa_rekordy = (bool) val; }), new FieldStack.IsDirty(delegate () { return isDirty_v_sa_rekordy; }));
}

public DataEngine DataSourcetableAMSKRST = null;
private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

/// <summary>
/// Loads record RowNumber of the data source into tableAMSKRST and returns false when the source is
/// missing or lacks that row; a repeat call for the loaded row returns true without rereading.
/// </summary>
public virtual bool DataInitialize(int RowNumber)
{
		if (RowNumber == TableDataRow)
			return true;

		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		// Handlers stay detached while the record is filled, and v_nazwa is set once explicitly at
		// the end of each branch.
		UnregisterUpdateHandlers();

		// In create mode row 0 is a blank new record rather than a read from the source.
		if(parentTask.executionControl.IsCreateMode && RowNumber == 0)
		{
			// Create mode
			tableAMSKRST.ResetIdentity();
			tableAMSKRST.Rok = (long)0;
			tableAMSKRST.KRST = (long)0;
			tableAMSKRST.Nazwa1 = "";
			tableAMSKRST.Nazwa2 = "";
			tableAMSKRST.WDSP = false;
			v_nazwa = tableAMSKRST.Nazwa1.STrim() + " " + 
tableAMSKRST.Nazwa2;
		}
		else
		{
			// Read mode
			tableAMSKRST.ResetIdentity();

			// On failure the handlers are reattached and TableDataRow stays not-loaded, so the
			// next call for this row tries again.
			if (DataSourcetableAMSKRST == null) {
				RegisterUpdateHandlers();
				return false;
			}

			if (!DataSourcetableAMSKRST.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView r = DataSourcetableAMSKRST.ReadRow(RowNumber);
			tableAMSKRST.ReadIdentity(r);
			tableAMSKRST.ReadRok(r);
			tableAMSKRST.ReadKRST(r);
			tableAMSKRST.ReadNazwa1(r);
			tableAMSKRST.ReadNazwa2(r);
			tableAMSKRST.ReadWDSP(r);
			v_nazwa = tableAMSKRST.Nazwa1.STrim() + " " + 
tableAMSKRST.Nazwa2;
		}

		// Recorded only after a full load, which is what makes the early return above valid.
		TableDataRow = RowNumber;
		RegisterUpdateHandlers();
		return true;
}

private void InitializeData()
{	
	// Exit from method if program associated with the table is not open yet
	if (parentTask == null) 
		return;

	// Switch to another database if needed
	if (dbInit)
	{
		// Destroy old database objects and create new ones
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		// When dbInit is set, a fresh record buffer and the parent's current data source replace
		// the old ones.
		tableAMSKRST = new RalsaDex.TableAMSKRST();
		DataSourcetableAMSKRST = null;
		DataSourcetableAMSKRST = parentTask.DataSourcetableAMSKRST;
		dbInit = false;
	}

	// If there is not data filter
	if (dataFilter == null)
	{
		// Create default data filter
		dataFilter = new DataFilter(DataSourcetableAMSKRST.RowCount());
	}
}

/// <summary>
/// Returns false if repositioning fails or the filter holds no records.
/// </summary>
public virtual bool FetchData()
{
	if (!SetupRowsPosition())
		return false;

	// If filtered data is empty then return false
	if (dataFilter.IndexSize() == 0)
		return false;

	// At least one record is available in filtered data
	return true;
}

private bool Range() 
{
		return true;
}

private bool Locate()
{
	// With v0_klucz equal to 1 the record's KRST is checked against v0_SKRST, and with 2 Nazwa1
	// against S_Opis; a record whose key is below the search value fails, and a null search value
	// skips that check.
	object locateKrst = Language.CondValue(parentTask.parent.v0_klucz == 1, parentTask.parent.v0_SKRST);
	if (locateKrst != null && Language.ObjLess(tableAMSKRST.KRST, locateKrst))
		return false;
	object locateNazwa = Language.CondValue(parentTask.parent.v0_klucz == 2, parentTask.parent.v0_Nazwa.S_Opis);
	if (locateNazwa != null && Language.ObjLess(tableAMSKRST.Nazwa1, locateNazwa))
		return false;
	return true;
}
private void BrowseTable_2_Wheel(object sender, MouseEventArgs e)
{
// TableWheelLock stops a second wheel event from moving rows while one move is in progress.
if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

parentTask.executionControl.TableWheelLock = true;
// A negative wheel delta moves one row forward, a positive one moves one row back.
ChangeRow(e.Delta < 0 ? 1 : -1);
parentTask.executionControl.TableWheelLock = false;
}

public virtual bool InitializeTable(bool findRow)
{
	InitializeData();
	RegisterFields();
	// Detaching before attaching keeps repeated InitializeTable calls from subscribing the
	// handlers twice.
	UnregisterUpdateHandlers();
	RegisterUpdateHandlers();
	RegisterSearchableControls();

	bool dataIsVisible = true;
		
	if (dataFilter != null)
	{
		// Initialize tableHandler field
		tableHandler = new	TableHandler(	parentTask.executionControl,
						DataScroll,
						dataFilter,
						DataSourcetableAMSKRST,
						new TableHandler.BoolDelegate(Range),
						new TableHandler.BoolDelegate(Locate),
						new TableHandler.BoolDelegate(SetupRowsPosition),
						new TableHandler.BoolDelegateInt(DataInitialize),
						new TableHandler.DelegateIntInt(InitializeRow),
						Rows.Length,
						dataScrollPosition);

		// Find row and update relevant variables
		dataIsVisible = tableHandler.InitializeView(findRow);

	// Update local variables from TableHandler instance
		dataScrollPosition = tableHandler.dataScrollPosition;
	}

	return dataIsVisible;
}	
	
public virtual void TerminateTable()
{
UnregisterUpdateHandlers();
}
	
public virtual void InitializeRow(int row, int data)
{
	Rows[row].InitializeData(data);
}
	
private void DataScroll_Scroll(object sender, ScrollEventArgs e)
{
	InitializeData();

	// (SetupRowsPosition also calls parent task DataLoad method to setup variables)
	if (!SetupRowsPosition())
		if (parentTask != null)
			parentTask.Terminate();
}

public virtual void TaskRecordInitialize(int row)
{
	// row counts from the top visible row: with dataScrollPosition 5 and row 2 the selection moves
	// to filtered index 7, if that index exists and is not already selected.
	if (row + dataScrollPosition < dataFilter.IndexSize() 
		&& row + dataScrollPosition != DataScroll.Value)
	{
		DataScroll.Value = row + dataScrollPosition;
		
		// (SetupRowsPosition also calls parent task DataLoad method to setup variables)
		if (!SetupRowsPosition())
			if (parentTask != null)
				parentTask.Terminate();
	}
}
	
	
/// <summary>
/// Moves the visible window so that the scroll value lies inside it, marks the selected row, loads
/// the parent's record when the selection changed, and refills the row controls.
/// </summary>
private bool SetupRowsPosition()
{
	if (dataFilter == null)
		return true;

	bool terminationResult = true;
	int prevScrollPosition = dataScrollPosition;

	// Scroll rows if needed
	if (DataScroll.Value < dataScrollPosition)
		dataScrollPosition = DataScroll.Value;
	// With 9 rows, position 0 and value 12, the position becomes 12 - 9 + 1 = 4, showing indices 4
	// to 12 with the selection in the last row; with value 2 and position 4, the check above sets
	// the position to 2.
	if (DataScroll.Value >= dataScrollPosition + Rows.Length)
	{
		dataScrollPosition = DataScroll.Value - Rows.Length;
		dataScrollPosition += 1;
	}
	for (int RowCounter = 0; RowCounter < Rows.Length; RowCounter++)
	{
		if (RowCounter + dataScrollPosition == DataScroll.Value)
		{
			Rows[RowCounter].SelectRow(true);
			SelectedRow = Rows[RowCounter];
		}
		else 
			Rows[RowCounter].SelectRow(false);
	}

	// The parent reloads only when its current data row differs from the record now selected.
	if (parentTask != null && parentTask.executionControl.IsActive &&
		DataScroll.Value >= 0 &&
		parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
	{
		// Reset row that haven't been found before
		if (tableHandler != null)
			tableHandler.CancelRowFind();

		// Load data
		terminationResult = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
	}

	// Initialize other rows if needed
	if (prevScrollPosition == dataScrollPosition)
	{
		// If the window did not move, only the selected row and rows past the end of the data,
		// whose index is -1, are refreshed; otherwise every row is refilled.
		Rows[DataScroll.Value - dataScrollPosition].InitializeData(
					dataFilter.Index(DataScroll.Value));
		for (int RowCounter = 0; RowCounter < Rows.Length; RowCounter++)
			if (dataFilter.Index(RowCounter + dataScrollPosition) == -1)
				Rows[RowCounter].InitializeData(-1);
	}
	else
		for (int RowCounter = 0; RowCounter < Rows.Length; RowCounter++)
			Rows[RowCounter].InitializeData(dataFilter.Index(
								RowCounter + dataScrollPosition));
	
	return terminationResult;
}

private void ChangeRow(int delta)
{
	// The scroll value is changed and rows repositioned only when TableRowChange gives a target
	// other than the current value.
	if (Common.TableRowChange(DataScroll.Value, delta, 
	    DataScroll.Maximum) != DataScroll.Value)
	{
		DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, 
							 DataScroll.Maximum);
		
		// (SetupRowsPosition also calls parent task DataLoad method to setup variables)
		if (!SetupRowsPosition())
			if (parentTask != null)
				parentTask.Terminate();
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
	// The delta is the distance to the end: with Value 3 and Maximum 20 this is +17.
	ChangeRow(DataScroll.Maximum - DataScroll.Value);
}

public virtual void FirstRow()
{
	ChangeRow(-DataScroll.Value);
}

public virtual void LoadData()
{
	// Writes the backing fields directly, so no dirty flag is set and no update event fires.
	field_v_nazwa = parentTask.v_nazwa;
	field_v_sa_rekordy = parentTask.v_sa_rekordy;
}

public virtual void ResetData()
{
	LoadData();
	
	// Clearing the filter and setting dbInit makes the next InitializeData rebuild the record, the
	// data source and the filter.
	dataFilter = null;
	dbInit = true;
}

public virtual bool ViewRefresh()
{
	ResetData();
	
	InitializeTable(false);
	
	// Setting -1 makes the load check in SetupRowsPosition differ from any real row, so the parent
	// reloads the selected record.
	parentTask.executionControl.CurrentDataRow = -1;
	
	SetupRowsPosition();
	return dataFilter.IndexSize() > 0;
}

public BrowseTable_2Row SelectedRow;
public TableHandler tableHandler;
/// <summary>
/// Filtered index of the record shown in the top row control.
/// </summary>
private int dataScrollPosition = 0;

private void RegisterSearchableControls()
{
	if (parentTask == null)
		return;

	// Cleared first so repeated calls do not add the same values again; each delegate reads the
	// current record at search time.
	parentTask.executionControl.ClearSearchableValues();
	parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
												delegate { return tableAMSKRST.KRST_String; }));
	parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
												delegate { return this.v_nazwa; }));
	parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
												delegate { return tableAMSKRST.WDSP_String; }));
}

#region Windows generated code
/// <summary>
/// Puts the header labels and separators in the top 23 pixels, with DataPanel below holding the
/// scroll bar docked at its right edge, and attaches the scroll and mouse-wheel handlers.
/// </summary>
private void InitializeComponent() 
{
this.LabelWDSP = new KMPRuntime.UI.WideLabel();
this.LabelNazwa_1 = new KMPRuntime.UI.WideLabel();
this.LabelKRST = new KMPRuntime.UI.WideLabel();
this.DataPanel = new System.Windows.Forms.Panel();
this.DataScroll = new System.Windows.Forms.VScrollBar();
this.SuspendLayout();
// 
// borderLabel16
// 
this.borderLabel16 = new System.Windows.Forms.Label();
this.borderLabel16.Name = "borderLabel16";
this.borderLabel16.AutoSize = false;
this.borderLabel16.Text = "";
this.borderLabel16.Location = new System.Drawing.Point(0, 0);
this.borderLabel16.Size = new System.Drawing.Size(2, 23);
this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel16);
// 
// borderLabel17
// 
this.borderLabel17 = new System.Windows.Forms.Label();
this.borderLabel17.Name = "borderLabel17";
this.borderLabel17.AutoSize = false;
this.borderLabel17.Text = "";
this.borderLabel17.Location = new System.Drawing.Point(41, 0);
this.borderLabel17.Size = new System.Drawing.Size(2, 23);
this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel17);
// 
// borderLabel18
// 
this.borderLabel18 = new System.Windows.Forms.Label();
this.borderLabel18.Name = "borderLabel18";
this.borderLabel18.AutoSize = false;
this.borderLabel18.Text = "";
this.borderLabel18.Location = new System.Drawing.Point(628, 0);
this.borderLabel18.Size = new System.Drawing.Size(2, 23);
this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel18);
// 
// LabelWDSP
// 
this.LabelWDSP.AllowBreak = true;
this.LabelWDSP.BackColor =  System.Drawing.SystemColors.ButtonFace;
this.LabelWDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
this.LabelWDSP.ForeColor = System.Drawing.SystemColors.WindowText;
this.LabelWDSP.Location = new System.Drawing.Point(631, 3);
this.LabelWDSP.Name = "LabelWDSP";
this.LabelWDSP.Size = new System.Drawing.Size(38, 13);
this.LabelWDSP.TabIndex = 0;
this.LabelWDSP.TabStop = false;
this.LabelWDSP.Text = "WDSP";
// 
// LabelNazwa_1
// 
this.LabelNazwa_1.AllowBreak = true;
this.LabelNazwa_1.BackColor =  System.Drawing.SystemColors.ButtonFace;
this.LabelNazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
this.LabelNazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
this.LabelNazwa_1.Location = new System.Drawing.Point(45, 3);
this.LabelNazwa_1.Name = "LabelNazwa_1";
this.LabelNazwa_1.Size = new System.Drawing.Size(48, 13);
this.LabelNazwa_1.TabIndex = 0;
this.LabelNazwa_1.TabStop = false;
this.LabelNazwa_1.Text = "Nazwa 1";
// 
// LabelKRST
// 
this.LabelKRST.AllowBreak = true;
this.LabelKRST.BackColor =  System.Drawing.SystemColors.ButtonFace;
this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
this.LabelKRST.Location = new System.Drawing.Point(4, 3);
this.LabelKRST.Name = "LabelKRST";
this.LabelKRST.Size = new System.Drawing.Size(34, 13);
this.LabelKRST.TabIndex = 0;
this.LabelKRST.TabStop = false;
this.LabelKRST.Text = "KRST";
// 
// DataPanel
// 
this.DataPanel.Name = "DataPanel";
this.DataPanel.Location = new System.Drawing.Point(0, 23);
this.DataPanel.Size = new System.Drawing.Size(686, 220);
// 
// DataScroll
// 
this.DataScroll.Name = "DataScroll";
this.DataScroll.Minimum = 0;
this.DataScroll.Maximum = 1;
this.DataScroll.Size = new System.Drawing.Size(20, 50);
this.DataScroll.LargeChange = 1;
this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
this.Controls.Add(this.LabelKRST);
this.Controls.Add(this.LabelNazwa_1);
this.Controls.Add(this.LabelWDSP);
this.Controls.Add(this.DataPanel);
this.DataPanel.Controls.Add(this.DataScroll);
this.Location = new System.Drawing.Point(5, 13);
this.Size = new System.Drawing.Size(690, 247);
this.DataScroll.Scroll +=
				new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_2_Wheel);
this.ResumeLayout(false);
this.PerformLayout();
}
#endregion
	}
}
