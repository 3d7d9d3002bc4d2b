/*
 * Shows a fixed page of row controls over the rows of the parent task's data source and keeps the
 * selected row in step with the vertical scroll bar. InitializeTable has to run first:
 * InitializeData takes the data source from the parent and builds a DataFilter, RegisterFields
 * binds the record fields, and a TableHandler is built that calls back into Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow. Navigation statements and the mouse wheel
 * go through ChangeRow, which moves DataScroll.Value and then SetupRowsPosition redraws the rows
 * and loads the parent's current row. If that load fails, the parent task is terminated. ResetData
 * and ViewRefresh drop the cached state so the next InitializeData rebuilds it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// The grid of Browse_WykazUpr: 14 rows Browse_WykazUprTableRow over TableWykazUpr, scrolled over the rows of the task's data source (written as the in-build grids are).
	/// </summary>
	public class Browse_WykazUprTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// InitializeData and the create-mode branch of DataInitialize replace this instance. The
		/// search lambdas read the field on each call, so they follow the replacement.
		/// </summary>
		public RalsaDex.TableWykazUpr tableWykazUpr = new RalsaDex.TableWykazUpr();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableWykazUpr, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Stays null until InitializeData builds it, and ResetData sets it back to null. Index(i)
		/// maps a scroll position to a data row, and -1 means no data there.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iImport_1_79.Browse_WykazUpr parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_WykazUprTableRow[] Rows;
		// Rows access
		public Browse_WykazUprTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data position shown in Rows[0], so the visible window is dataScrollPosition to
		/// dataScrollPosition + 13. It is passed into each new TableHandler and read back
		/// afterwards, so it survives InitializeTable.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableWykazUpr;
		public KMPRuntime.UI.WideLabel LabelRok_Rok;
		public KMPRuntime.UI.WideLabel LabelKlucz;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelOpis;
		public KMPRuntime.UI.WideLabel LabelNrKol;
		public KMPRuntime.UI.WideLabel LabelCzyDane;
		public KMPRuntime.UI.WideLabel LabelSlownik;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;


		/// Constructor
		public Browse_WykazUprTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// With no rows in design mode, every loop over Rows does nothing.
				Rows = new Browse_WykazUprTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_WykazUprTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_WykazUprTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Rows sit 20 pixels apart, so 14 rows fill the 280-pixel DataPanel exactly.
					Rows[i].Location = new Point(0, i * 20);
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent there is nothing to bind, and reflect keeps its previous value.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableWykazUpr.RegisterRok(reflect);
			tableWykazUpr.RegisterKlucz(reflect);
			tableWykazUpr.RegisterNazwa(reflect);
			tableWykazUpr.RegisterOpis(reflect);
			tableWykazUpr.RegisterNrKol(reflect);
			tableWykazUpr.RegisterCzyDane(reflect);
			tableWykazUpr.RegisterSlownik(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableWykazUpr.
			if (RowNumber == TableDataRow)return true;
			// Clearing the marker before reading means that a return of false below leaves no row
			// marked as loaded, so the next call for the same row reads it again.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// The data source is read for every row except row 0 in create mode. For example, in
			// create mode row 3 is still read.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableWykazUpr.ResetIdentity();
				if (DataSourcetableWykazUpr == null)return false;
				if (!DataSourcetableWykazUpr.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableWykazUpr.ReadRow(RowNumber);
				tableWykazUpr.ReadIdentity(row);
				tableWykazUpr.ReadRok(row);
				tableWykazUpr.ReadKlucz(row);
				tableWykazUpr.ReadNazwa(row);
				tableWykazUpr.ReadOpis(row);
				tableWykazUpr.ReadNrKol(row);
				tableWykazUpr.ReadCzyDane(row);
				tableWykazUpr.ReadSlownik(row);
			}
			else
			{
				// a new record starts with the default values of a fresh one
				tableWykazUpr = new RalsaDex.TableWykazUpr();
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// True on first use and after ResetData: the record object is rebuilt and the data
			// source is fetched again. TableDataRow is cleared so that DataInitialize cannot skip
			// a row cached under the old source.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableWykazUpr = new RalsaDex.TableWykazUpr();
				DataSourcetableWykazUpr = null;
				DataSourcetableWykazUpr = parentTask.DataSourcetableWykazUpr;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// Sized from the data source's row count at the moment of creation, and rebuilt
				// only after ResetData clears it.
				dataFilter = new DataFilter(DataSourcetableWykazUpr.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			// True only when the rows could be positioned and the filter holds at least one row.
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// Returns true for every row.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			// Returns true for every row.
			return true;
		}
		// Other Event Handlers
		private void Browse_WykazUprTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock is held while ChangeRow runs, so a wheel event that arrives during that
			// time returns at once. Each event moves one row whatever the size of Delta: a
			// negative Delta moves forward and a positive one moves back.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// The filter stays null when InitializeData returned early for lack of a parent. In
			// that case no handler is built and the method reports true.
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableWykazUpr,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
				// InitializeView may move the window, so the position is copied back for
				// SetupRowsPosition.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return DataOk;
		}
		public virtual void TerminateTable()
		{
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
		}
		public virtual void InitializeRow(int row, int data)
		{
			// Callback for the table handler: row indexes Rows (0 to 13), and data is a data
			// index, or -1 for an empty row.
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition())
			{
				if (parentTask != null)parentTask.Terminate();
			}
		}
		// this is called when some action within the task was initiated which changes the current row 
		public virtual void TaskRecordInitialize(int row)
		{
			// position to the new row
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition())
				{
					if (parentTask != null)parentTask.Terminate();
				}
			}
		}
		// This routine updates controls from the database to reflect the task row scrolling
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)return true;
			bool DataSourceOk = true;

			int previousDataScrollPosition = dataScrollPosition;
			// The window is shifted only as far as needed to keep DataScroll.Value visible. For
			// example, at position 10 a value of 5 makes 5 the top row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// At position 0 a value of 20 gives 20 - 14 + 1 = 7, so rows 7 to 20 are shown with
			// the selection in the last row.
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
			// The parent loads data only while it is active and its current row differs from the
			// selected one. Any pending row find is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row and the rows past the data, which
			// get -1, are refreshed; otherwise all 14 rows are reloaded.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		private void ChangeRow(int delta)
		{
			// Nothing happens when the computed value equals the current one, so the rows are not
			// redrawn.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition())
				{
					if (parentTask != null)parentTask.Terminate();
				}
			}
		}
		// based on task statement
		// Statements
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
			// One screen is Rows.Length, which is 14 rows.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// The delta is the distance to the end. For example, a value of 3 with Maximum 40
			// gives a delta of 37.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The negative of the current value, a delta that added to it gives 0.
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// Only flags state here. The table object, data source and filter are rebuilt on the
			// next InitializeData.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the comparison in SetupRowsPosition differ for any real data row,
			// so the parent reloads the selected row.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Cleared first so that repeated InitializeTable calls do not pile up duplicate
			// entries. The seven values follow the column order.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableWykazUpr when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.Rok.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.Klucz));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.Nazwa));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.Opis));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.NrKol_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.CzyDane_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableWykazUpr.Slownik));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelKlucz = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelOpis = new KMPRuntime.UI.WideLabel();
			this.LabelNrKol = new KMPRuntime.UI.WideLabel();
			this.LabelCzyDane = new KMPRuntime.UI.WideLabel();
			this.LabelSlownik = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel1 = new System.Windows.Forms.Label();
			this.borderLabel1.Name = "borderLabel1";
			this.borderLabel1.AutoSize = false;
			this.borderLabel1.Text = "";
			this.borderLabel1.Location = new System.Drawing.Point(0, 0);
			this.borderLabel1.Size = new System.Drawing.Size(2, 18);
			this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel1);
			this.borderLabel2 = new System.Windows.Forms.Label();
			this.borderLabel2.Name = "borderLabel2";
			this.borderLabel2.AutoSize = false;
			this.borderLabel2.Text = "";
			this.borderLabel2.Location = new System.Drawing.Point(42, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(198, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(632, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(1208, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(1271, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(1329, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			// 
			// LabelRok_Rok
			// 
			this.LabelRok_Rok.AllowBreak = true;
			this.LabelRok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_Rok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok_Rok.Name = "LabelRok_Rok";
			this.LabelRok_Rok.Size = new System.Drawing.Size(32, 13);
			this.LabelRok_Rok.TabIndex = 0;
			this.LabelRok_Rok.TabStop = false;
			this.LabelRok_Rok.Text = "Rok";
			// 
			// LabelKlucz
			// 
			this.LabelKlucz.AllowBreak = true;
			this.LabelKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKlucz.Location = new System.Drawing.Point(48, 3);
			this.LabelKlucz.Name = "LabelKlucz";
			this.LabelKlucz.Size = new System.Drawing.Size(145, 13);
			this.LabelKlucz.TabIndex = 0;
			this.LabelKlucz.TabStop = false;
			this.LabelKlucz.Text = "Klucz";
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(202, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(425, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// LabelOpis
			// 
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(638, 3);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(565, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			// 
			// LabelNrKol
			// 
			this.LabelNrKol.AllowBreak = true;
			this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol.Location = new System.Drawing.Point(1212, 3);
			this.LabelNrKol.Name = "LabelNrKol";
			this.LabelNrKol.Size = new System.Drawing.Size(54, 13);
			this.LabelNrKol.TabIndex = 0;
			this.LabelNrKol.TabStop = false;
			this.LabelNrKol.Text = "NrKol";
			// 
			// LabelCzyDane
			// 
			this.LabelCzyDane.AllowBreak = true;
			this.LabelCzyDane.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCzyDane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCzyDane.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCzyDane.Location = new System.Drawing.Point(1276, 3);
			this.LabelCzyDane.Name = "LabelCzyDane";
			this.LabelCzyDane.Size = new System.Drawing.Size(12, 13);
			this.LabelCzyDane.TabIndex = 0;
			this.LabelCzyDane.TabStop = false;
			this.LabelCzyDane.Text = "CzyDane";
			// 
			// LabelSlownik
			// 
			this.LabelSlownik.AllowBreak = true;
			this.LabelSlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSlownik.Location = new System.Drawing.Point(1334, 3);
			this.LabelSlownik.Name = "LabelSlownik";
			this.LabelSlownik.Size = new System.Drawing.Size(145, 13);
			this.LabelSlownik.TabIndex = 0;
			this.LabelSlownik.TabStop = false;
			this.LabelSlownik.Text = "Slownik";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(1525, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_WykazUprTable
			// 
			this.Controls.Add(this.LabelRok_Rok);
			this.Controls.Add(this.LabelKlucz);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.LabelNrKol);
			this.Controls.Add(this.LabelCzyDane);
			this.Controls.Add(this.LabelSlownik);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1529, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_WykazUprTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_WykazUprTable
} // ZenteNor.iImport_1_79
