/*
 * A scrolling browse grid that shows records from the parent task's data source in 14 row controls
 * beside a vertical scrollbar. InitializeTable wires it up in order: InitializeData takes the data
 * source from parentTask and builds a DataFilter, the current record's fields and search values
 * are registered, and a TableHandler is created with this control's methods as callbacks.
 * DataScroll.Value is the selected filter position, and dataScrollPosition is the filter position
 * shown in the top row. SetupRowsPosition keeps the two in step, loads the selected record into
 * parentTask and refills the row controls. Every navigation method and the mouse wheel move the
 * selection through ChangeRow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_DefKontMPKTable : System.Windows.Forms.UserControl
	{
	    /*
	     * Variables definition
	     */
	    public FieldStack reflect;
	    
	    /// <summary>
	    /// Owning task; most methods dereference it and its executionControl.
	    /// </summary>
	    [ParentProgram(false, false)]
	    public Browse_DefKontMPK parentTask;
	    /// <summary>
	    /// Maps view positions to data source rows; built lazily by InitializeData and discarded by
	    /// ResetData so the next initialization rebuilds it.
	    /// </summary>
	    DataFilter dataFilter;
		
		/*
		 * Visual variables definition
		 */
		 
		Panel       DataPanel;
		VScrollBar  DataScroll;
		private Label borderLabel23;
		private Label borderLabel24;
		private Label borderLabel25;
		private Label borderLabel26;
		private Label borderLabel27;
		private Label borderLabel28;
		private Label borderLabel29;
		private Label borderLabel30;
		private Label borderLabel31;
		private Label borderLabel32;
		private Label borderLabel33;

		/// <summary>
		/// Rows.Length is the page size used for paging and for keeping the selection inside the
		/// visible window.
		/// </summary>
		Browse_DefKontMPKTableRow[] Rows;
		public	Browse_DefKontMPKTableRow SelectedRow;
		public	WideLabel LabelRok;
		public	WideLabel LabelMies;
		public	WideLabel LabelKRST;
		public	WideLabel LabelNrInw;
		public	WideLabel LabelNrKol;
		public	WideLabel LabelMPK1SKUP;
		public	WideLabel LabelMPK1NSKUP;
		public	WideLabel LabelUdzialProcent;
		public	WideLabel LabelRokS;
		public	WideLabel LabelGrNum;
		public	WideLabel LabelNrDok;

		/*
		 * Tables definition
		 */
	    public TableHandler tableHandler;
	    /// <summary>
	    /// Filter position shown in Rows[0]; passed to each new TableHandler and read back after
	    /// InitializeView.
	    /// </summary>
	    int dataScrollPosition;
	    public DataEngine DataSourcetableDefKontMPK;
	    public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
	    /// <summary>
	    /// When true, the next InitializeData replaces the record buffer and fetches the data
	    /// source from parentTask again.
	    /// </summary>
	    public bool dbInit = true;
		
		/*
		 * Private runtime variables
		 */
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

	    public Browse_DefKontMPKTable()
		{
			// This call is required by the designer.
			InitializeComponent();
			// In the designer no runtime rows are built, so the empty array makes every loop over
			// Rows do nothing.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				Rows = new Browse_DefKontMPKTableRow[0];
				return;
				}
			
			/*
			 * Make visual elemends appear instantly
			 */
			 
			SuspendLayout();

			// Each row is 20 px high, so 14 rows fill 280 px starting at the top of DataPanel.
			Rows = new Browse_DefKontMPKTableRow[14];
			for (int i = 0; i < Rows.Length; i++)
				{
				Rows[i] = new Browse_DefKontMPKTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i * 20);
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
				} // for
			ResumeLayout(false);
			PerformLayout();
		}

	    /// <summary>
	    /// Empty hook, called before each record load and on termination.
	    /// </summary>
	    public virtual void UnregisterUpdateHandlers()
	    {
	    }

	    /// <summary>
	    /// Binds the 11 fields of the record buffer to a FieldStack on parentTask; does nothing
	    /// until a parent is set.
	    /// </summary>
	    void RegisterFields()
	    {
	        if (parentTask == null)
	            return;
	        reflect = new FieldStack(parentTask, false);
	        tableDefKontMPK.RegisterRok(reflect);
	        tableDefKontMPK.RegisterMies(reflect);
	        tableDefKontMPK.RegisterKRST(reflect);
	        tableDefKontMPK.RegisterNrInw(reflect);
	        tableDefKontMPK.RegisterNrKol(reflect);
	        tableDefKontMPK.RegisterMPKSKUP(reflect);
	        tableDefKontMPK.RegisterMPKNSKUP(reflect);
	        tableDefKontMPK.RegisterUdzialProcent(reflect);
	        tableDefKontMPK.RegisterRokS(reflect);
	        tableDefKontMPK.RegisterGrNum(reflect);
	        tableDefKontMPK.RegisterNrDok(reflect);
	    }

	    /// <summary>
	    /// Loads data source row RowNumber into tableDefKontMPK. A repeat call for the row already
	    /// loaded returns true without reading. TableDataRow is cleared first, so a failed read
	    /// leaves no row marked as loaded.
	    /// </summary>
	    public virtual bool DataInitialize(int RowNumber)
	    {
	        if (RowNumber == TableDataRow)
	            return true;
	            
	        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	        UnregisterUpdateHandlers();

	        // In create mode, row 0 gets a blank record instead of a read. Any other case reads
	        // the row and returns false when there is no source or no such row.
	        if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
	        {
	            tableDefKontMPK.ResetIdentity();
	            if (DataSourcetableDefKontMPK == null)
	                return false;
	            if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
	                return false;
	            DataRowView dbRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
	            tableDefKontMPK.ReadIdentity(dbRow);
	            tableDefKontMPK.ReadRok(dbRow);
	            tableDefKontMPK.ReadMies(dbRow);
	            tableDefKontMPK.ReadKRST(dbRow);
	            tableDefKontMPK.ReadNrInw(dbRow);
	            tableDefKontMPK.ReadNrKol(dbRow);
	            tableDefKontMPK.ReadMPKSKUP(dbRow);
	            tableDefKontMPK.ReadMPKNSKUP(dbRow);
	            tableDefKontMPK.ReadUdzialProcent(dbRow);
	            tableDefKontMPK.ReadRokS(dbRow);
	            tableDefKontMPK.ReadGrNum(dbRow);
	            tableDefKontMPK.ReadNrDok(dbRow);

	        }
	        else
	        {
	            tableDefKontMPK.ResetIdentity();
	            tableDefKontMPK.Rok.Rok = 0;
	            tableDefKontMPK.Mies.Miesiac = 0;
	            tableDefKontMPK.KRST.KRST = 0;
	            tableDefKontMPK.NrInw.S_Indeks = "";
	            tableDefKontMPK.NrKol.Numer = 0;
	            tableDefKontMPK.MPKSKUP = "";
	            tableDefKontMPK.MPKNSKUP = "";
	            tableDefKontMPK.UdzialProcent = (decimal)0;
	            tableDefKontMPK.RokS.Rok = 0;
	            tableDefKontMPK.GrNum = "";
	            tableDefKontMPK.NrDok.NR_dokumentu = 0;

	        } // else

	        TableDataRow = RowNumber;
	        return true;
	    }

	    /// <summary>
	    /// Runs again on scroll, but after the first call it only creates the filter, and only if
	    /// ResetData cleared it. The filter is sized by RowCount at that moment.
	    /// </summary>
	    void InitializeData()
	    {
	        if (parentTask == null)
	            return;
	        if (dbInit)
	        {
	            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	            tableDefKontMPK = new RalsaDex.TableDefKontMPK();
	            DataSourcetableDefKontMPK = null;

	            DataSourcetableDefKontMPK = parentTask.DataSourcetableDefKontMPK;
	            dbInit = false;
	        }
	        if (dataFilter == null)
	            dataFilter = new DataFilter(DataSourcetableDefKontMPK.RowCount());
	    }

	    /// <summary>
	    /// True only when positions were set up and the filter holds at least one row.
	    /// </summary>
	    public virtual bool FetchData()
	    {
	        if (!SetupRowsPosition())
	            return false;
	        return dataFilter.IndexSize() > 0;
	    }

	    /// <summary>
	    /// Always true; passed to TableHandler as its range callback.
	    /// </summary>
	    bool Range()
	    {
	        return true;
	    }

	    /// <summary>
	    /// Always true; passed to TableHandler as its locate callback.
	    /// </summary>
	    bool Locate()
	    {
	        return true;
	    }

	    /// <summary>
	    /// The lock blocks re-entry while a wheel step is handled. A negative Delta (wheel turned
	    /// toward the user) moves one row forward, e.g. Delta -120 gives ChangeRow(1).
	    /// </summary>
	    private void Browse_DefKontMPKTable_Wheel(object sender, MouseEventArgs e)
	    {
	        if (parentTask.executionControl == null ||
	            parentTask.executionControl.TableWheelLock ||
	            parentTask.executionControl.DisableKeys)
	            return;

	        parentTask.executionControl.TableWheelLock = true;
	        ChangeRow(e.Delta < 0 ? 1 : -1);
	        parentTask.executionControl.TableWheelLock = false;
	    }

	    /// <summary>
	    /// Fields and search values are registered after InitializeData, because that call may
	    /// replace tableDefKontMPK with a new instance.
	    /// </summary>
	    public virtual bool InitializeTable(bool findRow)
	    {
	        InitializeData();
	        RegisterFields();
	        UnregisterUpdateHandlers();
	        RegisterSearchableControls();

	        bool rowFound = true;
	        // With no parentTask the filter stays null, no handler is made and the result is true.
	        if(dataFilter != null)
	        {
	            tableHandler = new TableHandler(parentTask.executionControl,
	                                            DataScroll, dataFilter, DataSourcetableDefKontMPK,
	                                            Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow,
	                                            Rows.Length, dataScrollPosition);
	            rowFound = tableHandler.InitializeView(findRow);
	            // InitializeView may shift the window, so the position is copied back.
	            dataScrollPosition = tableHandler.dataScrollPosition;
	        }
	        
	        return rowFound;
	    }

	    public virtual void TerminateTable()
	    {
	        UnregisterUpdateHandlers();
	    }

	    /// <summary>
	    /// TableHandler callback: row is the index of the row control, data is the data source row.
	    /// </summary>
	    public virtual void InitializeRow(int row, int data)
	    {
	        Rows[row].InitializeData(data);
	    }

	    /// <summary>
	    /// If the selected record cannot be loaded after a scroll, the parent task is terminated.
	    /// </summary>
	    void DataScroll_Scroll(object sender, ScrollEventArgs e)
	    {
	        InitializeData();
	        if (!SetupRowsPosition())
	        {
	            if (parentTask != null)
	                parentTask.Terminate();
	        }
	    }

	    /// <summary>
	    /// row counts from the top visible row. With dataScrollPosition 10 and row 3, the selection
	    /// moves to 13, but only if the filter has more than 13 entries and 13 is not already
	    /// selected.
	    /// </summary>
	    public virtual void TaskRecordInitialize(int row)
	    {
	        if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
	        {
	            DataScroll.Value = row + dataScrollPosition;
	            if (!SetupRowsPosition())
	            {
	                if (parentTask != null)
	                    parentTask.Terminate();
	            }
	        }

	    }

	    /// <summary>
	    /// Keeps the window around DataScroll.Value. With 14 rows, position 0 and Value 20, the
	    /// position becomes 20-14+1 = 7, so the selection sits in the last row (7+13 = 20). A Value
	    /// above the window becomes the new top.
	    /// </summary>
	    bool SetupRowsPosition()
	    {
	        if (dataFilter == null)
	            return true;
	        bool result = true;
	        int oldDataScrollPosition = dataScrollPosition;
	        if (DataScroll.Value < dataScrollPosition)
	            dataScrollPosition = DataScroll.Value;
	        if (DataScroll.Value >= dataScrollPosition + Rows.Length)
	        {
	            dataScrollPosition = DataScroll.Value - Rows.Length;
	            dataScrollPosition++;
	        }
	        for (int i = 0; i < Rows.Length; i++)
	        {
	            if (i + dataScrollPosition == DataScroll.Value)
	            {
	                Rows[i].SelectRow(true);
	                SelectedRow = Rows[i];
	            }
	            else
	            {
	                Rows[i].SelectRow(false);
	            }
	        }

	        // The record is reloaded only when the task is active and the selected filter row
	        // differs from the one already loaded. Any pending row search is cancelled first, and
	        // a failed load is returned as false.
	        if (parentTask != null && parentTask.executionControl.IsActive)
	        {
	            if (DataScroll.Value >= 0)
	            {
	                if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
	                {
	                    if (tableHandler != null)
	                        tableHandler.CancelRowFind();
	                    result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
	                }
	            }
	        }

	        // If the window moved, all rows are refilled. Otherwise only the selected row is
	        // refreshed, and rows past the end of the filter (Index -1) are cleared.
	        if (oldDataScrollPosition != dataScrollPosition)
	        {
	            for (int i = 0; i < Rows.Length; i++)
	            {
	                Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
	            }
	        }
	        else
	        {
	            Rows[DataScroll.Value - dataScrollPosition]
	                .InitializeData(dataFilter.Index(DataScroll.Value));
	            for (int i = 0; i < Rows.Length; i++)
	            {
	                if (dataFilter.Index(i + dataScrollPosition) == -1)
	                    Rows[i].InitializeData(-1);
	            }

	        }

	        return result;
	    }

	    /// <summary>
	    /// Common.TableRowChange computes the target from the current value, delta and Maximum.
	    /// Nothing happens when the target equals the current value.
	    /// </summary>
	    void ChangeRow(int delta)
	    {
	        if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
	        {
	            DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
	            if (!SetupRowsPosition() && parentTask != null)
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

	    /// <summary>
	    /// The delta lands on Maximum, e.g. Value 5 and Maximum 30 give ChangeRow(25).
	    /// </summary>
	    public virtual void LastRow()
	    {
	        ChangeRow(DataScroll.Maximum - DataScroll.Value);
	    }


	    public virtual void FirstRow()
	    {
	        // -Value brings the selection to position 0.
	        ChangeRow(-DataScroll.Value);
	    }

	    // -------------------------------------- odswieza browsa ---------------------------------------
	    public virtual void LoadData()
	    {
	    }

	    /// <summary>
	    /// The next InitializeData then fetches the source again and sizes a new filter to the
	    /// current row count.
	    /// </summary>
	    public virtual void ResetData()
	    {
	        LoadData();
	        dataFilter = null;
	        dbInit = true;
	    }

	    /// <summary>
	    /// Setting CurrentDataRow to -1 makes SetupRowsPosition see a different row for any
	    /// selected data row and reload it.
	    /// </summary>
	    public virtual bool ViewRefresh()
	    {
	        ResetData();
	        InitializeTable(false);
	        parentTask.executionControl.CurrentDataRow = -1;
	        SetupRowsPosition();
	        return dataFilter.IndexSize() > 0;
	    }
	    // ---------------------------------------------------------------------------------------------

	    void  RegisterSearchableControls()
	    {
	        // Rebuilds the search list in header column order. Each lambda reads tableDefKontMPK
	        // when it is called, so it follows whichever record is loaded.
	        if (parentTask == null)
	            return;
	        parentTask.executionControl.ClearSearchableValues();
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.Rok.Rok_String);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.Mies.Miesiac_String);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.KRST.KRST_String);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.NrInw.S_Indeks);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.NrKol.Numer_String);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.MPKSKUP);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.MPKNSKUP);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.UdzialProcent_String);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.RokS.Rok_String);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.GrNum);
	        parentTask.executionControl.AddSearchableValue(()=>tableDefKontMPK.NrDok.NR_dokumentu_String);
	    }

	    #region Windows Forms Designer generated code
		/// <summary>
		/// Header labels sit at y 3, with 2 px border labels marking column edges. DataPanel starts
		/// below them at y 18, DataScroll is docked right inside DataPanel, and the scroll and
		/// wheel handlers are attached last.
		/// </summary>
		void InitializeComponent()
		{
			this.LabelNrDok = new KMPRuntime.UI.WideLabel();
			this.LabelGrNum = new KMPRuntime.UI.WideLabel();
			this.LabelRokS = new KMPRuntime.UI.WideLabel();
			this.LabelUdzialProcent = new KMPRuntime.UI.WideLabel();
			this.LabelMPK1NSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelMPK1SKUP = new KMPRuntime.UI.WideLabel();
			this.LabelNrKol = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelMies = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();

			SuspendLayout();

			// borderLabel23
			this.borderLabel23 = new Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new Point(0, 0);
			this.borderLabel23.Size = new Size(2, 18);
			this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);

			// borderLabel24
			this.borderLabel24 = new Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new Point(42, 0);
			this.borderLabel24.Size = new Size(2, 18);
			this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);

			// borderLabel25
			this.borderLabel25 = new Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new Point(80, 0);
			this.borderLabel25.Size = new Size(2, 18);
			this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);

			// borderLabel26
			this.borderLabel26 = new Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new Point(124, 0);
			this.borderLabel26.Size = new Size(2, 18);
			this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);

			// borderLabel27
			this.borderLabel27 = new Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new Point(219, 0);
			this.borderLabel27.Size = new Size(2, 18);
			this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);

			// borderLabel28
			this.borderLabel28 = new Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new Point(260, 0);
			this.borderLabel28.Size = new Size(2, 18);
			this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);

			// borderLabel29
			this.borderLabel29 = new Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new Point(332, 0);
			this.borderLabel29.Size = new Size(2, 18);
			this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);

			// borderLabel30
			this.borderLabel30 = new Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new Point(414, 0);
			this.borderLabel30.Size = new Size(2, 18);
			this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);

			// borderLabel31
			this.borderLabel31 = new Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new Point(495, 0);
			this.borderLabel31.Size = new Size(2, 18);
			this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);

			// borderLabel32
			this.borderLabel32 = new Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new Point(538, 0);
			this.borderLabel32.Size = new Size(2, 18);
			this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);

			// borderLabel33
			this.borderLabel33 = new Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new Point(585, 0);
			this.borderLabel33.Size = new Size(2, 18);
			this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			
			// LabelNrDok
			this.LabelNrDok.AllowBreak = true;
			this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok.Location = new System.Drawing.Point(590, 3);
			this.LabelNrDok.Name = "LabelNrDok";
			this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNrDok.TabIndex = 0;
			this.LabelNrDok.TabStop = false;
			this.LabelNrDok.Text = "NrDok";
			// 
			// LabelGrNum
			// 
			this.LabelGrNum.AllowBreak = true;
			this.LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrNum.Location = new System.Drawing.Point(542, 3);
			this.LabelGrNum.Name = "LabelGrNum";
			this.LabelGrNum.Size = new System.Drawing.Size(38, 13);
			this.LabelGrNum.TabIndex = 0;
			this.LabelGrNum.TabStop = false;
			this.LabelGrNum.Text = "GrNum";
			// 
			// LabelRokS
			// 
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(500, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
			// 
			// LabelUdzialProcent
			// 
			this.LabelUdzialProcent.AllowBreak = true;
			this.LabelUdzialProcent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUdzialProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUdzialProcent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUdzialProcent.Location = new System.Drawing.Point(419, 3);
			this.LabelUdzialProcent.Name = "LabelUdzialProcent";
			this.LabelUdzialProcent.Size = new System.Drawing.Size(71, 13);
			this.LabelUdzialProcent.TabIndex = 0;
			this.LabelUdzialProcent.TabStop = false;
			this.LabelUdzialProcent.Text = "UdzialProcent";
			// 
			// LabelMPK1NSKUP
			// 
			this.LabelMPK1NSKUP.AllowBreak = true;
			this.LabelMPK1NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK1NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMPK1NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK1NSKUP.Location = new System.Drawing.Point(338, 3);
			this.LabelMPK1NSKUP.Name = "LabelMPK1NSKUP";
			this.LabelMPK1NSKUP.Size = new System.Drawing.Size(71, 13);
			this.LabelMPK1NSKUP.TabIndex = 0;
			this.LabelMPK1NSKUP.TabStop = false;
			this.LabelMPK1NSKUP.Text = "MPK1NSKUP";
			// 
			// LabelMPK1SKUP
			// 
			this.LabelMPK1SKUP.AllowBreak = true;
			this.LabelMPK1SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK1SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMPK1SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK1SKUP.Location = new System.Drawing.Point(265, 3);
			this.LabelMPK1SKUP.Name = "LabelMPK1SKUP";
			this.LabelMPK1SKUP.Size = new System.Drawing.Size(62, 13);
			this.LabelMPK1SKUP.TabIndex = 0;
			this.LabelMPK1SKUP.TabStop = false;
			this.LabelMPK1SKUP.Text = "MPK1SKUP";
			// 
			// LabelNrKol
			// 
			this.LabelNrKol.AllowBreak = true;
			this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol.Location = new System.Drawing.Point(224, 3);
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
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(129, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(85, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// LabelMies
			// 
			this.LabelMies.AllowBreak = true;
			this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies.Location = new System.Drawing.Point(48, 3);
			this.LabelMies.Name = "LabelMies";
			this.LabelMies.Size = new System.Drawing.Size(28, 13);
			this.LabelMies.TabIndex = 0;
			this.LabelMies.TabStop = false;
			this.LabelMies.Text = "Mies";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";

			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(660, 272);
			
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMies);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelNrKol);
			this.Controls.Add(this.LabelMPK1SKUP);
			this.Controls.Add(this.LabelMPK1NSKUP);
			this.Controls.Add(this.LabelUdzialProcent);
			this.Controls.Add(this.LabelRokS);
			this.Controls.Add(this.LabelGrNum);
			this.Controls.Add(this.LabelNrDok);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(664, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_DefKontMPKTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();

		}	
		#endregion
	}
}
