/*
 * Shows a scrollable grid of up to 14 rows bound to the parent task's data source, keeping one row
 * selected in step with the scroll bar value. InitializeTable prepares the shared record
 * tableAMSlDost, a DataFilter sized from the source's row count, and a TableHandler that calls
 * back into Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow. SetupRowsPosition
 * turns the scroll bar value into a window offset, marks the selected row, asks the parent task to
 * load that data row and refreshes the row controls. Navigation statements and the mouse wheel go
 * through ChangeRow. In ChangeRow, scroll events and TaskRecordInitialize, a failed positioning
 * terminates the parent task.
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

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Summary description for Browse_SDostawTable.
	/// </summary>
	public class Browse_SDostawTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// One record object is shared by every row. DataInitialize overwrites it with whichever
		/// data row was asked for last, and InitializeData replaces it with a new object when
		/// dbInit is set.
		/// </summary>
		public RalsaDex.TableAMSlDost tableAMSlDost = new RalsaDex.TableAMSlDost();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableAMSlDost, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Maps scroll positions to data row numbers, and SetupRowsPosition blanks a slot whose
		/// Index is -1. It is null until InitializeData creates it, and ResetData sets it back to
		/// null.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_SDostaw parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_SDostawTableRow[] Rows;
		// Rows access
		public Browse_SDostawTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// The scroll value shown in Rows[0]. It is kept so the visible window only moves when the
		/// selection leaves it, and it is handed to and read back from each new TableHandler.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableAMSlDost;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelDostawca;
		public KMPRuntime.UI.WideLabel LabelNaDostaw;
		public KMPRuntime.UI.WideLabel LabelKodPoczt;
		public KMPRuntime.UI.WideLabel LabelMiasto;
		public KMPRuntime.UI.WideLabel LabelUlica;
		public KMPRuntime.UI.WideLabel LabelPoczta;
		public KMPRuntime.UI.WideLabel LabelRegon1;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;


		/// Constructor
		public Browse_SDostawTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// At design time Rows stays empty, so every loop over Rows does nothing.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_SDostawTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_SDostawTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_SDostawTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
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
			// Without a parent task there is nothing to build a FieldStack on, so reflect is left
			// as it was.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableAMSlDost.RegisterRok(reflect);
			tableAMSlDost.RegisterDostawca(reflect);
			tableAMSlDost.RegisterNaDostaw(reflect);
			tableAMSlDost.RegisterKodPoczt(reflect);
			tableAMSlDost.RegisterMiasto(reflect);
			tableAMSlDost.RegisterUlica(reflect);
			tableAMSlDost.RegisterPoczta(reflect);
			tableAMSlDost.RegisterRegon1(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableAMSlDost.
			if (RowNumber == TableDataRow)return true;
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// Only row 0 in create mode gets default values; every other case reads from the data
			// source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableAMSlDost.ResetIdentity();
				// On either early false return TableDataRow stays TABLE_ROW_NOT_LOADED, so the
				// next call for the same row tries the read again.
				if (DataSourcetableAMSlDost == null)return false;
				if (!DataSourcetableAMSlDost.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableAMSlDost.ReadRow(RowNumber);
				tableAMSlDost.ReadIdentity(row);
				tableAMSlDost.ReadRok(row);
				tableAMSlDost.ReadDostawca(row);
				tableAMSlDost.ReadNaDostaw(row);
				tableAMSlDost.ReadKodPoczt(row);
				tableAMSlDost.ReadMiasto(row);
				tableAMSlDost.ReadUlica(row);
				tableAMSlDost.ReadPoczta(row);
				tableAMSlDost.ReadRegon1(row);
			}
			else
			{
				tableAMSlDost.ResetIdentity();
				// set default values
				tableAMSlDost.Rok = 0;
				tableAMSlDost.Dostawca = 0;
				tableAMSlDost.NaDostaw = "";
				tableAMSlDost.KodPoczt = "";
				tableAMSlDost.Miasto = "";
				tableAMSlDost.Ulica = "";
				tableAMSlDost.Poczta = "";
				tableAMSlDost.Regon1 = "";
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// dbInit, true at start and after ResetData, swaps in a new record and re-reads the
			// parent's data source, then clears itself so later calls keep both.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableAMSlDost = new RalsaDex.TableAMSlDost();
				DataSourcetableAMSlDost = null;
				DataSourcetableAMSlDost = parentTask.DataSourcetableAMSlDost;
				dbInit = false;
			}
			// The filter is sized once from the source's row count at this moment; it is rebuilt
			// only after ResetData sets it back to null.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableAMSlDost.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			// Returns false when positioning fails, otherwise whether the filter holds any
			// entries.
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			return true;
		}
		// Other Event Handlers
		private void Browse_SDostawTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// TableWheelLock stops a second wheel event from moving rows while the first is still
			// being handled.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel down) moves one row forward, and a positive one moves one
			// row back.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// InitializeData runs first so that RegisterFields registers the current tableAMSlDost
			// rather than one about to be replaced.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// Without a filter (no parent task) no handler is built and true is returned.
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSlDost,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
				// Reading the offset back keeps the window where the handler placed it for the
				// next InitializeTable.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return DataOk;
		}
		public virtual void TerminateTable()
		{
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Handler callback: row is a visible slot and data is the data row number that slot should
		/// show.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// InitializeData runs first so a pending dbInit or a missing filter is handled before
			// positioning.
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
				// row counts from the window top; with dataScrollPosition 5, row 2 selects scroll
				// value 7. Nothing moves when that value is past the filter size or already
				// current.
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
			// Moving above the window pulls its top to the selection: value 3 with offset 5 gives
			// offset 3, with the selection in Rows[0].
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// Moving below the window puts the selection in the last slot: with 14 rows, offset 0
			// and value 14, the offset becomes 14 - 14 + 1 = 1 and Rows[13] is selected.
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
			// The parent reloads only when the selected data row differs from its current one, and
			// a pending row find is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected slot is refreshed, along with any
			// slot past the data, which gets -1. A moved window refreshes every slot.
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
			// Only a value that Common.TableRowChange actually changes moves the scroll bar and
			// repositions rows.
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
			// A screen is Rows.Length rows, 14 at run time.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// The delta aims at DataScroll.Maximum; for example, value 3 and maximum 10 give delta
			// 7.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// A delta of -Value aims at position 0.
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// Clearing the filter and setting dbInit make the next InitializeData build a fresh
			// record and filter.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// A CurrentDataRow of -1 makes the compare in SetupRowsPosition differ for any real
			// data row, so the parent reloads the selected row.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// True when the rebuilt filter has at least one entry.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Cleared before adding, so each InitializeTable call registers the eight values
			// afresh.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableAMSlDost when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.Rok_String));
			// Rok and Dostawca hold numbers, so their _String forms are searched; the other six
			// fields are strings already.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.Dostawca_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.NaDostaw));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.KodPoczt));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.Miasto));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.Ulica));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.Poczta));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDost.Regon1));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.LabelDostawca = new KMPRuntime.UI.WideLabel();
			this.LabelNaDostaw = new KMPRuntime.UI.WideLabel();
			this.LabelKodPoczt = new KMPRuntime.UI.WideLabel();
			this.LabelMiasto = new KMPRuntime.UI.WideLabel();
			this.LabelUlica = new KMPRuntime.UI.WideLabel();
			this.LabelPoczta = new KMPRuntime.UI.WideLabel();
			this.LabelRegon1 = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel3.Location = new System.Drawing.Point(106, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(332, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(394, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(569, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(824, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(999, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(24, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// LabelDostawca
			// 
			this.LabelDostawca.AllowBreak = true;
			this.LabelDostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDostawca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDostawca.Location = new System.Drawing.Point(48, 3);
			this.LabelDostawca.Name = "LabelDostawca";
			this.LabelDostawca.Size = new System.Drawing.Size(54, 13);
			this.LabelDostawca.TabIndex = 0;
			this.LabelDostawca.TabStop = false;
			this.LabelDostawca.Text = "Dostawca";
			// 
			// LabelNaDostaw
			// 
			this.LabelNaDostaw.AllowBreak = true;
			this.LabelNaDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNaDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaDostaw.Location = new System.Drawing.Point(111, 3);
			this.LabelNaDostaw.Name = "LabelNaDostaw";
			this.LabelNaDostaw.Size = new System.Drawing.Size(54, 13);
			this.LabelNaDostaw.TabIndex = 0;
			this.LabelNaDostaw.TabStop = false;
			this.LabelNaDostaw.Text = "NaDostaw";
			// 
			// LabelKodPoczt
			// 
			this.LabelKodPoczt.AllowBreak = true;
			this.LabelKodPoczt.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKodPoczt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKodPoczt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKodPoczt.Location = new System.Drawing.Point(338, 3);
			this.LabelKodPoczt.Name = "LabelKodPoczt";
			this.LabelKodPoczt.Size = new System.Drawing.Size(54, 13);
			this.LabelKodPoczt.TabIndex = 0;
			this.LabelKodPoczt.TabStop = false;
			this.LabelKodPoczt.Text = "KodPoczt";
			// 
			// LabelMiasto
			// 
			this.LabelMiasto.AllowBreak = true;
			this.LabelMiasto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMiasto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiasto.Location = new System.Drawing.Point(399, 3);
			this.LabelMiasto.Name = "LabelMiasto";
			this.LabelMiasto.Size = new System.Drawing.Size(42, 13);
			this.LabelMiasto.TabIndex = 0;
			this.LabelMiasto.TabStop = false;
			this.LabelMiasto.Text = "Miasto";
			// 
			// LabelUlica
			// 
			this.LabelUlica.AllowBreak = true;
			this.LabelUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUlica.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUlica.Location = new System.Drawing.Point(574, 3);
			this.LabelUlica.Name = "LabelUlica";
			this.LabelUlica.Size = new System.Drawing.Size(36, 13);
			this.LabelUlica.TabIndex = 0;
			this.LabelUlica.TabStop = false;
			this.LabelUlica.Text = "Ulica";
			// 
			// LabelPoczta
			// 
			this.LabelPoczta.AllowBreak = true;
			this.LabelPoczta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPoczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPoczta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPoczta.Location = new System.Drawing.Point(829, 3);
			this.LabelPoczta.Name = "LabelPoczta";
			this.LabelPoczta.Size = new System.Drawing.Size(42, 13);
			this.LabelPoczta.TabIndex = 0;
			this.LabelPoczta.TabStop = false;
			this.LabelPoczta.Text = "Poczta";
			// 
			// LabelRegon1
			// 
			this.LabelRegon1.AllowBreak = true;
			this.LabelRegon1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRegon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRegon1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRegon1.Location = new System.Drawing.Point(1004, 3);
			this.LabelRegon1.Name = "LabelRegon1";
			this.LabelRegon1.Size = new System.Drawing.Size(42, 13);
			this.LabelRegon1.TabIndex = 0;
			this.LabelRegon1.TabStop = false;
			this.LabelRegon1.Text = "Regon1";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(797, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_SDostawTable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelDostawca);
			this.Controls.Add(this.LabelNaDostaw);
			this.Controls.Add(this.LabelKodPoczt);
			this.Controls.Add(this.LabelMiasto);
			this.Controls.Add(this.LabelUlica);
			this.Controls.Add(this.LabelPoczta);
			this.Controls.Add(this.LabelRegon1);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(801, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SDostawTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_SDostawTable
} // ZenteNor.iBrows_150_211
