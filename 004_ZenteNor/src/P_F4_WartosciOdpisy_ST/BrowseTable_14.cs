/*
 * A WinForms control that shows a scrollable browse grid of row controls over the parent task's
 * data source, under a header of column labels and 3D border separators. InitializeTable binds the
 * data source, registers fields and search getters, then builds a TableHandler that calls back
 * into Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow. DataScroll.Value is the
 * selected index in the data filter, and dataScrollPosition is the filter index shown in the top
 * row. SetupRowsPosition reconciles these two values, marks the selected row, asks the parent to
 * load the selected record and refreshes the row controls. All keyboard, wheel and scroll
 * navigation ends in SetupRowsPosition, and a false result terminates the parent task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

using ZenteNor;
using RalsaDex;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
	public class BrowseTable_14 : UserControl
	{
		public FieldStack reflect;
		/// <summary>
		/// Created by InitializeData from the source's row count at that moment and kept until
		/// ResetData nulls it, so rows added later are not indexed until a reset.
		/// </summary>
		private DataFilter dataFilter;

		[ParentProgram(false, false)]
		public Browse parentTask;

		private Panel DataPanel;
		private VScrollBar DataScroll;

		private BrowseTable_14Row[] Rows;
		public BrowseTable_14Row SelectedRow;

		public TableHandler tableHandler;
		/// <summary>
		/// After SetupRowsPosition this keeps DataScroll.Value - dataScrollPosition within
		/// 0..Rows.Length-1, so the selected slot always exists.
		/// </summary>
		private Int32 dataScrollPosition = 0;

		// Variable for storing TableData
		public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();

		// Initialize status
		public Boolean dbInit = true;

		// Flag storing current table TableData position
		private Int32 TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		// Data sources
		public DataEngine DataSourcetableDokOper_KOP;

		// Borders
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;
		private System.Windows.Forms.Label borderLabel29;
		private System.Windows.Forms.Label borderLabel30;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;

		public WideLabel LabelRok;
		public WideLabel LabelMies;
		public WideLabel LabelSyDok;
		public WideLabel LabelGrDok;
		public WideLabel LabelSyOper;
		public WideLabel LabelNrDumentu;
		public WideLabel LabelGrpNum;
		public WideLabel LabelRokS;
		public WideLabel LabelDzSyst;
		public WideLabel LabelDzWyst;
		public WideLabel LabelDzReal;		

		public BrowseTable_14()  
		{
			InitializeComponent();
			// In the designer no rows are built; the empty array makes every loop over Rows.Length
			// a no-op.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime) 
			{
				Rows = new BrowseTable_14Row[0];
				return;
			}
			this.SuspendLayout();
			Rows = new BrowseTable_14Row[22];

			for(Int32 r = 0; r < Rows.Length; r++)
			{
				Rows[r] = new BrowseTable_14Row();
				Rows[r].Table = this;
				Rows[r].RowNumber = r;
				Rows[r].Location = new System.Drawing.Point(0, r*20);
				// Only the first row starts visible; the others are left to the row control.
				Rows[r].Visible = (r == 0);
				
				DataPanel.Controls.Add(Rows[r]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Update handlers management procedures
		public virtual void UnregisterUpdateHandlers()
		{
		}

		// Fields registering
		private void RegisterFields()
		{
			// Without a parent task nothing is registered and reflect keeps its previous value.
			if (parentTask == null) return;
			reflect = new FieldStack(parentTask, false);
			
			tableDokOper_KOP.RegisterRok(reflect);
			tableDokOper_KOP.RegisterMies(reflect);
			tableDokOper_KOP.RegisterSyDok(reflect);
			tableDokOper_KOP.RegisterGrDok(reflect);
			tableDokOper_KOP.RegisterSyOper(reflect);
			tableDokOper_KOP.RegisterNrDumentu(reflect);
			tableDokOper_KOP.RegisterGrpNum(reflect);
			tableDokOper_KOP.RegisterRokS(reflect);
			tableDokOper_KOP.RegisterDzSyst(reflect);
			tableDokOper_KOP.RegisterDzWyst(reflect);
			tableDokOper_KOP.RegisterDzReal(reflect);
		}

		// Procedure for loading table TableData
		public virtual Boolean DataInitialize(Int32 RowNumber)
		{
			// Check if we have data already loaded
			if (RowNumber == TableDataRow) return true;

			// Mark current data as invalid
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

			// Unregister update handlers for fields
			this.UnregisterUpdateHandlers();

			// In create mode row 0 is a blank new record filled with defaults; every other case
			// reads the row from the data source.
			if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
			{
				// Reset table TableData
				tableDokOper_KOP.ResetIdentity();

				// An early false leaves TableDataRow as TABLE_ROW_NOT_LOADED, so the next call for
				// the same row retries instead of hitting the cache.
				if (DataSourcetableDokOper_KOP == null) return false;
				if (!DataSourcetableDokOper_KOP.HasRow(RowNumber)) return false;
				System.Data.DataRowView DbRow = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
				
				// Read TableData from DataRow
				tableDokOper_KOP.ReadIdentity(DbRow);
				tableDokOper_KOP.ReadRok(DbRow);
				tableDokOper_KOP.ReadMies(DbRow);
				tableDokOper_KOP.ReadSyDok(DbRow);
				tableDokOper_KOP.ReadGrDok(DbRow);
				tableDokOper_KOP.ReadSyOper(DbRow);
				tableDokOper_KOP.ReadNrDumentu(DbRow);
				tableDokOper_KOP.ReadGrpNum(DbRow);
				tableDokOper_KOP.ReadRokS(DbRow);
				tableDokOper_KOP.ReadDzSyst(DbRow);
				tableDokOper_KOP.ReadDzWyst(DbRow);
				tableDokOper_KOP.ReadDzReal(DbRow);
			}
			else
			{
				// Reset table TableData
				tableDokOper_KOP.ResetIdentity();

				// Set new TableData
				tableDokOper_KOP.Rok.Rok = 0 ;
				tableDokOper_KOP.Mies.Miesiac = 0 ;
				tableDokOper_KOP.SyDok.SY_dokumentu_Z = "" ;
				tableDokOper_KOP.GrDok = "" ;
				tableDokOper_KOP.SyOper = "" ;
				tableDokOper_KOP.NrDumentu.NR_dokumentu = 0 ;
				tableDokOper_KOP.GrpNum = "" ;
				tableDokOper_KOP.RokS.Rok = 0 ;
				tableDokOper_KOP.DzSyst = Dates.InitialDate ;
				tableDokOper_KOP.DzWyst = Dates.InitialDate ;
				tableDokOper_KOP.DzReal = Dates.InitialDate ;
			}

			// Remember row number
			TableDataRow = RowNumber;

			// TableDataRow is set only on success, which makes a repeat call with the same
			// RowNumber return at once.
			return true;
		}

		// Procedure initializing table sources
		private void InitializeData()
		{
			if (parentTask == null) return;
			// dbInit is true on first use and after ResetData; rebinding creates a fresh record
			// buffer and takes the parent's current source.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

				tableDokOper_KOP = new TableDokOper_KOP();
				DataSourcetableDokOper_KOP = null;

				DataSourcetableDokOper_KOP = parentTask.DataSourcetableDokOper_KOP;

				dbInit = false;
			}

			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableDokOper_KOP.RowCount());
			}
		}

		// Procedure for fetching data
		public virtual Boolean FetchData()
		{
			if (!this.SetupRowsPosition()) return false;

			return (dataFilter.IndexSize() > 0);
		}

		// Function for range control
		private Boolean Range()
		{
			// Accepts every row; it is passed to TableHandler as its range callback.
			return true;
		}

		// Filter Locate function
		private Boolean Locate()
		{
			// Always succeeds; it is passed to TableHandler as its locate callback.
			return true;
		}

		private void BrowseTable_14_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock stops a second wheel event from re-entering while ChangeRow reloads;
			// a negative Delta (wheel down) moves one row forward.
			if ((parentTask.executionControl == null) ||
				(parentTask.executionControl.TableWheelLock) ||
				(parentTask.executionControl.DisableKeys)) return;
			parentTask.executionControl.TableWheelLock = true;
			this.ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		// Procedure for initializing table
		public virtual Boolean InitializeTable(Boolean findRow)
		{
			// InitializeData must run first, because it creates dataFilter and binds the source
			// that the handler and the search getters use.
			this.InitializeData();
			this.RegisterFields();
			this.UnregisterUpdateHandlers();
			this.RegisterSearchableControls();
			Boolean Result = true;

			// With no filter (no parent task) no handler is built and the method reports success.
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(
					parentTask.executionControl,
					DataScroll,
					dataFilter,
					DataSourcetableDokOper_KOP,
					new TableHandler.BoolDelegate(this.Range),
					new TableHandler.BoolDelegate(this.Locate),
					new TableHandler.BoolDelegate(this.SetupRowsPosition),
					new TableHandler.BoolDelegateInt(this.DataInitialize),
					new TableHandler.DelegateIntInt(this.InitializeRow),
					Rows.Length,
					dataScrollPosition);

				Result = tableHandler.InitializeView(findRow);
				// The handler may move the window while positioning, so its position is copied
				// back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}

			return Result;
		}

		// Procedure for filter termination
		public virtual void TerminateTable()
		{
			this.UnregisterUpdateHandlers();
		}

		// Procedure loading table row
		public virtual void InitializeRow(Int32 row, Int32 data)
		{
			// row is the screen slot (0..Rows.Length-1); data is the filter index that slot should
			// show.
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			this.InitializeData();
			if (!SetupRowsPosition() && (parentTask != null)) parentTask.Terminate();
		}

		// Procedure for reseting table position
		public virtual void TaskRecordInitialize(Int32 row)
		{
			// row is relative to the top visible slot: with dataScrollPosition 10 and row 3, Value
			// becomes 13, but only if 13 is below IndexSize and differs from the current Value.
			if ((row + dataScrollPosition < dataFilter.IndexSize()) &&
				(row + dataScrollPosition != DataScroll.Value))
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && (parentTask != null)) parentTask.Terminate();
			}
		}

		// Procedure for loading data
		private Boolean SetupRowsPosition()
		{
			// With no filter yet there is nothing to position, so success is reported.
			if (dataFilter == null) return true;;
			Boolean allLoaded = true;
			Int32 oldPostion = dataScrollPosition;

			// Increment and decrement of data position
			if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
			// Moves the window down so the selection lands in the last slot: with 22 rows,
			// position 0 and Value 25, position becomes 25-22+1 = 4 and the selection sits in slot
			// 21.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition += 1;
			}

			// If new page need to be scrolled
			for (Int32 r = 0; r < Rows.Length; r++)
			{
				// Check if current row is selected
				Boolean rowSelected = ((r + dataScrollPosition) == DataScroll.Value);
				if (rowSelected) 
				{
					Rows[r].SelectRow(true);
					SelectedRow = Rows[r];
				}
				else
				{
					Rows[r].SelectRow(false);
				}
			}
			
			// The parent reloads only while active and only when the selected filter index differs
			// from its current data row; its result becomes the return value.
			if ((parentTask != null) && (parentTask.executionControl.IsActive) &&
				(DataScroll.Value >= 0) && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))
			{
				if (tableHandler != null) tableHandler.CancelRowFind();
				allLoaded = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// Optimalize reload for only changed row
			if (oldPostion == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
			
				for (Int32 r = 0; r < Rows.Length; r++)
				{
					if (dataFilter.Index(r + dataScrollPosition) == -1)
						Rows[r].InitializeData(-1);
				}
			}
			else
			{
				// The window moved, so every slot is reloaded from its new filter index.
				for (Int32 r = 0; r < Rows.Length; r++)
				{
					Rows[r].InitializeData(dataFilter.Index(r + dataScrollPosition));
				}
			}
			
			return allLoaded;
		}

		// Procedure changing currend row in pointer
		private void ChangeRow(Int32 delta)
		{
			// The new value is computed first; if it equals the current Value, nothing is
			// reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && (parentTask != null)) parentTask.Terminate();
			}
		}

		// Single arrow procedures
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		// Whole screen moviation procedure
		public virtual void NextScreen()
		{
			// A page is one full screen of rows (22 at runtime).
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		// First and last rows moviation procedure
		public virtual void LastRow()
		{
			// The delta is chosen so that Value plus delta equals Maximum.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The delta is chosen so that Value plus delta equals 0.
			ChangeRow(-DataScroll.Value);
		}
		
		// Data reset procedure
		public virtual void LoadData()
		{
		}
		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData rebind the source
		/// and rebuild the filter from the current row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		// Screen refresh
		public virtual Boolean ViewRefresh()
		{
			// The order matters: reset, rebuild the handler, then clear CurrentDataRow so
			// SetupRowsPosition sees a mismatch and asks the parent to reload the selected record.
			ResetData();
			InitializeTable(false);
			
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// Dereferences dataFilter, which InitializeTable rebuilt only if a parent task exists.
			return (dataFilter.IndexSize() > 0);
		}
		
		// Field registering for searching
		private void RegisterSearchableControls()
		{
			// The getters are evaluated later and read tableDokOper_KOP through this control, so
			// they return whatever record DataInitialize last loaded, even after InitializeData
			// replaces the buffer.
			if (parentTask == null) return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.Rok.Rok_String;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.Mies.Miesiac_String;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.SyDok.SY_dokumentu_Z;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.GrDok;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.SyOper;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.NrDumentu.NR_dokumentu_String;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.GrpNum;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.RokS.Rok_String;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.DzSyst_String;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.DzWyst_String;
			}));
			
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(
				delegate()
			{
				return tableDokOper_KOP.DzReal_String;
			}));
		}

		/// <summary>
		/// Header labels sit at y=3 between 2-pixel borders, and DataPanel starts at y=18 below
		/// them. The scroll bar is docked right inside DataPanel with range 0..1 and LargeChange 1.
		/// The scroll and wheel handlers are attached last.
		/// </summary>
		private void InitializeComponent()
		{
			LabelDzReal = new KMPRuntime.UI.WideLabel();
			LabelDzWyst = new KMPRuntime.UI.WideLabel();
			LabelDzSyst = new KMPRuntime.UI.WideLabel();
			LabelRokS = new KMPRuntime.UI.WideLabel();
			LabelGrpNum = new KMPRuntime.UI.WideLabel();
			LabelNrDumentu = new KMPRuntime.UI.WideLabel();
			LabelSyOper = new KMPRuntime.UI.WideLabel();
			LabelGrDok = new KMPRuntime.UI.WideLabel();
			LabelSyDok = new KMPRuntime.UI.WideLabel();
			LabelMies = new KMPRuntime.UI.WideLabel();
			LabelRok = new KMPRuntime.UI.WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();
			SuspendLayout();

			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name="borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text="";
			this.borderLabel23.Location = new System.Drawing.Point(0, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 18);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name="borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text="";
			this.borderLabel24.Location = new System.Drawing.Point(42, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 18);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name="borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text="";
			this.borderLabel25.Location = new System.Drawing.Point(80, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 18);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name="borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text="";
			this.borderLabel26.Location = new System.Drawing.Point(128, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 18);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name="borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text="";
			this.borderLabel27.Location = new System.Drawing.Point(174, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name="borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text="";
			this.borderLabel28.Location = new System.Drawing.Point(236, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name="borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text="";
			this.borderLabel29.Location = new System.Drawing.Point(305, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name="borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text="";
			this.borderLabel30.Location = new System.Drawing.Point(359, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name="borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text="";
			this.borderLabel31.Location = new System.Drawing.Point(401, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name="borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text="";
			this.borderLabel32.Location = new System.Drawing.Point(489, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 18);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name="borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text="";
			this.borderLabel33.Location = new System.Drawing.Point(576, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 18);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			
			
			
			LabelDzReal.AllowBreak = true;
			(LabelDzReal as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelDzReal as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelDzReal as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelDzReal as System.Windows.Forms.Control).Location = new System.Drawing.Point(581, 3);
			(LabelDzReal as System.Windows.Forms.Control).Name = "LabelDzReal";
			(LabelDzReal as System.Windows.Forms.Control).Size = new System.Drawing.Size(40, 13);
			(LabelDzReal as System.Windows.Forms.Control).TabIndex = 0;
			(LabelDzReal as System.Windows.Forms.Label).TabStop = false;
			(LabelDzReal as System.Windows.Forms.Control).Text = "DzReal";
			
			LabelDzWyst.AllowBreak = true;
			(LabelDzWyst as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelDzWyst as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelDzWyst as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelDzWyst as System.Windows.Forms.Control).Location = new System.Drawing.Point(494, 3);
			(LabelDzWyst as System.Windows.Forms.Control).Name = "LabelDzWyst";
			(LabelDzWyst as System.Windows.Forms.Control).Size = new System.Drawing.Size(42, 13);
			(LabelDzWyst as System.Windows.Forms.Control).TabIndex = 0;
			(LabelDzWyst as System.Windows.Forms.Label).TabStop = false;
			(LabelDzWyst as System.Windows.Forms.Control).Text = "DzWyst";
			
			LabelDzSyst.AllowBreak = true;
			(LabelDzSyst as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelDzSyst as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelDzSyst as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelDzSyst as System.Windows.Forms.Control).Location = new System.Drawing.Point(406, 3);
			(LabelDzSyst as System.Windows.Forms.Control).Name = "LabelDzSyst";
			(LabelDzSyst as System.Windows.Forms.Control).Size = new System.Drawing.Size(38, 13);
			(LabelDzSyst as System.Windows.Forms.Control).TabIndex = 0;
			(LabelDzSyst as System.Windows.Forms.Label).TabStop = false;
			(LabelDzSyst as System.Windows.Forms.Control).Text = "DzSyst";
			
			LabelRokS.AllowBreak = true;
			(LabelRokS as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelRokS as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelRokS as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelRokS as System.Windows.Forms.Control).Location = new System.Drawing.Point(364, 3);
			(LabelRokS as System.Windows.Forms.Control).Name = "LabelRokS";
			(LabelRokS as System.Windows.Forms.Control).Size = new System.Drawing.Size(32, 13);
			(LabelRokS as System.Windows.Forms.Control).TabIndex = 0;
			(LabelRokS as System.Windows.Forms.Label).TabStop = false;
			(LabelRokS as System.Windows.Forms.Control).Text = "RokS";
			
			LabelGrpNum.AllowBreak = true;
			(LabelGrpNum as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelGrpNum as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelGrpNum as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelGrpNum as System.Windows.Forms.Control).Location = new System.Drawing.Point(310, 3);
			(LabelGrpNum as System.Windows.Forms.Control).Name = "LabelGrpNum";
			(LabelGrpNum as System.Windows.Forms.Control).Size = new System.Drawing.Size(44, 13);
			(LabelGrpNum as System.Windows.Forms.Control).TabIndex = 0;
			(LabelGrpNum as System.Windows.Forms.Label).TabStop = false;
			(LabelGrpNum as System.Windows.Forms.Control).Text = "GrpNum";
			
			LabelNrDumentu.AllowBreak = true;
			(LabelNrDumentu as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelNrDumentu as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelNrDumentu as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelNrDumentu as System.Windows.Forms.Control).Location = new System.Drawing.Point(241, 3);
			(LabelNrDumentu as System.Windows.Forms.Control).Name = "LabelNrDumentu";
			(LabelNrDumentu as System.Windows.Forms.Control).Size = new System.Drawing.Size(59, 13);
			(LabelNrDumentu as System.Windows.Forms.Control).TabIndex = 0;
			(LabelNrDumentu as System.Windows.Forms.Label).TabStop = false;
			(LabelNrDumentu as System.Windows.Forms.Control).Text = "NrDumentu";
			
			LabelSyOper.AllowBreak = true;
			(LabelSyOper as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelSyOper as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelSyOper as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelSyOper as System.Windows.Forms.Control).Location = new System.Drawing.Point(179, 3);
			(LabelSyOper as System.Windows.Forms.Control).Name = "LabelSyOper";
			(LabelSyOper as System.Windows.Forms.Control).Size = new System.Drawing.Size(40, 13);
			(LabelSyOper as System.Windows.Forms.Control).TabIndex = 0;
			(LabelSyOper as System.Windows.Forms.Label).TabStop = false;
			(LabelSyOper as System.Windows.Forms.Control).Text = "SyOper";
			
			LabelGrDok.AllowBreak = true;
			(LabelGrDok as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelGrDok as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelGrDok as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelGrDok as System.Windows.Forms.Control).Location = new System.Drawing.Point(132, 3);
			(LabelGrDok as System.Windows.Forms.Control).Name = "LabelGrDok";
			(LabelGrDok as System.Windows.Forms.Control).Size = new System.Drawing.Size(36, 13);
			(LabelGrDok as System.Windows.Forms.Control).TabIndex = 0;
			(LabelGrDok as System.Windows.Forms.Label).TabStop = false;
			(LabelGrDok as System.Windows.Forms.Control).Text = "GrDok";
			
			LabelSyDok.AllowBreak = true;
			(LabelSyDok as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelSyDok as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelSyDok as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelSyDok as System.Windows.Forms.Control).Location = new System.Drawing.Point(85, 3);
			(LabelSyDok as System.Windows.Forms.Control).Name = "LabelSyDok";
			(LabelSyDok as System.Windows.Forms.Control).Size = new System.Drawing.Size(38, 13);
			(LabelSyDok as System.Windows.Forms.Control).TabIndex = 0;
			(LabelSyDok as System.Windows.Forms.Label).TabStop = false;
			(LabelSyDok as System.Windows.Forms.Control).Text = "SyDok";
			
			LabelMies.AllowBreak = true;
			(LabelMies as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelMies as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelMies as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelMies as System.Windows.Forms.Control).Location = new System.Drawing.Point(48, 3);
			(LabelMies as System.Windows.Forms.Control).Name = "LabelMies";
			(LabelMies as System.Windows.Forms.Control).Size = new System.Drawing.Size(28, 13);
			(LabelMies as System.Windows.Forms.Control).TabIndex = 0;
			(LabelMies as System.Windows.Forms.Label).TabStop = false;
			(LabelMies as System.Windows.Forms.Control).Text = "Mies";
			
			LabelRok.AllowBreak = true;
			(LabelRok as System.Windows.Forms.Control).BackColor = System.Drawing.SystemColors.ButtonFace;
			(LabelRok as System.Windows.Forms.Control).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			(LabelRok as System.Windows.Forms.Control).ForeColor = System.Drawing.SystemColors.WindowText;
			(LabelRok as System.Windows.Forms.Control).Location = new System.Drawing.Point(5, 3);
			(LabelRok as System.Windows.Forms.Control).Name = "LabelRok";
			(LabelRok as System.Windows.Forms.Control).Size = new System.Drawing.Size(25, 13);
			(LabelRok as System.Windows.Forms.Control).TabIndex = 0;
			(LabelRok as System.Windows.Forms.Label).TabStop = false;
			(LabelRok as System.Windows.Forms.Control).Text = "Rok";
			
			
			DataPanel.Name = "DataPanel";

			DataPanel.Location = new System.Drawing.Point(0, 18);
			DataPanel.Size = new System.Drawing.Size(682, 428);
			
			DataScroll.Name = "DataScroll";
            
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;

			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			
			Controls.Add(LabelRok);
			Controls.Add(LabelMies);
			Controls.Add(LabelSyDok);
			Controls.Add(LabelGrDok);
			Controls.Add(LabelSyOper);
			Controls.Add(LabelNrDumentu);
			Controls.Add(LabelGrpNum);
			Controls.Add(LabelRokS);
			Controls.Add(LabelDzSyst);
			Controls.Add(LabelDzWyst);
			Controls.Add(LabelDzReal);
			Controls.Add(DataPanel);
			
			DataPanel.Controls.Add(DataScroll);
			
			Location = new System.Drawing.Point(5, 13);
			Size = new System.Drawing.Size(686, 450);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_14_Wheel);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
