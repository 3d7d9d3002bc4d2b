/*
 * Shows the operations as a grid of twenty row controls, stacked 23 pixels apart on a panel. A
 * hidden vertical scroll bar holds the current record's position in a DataFilter over the browse's
 * data source. InitializeTable builds that filter and a TableHandler from the delegates Range,
 * Locate, SetupRowsPosition, DataInitialize and InitializeRow. After that, scrolling, the wheel,
 * key moves and TaskRecordInitialize all set DataScroll.Value and call SetupRowsPosition, which
 * moves the window, loads the selected record into the browse and refills the rows. The grid keeps
 * no copy of the table, and a false from SetupRowsPosition terminates the browse.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// The grid of the operations browse Browse: the operations of AMDokOper of the browse's year
	/// (class, inventory number and the line of the defined columns, v_linia) in twenty reused
	/// rows over the browse's data source; a row is filled through the browse's own DataInitialize
	/// (which reads the row and builds its columns), and the browse's current record is read again
	/// when the rows are filled; the selected row is the browse's current record.
	/// </summary>
	public class BrowseTable_1 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set by both Browse constructors after InitializeComponent; while it is null,
		/// InitializeData and RegisterSearchableControls do nothing.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, false)] public Browse parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private BrowseTable_1Row[] Rows;
		public BrowseTable_1Row SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		private KMPRuntime.Database.DataFilter dataFilter = null;
		/// <summary>
		/// Stays true until InitializeData takes the browse's data source; ResetData sets it again
		/// so a refresh takes the source anew.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Filter index shown in the first row, so the window covers dataScrollPosition to
		/// dataScrollPosition + 19.
		/// </summary>
		private int dataScrollPosition = 0;
		public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper = null;

		public BrowseTable_1()
		{
			InitializeComponent();
			// In the designer no rows are built, so every loop over Rows runs zero times.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new BrowseTable_1Row[0];
				return;
			}
			SuspendLayout();
			Rows = new BrowseTable_1Row[20];
			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new BrowseTable_1Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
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
			// Rows get their values through the browse, which reads the record into its own
			// fields.
			return parentTask.DataInitialize(RowNumber);
		}

		private void InitializeData()
		{
			if(parentTask == null)
				return;
			if(dbInit)
			{
				DataSourcetableAMDokOper = parentTask.DataSourcetableAMDokOper;
				dbInit = false;
			}
			// The filter is built once from the row count taken here and is kept until ResetData
			// sets it to null.
			if(dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMDokOper.RowCount());
		}

		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			// False when the filter holds no record.
			return (dataFilter.IndexSize() > 0);
		}

		private bool Range()
		{
			// Without a range condition, every record of the source belongs to the grid.
			return true;
		}

		/// <summary>
		/// The list starts at the first line whose fields of the list's order (v_klucz) each stand at
		/// or after the procedure's values: the document Szukaj found (A under key 1, B under key 4),
		/// else the one Pierwszy_Link gave.
		/// </summary>
		private bool Locate()
		{
			P_DokOper_PRZEG procedura = parentTask.parent;
			TableAMDokOper linia = parentTask.tableAMDokOper;
			int klucz = procedura.v_klucz;
			// Under key 4 only the document year, group number and document number are compared.
			if (klucz == 4)
				return !Language.ObjLess(linia.RokS, procedura.v_Rok_S.Rok) && !Language.ObjLess(linia.GrpNum, procedura.v_GrNum) && !Language.ObjLess(linia.NR_dokumentu, procedura.v_NrDOk.NR_dokumentu);
			// Every other key needs both the year and the document number at or after the
			// procedure's values.
			if (Language.ObjLess(linia.Rok, procedura.v_Rok.Rok) || Language.ObjLess(linia.NR_dokumentu, procedura.v_NrDOk.NR_dokumentu))
				return false;
			if (klucz == 3)
				return !Language.ObjLess(linia.SyZak, procedura.v_Zakl.SY_zakladu_Z) && !Language.ObjLess(linia.SyStan, procedura.v_Stan.Konto_anal_) && !Language.ObjLess(linia.SyDok, procedura.v_SyDok.SY_dokumentu_Z);
			// For example, with key 1 a line whose Mies is 3 while v_Mc.Miesiac is 5 returns false
			// here, so it lies before the start.
			if (Language.ObjLess(linia.Mies, procedura.v_Mc.Miesiac) || Language.ObjLess(linia.KRST, procedura.v_KRST.KRST) || Language.ObjLess(linia.NrInw, procedura.v_NrInw.S_Indeks))
				return false;
			return klucz == 2 ? !Language.ObjLess(linia.GrDok, procedura.v_GrDok.SY_dokumentu_Z) : !Language.ObjLess(linia.SyDok, procedura.v_SyDok.SY_dokumentu_Z);
		}

		private void BrowseTable_1_Wheel(object sender, MouseEventArgs e)
		{
			// The lock stops a wheel step from starting another while ChangeRow runs; the wheel is
			// also ignored while keys are disabled.
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta (wheel down) moves one record forward, a positive one moves one
			// record back.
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
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMDokOper, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler is rebuilt on every call with the old position, and the position it
				// settles on is kept.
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
			// row is a row control's number, and the move only happens when that row holds a
			// filter entry and is not already current. For example, with a position of 40 and row
			// 3, Value becomes 43 if the filter has more than 43 entries.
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
			// These two steps keep the selected entry inside the window. For example, with a
			// position of 0 and a Value of 25, the position becomes 25 - 20 + 1 = 6 and the
			// selected entry is row 19.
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
			// The browse loads the record only while the task is active and the selected entry
			// differs from the loaded one; any pending row search is cancelled first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row and rows past the filter's end
			// (index -1) are refilled; otherwise all twenty are.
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
			// Rows are filled through the browse's own DataInitialize, so the current record is
			// read last to leave the browse's fields on it.
			if(parentTask != null && parentTask.executionControl.CurrentDataRow >= 0)
				parentTask.DataInitialize(parentTask.executionControl.CurrentDataRow);
			return result;
		}

		private void ChangeRow(int delta)
		{
			// When the computed position equals the current one, nothing is done.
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
			// The next InitializeData then takes the source and its row count again.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 forces SetupRowsPosition to see a mismatch and load the selected record
			// even if its index did not change.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			// Both values are read from the browse's record: first the inventory number, then the
			// name.
			parentTask.executionControl.AddSearchableValue(delegate { return parentTask.tableAMDokOper.NrInw; });
			parentTask.executionControl.AddSearchableValue(delegate { return parentTask.tableAMDokOper.Nazwa; });
		}

		private void InitializeComponent()
		{
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 0);
			this.DataPanel.Size = new System.Drawing.Size(1004, 460);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Visible = false;
			this.DataScroll.Dock = DockStyle.Right;
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Size = new System.Drawing.Size(1008, 455);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_1_Wheel);
			this.ResumeLayout(false);
		}
	}
}
