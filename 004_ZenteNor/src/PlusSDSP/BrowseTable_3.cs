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
namespace ZenteNor.PlusSDSP
{
	/// <summary>
	/// The grid of the kinds list: the class (KRST), the kind (DSP) and its name (NaDSP) of the
	/// year's rows that the list's query gives, in rows of BrowseTable_3Row; it keeps the selected
	/// row on the list's record and positions on the kind or name the dictionary looks for.
	/// </summary>
	public class BrowseTable_3 : UserControl 
{
private Label borderLabel16;
private Label borderLabel17;
private Label borderLabel18;
public WideLabel LabelKRST;
public WideLabel LabelDSP;
public WideLabel LabelNaDSP;
private Panel DataPanel;
private VScrollBar DataScroll;
private BrowseTable_3Row[] Rows;
private EventHandler e_v_sa_rekordy;
private const string format_v_sa_rekordy = "X";
public bool field_v_sa_rekordy = false;
public bool isDirty_v_sa_rekordy = false;
public FieldStack reflect = null;
public TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();
private DataFilter dataFilter = null;
public bool dbInit = true;


		[ParentProgram(false, false)]
		public Browse parentTask = null;

public BrowseTable_3() : base()
{
InitializeComponent();
// In the designer there is no parent program or data, so no rows are built.
if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
{
    // Create array of row browse controls that is empty for design-time
    Rows = new BrowseTable_3Row[0];
    return;
}

SuspendLayout();

// dynamic creation of table controls
Rows = new BrowseTable_3Row[11];
for (int RowCounter = 0; RowCounter < Rows.Length; RowCounter++)
{
    Rows[RowCounter] = new BrowseTable_3Row();
    Rows[RowCounter].Table = this;
    Rows[RowCounter].RowNumber = RowCounter;
    Rows[RowCounter].Location = new Point(0, RowCounter * 23);
    // Only the first row is shown at construction. Each row is 23 pixels high, so all 11 rows take
    // 253 pixels, the panel's height.
    Rows[RowCounter].Visible = (RowCounter == 0);
    DataPanel.Controls.Add(Rows[RowCounter]);
}

ResumeLayout(false);  // Needed for Docking in parent Form to function properly
PerformLayout();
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
get { return Language.Str(v_sa_rekordy, format_v_sa_rekordy); }
set { v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy); }
} 
public event EventHandler eventUpdate_v_sa_rekordy
{
add { e_v_sa_rekordy += value; }
remove { e_v_sa_rekordy -= value; }
}
private void RegisterUpdateHandlers()
{
}
public virtual void UnregisterUpdateHandlers()
{
}
private void RegisterFields()
{
	// Fields can only be registered once the owning program is attached.
	if (parentTask == null) return;
	reflect = new FieldStack(parentTask);
	tableAMSDSP.RegisterRok(reflect);
	tableAMSDSP.RegisterKRST(reflect);
	tableAMSDSP.RegisterDSP(reflect);
	tableAMSDSP.RegisterNaDSP(reflect);
	reflect.Register("v-sa rekordy", null, typeof(Boolean), new FieldStack.GetValue(delegate () { return v_sa_rekordy; }), new FieldStack.SetValue(delegate (object val) { v_sa_rekordy = (bool) val; }), new FieldStack.IsDirty(delegate () { return isDirty_v_sa_rekordy; }));
}

public DataEngine DataSourcetableAMSDSP = null;
private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

/// <summary>
/// Loads one filtered record into tableAMSDSP. A repeat call for the row already loaded returns at
/// once.
/// </summary>
public virtual bool DataInitialize(int RowNumber)
{
		if (RowNumber == TableDataRow)
			return true;

		// The row is marked not loaded until the read completes, so a false return never leaves a
		// stale row cached.
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		UnregisterUpdateHandlers();

		// In create mode, row 0 is a blank record with zeroed fields and does not come from the
		// data source.
		if(parentTask.executionControl.IsCreateMode && RowNumber == 0)
		{
			// Create mode
			tableAMSDSP.ResetIdentity();
			tableAMSDSP.Rok = (long)0;
			tableAMSDSP.KRST = (long)0;
			tableAMSDSP.DSP = "";
			tableAMSDSP.NaDSP = "";
		}
		else
		{
			// Read mode
			tableAMSDSP.ResetIdentity();

			if (DataSourcetableAMSDSP == null) {
				RegisterUpdateHandlers();
				return false;
			}

			if (!DataSourcetableAMSDSP.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView r = DataSourcetableAMSDSP.ReadRow(RowNumber);
			tableAMSDSP.ReadIdentity(r);
			tableAMSDSP.ReadRok(r);
			tableAMSDSP.ReadKRST(r);
			tableAMSDSP.ReadDSP(r);
			tableAMSDSP.ReadNaDSP(r);
		}

		// Returning true caches RowNumber, so the next call for the same row skips the read.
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
		tableAMSDSP = new RalsaDex.TableAMSDSP();
		DataSourcetableAMSDSP = null;
		DataSourcetableAMSDSP = parentTask.DataSourcetableAMSDSP;
		dbInit = false;
	}

	// If there is not data filter
	if (dataFilter == null)
	{
		// Create default data filter
		dataFilter = new DataFilter(DataSourcetableAMSDSP.RowCount());
	}
}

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

/// <summary>
/// While a search key is active, this returns false as long as the current record sorts below the
/// key. The first record at or past the key ends positioning. v0_klucz selects whether the class
/// and kind (1) or the name (2) are compared.
/// </summary>
private bool Locate()
{
	if (parentTask.parent.v0_klucz == 1)
	{
		if (tableAMSDSP.KRST != parentTask.parent.v0_SKRST)
			return tableAMSDSP.KRST > parentTask.parent.v0_SKRST;
		return !Language.ObjLess(tableAMSDSP.DSP, parentTask.parent.v0_SDSP.DSP);
	}
	return !Language.ObjLess(tableAMSDSP.NaDSP, parentTask.parent.v0_Nazwa.S_Opis);
}
private void BrowseTable_3_Wheel(object sender, MouseEventArgs e)
{
// TableWheelLock blocks a second wheel step from entering while ChangeRow is still loading a row.
if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

parentTask.executionControl.TableWheelLock = true;
// A negative Delta means the wheel turned toward the user, which moves to the next row.
ChangeRow(e.Delta < 0 ? 1 : -1);
parentTask.executionControl.TableWheelLock = false;
}

public virtual bool InitializeTable(bool findRow)
{
	InitializeData();
	RegisterFields();
	// Detaching before attaching keeps the handlers subscribed only once when InitializeTable runs
	// again. Removing a new EventHandler for the same method removes the earlier one, because
	// delegates compare by target and method.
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
						DataSourcetableAMSDSP,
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
	// The scroll bar moves only when the target lies inside the filtered data and differs from the
	// current position, so a click on the selected row or on an empty row loads nothing.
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
/// Keeps a window of Rows.Length visible records over the filtered data and selects the row
/// matching DataScroll.Value. For example, with 9 rows, window start 0 and DataScroll.Value 12, the
/// window moves to start at 12 - 9 + 1 = 4, so the selected record lands on row 8, the last one. It
/// returns false only when the parent's RowLoadData fails.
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

	// The record is reloaded into the parent only when it differs from CurrentDataRow. ViewRefresh
	// sets CurrentDataRow to -1 to force this reload.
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
	// Common.TableRowChange clamps the move to the scroll range. When the result equals the
	// current value, at either end, no reload and no Terminate happen.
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
	// For example, with Maximum 40 and Value 15 the delta is 25, which lands on the last row.
	ChangeRow(DataScroll.Maximum - DataScroll.Value);
}

public virtual void FirstRow()
{
	ChangeRow(-DataScroll.Value);
}

public virtual void LoadData()
{
	// This writes the backing fields directly, bypassing the setters, so copying from the parent
	// sets no dirty flag and fires no update event.
	field_v_sa_rekordy = parentTask.v_sa_rekordy;
}

public virtual void ResetData()
{
	LoadData();
	
	dataFilter = null;
	dbInit = true;
}

/// <summary>
/// Returns whether the rebuilt filter holds any records.
/// </summary>
public virtual bool ViewRefresh()
{
	ResetData();
	
	InitializeTable(false);
	
	parentTask.executionControl.CurrentDataRow = -1;
	
	SetupRowsPosition();
	return dataFilter.IndexSize() > 0;
}

public BrowseTable_3Row SelectedRow;
public TableHandler tableHandler;
private int dataScrollPosition = 0;

/// <summary>
/// Search looks at these three values in column order: class, kind, name.
/// </summary>
private void RegisterSearchableControls()
{
	if (parentTask == null)
		return;

	parentTask.executionControl.ClearSearchableValues();
	parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
												delegate { return tableAMSDSP.KRST_String; }));
	parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
												delegate { return tableAMSDSP.DSP; }));
	parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
												delegate { return tableAMSDSP.NaDSP; }));
}

