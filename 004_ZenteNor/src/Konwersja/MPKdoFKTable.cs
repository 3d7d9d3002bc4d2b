/*
 * Shows MPK records from the owning task's data source in a scrolling one-row grid with columns
 * vJest1, RokS and MPK. For each row read, it looks up a TableAMKonwersja record whose Rok equals
 * the parent's vRok and whose KontoOld equals the row's MPK, and sets vJest1 to whether one was
 * found. InitializeTable builds the sources and a TableHandler, which calls back into
 * DataInitialize, InitializeRow and SetupRowsPosition. Scrollbar, wheel and navigation calls move
 * DataScroll.Value, and SetupRowsPosition maps that value onto the visible rows and asks the task
 * to load the matching record.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex;
using ZenteNor.Konwersja;

namespace ZenteNor.Konwersja
{
	public class MPKdoFKTable: UserControl
	{
		/// <summary>
		/// Created in RegisterFields against parentTask; it holds the registered vJest1, RokS, MPK,
		/// Rok, KontoOld and Konto fields.
		/// </summary>
		public FieldStack reflect;
		DataFilter      dataFilter;

		/// <summary>
		/// The owning task supplies the main data source, executionControl and parent.vRok, and is
		/// terminated when a row load fails.
		/// </summary>
		[ParentProgram(false,false)]
		public MPKdoFK    parentTask;
		public TableMPK_do_FK tableMPK_do_FK = new TableMPK_do_FK();
		public TableAMKonwersja tableAMKonwersjaLink5 = new TableAMKonwersja();


		Panel     DataPanel;
		VScrollBar DataScroll;
		MPKdoFKTableRow[] Rows;
		public MPKdoFKTableRow SelectedRow;
		public TableHandler tableHandler;

		/// <summary>
		/// Data index shown in Rows[0]; SetupRowsPosition keeps DataScroll.Value inside the window
		/// that starts here and is Rows.Length long.
		/// </summary>
		private int dataScrollPosition;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest1 { 
			get { return data_vJest1; }
		} private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();


		/// <summary>
		/// Taken from parentTask in InitializeData and passed to the TableHandler; rows are read
		/// from it by row number.
		/// </summary>
		public DataEngine DataSourcetableMPK_do_FK;
		DataEngine DataSource5tableAMKonwersja;
		/// <summary>
		/// While true, the next InitializeData rebuilds both table objects and sources; ResetData
		/// sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Row number currently loaded into tableMPK_do_FK, so DataInitialize can skip a repeat
		/// read of the same row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

  public MPKdoFKTable()
  {
  	InitializeComponent();
  	// At design time no rows are built, so the designer shows only headers and the panel.
  	if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
  		Rows = new MPKdoFKTableRow[0];
  		return;
  	}
  	SuspendLayout();
  	// One visible row, placed at y = i * 20 inside DataPanel; Rows.Length also sizes screen
  	// paging.
  	Rows = new MPKdoFKTableRow[1];
  	for (int i=0; i<Rows.Length; i++) {
  		Rows[i]           = new MPKdoFKTableRow();
  		Rows[i].Table     = this;
  		Rows[i].RowNumber = i;
  		Rows[i].Location  = new Point(0, i * 20);
  		Rows[i].Visible   = i == 0;
  		DataPanel.Controls.Add(Rows[i]);
  	}
  	ResumeLayout(false);
  	PerformLayout();
  }

		private void Update_MPKTableMPK_do_FK(object sender, EventArgs e)
		{
			// Runs when tableMPK_do_FK raises eventUpdate_MPK, so changing MPK refreshes the
			// conversion lookup and vJest1.
			LoadTableRow5tableAMKonwersja();
		}

		private void LoadTableRow5tableAMKonwersja()
		{
			if (DataSource5tableAMKonwersja != null)
			{
				// Both bounds get the same value, so the filter in InitializeData matches a single
				// Rok and KontoOld.
				DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok(parentTask.parent.vRok));
				DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok(parentTask.parent.vRok));
				DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
				DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
				DataSource5tableAMKonwersja.ReinitSource();
			}

			if (DataSource5tableAMKonwersja != null)
			{
				// Only the first matching row counts; vJest1 is true exactly when at least one
				// match exists.
				if (DataSource5tableAMKonwersja.HasRow(0))
				{
					// read row data
					DataRowView row = DataSource5tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink5.ReadIdentity(row);
					tableAMKonwersjaLink5.ReadRok(row);
					tableAMKonwersjaLink5.ReadKontoOld(row);
					tableAMKonwersjaLink5.ReadKonto(row);
					vJest1.Tak_Nie_P = true;
				}
				else
				{
					// no rows found - reset identity
					tableAMKonwersjaLink5.ResetIdentity();
					// Clearing the fields keeps values from the previously shown record from
					// staying visible or searchable.
					tableAMKonwersjaLink5.Rok = 0;
					tableAMKonwersjaLink5.KontoOld = "";
					tableAMKonwersjaLink5.Konto = "";
					vJest1.Tak_Nie_P = false;
				}
			}
		}

		private void RegisterUpdateHandlers()
		{
			tableMPK_do_FK.eventUpdate_MPK += Update_MPKTableMPK_do_FK;
		}

		public virtual void UnregisterUpdateHandlers()
		{
			tableMPK_do_FK.eventUpdate_MPK -= Update_MPKTableMPK_do_FK;
		}

		private void RegisterFields()
		{
			if (parentTask == null)    return;

			reflect = new FieldStack(parentTask, false);

			data_vJest1.Register(reflect, "vJest1");

			tableMPK_do_FK      .RegisterRokS(reflect);
			tableMPK_do_FK      .RegisterMPK(reflect);

			tableAMKonwersjaLink5      .RegisterRok(reflect);
			tableAMKonwersjaLink5      .RegisterKontoOld(reflect);
			tableAMKonwersjaLink5      .RegisterKonto(reflect);
		}

		public virtual bool DataInitialize(int	RowNumber)
		{
			// Returns at once when this row is already loaded, so repeated redraws of the same row
			// do no queries.
			if (RowNumber == TableDataRow)
				return true;

			// Marked not loaded first, so a failed read below is not later taken as a cached row;
			// handlers are detached so an MPK update during the read does not start the lookup,
			// which runs once explicitly below.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();

			if (!parentTask.executionControl.IsCreateMode)
			{
				tableMPK_do_FK.ResetIdentity();
				tableAMKonwersjaLink5.ResetIdentity();
				if (DataSourcetableMPK_do_FK == null)
				{
					// Handlers are re-attached on every exit path, including failures, so later
					// MPK edits still refresh the lookup.
					RegisterUpdateHandlers();
					return false;
				}

				if (!DataSourcetableMPK_do_FK.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				DataRowView table__row = DataSourcetableMPK_do_FK.ReadRow(RowNumber);

				tableMPK_do_FK.ReadIdentity(table__row);
				tableMPK_do_FK.ReadRokS(table__row);
				tableMPK_do_FK.ReadMPK(table__row);

				// Same lookup as LoadTableRow5tableAMKonwersja, run with the MPK just read from
				// this row.
				if (DataSource5tableAMKonwersja != null)
				{
					DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok(parentTask.parent.vRok));
					DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok(parentTask.parent.vRok));
					DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
					DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
					DataSource5tableAMKonwersja.ReinitSource();
				}

				if (DataSource5tableAMKonwersja != null)
				{
					if (DataSource5tableAMKonwersja.HasRow(0))
					{
						DataRowView row         = DataSource5tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink5.ReadIdentity(row);
						tableAMKonwersjaLink5.ReadRok(row);
						tableAMKonwersjaLink5.ReadKontoOld(row);
						tableAMKonwersjaLink5.ReadKonto(row);
						vJest1.Tak_Nie_P = true;
					}
					else
					{
						tableAMKonwersjaLink5.ResetIdentity();
						tableAMKonwersjaLink5.Rok = 0;
						tableAMKonwersjaLink5.KontoOld = "";
						tableAMKonwersjaLink5.Konto = "";
						vJest1.Tak_Nie_P = false;
					}
				}
			}
			else
			{
				// In create mode no source row is read; the record is blanked to Rok 0 and an
				// empty MPK, and the lookup then searches KontoOld "".
				tableMPK_do_FK.ResetIdentity();
				tableAMKonwersjaLink5.ResetIdentity();
				tableMPK_do_FK.RokS.Rok = 0;
				tableMPK_do_FK.MPK = "";
				if (DataSource5tableAMKonwersja != null)
				{
					DataSource5tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink5.PrepareRok(parentTask.parent.vRok));
					DataSource5tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink5.PrepareRok(parentTask.parent.vRok));
					DataSource5tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
					DataSource5tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink5.PrepareKontoOld(tableMPK_do_FK.MPK));
					DataSource5tableAMKonwersja.ReinitSource();
				}

				if (DataSource5tableAMKonwersja != null)
				{
					if (DataSource5tableAMKonwersja.HasRow(0))
					{
						DataRowView row         = DataSource5tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink5.ReadIdentity(row);
						tableAMKonwersjaLink5.ReadRok(row);
						tableAMKonwersjaLink5.ReadKontoOld(row);
						tableAMKonwersjaLink5.ReadKonto(row);
						vJest1.Tak_Nie_P = true;
					}
					else
					{
						tableAMKonwersjaLink5.ResetIdentity();
						tableAMKonwersjaLink5.Rok = 0;
						tableAMKonwersjaLink5.KontoOld = "";
						tableAMKonwersjaLink5.Konto = "";
						vJest1.Tak_Nie_P = false;
					}
				}
			}
			// Cached only after a full read, so the next call for this row takes the early return.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}

		private void InitializeData()
		{
			if (parentTask == null)    return;

			// Sources are rebuilt only after construction or ResetData, so scrolling, which calls
			// this too, reuses them.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableMPK_do_FK = new TableMPK_do_FK ();
				tableAMKonwersjaLink5 = new TableAMKonwersja ();
				DataSourcetableMPK_do_FK = null;
				DataSource5tableAMKonwersja = null;

				DataSourcetableMPK_do_FK = parentTask.DataSourcetableMPK_do_FK;

				// The where filter uses only the Min parameters; the query therefore depends on
				// AddQuery being called before each ReinitSource.
				tableAMKonwersjaLink5.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink5.CreateTable();
				tableAMKonwersjaLink5.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink5.SetOrder(tableAMKonwersjaLink5.GetKey(1, true));
				DataSource5tableAMKonwersja = tableAMKonwersjaLink5.GetSource();

				dbInit = false;
			}
			// The filter is sized from the row count at creation and kept until ResetData clears
			// it.
			if (dataFilter == null)   dataFilter = new DataFilter(DataSourcetableMPK_do_FK.RowCount());
		}

		public virtual bool FetchData()
		{
			// False when the task failed to load the selected row or when no rows pass the filter.
			if (!SetupRowsPosition())      return false;
			if (dataFilter.IndexSize() <= 0)        return false;
			return true;
		}

		/// <summary>
		/// Always succeed; they exist only to fill the TableHandler delegate slots.
		/// </summary>
		private bool Range() { return true; }
		private bool Locate() { return true; }

		private void MPKdoFKTable_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock stops a second wheel event from moving the row while one move is
			// still running.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel turned toward the user) moves one row down; a positive one
			// moves one row up.
			ChangeRow( e.Delta < 0 ? 1 : -1 );
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			// Order matters: the sources and table objects must exist before fields are
			// registered, and unregistering first keeps the MPK handler from being attached twice.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();

			bool findResult = true;
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableMPK_do_FK,
					new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition),
					new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				findResult = tableHandler.InitializeView(findRow);
				// The handler may shift the window while finding a row, so its position is copied
				// back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}

			return findResult;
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
			if (!SetupRowsPosition() && parentTask != null)
			{
				// A failed row load ends the owning task.
				parentTask.Terminate();
				return;
			}
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// Moves only when the target lies within the filtered rows and differs from the
			// current selection.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)    parentTask.Terminate();
			}
		}

		private bool SetupRowsPosition()
		{
			if (dataFilter == null)    return true;

			bool dataLoadResult = true;
			int dataScrollPositionOld = dataScrollPosition;

			// With Rows.Length 1 and position 0, a Value of 3 gives 3 - 1 + 1 = 3, so the selected
			// row becomes the first visible one.
			if (DataScroll.Value < dataScrollPosition)     dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				++dataScrollPosition;
			}
			for (int j = 0; j < Rows.Length; j++)
			{
				if (j + dataScrollPosition == DataScroll.Value)
				{
					Rows[j].SelectRow(true);
					SelectedRow = Rows[j];
				}
				else	  Rows[j].SelectRow(false);
			}

			// The task loads data only when active and when the selected filter index differs from
			// the row it already holds; any pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 &&
				parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)     tableHandler.CancelRowFind();
				dataLoadResult = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// If the window did not move, only the selected row is redrawn and rows past the data
			// end are blanked with -1; otherwise every row is refilled.
			if (dataScrollPositionOld == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				int iFor98 = 0; 
				for (;iFor98 < Rows.Length; iFor98++)
				{				
					if (dataFilter.Index(iFor98 + dataScrollPosition) == -1)   Rows[iFor98].InitializeData(-1);
				}	
			}
			else
			{
				int iFor99 = 0; 
				for (;iFor99 < Rows.Length; iFor99++)
				{				
					Rows[iFor99].InitializeData(dataFilter.Index(iFor99 + dataScrollPosition));
				}	
			}
			return dataLoadResult;
		}

		private void ChangeRow(int delta)
		{
			// Common.TableRowChange gives the new value from current value, delta and Maximum;
			// nothing happens when it leaves the value unchanged.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)    parentTask.Terminate();
			}
		}

		public virtual void NextRow()        { ChangeRow(     1); }
		public virtual void PreviousRow()    { ChangeRow(    -1); }
		public virtual void NextScreen()     { ChangeRow( Rows.Length); }
		public virtual void PreviousScreen() { ChangeRow(-Rows.Length); }
		/// <summary>
		/// Deltas chosen so the target is Maximum (last row) or 0 (first row).
		/// </summary>
		public virtual void LastRow()        { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow()       { ChangeRow(-DataScroll.Value); }

		public virtual void LoadData()
		{
			// Copies the task's vJest1 into this control's own field.
			vJest1.field_Tak_Nie_P = parentTask.vJest1.Tak_Nie_P;
		}
		
		public virtual void ResetData()
		{
			LoadData();
			// Clearing the filter and setting dbInit makes the next InitializeData rebuild the
			// sources and recount the rows.
			dataFilter = null;
			dbInit = true;
		}
		
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// A CurrentDataRow of -1 differs from any valid filter index, so SetupRowsPosition
			// makes the task reload the selected row.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void RegisterSearchableControls()
		{
			if (parentTask == null)    return;

			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read values when a search runs, so they follow whatever row was read
			// last, in column order.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return vJest1.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.RokS.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.MPK; }));
		}

		Label   borderLabel7;
		Label   borderLabel8;
		Label   borderLabel9;
		public KMPRuntime.UI.WideLabel LabelvJest1;
		public KMPRuntime.UI.WideLabel LabelRokS;
		public KMPRuntime.UI.WideLabel LabelMPK;

		/// <summary>
		/// Border labels at x 0, 46 and 89 split the header into three columns; DataPanel sits
		/// below the headers at y 18 and holds the rows and the right-docked scrollbar.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
        	borderLabel7 = new Label();
        	borderLabel7.Name = "borderLabel7";
        	borderLabel7.AutoSize = false;
        	borderLabel7.Text = "";
        	borderLabel7.Location = new Point(0, 0);
        	borderLabel7.Size = new Size(2, 18);
        	borderLabel7.BorderStyle = BorderStyle.Fixed3D;
        	Controls.Add(borderLabel7);
        	borderLabel8 = new Label();
        	borderLabel8.Name = "borderLabel8";
        	borderLabel8.AutoSize = false;
        	borderLabel8.Text = "";
        	borderLabel8.Location = new Point(46, 0);
        	borderLabel8.Size = new Size(2, 18);
        	borderLabel8.BorderStyle = BorderStyle.Fixed3D;
        	Controls.Add(borderLabel8);
        	borderLabel9 = new Label();
        	borderLabel9.Name = "borderLabel9";
        	borderLabel9.AutoSize = false;
        	borderLabel9.Text = "";
        	borderLabel9.Location = new Point(89, 0);
        	borderLabel9.Size = new Size(2, 18);
        	borderLabel9.BorderStyle = BorderStyle.Fixed3D;
        	Controls.Add(borderLabel9);
			LabelvJest1 = new KMPRuntime.UI.WideLabel();
			LabelvJest1.AllowBreak = true;
			LabelvJest1.BackColor = SystemColors.ButtonFace;
			LabelvJest1.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelvJest1.ForeColor = SystemColors.WindowText;
			LabelvJest1.Location = new Point(5, 3);
			LabelvJest1.Name = "LabelvJest1";
			LabelvJest1.Size = new Size(36, 13);
			LabelvJest1.TabIndex = 0;
			LabelvJest1.TabStop = false;
			LabelvJest1.Text = "vJest1";
			Controls.Add(LabelvJest1);
			LabelRokS = new KMPRuntime.UI.WideLabel();
			LabelRokS.AllowBreak = true;
			LabelRokS.BackColor = SystemColors.ButtonFace;
			LabelRokS.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelRokS.ForeColor = SystemColors.WindowText;
			LabelRokS.Location = new Point(51, 3);
			LabelRokS.Name = "LabelRokS";
			LabelRokS.Size = new Size(32, 13);
			LabelRokS.TabIndex = 0;
			LabelRokS.TabStop = false;
			LabelRokS.Text = "RokS";
			Controls.Add(LabelRokS);
			LabelMPK = new KMPRuntime.UI.WideLabel();
			LabelMPK.AllowBreak = true;
			LabelMPK.BackColor = SystemColors.ButtonFace;
			LabelMPK.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelMPK.ForeColor = SystemColors.WindowText;
			LabelMPK.Location = new Point(94, 3);
			LabelMPK.Name = "LabelMPK";
			LabelMPK.Size = new Size(28, 13);
			LabelMPK.TabIndex = 0;
			LabelMPK.TabStop = false;
			LabelMPK.Text = "MPK";
			Controls.Add(LabelMPK);
			DataPanel = new Panel();
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new Point(0, 18);
			DataPanel.Size = new Size(327, 25);
			Controls.Add(DataPanel);
			DataScroll = new VScrollBar();
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = DockStyle.Right;
			DataPanel.Controls.Add(DataScroll);
        	Location = new Point(5, 13);
        	Size = new Size(331, 47);
			DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(MPKdoFKTable_Wheel);
        	ResumeLayout(false);
			PerformLayout();
		} 
  }
}
