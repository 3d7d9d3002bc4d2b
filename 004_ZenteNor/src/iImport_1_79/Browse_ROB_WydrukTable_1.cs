/*
 * A WinForms control that shows a scrolling grid of fourteen reusable row controls over the
 * ROB_Wydruk data source held by the parent task. InitializeTable pulls the data source from
 * parentTask, builds a DataFilter over its row count, and registers the record's fields and
 * per-column search getters with the parent task's execution control. It then creates a
 * TableHandler whose callbacks point back into this control. DataScroll.Value is the selected
 * position in the filter, and SetupRowsPosition slides the visible window around it, repaints the
 * rows and asks the parent task to load the selected record. Keyboard navigation and the mouse
 * wheel all go through ChangeRow, while ViewRefresh drops the filter so the next initialization
 * reads the data source again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using System.ComponentModel;

namespace ZenteNor.iImport_1_79
{
	public class Browse_ROB_WydrukTable_1: UserControl
	{
		/// <summary>
		/// Built anew by RegisterFields for parentTask; each Register call attaches one column of
		/// tableROB_Wydruk to it.
		/// </summary>
		public FieldStack reflect = null;
		private DataFilter dataFilter;

		/// <summary>
		/// Must be set before InitializeTable is called, because DataInitialize, ViewRefresh and
		/// the wheel handler use it directly.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_ROB_Wydruk parentTask;

		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of row controls reused for every scroll position; Rows.Length (14) is also
		/// the page size used by NextScreen and by the window arithmetic.
		/// </summary>
		private Browse_ROB_WydrukTable_1Row[] Rows;
		public Browse_ROB_WydrukTable_1Row SelectedRow;
		public TableHandler tableHandler = null;
		/// <summary>
		/// Filtered index shown in Rows[0]; the selected row control is Rows[DataScroll.Value -
		/// dataScrollPosition].
		/// </summary>
		private int dataScrollPosition = 0;

		public DataEngine DataSourcetableROB_Wydruk = null;
		private Label borderLabel37;
		private Label borderLabel38;
		private Label borderLabel39;
		private Label borderLabel40;
		private Label borderLabel41;
		private Label borderLabel42;
		private Label borderLabel43;
		private Label borderLabel44;
		private Label borderLabel45;
		private Label borderLabel46;
		private Label borderLabel47;
		private Label borderLabel48;
		private Label borderLabel49;
		private Label borderLabel50;
		private Label borderLabel51;
		private Label borderLabel52;
		private Label borderLabel53;
		private Label borderLabel54;
		public KMPRuntime.UI.WideLabel LabelSyZak;
		public KMPRuntime.UI.WideLabel LabelSyStan;
		public KMPRuntime.UI.WideLabel LabelSyMod;
		public KMPRuntime.UI.WideLabel LabelKRST;
		public KMPRuntime.UI.WideLabel LabelNrInw;
		public KMPRuntime.UI.WideLabel LabelNrKol;
		public KMPRuntime.UI.WideLabel LabelSyDok;
		public KMPRuntime.UI.WideLabel LabelNrDok;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelDataDok;
		public KMPRuntime.UI.WideLabel LabelWp;
		public KMPRuntime.UI.WideLabel LabelUd;
		public KMPRuntime.UI.WideLabel LabelStBil;
		public KMPRuntime.UI.WideLabel LabelDzEkspl;
		public KMPRuntime.UI.WideLabel LabelSkadSyZak;
		public KMPRuntime.UI.WideLabel LabelSkadSyStan;
		public KMPRuntime.UI.WideLabel LabelSkadSyMod;
		public KMPRuntime.UI.WideLabel LabelRokS;
		public RalsaDex.TableROB_Wydruk tableROB_Wydruk = new RalsaDex.TableROB_Wydruk();
		/// <summary>
		/// While true, InitializeData replaces the record object and re-reads the data source from
		/// parentTask; ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Data row last read into tableROB_Wydruk by DataInitialize; TABLE_ROW_NOT_LOADED means
		/// nothing is cached.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_ROB_WydrukTable_1()
		{
			InitializeComponent();

			// In the designer only an empty row array is made, so none of the runtime rows are
			// created.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_ROB_WydrukTable_1Row[] {} ;
				return;
			}

			this.SuspendLayout();
			// Rows are stacked 20 pixels apart, so row 13 sits at y=260 inside the 272-pixel-high
			// DataPanel; only row 0 starts visible.
			Rows = new Browse_ROB_WydrukTable_1Row[14];
			for (int Grid0 = 0; Grid0 < Rows.Length; Grid0++)
			{
				Rows[Grid0] = new Browse_ROB_WydrukTable_1Row();
				Rows[Grid0].Table = this;
				Rows[Grid0].RowNumber = Grid0;
				Rows[Grid0].Location = new System.Drawing.Point(0, Grid0 * 20);
				Rows[Grid0].Visible = Grid0 == 0;
				DataPanel.Controls.Add(Rows[Grid0]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Each call replaces reflect with a new FieldStack, so calling InitializeTable again
		/// re-registers every field.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
				return;
			reflect = new FieldStack(parentTask, false);
			tableROB_Wydruk.RegisterSyZak(reflect);
			tableROB_Wydruk.RegisterSyStan(reflect);
			tableROB_Wydruk.RegisterSyMod(reflect);
			tableROB_Wydruk.RegisterKRST(reflect);
			tableROB_Wydruk.RegisterNrInw(reflect);
			tableROB_Wydruk.RegisterNrKol(reflect);
			tableROB_Wydruk.RegisterSyDok(reflect);
			tableROB_Wydruk.RegisterNrDok(reflect);
			tableROB_Wydruk.RegisterNazwa(reflect);
			tableROB_Wydruk.RegisterDataDok(reflect);
			tableROB_Wydruk.RegisterWp(reflect);
			tableROB_Wydruk.RegisterUd(reflect);
			tableROB_Wydruk.RegisterStBil(reflect);
			tableROB_Wydruk.RegisterDzEkspl(reflect);
			tableROB_Wydruk.RegisterSkadSyZak(reflect);
			tableROB_Wydruk.RegisterSkadSyStan(reflect);
			tableROB_Wydruk.RegisterSkadSyMod(reflect);
			tableROB_Wydruk.RegisterRokS(reflect);
		}

		/// <summary>
		/// Returns true at once when RowNumber is already cached. The cache is cleared before
		/// reading, so a missing data source or row returns false and leaves nothing marked as
		/// loaded. In create mode, row 0 is a new record: its fields are set to zero, an empty
		/// string or Dates.InitialDate instead of being read.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
				return true;
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();

			if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
			{
				tableROB_Wydruk.ResetIdentity();

				if (DataSourcetableROB_Wydruk == null)
					return false;
				if (!DataSourcetableROB_Wydruk.HasRow(RowNumber))
					return false;
				DataRowView dataTableROB_Wydruk = DataSourcetableROB_Wydruk.ReadRow(RowNumber);
				tableROB_Wydruk.ReadIdentity(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSyZak(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSyStan(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSyMod(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadKRST(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadNrInw(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadNrKol(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSyDok(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadNrDok(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadNazwa(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadDataDok(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadWp(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadUd(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadStBil(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadDzEkspl(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSkadSyZak(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSkadSyStan(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadSkadSyMod(dataTableROB_Wydruk);
				tableROB_Wydruk.ReadRokS(dataTableROB_Wydruk);
			}
			else
			{
				tableROB_Wydruk.ResetIdentity();
				tableROB_Wydruk.SyZak.SY_zakladu_Z = 0; // (int)
				tableROB_Wydruk.SyStan.Konto_anal_ = 0; // (int)
				tableROB_Wydruk.SyMod.Konto_anal_ = 0; // (int)
				tableROB_Wydruk.KRST.KRST = 0; // (int)
				tableROB_Wydruk.NrInw.S_Indeks = ""; // (string)
				tableROB_Wydruk.NrKol.Nr_kolejny = 0; // (int)
				tableROB_Wydruk.SyDok.SY_dokumentu_Z = ""; // (string)
				tableROB_Wydruk.NrDok.NR_dokumentu = 0; // (int)
				tableROB_Wydruk.Nazwa.NZ_asortymentu = ""; // (string)
				tableROB_Wydruk.DataDok.Data = Dates.InitialDate;
				tableROB_Wydruk.Wp.S_Podsumowanie = 0; // (decimal)
				tableROB_Wydruk.Ud.S_Podsumowanie = 0; // (decimal)
				tableROB_Wydruk.StBil.S_Procent = 0; // (decimal)
				tableROB_Wydruk.DzEkspl.Data = Dates.InitialDate;
				tableROB_Wydruk.SkadSyZak.SY_zakladu_Z = 0; // (int)
				tableROB_Wydruk.SkadSyStan.Konto_anal_ = 0; // (int)
				tableROB_Wydruk.SkadSyMod.Konto_anal_ = 0; // (int)
				tableROB_Wydruk.RokS.Rok = 0; // (int)
			}

			TableDataRow = RowNumber;
			return true;
		}
		
		/// <summary>
		/// The filter is built only when it is null, even if dbInit is false, and its size comes
		/// from RowCount at that moment; it stays unchanged until ResetData nulls it.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
				return;
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableROB_Wydruk = new RalsaDex.TableROB_Wydruk();
				DataSourcetableROB_Wydruk = null;
				DataSourcetableROB_Wydruk = parentTask.DataSourcetableROB_Wydruk;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableROB_Wydruk.RowCount());
			}
		}

		/// <summary>
		/// True only when the rows could be positioned and the filter holds at least one entry.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
				return false;

			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Range and Locate always succeed here; they exist to be passed to TableHandler as
		/// callbacks.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		private bool Locate()
		{
			return true;
		}

		private void Browse_ROB_WydrukTable_1_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock is set around ChangeRow so a wheel event arriving during the move is
			// ignored. A negative Delta (wheel down) moves one row forward and a positive one
			// moves one row back.
			if (parentTask.executionControl == null ||
				parentTask.executionControl.TableWheelLock ||
				parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Order matters: InitializeData must supply dataFilter and the data source before
		/// TableHandler is built. If parentTask is null, no filter exists, no handler is made and
		/// the result stays true. InitializeView may move the window, so its position is copied
		/// back.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();

			bool result = true;
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_Wydruk, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize),
						new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// row is an index into Rows (0–13); data is the filtered index handed on to that row.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// If setting up the rows fails, for example because the parent task's RowLoadData returns
		/// false, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition())
				if (parentTask != null)
					parentTask.Terminate();
		}

		/// <summary>
		/// row is relative to the visible window. With dataScrollPosition 10 and row 3, the scroll
		/// bar moves to 13, but only if 13 is inside the filter and is not already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition())
					if (parentTask != null)
						parentTask.Terminate();
			}
		}

		/// <summary>
		/// The window moves just far enough to keep the selection visible. With 14 rows, position 0
		/// and Value 20, position becomes 20-14+1 = 7 and Rows[13] is selected. A later Value of 5
		/// pulls the position back to 5 and selects Rows[0].
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;

			bool setup = true;
			int lastScrollPosition = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			for (int Grid0 = 0; Grid0 < Rows.Length; Grid0++)
			{
				if (Grid0 + dataScrollPosition == DataScroll.Value)
				{
					Rows[Grid0].SelectRow(true);
					SelectedRow = Rows[Grid0];
				}
				else
					Rows[Grid0].SelectRow(false);
			}

			if (parentTask != null)
			{
				// The record is reloaded only when the task is active and the selected filtered
				// index differs from CurrentDataRow; any pending row find in TableHandler is
				// cancelled first.
				if (parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
				{
					if (tableHandler != null)
						tableHandler.CancelRowFind();
					setup = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			}

			// If the window did not move, only the selected row and the rows past the end of the
			// filter (Index -1) are refreshed; otherwise all rows are re-read for the new window.
			if (lastScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int Grid0 = 0; Grid0 < Rows.Length; Grid0++)
					if (dataFilter.Index(Grid0 + dataScrollPosition) == -1)
						Rows[Grid0].InitializeData(-1);
			}
			else
				for (int Grid0 = 0; Grid0 < Rows.Length; Grid0++)
					Rows[Grid0].InitializeData(dataFilter.Index(Grid0 + dataScrollPosition));

			return setup;
		}

		/// <summary>
		/// Common.TableRowChange turns the current value, delta and Maximum into the target value;
		/// when that equals the current value, nothing is reloaded.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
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

		/// <summary>
		/// LastRow and FirstRow express absolute jumps as deltas: Maximum - Value and -Value.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData()
		{
		}

		/// <summary>
		/// LoadData does nothing in this class. Clearing dataFilter and setting dbInit makes the
		/// next InitializeData re-read the data source and rebuild the filter from a fresh row
		/// count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Setting CurrentDataRow to -1 makes SetupRowsPosition see a different row and reload the
		/// selected record, unless the selected filter index is itself -1.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();

			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// The list is cleared first and then gets one getter per column in column order. The
		/// lambdas read the tableROB_Wydruk field each time they run, so they keep working after
		/// InitializeData replaces the record.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SyZak.SY_zakladu_Z_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SyStan.Konto_anal__String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SyMod.Konto_anal__String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.KRST.KRST_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.NrInw.S_Indeks;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.NrKol.Nr_kolejny_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SyDok.SY_dokumentu_Z;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.NrDok.NR_dokumentu_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.Nazwa.NZ_asortymentu;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.DataDok.Data_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.Wp.S_Podsumowanie_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.Ud.S_Podsumowanie_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.StBil.S_Procent_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.DzEkspl.Data_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SkadSyZak.SY_zakladu_Z_String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SkadSyStan.Konto_anal__String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.SkadSyMod.Konto_anal__String;
				}
				));
				parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{
					return tableROB_Wydruk.RokS.Rok_String;
				}
				));
		}

		/// <summary>
		/// Header captions sit at y=3 between 2-pixel Fixed3D border labels, and DataPanel starts
		/// at y=18 below them. DataScroll is docked right inside DataPanel with range 0–1 and
		/// LargeChange 1. The scroll and wheel handlers are attached last.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelRokS = new KMPRuntime.UI.WideLabel();
			this.LabelSkadSyMod = new KMPRuntime.UI.WideLabel();
			this.LabelSkadSyStan = new KMPRuntime.UI.WideLabel();
			this.LabelSkadSyZak = new KMPRuntime.UI.WideLabel();
			this.LabelDzEkspl = new KMPRuntime.UI.WideLabel();
			this.LabelStBil = new KMPRuntime.UI.WideLabel();
			this.LabelUd = new KMPRuntime.UI.WideLabel();
			this.LabelWp = new KMPRuntime.UI.WideLabel();
			this.LabelDataDok = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelNrDok = new KMPRuntime.UI.WideLabel();
			this.LabelSyDok = new KMPRuntime.UI.WideLabel();
			this.LabelNrKol = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelSyMod = new KMPRuntime.UI.WideLabel();
			this.LabelSyStan = new KMPRuntime.UI.WideLabel();
			this.LabelSyZak = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(0, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 18);
			this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(46, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 18);
			this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(110, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 18);
			this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			this.borderLabel40 = new System.Windows.Forms.Label();
			this.borderLabel40.Name = "borderLabel40";
			this.borderLabel40.AutoSize = false;
			this.borderLabel40.Text = "";
			this.borderLabel40.Location = new System.Drawing.Point(174, 0);
			this.borderLabel40.Size = new System.Drawing.Size(2, 18);
			this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel40);
			this.borderLabel41 = new System.Windows.Forms.Label();
			this.borderLabel41.Name = "borderLabel41";
			this.borderLabel41.AutoSize = false;
			this.borderLabel41.Text = "";
			this.borderLabel41.Location = new System.Drawing.Point(218, 0);
			this.borderLabel41.Size = new System.Drawing.Size(2, 18);
			this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel41);
			this.borderLabel42 = new System.Windows.Forms.Label();
			this.borderLabel42.Name = "borderLabel42";
			this.borderLabel42.AutoSize = false;
			this.borderLabel42.Text = "";
			this.borderLabel42.Location = new System.Drawing.Point(312, 0);
			this.borderLabel42.Size = new System.Drawing.Size(2, 18);
			this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel42);
			this.borderLabel43 = new System.Windows.Forms.Label();
			this.borderLabel43.Name = "borderLabel43";
			this.borderLabel43.AutoSize = false;
			this.borderLabel43.Text = "";
			this.borderLabel43.Location = new System.Drawing.Point(355, 0);
			this.borderLabel43.Size = new System.Drawing.Size(2, 18);
			this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel43);
			this.borderLabel44 = new System.Windows.Forms.Label();
			this.borderLabel44.Name = "borderLabel44";
			this.borderLabel44.AutoSize = false;
			this.borderLabel44.Text = "";
			this.borderLabel44.Location = new System.Drawing.Point(402, 0);
			this.borderLabel44.Size = new System.Drawing.Size(2, 18);
			this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel44);
			this.borderLabel45 = new System.Windows.Forms.Label();
			this.borderLabel45.Name = "borderLabel45";
			this.borderLabel45.AutoSize = false;
			this.borderLabel45.Text = "";
			this.borderLabel45.Location = new System.Drawing.Point(460, 0);
			this.borderLabel45.Size = new System.Drawing.Size(2, 18);
			this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel45);
			this.borderLabel46 = new System.Windows.Forms.Label();
			this.borderLabel46.Name = "borderLabel46";
			this.borderLabel46.AutoSize = false;
			this.borderLabel46.Text = "";
			this.borderLabel46.Location = new System.Drawing.Point(795, 0);
			this.borderLabel46.Size = new System.Drawing.Size(2, 18);
			this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel46);
			this.borderLabel47 = new System.Windows.Forms.Label();
			this.borderLabel47.Name = "borderLabel47";
			this.borderLabel47.AutoSize = false;
			this.borderLabel47.Text = "";
			this.borderLabel47.Location = new System.Drawing.Point(882, 0);
			this.borderLabel47.Size = new System.Drawing.Size(2, 18);
			this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel47);
			this.borderLabel48 = new System.Windows.Forms.Label();
			this.borderLabel48.Name = "borderLabel48";
			this.borderLabel48.AutoSize = false;
			this.borderLabel48.Text = "";
			this.borderLabel48.Location = new System.Drawing.Point(1010, 0);
			this.borderLabel48.Size = new System.Drawing.Size(2, 18);
			this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel48);
			this.borderLabel49 = new System.Windows.Forms.Label();
			this.borderLabel49.Name = "borderLabel49";
			this.borderLabel49.AutoSize = false;
			this.borderLabel49.Text = "";
			this.borderLabel49.Location = new System.Drawing.Point(1138, 0);
			this.borderLabel49.Size = new System.Drawing.Size(2, 18);
			this.borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel49);
			this.borderLabel50 = new System.Windows.Forms.Label();
			this.borderLabel50.Name = "borderLabel50";
			this.borderLabel50.AutoSize = false;
			this.borderLabel50.Text = "";
			this.borderLabel50.Location = new System.Drawing.Point(1190, 0);
			this.borderLabel50.Size = new System.Drawing.Size(2, 18);
			this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel50);
			this.borderLabel51 = new System.Windows.Forms.Label();
			this.borderLabel51.Name = "borderLabel51";
			this.borderLabel51.AutoSize = false;
			this.borderLabel51.Text = "";
			this.borderLabel51.Location = new System.Drawing.Point(1278, 0);
			this.borderLabel51.Size = new System.Drawing.Size(2, 18);
			this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel51);
			this.borderLabel52 = new System.Windows.Forms.Label();
			this.borderLabel52.Name = "borderLabel52";
			this.borderLabel52.AutoSize = false;
			this.borderLabel52.Text = "";
			this.borderLabel52.Location = new System.Drawing.Point(1349, 0);
			this.borderLabel52.Size = new System.Drawing.Size(2, 18);
			this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel52);
			this.borderLabel53 = new System.Windows.Forms.Label();
			this.borderLabel53.Name = "borderLabel53";
			this.borderLabel53.AutoSize = false;
			this.borderLabel53.Text = "";
			this.borderLabel53.Location = new System.Drawing.Point(1422, 0);
			this.borderLabel53.Size = new System.Drawing.Size(2, 18);
			this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel53);
			this.borderLabel54 = new System.Windows.Forms.Label();
			this.borderLabel54.Name = "borderLabel54";
			this.borderLabel54.AutoSize = false;
			this.borderLabel54.Text = "";
			this.borderLabel54.Location = new System.Drawing.Point(1495, 0);
			this.borderLabel54.Size = new System.Drawing.Size(2, 18);
			this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel54);
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(1500, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
			this.LabelSkadSyMod.AllowBreak = true;
			this.LabelSkadSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSkadSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSkadSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSkadSyMod.Location = new System.Drawing.Point(1428, 3);
			this.LabelSkadSyMod.Name = "LabelSkadSyMod";
			this.LabelSkadSyMod.Size = new System.Drawing.Size(62, 13);
			this.LabelSkadSyMod.TabIndex = 0;
			this.LabelSkadSyMod.TabStop = false;
			this.LabelSkadSyMod.Text = "SkadSyMod";
			this.LabelSkadSyStan.AllowBreak = true;
			this.LabelSkadSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSkadSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSkadSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSkadSyStan.Location = new System.Drawing.Point(1354, 3);
			this.LabelSkadSyStan.Name = "LabelSkadSyStan";
			this.LabelSkadSyStan.Size = new System.Drawing.Size(64, 13);
			this.LabelSkadSyStan.TabIndex = 0;
			this.LabelSkadSyStan.TabStop = false;
			this.LabelSkadSyStan.Text = "SkadSyStan";
			this.LabelSkadSyZak.AllowBreak = true;
			this.LabelSkadSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSkadSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSkadSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSkadSyZak.Location = new System.Drawing.Point(1282, 3);
			this.LabelSkadSyZak.Name = "LabelSkadSyZak";
			this.LabelSkadSyZak.Size = new System.Drawing.Size(61, 13);
			this.LabelSkadSyZak.TabIndex = 0;
			this.LabelSkadSyZak.TabStop = false;
			this.LabelSkadSyZak.Text = "SkadSyZak";
			this.LabelDzEkspl.AllowBreak = true;
			this.LabelDzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzEkspl.Location = new System.Drawing.Point(1195, 3);
			this.LabelDzEkspl.Name = "LabelDzEkspl";
			this.LabelDzEkspl.Size = new System.Drawing.Size(44, 13);
			this.LabelDzEkspl.TabIndex = 0;
			this.LabelDzEkspl.TabStop = false;
			this.LabelDzEkspl.Text = "DzEkspl";
			this.LabelStBil.AllowBreak = true;
			this.LabelStBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelStBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStBil.Location = new System.Drawing.Point(1142, 3);
			this.LabelStBil.Name = "LabelStBil";
			this.LabelStBil.Size = new System.Drawing.Size(26, 13);
			this.LabelStBil.TabIndex = 0;
			this.LabelStBil.TabStop = false;
			this.LabelStBil.Text = "StBil";
			this.LabelUd.AllowBreak = true;
			this.LabelUd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUd.Location = new System.Drawing.Point(1015, 3);
			this.LabelUd.Name = "LabelUd";
			this.LabelUd.Size = new System.Drawing.Size(19, 13);
			this.LabelUd.TabIndex = 0;
			this.LabelUd.TabStop = false;
			this.LabelUd.Text = "Ud";
			this.LabelWp.AllowBreak = true;
			this.LabelWp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWp.Location = new System.Drawing.Point(888, 3);
			this.LabelWp.Name = "LabelWp";
			this.LabelWp.Size = new System.Drawing.Size(22, 13);
			this.LabelWp.TabIndex = 0;
			this.LabelWp.TabStop = false;
			this.LabelWp.Text = "Wp";
			this.LabelDataDok.AllowBreak = true;
			this.LabelDataDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDataDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDataDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDataDok.Location = new System.Drawing.Point(800, 3);
			this.LabelDataDok.Name = "LabelDataDok";
			this.LabelDataDok.Size = new System.Drawing.Size(48, 13);
			this.LabelDataDok.TabIndex = 0;
			this.LabelDataDok.TabStop = false;
			this.LabelDataDok.Text = "DataDok";
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(465, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			this.LabelNrDok.AllowBreak = true;
			this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok.Location = new System.Drawing.Point(408, 3);
			this.LabelNrDok.Name = "LabelNrDok";
			this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNrDok.TabIndex = 0;
			this.LabelNrDok.TabStop = false;
			this.LabelNrDok.Text = "NrDok";
			this.LabelSyDok.AllowBreak = true;
			this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok.Location = new System.Drawing.Point(360, 3);
			this.LabelSyDok.Name = "LabelSyDok";
			this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
			this.LabelSyDok.TabIndex = 0;
			this.LabelSyDok.TabStop = false;
			this.LabelSyDok.Text = "SyDok";
			this.LabelNrKol.AllowBreak = true;
			this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol.Location = new System.Drawing.Point(318, 3);
			this.LabelNrKol.Name = "LabelNrKol";
			this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
			this.LabelNrKol.TabIndex = 0;
			this.LabelNrKol.TabStop = false;
			this.LabelNrKol.Text = "NrKol";
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(222, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(179, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			this.LabelSyMod.AllowBreak = true;
			this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyMod.Location = new System.Drawing.Point(115, 3);
			this.LabelSyMod.Name = "LabelSyMod";
			this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
			this.LabelSyMod.TabIndex = 0;
			this.LabelSyMod.TabStop = false;
			this.LabelSyMod.Text = "SyMod";
			this.LabelSyStan.AllowBreak = true;
			this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyStan.Location = new System.Drawing.Point(51, 3);
			this.LabelSyStan.Name = "LabelSyStan";
			this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
			this.LabelSyStan.TabIndex = 0;
			this.LabelSyStan.TabStop = false;
			this.LabelSyStan.Text = "SyStan";
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(5, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(1555, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(LabelSyZak);
			this.Controls.Add(LabelSyStan);
			this.Controls.Add(LabelSyMod);
			this.Controls.Add(LabelKRST);
			this.Controls.Add(LabelNrInw);
			this.Controls.Add(LabelNrKol);
			this.Controls.Add(LabelSyDok);
			this.Controls.Add(LabelNrDok);
			this.Controls.Add(LabelNazwa);
			this.Controls.Add(LabelDataDok);
			this.Controls.Add(LabelWp);
			this.Controls.Add(LabelUd);
			this.Controls.Add(LabelStBil);
			this.Controls.Add(LabelDzEkspl);
			this.Controls.Add(LabelSkadSyZak);
			this.Controls.Add(LabelSkadSyStan);
			this.Controls.Add(LabelSkadSyMod);
			this.Controls.Add(LabelRokS);
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1559, 294);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ROB_WydrukTable_1_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
