/*
 * A scrollable grid control that shows the records of one data source fourteen at a time and keeps
 * one selected row in step with the parent program's current record. The parent calls
 * InitializeTable. It takes the data source from the parent, builds a filter over its rows,
 * registers fields and search values, and hands the row callbacks to a TableHandler. Keys, the
 * mouse wheel or the scroll bar move DataScroll.Value, the absolute position of the selected row.
 * SetupRowsPosition then shifts the visible window, asks the parent to load the record and
 * repaints the row controls. DataInitialize fills the shared record buffer from one data row, and
 * the search accessors read that buffer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.iBrows_150_211
{
    public class Browse_DefDodZdarzMPKTable:UserControl
    {
        /// <summary>
        /// Built anew by RegisterFields on each InitializeTable call, binding the buffer's fields
        /// to the parent program. It keeps its old value while parentTask is null.
        /// </summary>
        public FieldStack reflect;

    #region table fields
    /// <summary>
    /// Maps absolute list positions to data row numbers. Index gives -1 where a position has no
    /// row, and SetupRowsPosition uses that to blank row controls. It is null until InitializeData
    /// runs and is set back to null by ResetData.
    /// </summary>
    private DataFilter dataFilter;
    #endregion

    #region parent task
        [ParentProgram(false,false)]
        public Browse_DefDodZdarzMPK parentTask;
    #endregion parent task

    #region browse fields
    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.VScrollBar DataScroll;
    /// <summary>
    /// Fixed set of row controls reused while scrolling: fourteen at run time, none in the
    /// designer.
    /// </summary>
    private Browse_DefDodZdarzMPKTableRow[] Rows;
    /// <summary>
    /// Row control that holds the selection after the latest SetupRowsPosition call; it is null
    /// before that.
    /// </summary>
    public Browse_DefDodZdarzMPKTableRow SelectedRow;
	public TableHandler tableHandler;
	/// <summary>
	/// Absolute position shown in the top row control. After SetupRowsPosition it satisfies
	/// dataScrollPosition &lt;= DataScroll.Value &lt; dataScrollPosition + Rows.Length.
	/// </summary>
	private int dataScrollPosition;
	#endregion

	#region program data
    /// <summary>
    /// Single record buffer: DataInitialize writes it and the search accessors read it. It is
    /// replaced when dbInit triggers a reload.
    /// </summary>
    public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPK=new RalsaDex.TableDefDodZdarzMPK();
    public DataEngine DataSourcetableDefDodZdarzMPK;
	/// <summary>
	/// When true, the next InitializeData replaces the buffer and takes the data source reference
	/// from the parent again.
	/// </summary>
	public bool dbInit=true;
	#endregion

	#region controls
    /// <summary>
    /// Thin 3D labels that act as column separators in the header strip, placed between the title
    /// labels.
    /// </summary>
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
    private System.Windows.Forms.Label borderLabel40;
    public KMPRuntime.UI.WideLabel LabelRok;
    public KMPRuntime.UI.WideLabel LabelMies;
    public KMPRuntime.UI.WideLabel LabelKRST;
    public KMPRuntime.UI.WideLabel LabelNrInw;
    public KMPRuntime.UI.WideLabel LabelNrKol;
    public KMPRuntime.UI.WideLabel LabelSKUPNKUP;
    public KMPRuntime.UI.WideLabel LabelMPK1;
    public KMPRuntime.UI.WideLabel LabelMPK2;
    public KMPRuntime.UI.WideLabel LabelMPK3;
    public KMPRuntime.UI.WideLabel LabelGRZd;
    public KMPRuntime.UI.WideLabel LabelZd;
    public KMPRuntime.UI.WideLabel LabelRokS;
    public KMPRuntime.UI.WideLabel LabelGrNum;
    public KMPRuntime.UI.WideLabel LabelNrDok;
    #endregion

	#region temporal table variables
	/// <summary>
	/// Data row number currently held in the buffer, which lets DataInitialize skip reading the
	/// same row again.
	/// </summary>
	private int TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;
	#endregion

	//--------------------------------------------------------
	//--------------------------------------------------------
	//--------------------------------------------------------
    
	public Browse_DefDodZdarzMPKTable()
	{
		InitializeComponent();

		// build a row table
		if (LicenseManager.UsageMode==LicenseUsageMode.Designtime) {
			// In the designer no row controls are built, so the code below never runs without a
			// running program.
			Rows=new Browse_DefDodZdarzMPKTableRow[0];								// designtime
			return;
		} 

		this.SuspendLayout();

		Rows=new Browse_DefDodZdarzMPKTableRow[14];
		for (int i=0; i<Rows.Length; i++) {
			Rows[i]=new Browse_DefDodZdarzMPKTableRow();
			Rows[i].Table=this;
			Rows[i].RowNumber=i;
			// Each row control sits 20 pixels below the previous one.
			Rows[i].Location=new Point(0,i*20);
			// Only the first row control starts visible.
			Rows[i].Visible=(i==0);
			DataPanel.Controls.Add(Rows[i]);
		}
	
		this.ResumeLayout(false);
        this.PerformLayout();
	}

	/// <summary>
	/// Empty hook, called before each buffer reload and by TerminateTable.
	/// </summary>
	public virtual void UnregisterUpdateHandlers()
	{
	}

	/// <summary>
	/// Reflects table fields to program
	/// </summary>
	private void RegisterFields()
	{
		// Called from InitializeTable; without a parent nothing is bound.
		if (parentTask==null) return;
        reflect=new FieldStack(parentTask,false);
        tableDefDodZdarzMPK.RegisterRok(reflect);
        tableDefDodZdarzMPK.RegisterMies(reflect);
        tableDefDodZdarzMPK.RegisterKRST(reflect);
        tableDefDodZdarzMPK.RegisterNrInw(reflect);
        tableDefDodZdarzMPK.RegisterNrKol(reflect);
        tableDefDodZdarzMPK.RegisterSKUPNKUP(reflect);
        tableDefDodZdarzMPK.RegisterKontoMPK(reflect);
        tableDefDodZdarzMPK.RegisterGRZd(reflect);
        tableDefDodZdarzMPK.RegisterZd(reflect);
        tableDefDodZdarzMPK.RegisterRokS(reflect);
        tableDefDodZdarzMPK.RegisterGrNum(reflect);
        tableDefDodZdarzMPK.RegisterNrDok(reflect);
	}

	/// <summary>
	/// Initializes table response to data row number
	/// </summary>
	/// <param name="RowNumber">-1 - clear active row</param>
	public virtual bool DataInitialize(int RowNumber)
	{
		// A repeat request for the loaded row returns at once. The marker is reset before any
		// work, so a failed read below leaves the buffer marked as not loaded.
		if (RowNumber==TableDataRow) return true;
		TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;

		UnregisterUpdateHandlers();

		// if mode is create, first row is clear
		if (parentTask.executionControl.IsCreateMode && RowNumber==0) {
			// In create mode, row 0 is a blank new record: the identity is reset and every field
			// is set to zero or empty instead of being read.
			tableDefDodZdarzMPK.ResetIdentity();
			tableDefDodZdarzMPK.Rok.Rok=0;
			tableDefDodZdarzMPK.Mies.Miesiac=0;
			tableDefDodZdarzMPK.KRST.KRST=0;
			tableDefDodZdarzMPK.NrInw.S_Indeks="";
			tableDefDodZdarzMPK.NrKol.Numer=0;
			tableDefDodZdarzMPK.SKUPNKUP="";
			tableDefDodZdarzMPK.KontoMPK="";
			tableDefDodZdarzMPK.GRZd.Symb_GRZ="";
			tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia="";
			tableDefDodZdarzMPK.RokS.Rok=0;
			tableDefDodZdarzMPK.GrNum="";
			tableDefDodZdarzMPK.NrDok.NR_dokumentu=0;
		// else read data row
		} else {
			tableDefDodZdarzMPK.ResetIdentity();
			// Returns false when there is no data source or the source lacks the row, for example
			// -1, which clears the active row. The identity has already been reset by this point.
			if (DataSourcetableDefDodZdarzMPK==null) return false;
			if (!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber)) return false;
		    DataRowView DataRow=DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
        	// The identity is read first, then each field from the same DataRowView.
        	tableDefDodZdarzMPK.ReadIdentity(DataRow);
        	tableDefDodZdarzMPK.ReadRok(DataRow);
        	tableDefDodZdarzMPK.ReadMies(DataRow);
        	tableDefDodZdarzMPK.ReadKRST(DataRow);
        	tableDefDodZdarzMPK.ReadNrInw(DataRow);
        	tableDefDodZdarzMPK.ReadNrKol(DataRow);
        	tableDefDodZdarzMPK.ReadSKUPNKUP(DataRow);
        	tableDefDodZdarzMPK.ReadKontoMPK(DataRow);
        	tableDefDodZdarzMPK.ReadGRZd(DataRow);
        	tableDefDodZdarzMPK.ReadZd(DataRow);
        	tableDefDodZdarzMPK.ReadRokS(DataRow);
        	tableDefDodZdarzMPK.ReadGrNum(DataRow);
        	tableDefDodZdarzMPK.ReadNrDok(DataRow);
		}

		// Stored only after success, so the early exit at the top applies to this row next time.
		TableDataRow=RowNumber;
		return true;
	}
	
	private void InitializeData()
	{
		// Without a parent there is nothing to look up. dataFilter then stays null and
		// InitializeTable builds no TableHandler.
		if (parentTask==null) return;

		// Runs on first use and again after ResetData.
		if (dbInit) {
			TableDataRow=TableHandler.TABLE_ROW_NOT_LOADED;
			tableDefDodZdarzMPK=new RalsaDex.TableDefDodZdarzMPK();
			DataSourcetableDefDodZdarzMPK=null;
			// look for data sources
			DataSourcetableDefDodZdarzMPK=parentTask.DataSourcetableDefDodZdarzMPK;

			dbInit=false;
		}
		// The filter is sized from the row count at the moment it is built. Later changes need
		// ResetData to rebuild it.
		if (dataFilter==null) {
			dataFilter=new DataFilter(DataSourcetableDefDodZdarzMPK.RowCount());
		}
	}

	public virtual bool FetchData()
	{
	    // Lays out and reloads the rows, then reports whether the filter holds any rows at all.
	    if (!SetupRowsPosition()) return false;
		return (dataFilter.IndexSize()>0);
	}

    /// <summary>
    /// checks RangeStart and RangeEnd if inside of required
    /// </summary>
    /// <returns>true if OK</returns>
    private bool Range()
    {
        // Always true here; passed to TableHandler as its range callback.
        bool ok=true;

        return ok;
    }
    /// <summary>
    /// looks for row number
    /// </summary>
    /// <returns>true if found</returns>
    private bool Locate()
    {
        // Always true here; passed to TableHandler as its locate callback.
        bool ok=true;

        return ok;
    }

	/// <summary>
	/// user rotated mouse wheel in table
	/// </summary>
	private void Browse_DefDodZdarzMPKTable_Wheel(object sender, MouseEventArgs e)
	{
		// TableWheelLock stops a nested wheel event while one is being handled, and DisableKeys
		// blocks scrolling entirely. A negative Delta moves one row down.
		if (parentTask.executionControl==null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
		// mouse wheel entier control lock
		parentTask.executionControl.TableWheelLock=true;

		// set data scrollbar
		ChangeRow(e.Delta<0 ? 1 : -1);

		// mouse wheel entier control unlock
		parentTask.executionControl.TableWheelLock=false;
	}

	/// <summary>
	/// Initializates table, fetches data row to fill rows
	/// </summary>
	/// <param name="findRow">if true, search for a row</param>
	public virtual bool InitializeTable(bool findRow)
	{
		// Order matters: InitializeData must supply the data source and filter before the
		// TableHandler is built.
		InitializeData();
		RegisterFields();

		UnregisterUpdateHandlers();

		RegisterSearchableControls();		// add searchable values

		bool exit=true;		// allow to quit after setup of controls init value
		// Without a filter the setup ends here and true is returned.
		if (dataFilter!=null) {
			tableHandler=new KMPRuntime.Flow.TableHandler(parentTask.executionControl,DataScroll,dataFilter,
				DataSourcetableDefDodZdarzMPK,
				new TableHandler.BoolDelegate(Range),new TableHandler.BoolDelegate(Locate),
				new TableHandler.BoolDelegate(SetupRowsPosition),
				new TableHandler.BoolDelegateInt(DataInitialize),
				new TableHandler.DelegateIntInt(InitializeRow),
				Rows.Length,dataScrollPosition);
			// TableHandler may move the position while it sets up the first view, so its value is
			// copied back for SetupRowsPosition.
			exit=tableHandler.InitializeView(findRow);
			dataScrollPosition=tableHandler.dataScrollPosition;
		}
		return exit;
	}

	public virtual void TerminateTable()
	{
		UnregisterUpdateHandlers();
	}

	/// <summary>
	/// Initiates a row in index
	/// </summary>
	public virtual void InitializeRow(int row, int data)
	{
		// do not use index parameter dataFilter[...]
		Rows[row].InitializeData(data);
	}

	/// <summary>
	/// scrolled browse_def_dod_zdarz_mpk table
	/// </summary>
	private void DataScroll_Scroll(object sender, ScrollEventArgs e)
	{
		// renew data
		InitializeData();
		// InitializeData runs first because a scroll may come after ResetData. If the record fails
		// to load, the parent task is terminated.
		if (!SetupRowsPosition() && parentTask!=null) parentTask.Terminate();
	}

    /// <summary>
    /// row is a visible row index, and adding the window offset gives the absolute position. For
    /// example, a top position of 10 and row 3 select position 13. Positions past the filter size
    /// are ignored, and nothing happens if the row is already selected.
    /// </summary>
    public virtual void TaskRecordInitialize(int row)
    {
		if (row+dataScrollPosition>=dataFilter.IndexSize()) return;
		if (row+dataScrollPosition!=DataScroll.Value) {
			DataScroll.Value=row+dataScrollPosition;
			if (!SetupRowsPosition() && parentTask!=null) parentTask.Terminate();
		}
    }

	private bool SetupRowsPosition()
	{
		// There is nothing to lay out before the filter exists.
		if (dataFilter==null) return true;
        bool recordLoaded=true;

        int oldScrollPosition=dataScrollPosition;
		// Moving above the top makes the selected position the new top. Moving to or past the
		// bottom makes it the last visible row. Example with 14 rows: top 0 and Value 14 give
		// 14-14+1=1, so the selection lands in row control 13.
		if (DataScroll.Value<dataScrollPosition) dataScrollPosition=DataScroll.Value;
		if (DataScroll.Value>=dataScrollPosition+Rows.Length) {
			dataScrollPosition=DataScroll.Value-Rows.Length;
			dataScrollPosition++;
		}
        //
        // setup display rows
        //
        // select current row
        for (int i=0; i<Rows.Length; i++) {
	    	if (i+dataScrollPosition==DataScroll.Value) {
		    	Rows[i].SelectRow(true);
                SelectedRow=Rows[i];
		    } else {
			    Rows[i].SelectRow(false);
			}
     	}

		// load row
		if (parentTask!=null && parentTask.executionControl.IsActive && DataScroll.Value>=0) {
		    // The parent loads only when its current data row differs from the filter's row for
		    // the selected position. Any row search running in TableHandler is cancelled first.
		    if (parentTask.executionControl.CurrentDataRow!=dataFilter.Index(DataScroll.Value)) {
				if (tableHandler!=null) tableHandler.CancelRowFind();
	            recordLoaded=parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
		    }
		}
        // If the window did not move, only the selected row is repainted and rows past the end are
        // blanked. If it moved, every row control is refilled from the filter.
        if (oldScrollPosition==dataScrollPosition) {
            // refresh only current row
            Rows[DataScroll.Value-dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
            // clear rows that have no data row
            for (int i=0; i<Rows.Length; i++) {
                if (dataFilter.Index(i+dataScrollPosition)==-1) {
                    Rows[i].InitializeData(-1);
                }
            }
        } else {
            for (int i=0; i<Rows.Length; i++) {
                Rows[i].InitializeData(dataFilter.Index(i+dataScrollPosition));
            }
        }
        // False only when the parent failed to load the record; the callers then terminate the
        // parent task.
        return recordLoaded;
	}

	/// <summary>
	/// Change table row by delta
	/// </summary>
	private void ChangeRow(int delta)
	{
	    // Common.TableRowChange gives the target position from the current value, the delta and
	    // Maximum. The scroll bar and rows change only when that target differs.
	    if (Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum)!=DataScroll.Value) {
	        DataScroll.Value=Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum);
			if (!SetupRowsPosition() && parentTask!=null) parentTask.Terminate();
        }
	}

	/// <summary>
	/// Sets marker to next row
	/// </summary>
	public virtual void NextRow()
	{
		ChangeRow(1);
	}

	/// <summary>
	/// Sets marker to previous row
	/// </summary>
	public virtual void PreviousRow()
	{
		ChangeRow(-1);
	}

	public virtual void NextScreen()
	{
		// One screen step equals the number of row controls, fourteen positions.
		ChangeRow(Rows.Length);
	}

	public virtual void PreviousScreen()
	{
		ChangeRow(-Rows.Length);
	}

	public virtual void LastRow()
	{
		// The delta is the distance from the current value to Maximum.
		ChangeRow(DataScroll.Maximum-DataScroll.Value);
	}

	public virtual void FirstRow()
	{
		// A delta of minus the current value aims at position 0.
		ChangeRow(-DataScroll.Value);
	}

	/// <summary>
	/// Empty hook that ResetData runs before it drops the filter.
	/// </summary>
	public virtual void LoadData()
	{
	}

	public virtual void ResetData()
	{
		LoadData();
		// Clearing both makes the next InitializeData take the data source again and rebuild the
		// filter.
		dataFilter=null;
		dbInit=true;
	}

	public virtual bool ViewRefresh()
	{
		ResetData();
		InitializeTable(false);
		// With -1, SetupRowsPosition sees a different row for any position whose filter index is
		// not -1, so the parent reloads its record.
		parentTask.executionControl.CurrentDataRow=-1;
		SetupRowsPosition();
		// Reports whether the rebuilt filter has any rows, like FetchData.
		return (dataFilter.IndexSize()>0);
	}

	/// <summary>
	/// add searchable controls to execution control
	/// </summary>
	private void RegisterSearchableControls()
	{
		// Earlier search values are cleared first, so repeated InitializeTable calls do not pile
		// up duplicates.
		if (parentTask==null) return;
	
        parentTask.executionControl.ClearSearchableValues();
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableRok));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableMies));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableKRST));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableNrInw));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableNrKol));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableSKUPNKUP));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableKontoMPK));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableGRZd));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableZd));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableRokS));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableGrNum));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(SearchDefDodZdarzMPKTableNrDok));
    }

	/// <summary>
	/// Each accessor returns the text of one field from the record buffer. It reflects the row last
	/// loaded by DataInitialize; numeric fields use their _String forms.
	/// </summary>
	private String SearchDefDodZdarzMPKTableRok()
	{
	    return tableDefDodZdarzMPK.Rok.Rok_String;
	}
	private String SearchDefDodZdarzMPKTableMies()
	{
	    return tableDefDodZdarzMPK.Mies.Miesiac_String;
	}
	private String SearchDefDodZdarzMPKTableKRST()
	{
	    return tableDefDodZdarzMPK.KRST.KRST_String;
	}
	private String SearchDefDodZdarzMPKTableNrInw()
	{
	    return tableDefDodZdarzMPK.NrInw.S_Indeks;
	}
	private String SearchDefDodZdarzMPKTableNrKol()
	{
	    return tableDefDodZdarzMPK.NrKol.Numer_String;
	}
	private String SearchDefDodZdarzMPKTableSKUPNKUP()
	{
	    return tableDefDodZdarzMPK.SKUPNKUP;
	}
	private String SearchDefDodZdarzMPKTableKontoMPK()
	{
	    return tableDefDodZdarzMPK.KontoMPK;
	}
	private String SearchDefDodZdarzMPKTableGRZd()
	{
	    return tableDefDodZdarzMPK.GRZd.Symb_GRZ;
	}
	private String SearchDefDodZdarzMPKTableZd()
	{
	    return tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
	}
	private String SearchDefDodZdarzMPKTableRokS()
	{
	    return tableDefDodZdarzMPK.RokS.Rok_String;
	}
	private String SearchDefDodZdarzMPKTableGrNum()
	{
	    return tableDefDodZdarzMPK.GrNum;
	}
	private String SearchDefDodZdarzMPKTableNrDok()
	{
	    return tableDefDodZdarzMPK.NrDok.NR_dokumentu_String;
	}

    /// <summary>
    /// Builds the header strip: fourteen border labels and fourteen title labels along the top,
    /// ending at x 795. DataPanel sits below at y 18 and holds the scroll bar docked to its right.
    /// The scroll bar starts with Maximum 1 and LargeChange 1, and the scroll and mouse wheel
    /// handlers are attached last.
    /// </summary>
    private void InitializeComponent()
    {
        this.LabelRok = new KMPRuntime.UI.WideLabel();
        this.LabelMies = new KMPRuntime.UI.WideLabel();
        this.LabelKRST = new KMPRuntime.UI.WideLabel();
        this.LabelNrInw = new KMPRuntime.UI.WideLabel();
        this.LabelNrKol = new KMPRuntime.UI.WideLabel();
        this.LabelSKUPNKUP = new KMPRuntime.UI.WideLabel();
        this.LabelMPK1 = new KMPRuntime.UI.WideLabel();
        this.LabelMPK2 = new KMPRuntime.UI.WideLabel();
        this.LabelMPK3 = new KMPRuntime.UI.WideLabel();
        this.LabelGRZd = new KMPRuntime.UI.WideLabel();
        this.LabelZd = new KMPRuntime.UI.WideLabel();
        this.LabelRokS = new KMPRuntime.UI.WideLabel();
        this.LabelGrNum = new KMPRuntime.UI.WideLabel();
        this.LabelNrDok = new KMPRuntime.UI.WideLabel();
        this.DataPanel = new System.Windows.Forms.Panel();
        this.DataScroll = new System.Windows.Forms.VScrollBar();
        this.SuspendLayout();
        //
        // borderLabel27
        //
        this.borderLabel27 = new System.Windows.Forms.Label();
        this.borderLabel27.Name = "borderLabel27";
        this.borderLabel27.AutoSize = false;
        this.borderLabel27.Text = "";
        this.borderLabel27.Location = new System.Drawing.Point(0,0);
        this.borderLabel27.Size = new System.Drawing.Size(2,18);
        this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel27);
        //
        // borderLabel28
        //
        this.borderLabel28 = new System.Windows.Forms.Label();
        this.borderLabel28.Name = "borderLabel28";
        this.borderLabel28.AutoSize = false;
        this.borderLabel28.Text = "";
        this.borderLabel28.Location = new System.Drawing.Point(42,0);
        this.borderLabel28.Size = new System.Drawing.Size(2,18);
        this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel28);
        //
        // borderLabel29
        //
        this.borderLabel29 = new System.Windows.Forms.Label();
        this.borderLabel29.Name = "borderLabel29";
        this.borderLabel29.AutoSize = false;
        this.borderLabel29.Text = "";
        this.borderLabel29.Location = new System.Drawing.Point(80,0);
        this.borderLabel29.Size = new System.Drawing.Size(2,18);
        this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel29);
        //
        // borderLabel30
        //
        this.borderLabel30 = new System.Windows.Forms.Label();
        this.borderLabel30.Name = "borderLabel30";
        this.borderLabel30.AutoSize = false;
        this.borderLabel30.Text = "";
        this.borderLabel30.Location = new System.Drawing.Point(124,0);
        this.borderLabel30.Size = new System.Drawing.Size(2,18);
        this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel30);
        //
        // borderLabel31
        //
        this.borderLabel31 = new System.Windows.Forms.Label();
        this.borderLabel31.Name = "borderLabel31";
        this.borderLabel31.AutoSize = false;
        this.borderLabel31.Text = "";
        this.borderLabel31.Location = new System.Drawing.Point(219,0);
        this.borderLabel31.Size = new System.Drawing.Size(2,18);
        this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel31);
        //
        // borderLabel32
        //
        this.borderLabel32 = new System.Windows.Forms.Label();
        this.borderLabel32.Name = "borderLabel32";
        this.borderLabel32.AutoSize = false;
        this.borderLabel32.Text = "";
        this.borderLabel32.Location = new System.Drawing.Point(260,0);
        this.borderLabel32.Size = new System.Drawing.Size(2,18);
        this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel32);
        //
        // borderLabel33
        //
        this.borderLabel33 = new System.Windows.Forms.Label();
        this.borderLabel33.Name = "borderLabel33";
        this.borderLabel33.AutoSize = false;
        this.borderLabel33.Text = "";
        this.borderLabel33.Location = new System.Drawing.Point(334,0);
        this.borderLabel33.Size = new System.Drawing.Size(2,18);
        this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel33);
        //
        // borderLabel34
        //
        this.borderLabel34 = new System.Windows.Forms.Label();
        this.borderLabel34.Name = "borderLabel34";
        this.borderLabel34.AutoSize = false;
        this.borderLabel34.Text = "";
        this.borderLabel34.Location = new System.Drawing.Point(378,0);
        this.borderLabel34.Size = new System.Drawing.Size(2,18);
        this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel34);
        //
        // borderLabel35
        //
        this.borderLabel35 = new System.Windows.Forms.Label();
        this.borderLabel35.Name = "borderLabel35";
        this.borderLabel35.AutoSize = false;
        this.borderLabel35.Text = "";
        this.borderLabel35.Location = new System.Drawing.Point(421,0);
        this.borderLabel35.Size = new System.Drawing.Size(2,18);
        this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel35);
        //
        // borderLabel36
        //
        this.borderLabel36 = new System.Windows.Forms.Label();
        this.borderLabel36.Name = "borderLabel36";
        this.borderLabel36.AutoSize = false;
        this.borderLabel36.Text = "";
        this.borderLabel36.Location = new System.Drawing.Point(485,0);
        this.borderLabel36.Size = new System.Drawing.Size(2,18);
        this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel36);
        //
        // borderLabel37
        //
        this.borderLabel37 = new System.Windows.Forms.Label();
        this.borderLabel37.Name = "borderLabel37";
        this.borderLabel37.AutoSize = false;
        this.borderLabel37.Text = "";
        this.borderLabel37.Location = new System.Drawing.Point(529,0);
        this.borderLabel37.Size = new System.Drawing.Size(2,18);
        this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel37);
        //
        // borderLabel38
        //
        this.borderLabel38 = new System.Windows.Forms.Label();
        this.borderLabel38.Name = "borderLabel38";
        this.borderLabel38.AutoSize = false;
        this.borderLabel38.Text = "";
        this.borderLabel38.Location = new System.Drawing.Point(664,0);
        this.borderLabel38.Size = new System.Drawing.Size(2,18);
        this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel38);
        //
        // borderLabel39
        //
        this.borderLabel39 = new System.Windows.Forms.Label();
        this.borderLabel39.Name = "borderLabel39";
        this.borderLabel39.AutoSize = false;
        this.borderLabel39.Text = "";
        this.borderLabel39.Location = new System.Drawing.Point(706,0);
        this.borderLabel39.Size = new System.Drawing.Size(2,18);
        this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel39);
        //
        // borderLabel40
        //
        this.borderLabel40 = new System.Windows.Forms.Label();
        this.borderLabel40.Name = "borderLabel40";
        this.borderLabel40.AutoSize = false;
        this.borderLabel40.Text = "";
        this.borderLabel40.Location = new System.Drawing.Point(754,0);
        this.borderLabel40.Size = new System.Drawing.Size(2,18);
        this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel40);
        //
        // LabelNrDok
        //
        this.LabelNrDok.AllowBreak = true;
        this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelNrDok.Location = new System.Drawing.Point(759,3);
        this.LabelNrDok.Name = "LabelNrDok";
        this.LabelNrDok.Size = new System.Drawing.Size(36,13);
        this.LabelNrDok.TabIndex = 0;
        this.LabelNrDok.TabStop = false;
        this.LabelNrDok.Text = "NrDok";
        //
        // LabelGrNum
        //
        this.LabelGrNum.AllowBreak = true;
        this.LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelGrNum.Location = new System.Drawing.Point(711,3);
        this.LabelGrNum.Name = "LabelGrNum";
        this.LabelGrNum.Size = new System.Drawing.Size(38,13);
        this.LabelGrNum.TabIndex = 0;
        this.LabelGrNum.TabStop = false;
        this.LabelGrNum.Text = "GrNum";
        //
        // LabelRokS
        //
        this.LabelRokS.AllowBreak = true;
        this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelRokS.Location = new System.Drawing.Point(669,3);
        this.LabelRokS.Name = "LabelRokS";
        this.LabelRokS.Size = new System.Drawing.Size(32,13);
        this.LabelRokS.TabIndex = 0;
        this.LabelRokS.TabStop = false;
        this.LabelRokS.Text = "RokS";
        //
        // LabelZd
        //
        this.LabelZd.AllowBreak = true;
        this.LabelZd.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelZd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelZd.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelZd.Location = new System.Drawing.Point(534,3);
        this.LabelZd.Name = "LabelZd";
        this.LabelZd.Size = new System.Drawing.Size(18,13);
        this.LabelZd.TabIndex = 0;
        this.LabelZd.TabStop = false;
        this.LabelZd.Text = "Zd";
        //
        // LabelGRZd
        //
        this.LabelGRZd.AllowBreak = true;
        this.LabelGRZd.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelGRZd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelGRZd.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelGRZd.Location = new System.Drawing.Point(490,3);
        this.LabelGRZd.Name = "LabelGRZd";
        this.LabelGRZd.Size = new System.Drawing.Size(34,13);
        this.LabelGRZd.TabIndex = 0;
        this.LabelGRZd.TabStop = false;
        this.LabelGRZd.Text = "GRZd";
        //
        // LabelMPK3
        //
        this.LabelMPK3.AllowBreak = true;
        this.LabelMPK3.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelMPK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelMPK3.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelMPK3.Location = new System.Drawing.Point(426,3);
        this.LabelMPK3.Name = "LabelMPK3";
        this.LabelMPK3.Size = new System.Drawing.Size(34,13);
        this.LabelMPK3.TabIndex = 0;
        this.LabelMPK3.TabStop = false;
        this.LabelMPK3.Text = "MPK3";
        //
        // LabelMPK2
        //
        this.LabelMPK2.AllowBreak = true;
        this.LabelMPK2.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelMPK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelMPK2.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelMPK2.Location = new System.Drawing.Point(382,3);
        this.LabelMPK2.Name = "LabelMPK2";
        this.LabelMPK2.Size = new System.Drawing.Size(34,13);
        this.LabelMPK2.TabIndex = 0;
        this.LabelMPK2.TabStop = false;
        this.LabelMPK2.Text = "MPK2";
        //
        // LabelMPK1
        //
        this.LabelMPK1.AllowBreak = true;
        this.LabelMPK1.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelMPK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelMPK1.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelMPK1.Location = new System.Drawing.Point(339,3);
        this.LabelMPK1.Name = "LabelMPK1";
        this.LabelMPK1.Size = new System.Drawing.Size(34,13);
        this.LabelMPK1.TabIndex = 0;
        this.LabelMPK1.TabStop = false;
        this.LabelMPK1.Text = "MPK1";
        //
        // LabelSKUPNKUP
        //
        this.LabelSKUPNKUP.AllowBreak = true;
        this.LabelSKUPNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelSKUPNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelSKUPNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelSKUPNKUP.Location = new System.Drawing.Point(265,3);
        this.LabelSKUPNKUP.Name = "LabelSKUPNKUP";
        this.LabelSKUPNKUP.Size = new System.Drawing.Size(64,13);
        this.LabelSKUPNKUP.TabIndex = 0;
        this.LabelSKUPNKUP.TabStop = false;
        this.LabelSKUPNKUP.Text = "SKUPNKUP";
        //
        // LabelNrKol
        //
        this.LabelNrKol.AllowBreak = true;
        this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelNrKol.Location = new System.Drawing.Point(224,3);
        this.LabelNrKol.Name = "LabelNrKol";
        this.LabelNrKol.Size = new System.Drawing.Size(31,13);
        this.LabelNrKol.TabIndex = 0;
        this.LabelNrKol.TabStop = false;
        this.LabelNrKol.Text = "NrKol";
        //
        // LabelNrInw
        //
        this.LabelNrInw.AllowBreak = true;
        this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelNrInw.Location = new System.Drawing.Point(129,3);
        this.LabelNrInw.Name = "LabelNrInw";
        this.LabelNrInw.Size = new System.Drawing.Size(32,13);
        this.LabelNrInw.TabIndex = 0;
        this.LabelNrInw.TabStop = false;
        this.LabelNrInw.Text = "NrInw";
        //
        // LabelKRST
        //
        this.LabelKRST.AllowBreak = true;
        this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelKRST.Location = new System.Drawing.Point(85,3);
        this.LabelKRST.Name = "LabelKRST";
        this.LabelKRST.Size = new System.Drawing.Size(34,13);
        this.LabelKRST.TabIndex = 0;
        this.LabelKRST.TabStop = false;
        this.LabelKRST.Text = "KRST";
        //
        // LabelMies
        //
        this.LabelMies.AllowBreak = true;
        this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelMies.Location = new System.Drawing.Point(48,3);
        this.LabelMies.Name = "LabelMies";
        this.LabelMies.Size = new System.Drawing.Size(28,13);
        this.LabelMies.TabIndex = 0;
        this.LabelMies.TabStop = false;
        this.LabelMies.Text = "Mies";
        //
        // LabelRok
        //
        this.LabelRok.AllowBreak = true;
        this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelRok.Location = new System.Drawing.Point(5,3);
        this.LabelRok.Name = "LabelRok";
        this.LabelRok.Size = new System.Drawing.Size(25,13);
        this.LabelRok.TabIndex = 0;
        this.LabelRok.TabStop = false;
        this.LabelRok.Text = "Rok";
        //
        // DataPanel
        //
        this.DataPanel.Name = "DataPanel";
        this.DataPanel.Location = new System.Drawing.Point(0,18);
        this.DataPanel.Size = new System.Drawing.Size(828,272);
        //
        // DataScroll
        //
        this.DataScroll.Name = "DataScroll";
        this.DataScroll.Minimum = 0;
        this.DataScroll.Maximum = 1;
        this.DataScroll.Size = new System.Drawing.Size(20,50);
        this.DataScroll.LargeChange = 1;
        this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
        this.Controls.Add(this.LabelRok);
        this.Controls.Add(this.LabelMies);
        this.Controls.Add(this.LabelKRST);
        this.Controls.Add(this.LabelNrInw);
        this.Controls.Add(this.LabelNrKol);
        this.Controls.Add(this.LabelSKUPNKUP);
        this.Controls.Add(this.LabelMPK1);
        this.Controls.Add(this.LabelMPK2);
        this.Controls.Add(this.LabelMPK3);
        this.Controls.Add(this.LabelGRZd);
        this.Controls.Add(this.LabelZd);
        this.Controls.Add(this.LabelRokS);
        this.Controls.Add(this.LabelGrNum);
        this.Controls.Add(this.LabelNrDok);
        this.Controls.Add(this.DataPanel);
        this.DataPanel.Controls.Add(this.DataScroll);
        this.Location = new System.Drawing.Point(5,13);
        this.Size = new System.Drawing.Size(832,294);
        this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
        this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_DefDodZdarzMPKTable_Wheel);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    }
}
