/*
 * A scrolling grid control that shows records from a parent task's data source, reusing a fixed
 * set of 14 row controls as the visible window moves over the data. InitializeTable wires it up:
 * InitializeData takes the parent's data source and builds a filter sized to its row count,
 * RegisterFields binds the record's fields, searchable values are registered, and a TableHandler
 * receives delegates to Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow. The
 * scroll bar, mouse wheel and navigation methods all change DataScroll.Value and then call
 * SetupRowsPosition. SetupRowsPosition slides the window, marks the selected row, asks the parent
 * to load the matching record and refills the rows. DataScroll.Value is an index into the filter,
 * and dataScrollPosition is the filter index shown in the top row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_PolaTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Built in RegisterFields against parentTask and replaced on each InitializeTable call.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Null until InitializeData runs and again after ResetData; Index(i) maps a scroll
		/// position to a data row and yields -1 past the end.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_Pola parentTask;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		private System.Windows.Forms.Label borderLabel37;
		private System.Windows.Forms.Label borderLabel38;
		private System.Windows.Forms.Label borderLabel39;
		private System.Windows.Forms.Label borderLabel40;
		private System.Windows.Forms.Label borderLabel41;
		private System.Windows.Forms.Label borderLabel42;
		private System.Windows.Forms.Label borderLabel43;
		private System.Windows.Forms.Label borderLabel44;
		private System.Windows.Forms.Label borderLabel45;
		private System.Windows.Forms.Label borderLabel46;
		private System.Windows.Forms.Label borderLabel47;
		private System.Windows.Forms.Label borderLabel48;
		private System.Windows.Forms.Label borderLabel49;
		private System.Windows.Forms.Label borderLabel50;
		private System.Windows.Forms.Label borderLabel51;
		public KMPRuntime.UI.WideLabel LabelNrBazy;
		public KMPRuntime.UI.WideLabel LabelNrPola;
		public KMPRuntime.UI.WideLabel LabelDESCa;
		public KMPRuntime.UI.WideLabel LabelPICa;
		public KMPRuntime.UI.WideLabel LabelATTRa;
		public KMPRuntime.UI.WideLabel LabelSIZa;
		public KMPRuntime.UI.WideLabel LabelWHLEa;
		public KMPRuntime.UI.WideLabel LabelDECIa;
		public KMPRuntime.UI.WideLabel LabelRNGa;
		public KMPRuntime.UI.WideLabel LabelROZMIAR;
		public KMPRuntime.UI.WideLabel LabelMAXRozmiar;
		public KMPRuntime.UI.WideLabel LabelLiteraWtaskubrows;
		public KMPRuntime.UI.WideLabel LabelLiterawtaskuexpor;
		public KMPRuntime.UI.WideLabel LabelX;
		public KMPRuntime.UI.WideLabel LabelY;
		public KMPRuntime.UI.WideLabel LabelDX;
		public KMPRuntime.UI.WideLabel LabelDY;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private Browse_PolaTableRow[] Rows;
		public Browse_PolaTableRow SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filter index displayed in Rows[0]; it survives InitializeTable calls because it is
		/// passed into the TableHandler and read back from it.
		/// </summary>
		private int dataScrollPosition = 0;
		public KMPRuntime.Database.DataEngine DataSourcetablePola;
		public RalsaDex.TablePola tablePola = new RalsaDex.TablePola();
		/// <summary>
		/// While true, the next InitializeData replaces tablePola, clears the cached row and takes
		/// the data source again from parentTask.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Data row whose values tablePola currently holds; TABLE_ROW_NOT_LOADED forces
		/// DataInitialize to read again.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_PolaTable()
			: base()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Don't build rows in designer mode
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// In the designer no rows are built, so design-time rendering needs neither
				// parentTask nor data.
				Rows = new Browse_PolaTableRow [0];
				return;
			}
			
			this.SuspendLayout ();
			// Fourteen rows stacked 20 pixels apart (row 13 at y = 260); Rows.Length is also the
			// page size for NextScreen, PreviousScreen and the window arithmetic in
			// SetupRowsPosition.
			Rows = new Browse_PolaTableRow [14];
			for (int i = 0; i < Rows.Length; i ++)
			{
				Rows [i] = new Browse_PolaTableRow ();
				Rows [i].Table = this;
				Rows [i].RowNumber = i;
				Rows [i].Location = new System.Drawing.Point (0, i * 20);
				Rows [i].Visible = (i == 0);
				DataPanel.Controls.Add (Rows [i]);
			}
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		private void RegisterFields()
		{
			// Without a parent there is nothing to bind, and reflect stays as it was.
			if (parentTask == null)
			{
				return;
			}
			this.reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tablePola.RegisterNrBazy(reflect);
			tablePola.RegisterNrPola(reflect);
			tablePola.RegisterDESCa(reflect);
			tablePola.RegisterPICa(reflect);
			tablePola.RegisterATTRa(reflect);
			tablePola.RegisterSIZa(reflect);
			tablePola.RegisterWHLEa(reflect);
			tablePola.RegisterDECIa(reflect);
			tablePola.RegisterRNGa(reflect);
			tablePola.RegisterROZMIAR(reflect);
			tablePola.RegisterMAXRozmiar(reflect);
			tablePola.RegisterLiteraWtaskubrows(reflect);
			tablePola.RegisterLiterawtaskuexpor(reflect);
			tablePola.RegisterX(reflect);
			tablePola.RegisterY(reflect);
			tablePola.RegisterDX(reflect);
			tablePola.RegisterDY(reflect);
		}

		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: if the handler asks for row 5 twice, the second call returns true without
			// reading.
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			// Cleared before any read, so an early false return leaves no row marked as loaded and
			// the next call retries.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			
			// Read an existing row unless a new one is being created
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// Reached for every row outside create mode and for rows other than 0 in create
				// mode; the identity is reset before the availability checks, so a false return
				// leaves no stale identity behind.
				tablePola.ResetIdentity();
				
				// If no data provider or row number out of index, return false
				if (DataSourcetablePola == null)
				{
					return false;
				}
				if (!DataSourcetablePola.HasRow(RowNumber))
				{
					return false;
				}
				
				// Read row
				System.Data.DataRowView row = DataSourcetablePola.ReadRow(RowNumber);
				// Identity is read first, then every field in the same order as RegisterFields.
				tablePola.ReadIdentity(row);
				tablePola.ReadNrBazy(row);
				tablePola.ReadNrPola(row);
				tablePola.ReadDESCa(row);
				tablePola.ReadPICa(row);
				tablePola.ReadATTRa(row);
				tablePola.ReadSIZa(row);
				tablePola.ReadWHLEa(row);
				tablePola.ReadDECIa(row);
				tablePola.ReadRNGa(row);
				tablePola.ReadROZMIAR(row);
				tablePola.ReadMAXRozmiar(row);
				tablePola.ReadLiteraWtaskubrows(row);
				tablePola.ReadLiterawtaskuexpor(row);
				tablePola.ReadX(row);
				tablePola.ReadY(row);
				tablePola.ReadDX(row);
				tablePola.ReadDY(row);
			}
			else
			{
				// Create mode on row 0 yields a blank record: numeric subfields become 0, text
				// fields "", and ATTRa and RNGa are assigned directly as strings.
				tablePola.ResetIdentity();
				tablePola.NrBazy.Nr_kolejny = 0;
				tablePola.NrPola.Nr_kolejny = 0;
				tablePola.DESCa.Tresc = "";
				tablePola.PICa.Tresc = "";
				tablePola.ATTRa = "";
				tablePola.SIZa.Nr_kolejny = 0;
				tablePola.WHLEa.Nr_kolejny = 0;
				tablePola.DECIa.Nr_kolejny = 0;
				tablePola.RNGa = "";
				tablePola.ROZMIAR.Nr_kolejny = 0;
				tablePola.MAXRozmiar.Nr_kolejny = 0;
				tablePola.LiteraWtaskubrows.Tresc = "";
				tablePola.Literawtaskuexpor.Tresc = "";
				tablePola.X.Nr_kolejny = 0;
				tablePola.Y.Nr_kolejny = 0;
				tablePola.DX.Nr_kolejny = 0;
				tablePola.DY.Nr_kolejny = 0;
			}
			
			// Recorded only after a successful read or blanking.
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			if (dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tablePola = new RalsaDex.TablePola();
				DataSourcetablePola = null;
				DataSourcetablePola = parentTask.DataSourcetablePola;
				dbInit = false;
			}
			
			// Setup a filter
			if (dataFilter == null)
			{
				// DataSourcetablePola must be set by this point; the filter is built only while
				// dataFilter is null, so its size stays fixed until ResetData clears it.
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetablePola.RowCount());
			}
		}

		public virtual bool FetchData()
		{
			// True only when the rows could be positioned and the filter holds at least one entry.
			if (!SetupRowsPosition())
			{
				return false;
			}
			
			return dataFilter.IndexSize() > 0;
		}

		private bool Range()
		{
			// Range and Locate always succeed; they exist only as callbacks for the TableHandler.
			return true;
		}

		private bool Locate()
		{
			return true;
		}

		private void Browse_PolaTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The wheel is ignored with no execution control, while a previous wheel step still
			// holds the lock, or while keys are disabled.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}
			// Each wheel event moves exactly one row whatever the size of Delta: a negative Delta
			// (scroll down) means the next row.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			// InitializeData runs first so that RegisterFields binds the current tablePola
			// instance and the data source exists before the handler is built.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			
			bool rangeSuccess = true;
			// With no filter (no parent) no handler is created and the method reports success.
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetablePola, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				rangeSuccess = tableHandler.InitializeView(findRow);
				// The handler may pick a different start position, so it is copied back for
				// SetupRowsPosition.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return rangeSuccess;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void InitializeRow(int row, int data)
		{
			// row is the screen slot; data is the data row index, or -1 for an empty slot.
			Rows [row].InitializeData(data);
		}

		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Runs InitializeData again so that a pending reset (dbInit) is picked up before
			// repositioning; the parent terminates if its record cannot load.
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// Force row index, only changes by outside task
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}

		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool recordLoaded = true;
			
			int oldDataScrollPosition = dataScrollPosition;
			// Window slide, for example with 14 rows and window 0: moving to 20 gives 20 - 14 + 1
			// = 7, so rows show 7..20 and the last slot is selected; moving back up to 5 sets the
			// window to 5, with the top slot selected.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			
			// Setup rows, mark the current one
			for (int j = 0; j < Rows.Length; j++)
			{
				if (j + dataScrollPosition == DataScroll.Value)
				{
					Rows [j].SelectRow (true);
					SelectedRow = Rows [j];
				}
				else
				{
					Rows [j].SelectRow (false);
				}
			}
			
			// The parent reloads only when active, at a non-negative position, and when its
			// current row differs from the filter's row; any running row search is cancelled
			// first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0)
			{
				// Find current task records
				if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
				{
					if (tableHandler != null)
					{
						tableHandler.CancelRowFind();
					}
					recordLoaded = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			}
			
			// If the window did not move, only the selected slot is refreshed and slots past the
			// data end are blanked; otherwise every slot is refilled.
			if (oldDataScrollPosition == dataScrollPosition)
			{
				// Initialize current row
				Rows [DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

				// Empty rows on end of table
				for (int j = 0; j < Rows.Length; j++)
				{
					if (dataFilter.Index(j + dataScrollPosition) == -1)
					{
						Rows [j].InitializeData(-1);
					}
				}
			}
			else
			{
				for (int j = 0; j < Rows.Length; j++)
				{
					Rows [j].InitializeData(dataFilter.Index(j + dataScrollPosition));
				}
			}
			
			return recordLoaded;
		}

		private void ChangeRow(int delta)
		{
			// Common.TableRowChange computes the target from the current value, the delta and
			// Maximum; if that equals the current value, nothing changes.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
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
			ChangeRow(- Rows.Length);
		}

		public virtual void LastRow()
		{
			// Delta reaches Maximum exactly, e.g. value 3 and Maximum 40 give +37; FirstRow uses
			// -Value to reach 0.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(- DataScroll.Value);
		}

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			LoadData();
			
			// Together these force the next InitializeData to take the data source again and
			// rebuild the filter from the current row count.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the current-row comparison in SetupRowsPosition differ, so the
			// parent reloads its record after the refresh.
			parentTask.executionControl.CurrentDataRow = - 1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			
			// The lambdas read the tablePola field at search time, so they follow a replacement
			// made by InitializeData without being registered again.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.NrBazy.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.NrPola.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.DESCa.Tresc));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.PICa.Tresc));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.ATTRa));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.SIZa.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.WHLEa.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.DECIa.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.RNGa));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.ROZMIAR.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.MAXRozmiar.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.LiteraWtaskubrows.Tresc));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.Literawtaskuexpor.Tresc));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.X.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.Y.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.DX.Nr_kolejny_String));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => tablePola.DY.Nr_kolejny_String));
		}

		/// <summary>
		/// Creates the header labels and the 2-pixel Fixed3D separators at fixed x positions,
		/// places the row panel below the header with the scroll bar docked right inside it, and
		/// attaches the scroll and wheel handlers last.
		/// </summary>
		private void InitializeComponent()
		{
			LabelNrBazy = new KMPRuntime.UI.WideLabel();
			LabelNrPola = new KMPRuntime.UI.WideLabel();
			LabelDESCa = new KMPRuntime.UI.WideLabel();
			LabelPICa = new KMPRuntime.UI.WideLabel();
			LabelATTRa = new KMPRuntime.UI.WideLabel();
			LabelSIZa = new KMPRuntime.UI.WideLabel();
			LabelWHLEa = new KMPRuntime.UI.WideLabel();
			LabelDECIa = new KMPRuntime.UI.WideLabel();
			LabelRNGa = new KMPRuntime.UI.WideLabel();
			LabelROZMIAR = new KMPRuntime.UI.WideLabel();
			LabelMAXRozmiar = new KMPRuntime.UI.WideLabel();
			LabelLiteraWtaskubrows = new KMPRuntime.UI.WideLabel();
			LabelLiterawtaskuexpor = new KMPRuntime.UI.WideLabel();
			LabelX = new KMPRuntime.UI.WideLabel();
			LabelY = new KMPRuntime.UI.WideLabel();
			LabelDX = new KMPRuntime.UI.WideLabel();
			LabelDY = new KMPRuntime.UI.WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// borderLabel35
			// 
			borderLabel35 = new System.Windows.Forms.Label();
			borderLabel35.Name = "borderLabel35";
			borderLabel35.AutoSize = false;
			borderLabel35.Text = "";
			borderLabel35.Location = new System.Drawing.Point(0, 0);
			borderLabel35.Size = new System.Drawing.Size(2, 18);
			borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel35);
			// 
			// borderLabel36
			// 
			borderLabel36 = new System.Windows.Forms.Label();
			borderLabel36.Name = "borderLabel36";
			borderLabel36.AutoSize = false;
			borderLabel36.Text = "";
			borderLabel36.Location = new System.Drawing.Point(49, 0);
			borderLabel36.Size = new System.Drawing.Size(2, 18);
			borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel36);
			// 
			// borderLabel37
			// 
			borderLabel37 = new System.Windows.Forms.Label();
			borderLabel37.Name = "borderLabel37";
			borderLabel37.AutoSize = false;
			borderLabel37.Text = "";
			borderLabel37.Location = new System.Drawing.Point(96, 0);
			borderLabel37.Size = new System.Drawing.Size(2, 18);
			borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel37);
			// 
			// borderLabel38
			// 
			borderLabel38 = new System.Windows.Forms.Label();
			borderLabel38.Name = "borderLabel38";
			borderLabel38.AutoSize = false;
			borderLabel38.Text = "";
			borderLabel38.Location = new System.Drawing.Point(321, 0);
			borderLabel38.Size = new System.Drawing.Size(2, 18);
			borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel38);
			// 
			// borderLabel39
			// 
			borderLabel39 = new System.Windows.Forms.Label();
			borderLabel39.Name = "borderLabel39";
			borderLabel39.AutoSize = false;
			borderLabel39.Text = "";
			borderLabel39.Location = new System.Drawing.Point(546, 0);
			borderLabel39.Size = new System.Drawing.Size(2, 18);
			borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel39);
			// 
			// borderLabel40
			// 
			borderLabel40 = new System.Windows.Forms.Label();
			borderLabel40.Name = "borderLabel40";
			borderLabel40.AutoSize = false;
			borderLabel40.Text = "";
			borderLabel40.Location = new System.Drawing.Point(596, 0);
			borderLabel40.Size = new System.Drawing.Size(2, 18);
			borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel40);
			// 
			// borderLabel41
			// 
			borderLabel41 = new System.Windows.Forms.Label();
			borderLabel41.Name = "borderLabel41";
			borderLabel41.AutoSize = false;
			borderLabel41.Text = "";
			borderLabel41.Location = new System.Drawing.Point(639, 0);
			borderLabel41.Size = new System.Drawing.Size(2, 18);
			borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel41);
			// 
			// borderLabel42
			// 
			borderLabel42 = new System.Windows.Forms.Label();
			borderLabel42.Name = "borderLabel42";
			borderLabel42.AutoSize = false;
			borderLabel42.Text = "";
			borderLabel42.Location = new System.Drawing.Point(691, 0);
			borderLabel42.Size = new System.Drawing.Size(2, 18);
			borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel42);
			// 
			// borderLabel43
			// 
			borderLabel43 = new System.Windows.Forms.Label();
			borderLabel43.Name = "borderLabel43";
			borderLabel43.AutoSize = false;
			borderLabel43.Text = "";
			borderLabel43.Location = new System.Drawing.Point(738, 0);
			borderLabel43.Size = new System.Drawing.Size(2, 18);
			borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel43);
			// 
			// borderLabel44
			// 
			borderLabel44 = new System.Windows.Forms.Label();
			borderLabel44.Name = "borderLabel44";
			borderLabel44.AutoSize = false;
			borderLabel44.Text = "";
			borderLabel44.Location = new System.Drawing.Point(1452, 0);
			borderLabel44.Size = new System.Drawing.Size(2, 18);
			borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel44);
			// 
			// borderLabel45
			// 
			borderLabel45 = new System.Windows.Forms.Label();
			borderLabel45.Name = "borderLabel45";
			borderLabel45.AutoSize = false;
			borderLabel45.Text = "";
			borderLabel45.Location = new System.Drawing.Point(1518, 0);
			borderLabel45.Size = new System.Drawing.Size(2, 18);
			borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel45);
			// 
			// borderLabel46
			// 
			borderLabel46 = new System.Windows.Forms.Label();
			borderLabel46.Name = "borderLabel46";
			borderLabel46.AutoSize = false;
			borderLabel46.Text = "";
			borderLabel46.Location = new System.Drawing.Point(1594, 0);
			borderLabel46.Size = new System.Drawing.Size(2, 18);
			borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel46);
			// 
			// borderLabel47
			// 
			borderLabel47 = new System.Windows.Forms.Label();
			borderLabel47.Name = "borderLabel47";
			borderLabel47.AutoSize = false;
			borderLabel47.Text = "";
			borderLabel47.Location = new System.Drawing.Point(1819, 0);
			borderLabel47.Size = new System.Drawing.Size(2, 18);
			borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel47);
			// 
			// borderLabel48
			// 
			borderLabel48 = new System.Windows.Forms.Label();
			borderLabel48.Name = "borderLabel48";
			borderLabel48.AutoSize = false;
			borderLabel48.Text = "";
			borderLabel48.Location = new System.Drawing.Point(2044, 0);
			borderLabel48.Size = new System.Drawing.Size(2, 18);
			borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel48);
			// 
			// borderLabel49
			// 
			borderLabel49 = new System.Windows.Forms.Label();
			borderLabel49.Name = "borderLabel49";
			borderLabel49.AutoSize = false;
			borderLabel49.Text = "";
			borderLabel49.Location = new System.Drawing.Point(2086, 0);
			borderLabel49.Size = new System.Drawing.Size(2, 18);
			borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel49);
			// 
			// borderLabel50
			// 
			borderLabel50 = new System.Windows.Forms.Label();
			borderLabel50.Name = "borderLabel50";
			borderLabel50.AutoSize = false;
			borderLabel50.Text = "";
			borderLabel50.Location = new System.Drawing.Point(2129, 0);
			borderLabel50.Size = new System.Drawing.Size(2, 18);
			borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel50);
			// 
			// borderLabel51
			// 
			borderLabel51 = new System.Windows.Forms.Label();
			borderLabel51.Name = "borderLabel51";
			borderLabel51.AutoSize = false;
			borderLabel51.Text = "";
			borderLabel51.Location = new System.Drawing.Point(2171, 0);
			borderLabel51.Size = new System.Drawing.Size(2, 18);
			borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel51);
			// 
			// LabelDY
			// 
			LabelDY.AllowBreak = true;
			LabelDY.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDY.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDY.Location = new System.Drawing.Point(2176, 3);
			LabelDY.Name = "LabelDY";
			LabelDY.Size = new System.Drawing.Size(20, 13);
			LabelDY.TabIndex = 0;
			LabelDY.TabStop = false;
			LabelDY.Text = "DY";
			// 
			// LabelDX
			// 
			LabelDX.AllowBreak = true;
			LabelDX.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDX.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDX.Location = new System.Drawing.Point(2134, 3);
			LabelDX.Name = "LabelDX";
			LabelDX.Size = new System.Drawing.Size(20, 13);
			LabelDX.TabIndex = 0;
			LabelDX.TabStop = false;
			LabelDX.Text = "DX";
			// 
			// LabelY
			// 
			LabelY.AllowBreak = true;
			LabelY.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelY.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelY.Location = new System.Drawing.Point(2091, 3);
			LabelY.Name = "LabelY";
			LabelY.Size = new System.Drawing.Size(12, 13);
			LabelY.TabIndex = 0;
			LabelY.TabStop = false;
			LabelY.Text = "Y";
			// 
			// LabelX
			// 
			LabelX.AllowBreak = true;
			LabelX.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelX.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelX.Location = new System.Drawing.Point(2049, 3);
			LabelX.Name = "LabelX";
			LabelX.Size = new System.Drawing.Size(12, 13);
			LabelX.TabIndex = 0;
			LabelX.TabStop = false;
			LabelX.Text = "X";
			// 
			// LabelLiterawtaskuexpor
			// 
			LabelLiterawtaskuexpor.AllowBreak = true;
			LabelLiterawtaskuexpor.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelLiterawtaskuexpor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelLiterawtaskuexpor.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelLiterawtaskuexpor.Location = new System.Drawing.Point(1824, 3);
			LabelLiterawtaskuexpor.Name = "LabelLiterawtaskuexpor";
			LabelLiterawtaskuexpor.Size = new System.Drawing.Size(91, 13);
			LabelLiterawtaskuexpor.TabIndex = 0;
			LabelLiterawtaskuexpor.TabStop = false;
			LabelLiterawtaskuexpor.Text = "Literawtaskuexpor";
			// 
			// LabelLiteraWtaskubrows
			// 
			LabelLiteraWtaskubrows.AllowBreak = true;
			LabelLiteraWtaskubrows.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelLiteraWtaskubrows.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelLiteraWtaskubrows.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelLiteraWtaskubrows.Location = new System.Drawing.Point(1599, 3);
			LabelLiteraWtaskubrows.Name = "LabelLiteraWtaskubrows";
			LabelLiteraWtaskubrows.Size = new System.Drawing.Size(96, 13);
			LabelLiteraWtaskubrows.TabIndex = 0;
			LabelLiteraWtaskubrows.TabStop = false;
			LabelLiteraWtaskubrows.Text = "LiteraWtaskubrows";
			// 
			// LabelMAXRozmiar
			// 
			LabelMAXRozmiar.AllowBreak = true;
			LabelMAXRozmiar.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelMAXRozmiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelMAXRozmiar.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelMAXRozmiar.Location = new System.Drawing.Point(1522, 3);
			LabelMAXRozmiar.Name = "LabelMAXRozmiar";
			LabelMAXRozmiar.Size = new System.Drawing.Size(66, 13);
			LabelMAXRozmiar.TabIndex = 0;
			LabelMAXRozmiar.TabStop = false;
			LabelMAXRozmiar.Text = "MAXRozmiar";
			// 
			// LabelROZMIAR
			// 
			LabelROZMIAR.AllowBreak = true;
			LabelROZMIAR.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelROZMIAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelROZMIAR.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelROZMIAR.Location = new System.Drawing.Point(1458, 3);
			LabelROZMIAR.Name = "LabelROZMIAR";
			LabelROZMIAR.Size = new System.Drawing.Size(55, 13);
			LabelROZMIAR.TabIndex = 0;
			LabelROZMIAR.TabStop = false;
			LabelROZMIAR.Text = "ROZMIAR";
			// 
			// LabelRNGa
			// 
			LabelRNGa.AllowBreak = true;
			LabelRNGa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRNGa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelRNGa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRNGa.Location = new System.Drawing.Point(742, 3);
			LabelRNGa.Name = "LabelRNGa";
			LabelRNGa.Size = new System.Drawing.Size(35, 13);
			LabelRNGa.TabIndex = 0;
			LabelRNGa.TabStop = false;
			LabelRNGa.Text = "RNGa";
			// 
			// LabelDECIa
			// 
			LabelDECIa.AllowBreak = true;
			LabelDECIa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDECIa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDECIa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDECIa.Location = new System.Drawing.Point(696, 3);
			LabelDECIa.Name = "LabelDECIa";
			LabelDECIa.Size = new System.Drawing.Size(36, 13);
			LabelDECIa.TabIndex = 0;
			LabelDECIa.TabStop = false;
			LabelDECIa.Text = "DECIa";
			// 
			// LabelWHLEa
			// 
			LabelWHLEa.AllowBreak = true;
			LabelWHLEa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWHLEa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelWHLEa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWHLEa.Location = new System.Drawing.Point(644, 3);
			LabelWHLEa.Name = "LabelWHLEa";
			LabelWHLEa.Size = new System.Drawing.Size(42, 13);
			LabelWHLEa.TabIndex = 0;
			LabelWHLEa.TabStop = false;
			LabelWHLEa.Text = "WHLEa";
			// 
			// LabelSIZa
			// 
			LabelSIZa.AllowBreak = true;
			LabelSIZa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSIZa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelSIZa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSIZa.Location = new System.Drawing.Point(601, 3);
			LabelSIZa.Name = "LabelSIZa";
			LabelSIZa.Size = new System.Drawing.Size(28, 13);
			LabelSIZa.TabIndex = 0;
			LabelSIZa.TabStop = false;
			LabelSIZa.Text = "SIZa";
			// 
			// LabelATTRa
			// 
			LabelATTRa.AllowBreak = true;
			LabelATTRa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelATTRa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelATTRa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelATTRa.Location = new System.Drawing.Point(551, 3);
			LabelATTRa.Name = "LabelATTRa";
			LabelATTRa.Size = new System.Drawing.Size(40, 13);
			LabelATTRa.TabIndex = 0;
			LabelATTRa.TabStop = false;
			LabelATTRa.Text = "ATTRa";
			// 
			// LabelPICa
			// 
			LabelPICa.AllowBreak = true;
			LabelPICa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPICa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelPICa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPICa.Location = new System.Drawing.Point(326, 3);
			LabelPICa.Name = "LabelPICa";
			LabelPICa.Size = new System.Drawing.Size(28, 13);
			LabelPICa.TabIndex = 0;
			LabelPICa.TabStop = false;
			LabelPICa.Text = "PICa";
			// 
			// LabelDESCa
			// 
			LabelDESCa.AllowBreak = true;
			LabelDESCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDESCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDESCa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDESCa.Location = new System.Drawing.Point(101, 3);
			LabelDESCa.Name = "LabelDESCa";
			LabelDESCa.Size = new System.Drawing.Size(40, 13);
			LabelDESCa.TabIndex = 0;
			LabelDESCa.TabStop = false;
			LabelDESCa.Text = "DESCa";
			// 
			// LabelNrPola
			// 
			LabelNrPola.AllowBreak = true;
			LabelNrPola.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrPola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNrPola.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrPola.Location = new System.Drawing.Point(54, 3);
			LabelNrPola.Name = "LabelNrPola";
			LabelNrPola.Size = new System.Drawing.Size(38, 13);
			LabelNrPola.TabIndex = 0;
			LabelNrPola.TabStop = false;
			LabelNrPola.Text = "NrPola";
			// 
			// LabelNrBazy
			// 
			LabelNrBazy.AllowBreak = true;
			LabelNrBazy.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrBazy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNrBazy.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrBazy.Location = new System.Drawing.Point(5, 3);
			LabelNrBazy.Name = "LabelNrBazy";
			LabelNrBazy.Size = new System.Drawing.Size(39, 13);
			LabelNrBazy.TabIndex = 0;
			LabelNrBazy.TabStop = false;
			LabelNrBazy.Text = "NrBazy";
			// 
			// DataPanel
			// 
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 18);
			DataPanel.Size = new System.Drawing.Size(2231, 272);
			// 
			// DataScroll
			// 
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(LabelNrBazy);
			this.Controls.Add(LabelNrPola);
			this.Controls.Add(LabelDESCa);
			this.Controls.Add(LabelPICa);
			this.Controls.Add(LabelATTRa);
			this.Controls.Add(LabelSIZa);
			this.Controls.Add(LabelWHLEa);
			this.Controls.Add(LabelDECIa);
			this.Controls.Add(LabelRNGa);
			this.Controls.Add(LabelROZMIAR);
			this.Controls.Add(LabelMAXRozmiar);
			this.Controls.Add(LabelLiteraWtaskubrows);
			this.Controls.Add(LabelLiterawtaskuexpor);
			this.Controls.Add(LabelX);
			this.Controls.Add(LabelY);
			this.Controls.Add(LabelDX);
			this.Controls.Add(LabelDY);
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(2235, 294);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_PolaTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
