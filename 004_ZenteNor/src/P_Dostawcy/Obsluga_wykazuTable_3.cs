/*
 * InitializeTable builds a TableHandler that calls back into Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow. On its first initialization the grid takes the parent task's
 * data source, and a DataFilter maps scroll values to source row indexes. Keys, the wheel, the
 * scroll bar and TaskRecordInitialize all change DataScroll.Value and then go through
 * SetupRowsPosition. That method shifts the visible window, marks the selected row, has the task
 * load that record and refills the rows; a false result terminates the task. ViewRefresh drops the
 * filter and source so both are taken again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// The grid of the supplier list Obsluga_wykazu: the suppliers of AMSlDost (code and name) in
	/// thirteen reused rows over the list's data source, standing at the supplier of the procedure's
	/// v0_ values in the order of its v_klucz (1 code, 2 name, 3 city and street); the selected row
	/// is the list's current record.
	/// </summary>
	public class Obsluga_wykazuTable_3 : System.Windows.Forms.UserControl
	{
		[KMPRuntime.Attribute.ParentProgram(false, false)] public Obsluga_wykazu parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private Obsluga_wykazuTable_3Row[] Rows;
		public Obsluga_wykazuTable_3Row SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		public RalsaDex.TableAMSlDost tableAMSlDost = new RalsaDex.TableAMSlDost();
		private KMPRuntime.Database.DataFilter dataFilter = null;
		public bool dbInit = true;
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		private int dataScrollPosition = 0;
		public KMPRuntime.Database.DataEngine DataSourcetableAMSlDost = null;

		public Obsluga_wykazuTable_3()
		{
			InitializeComponent();
			// In the designer there is no task or data, so no rows are built and the control stays
			// empty.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Obsluga_wykazuTable_3Row[0];
				return;
			}
			SuspendLayout();
			Rows = new Obsluga_wykazuTable_3Row[13];
			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Obsluga_wykazuTable_3Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows stack 23 pixels apart, so row 12 sits at y 276; only the first one starts
				// visible.
				Rows[i].Location = new System.Drawing.Point(0, i * 23);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		public virtual bool DataInitialize(int RowNumber)
		{
			// A row already held in tableAMSlDost is not read again; TableDataRow is cleared first
			// so a failed read leaves no row marked as loaded.
			if(RowNumber == TableDataRow)
				return true;
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			// In create mode row 0 is the new record, so its fields are set to zero and empty
			// strings instead of being read.
			if(!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
			{
				tableAMSlDost.ResetIdentity();
				if(DataSourcetableAMSlDost == null) return false;
				if(!DataSourcetableAMSlDost.HasRow(RowNumber)) return false;
				DataRowView vDataRowView = DataSourcetableAMSlDost.ReadRow(RowNumber);
				tableAMSlDost.ReadIdentity(vDataRowView);
				tableAMSlDost.ReadRok(vDataRowView);
				tableAMSlDost.ReadDostawca(vDataRowView);
				tableAMSlDost.ReadNaDostaw(vDataRowView);
				tableAMSlDost.ReadMiasto(vDataRowView);
				tableAMSlDost.ReadUlica(vDataRowView);
			}
			else
			{
				tableAMSlDost.ResetIdentity();
				tableAMSlDost.Rok = 0;
				tableAMSlDost.Dostawca = 0;
				tableAMSlDost.NaDostaw = "";
				tableAMSlDost.Miasto = "";
				tableAMSlDost.Ulica = "";
			}
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if(parentTask == null)
				return;
			if(dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSlDost = new RalsaDex.TableAMSlDost();
				DataSourcetableAMSlDost = parentTask.DataSourcetableAMSlDost;
				dbInit = false;
			}
			// The filter is sized by the source's row count at the moment it is built; ResetData
			// clears it so the next initialization counts again.
			if(dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMSlDost.RowCount());
		}

		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			return (dataFilter.IndexSize() > 0);
		}

		private bool Range()
		{
			// Every row of the source passes; the grid adds no range of its own.
			return true;
		}

		/// <summary>
		/// The first row of the order at or after the supplier the procedure stands at: its code
		/// (order 1), its name (order 2) or its city and street (order 3).
		/// </summary>
		private bool Locate()
		{
			P_Dostawcy procedura = parentTask.parent;
			// A null from CondValue skips the test, so only the field of the active order is
			// compared; with v_klucz 2 and name "K", a row named "B" is rejected and "K" or later
			// is accepted.
			object valDostawca = Language.CondValue(procedura.v_klucz == 1, procedura.v0_Kod_dostawcy.Konto_anal_);
			if(valDostawca != null && Language.ObjLess(tableAMSlDost.Dostawca, valDostawca))
				return false;
			object valNaDostaw = Language.CondValue(procedura.v_klucz == 2, procedura.v0_Nazwa.nazwa_1);
			if(valNaDostaw != null && Language.ObjLess(tableAMSlDost.NaDostaw, valNaDostaw))
				return false;
			object valMiasto = Language.CondValue(procedura.v_klucz == 3, procedura.v0_Miasto.Miasto);
			if(valMiasto != null && Language.ObjLess(tableAMSlDost.Miasto, valMiasto))
				return false;
			return true;
		}

		private void Obsluga_wykazuTable_3_Wheel(object sender, MouseEventArgs e)
		{
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			// TableWheelLock keeps a second wheel event from moving the grid while one is being
			// handled; a wheel turned down (negative Delta) moves one row forward.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterSearchableControls();
			bool result = true;
			if(dataFilter != null)
			{
				// After InitializeView the position the handler chose is copied back, so
				// SetupRowsPosition works from the same window.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSlDost, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		private void DataScroll_Scroll(Object sender, ScrollEventArgs e)
		{
			InitializeData();
			if(!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// Only a row that holds data and differs from the current scroll value moves the
			// selection; row 2 with dataScrollPosition 10 selects scroll value 12.
			if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		private bool SetupRowsPosition()
		{
			if(dataFilter == null)
				return true;
			bool result = true;
			int oldDataScrollPosition = dataScrollPosition;
			// The window follows the scroll value: above it the window starts there, below it the
			// value lands on the last row; with 13 rows, position 0 and value 15 the window starts
			// at 3 and row 12 is selected.
			if(DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
				dataScrollPosition = DataScroll.Value - Rows.Length + 1;
			for(int i = 0; i < Rows.Length; i++)
				if(i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			// The task record is reloaded only when the selected source row differs from the one
			// it holds, and a pending row search is cancelled first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// An unmoved window refills only the selected row and rows past the end of the data
			// (index -1); a moved window refills all rows.
			if(oldDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i = 0; i < Rows.Length; i++)
					if(dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
			}
			else
				for(int i = 0; i < Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			return result;
		}

		private void ChangeRow(int delta)
		{
			// TableRowChange gives the target value from the current value, the step and Maximum;
			// an equal result means no move, so nothing is redone.
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition() && parentTask != null)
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
			// The step equals the distance to Maximum, so the last row is reached in one change.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>The grid takes no values of its task.</summary>
		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			LoadData();
			// Clearing the filter and setting dbInit makes the next InitializeData take the task's
			// source again and recount its rows.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// CurrentDataRow -1 differs from any existing row index, so SetupRowsPosition reloads
			// the task's record even when the same row stays selected.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			// The values registered for searching are the supplier code as text and the name, read
			// from the row currently loaded in tableAMSlDost.
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSlDost.Dostawca_String; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSlDost.NaDostaw; });
		}

		private void InitializeComponent()
		{
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 0);
			this.DataPanel.Size = new System.Drawing.Size(305, 321);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Visible = false;
			this.DataScroll.Dock = DockStyle.Right;
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Size = new System.Drawing.Size(309, 325);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obsluga_wykazuTable_3_Wheel);
			this.ResumeLayout(false);
		}
	}
}