private Label BorderLabel(string name, int x)
{
	Label label = new System.Windows.Forms.Label();
	label.Name = name;
	label.AutoSize = false;
	label.Text = "";
	label.Location = new System.Drawing.Point(x, 0);
	label.Size = new System.Drawing.Size(2, 23);
	label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(label);
	return label;
}

private static void ColumnLabel(WideLabel label, string name, int x, int width, string text)
{
	label.AllowBreak = true;
	label.BackColor = System.Drawing.SystemColors.ButtonFace;
	label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
	label.ForeColor = System.Drawing.SystemColors.WindowText;
	label.Location = new System.Drawing.Point(x, 3);
	label.Name = name;
	label.Size = new System.Drawing.Size(width, 13);
	label.TabIndex = 0;
	label.TabStop = false;
	label.Text = text;
}

#region Windows generated code
private void InitializeComponent() 
{
this.LabelNaDSP = new KMPRuntime.UI.WideLabel();
this.LabelDSP = new KMPRuntime.UI.WideLabel();
this.LabelKRST = new KMPRuntime.UI.WideLabel();
this.DataPanel = new System.Windows.Forms.Panel();
this.DataScroll = new System.Windows.Forms.VScrollBar();
this.SuspendLayout();
this.borderLabel16 = BorderLabel("borderLabel16", 0);
this.borderLabel17 = BorderLabel("borderLabel17", 41);
this.borderLabel18 = BorderLabel("borderLabel18", 88);
ColumnLabel(this.LabelKRST, "LabelKRST", 4, 34, "KRŚT");
ColumnLabel(this.LabelDSP, "LabelDSP", 45, 40, "DSP");
ColumnLabel(this.LabelNaDSP, "LabelNaDSP", 92, 300, "Nazwa dalszego szczebla podziału");
// 
// DataPanel
// 
this.DataPanel.Name = "DataPanel";
this.DataPanel.Location = new System.Drawing.Point(0, 23);
this.DataPanel.Size = new System.Drawing.Size(536, 253);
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
this.Controls.Add(this.LabelDSP);
this.Controls.Add(this.LabelNaDSP);
this.Controls.Add(this.DataPanel);
this.DataPanel.Controls.Add(this.DataScroll);
this.Location = new System.Drawing.Point(5, 13);
this.Size = new System.Drawing.Size(540, 299);
this.DataScroll.Scroll +=
				new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_3_Wheel);
this.ResumeLayout(false);
this.PerformLayout();
}
#endregion
	}
}
