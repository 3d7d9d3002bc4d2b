/*
 * Shows the asset cards as a grid of twenty row controls over the browse's data source, with a
 * hidden scroll bar whose value is the current record's position in a DataFilter. Unlike a grid
 * that reads through its task, this grid reads each source row into its own tableAMNKaSTra.
 * DataInitialize uses TableDataRow to skip reading the same row twice. InitializeTable hands
 * Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow to a TableHandler. Locate
 * compares that copy with the procedure's v_ values to find the starting asset, and every move
 * goes through SetupRowsPosition, which loads the selected record into the browse and refills the
 * rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_KaOpis_PRZEG
{
	/// <summary>
	/// The grid of the descriptive card browse Browse: the assets of AMNKaSTra of the browse's
	/// period (class, inventory number, name, month, year, plant, cost centre, gross value,
	/// accumulated write-off) in twenty reused rows over the browse's data source, standing at the
	/// asset of the procedure's v_ values in the order of its v_klucz; the selected row is the
	/// browse's current record.
	/// </summary>
	public class BrowseTable : System.Windows.Forms.UserControl
	{
		[KMPRuntime.Attribute.ParentProgram(false, false)] public Browse parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private BrowseTableRow[] Rows;
		public BrowseTableRow SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// The grid's own row object, filled by DataInitialize and read by Locate and the
		/// searchable values; InitializeData replaces it whenever dbInit is set.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
		private KMPRuntime.Database.DataFilter dataFilter = null;
		public bool dbInit = true;
		/// <summary>
		/// Source row currently held in tableAMNKaSTra, or TABLE_ROW_NOT_LOADED when none is held.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		private int dataScrollPosition = 0;
		public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra = null;

		public BrowseTable()
		{
			InitializeComponent();
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new BrowseTableRow[0];
				return;
			}
			SuspendLayout();
			Rows = new BrowseTableRow[20];
			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new BrowseTableRow();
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
			// A repeated request for the same row skips the read; for example, asking for row 7
			// twice reads it once.
			if(RowNumber == TableDataRow)
				return true;
			// The mark is cleared before reading, so a read that returns false leaves the row
			// marked as not loaded.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			// In create mode, row 0 is a new record with no source row, so its fields are set to
			// zero and empty instead of being read.
			if(!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
			{
				tableAMNKaSTra.ResetIdentity();
				// Returns false when there is no source or the row is missing, and TableDataRow
				// stays not loaded.
				if(DataSourcetableAMNKaSTra == null) return false;
				if(!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;
				DataRowView vDataRowView = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(vDataRowView);
				tableAMNKaSTra.ReadKRST(vDataRowView);
				tableAMNKaSTra.ReadNrInw(vDataRowView);
				tableAMNKaSTra.ReadNazwa(vDataRowView);
				tableAMNKaSTra.ReadMiesiac(vDataRowView);
				tableAMNKaSTra.ReadRok(vDataRowView);
				tableAMNKaSTra.ReadSyZak(vDataRowView);
				tableAMNKaSTra.ReadSyStan(vDataRowView);
				tableAMNKaSTra.ReadWPBrutto(vDataRowView);
				tableAMNKaSTra.ReadUmNarast(vDataRowView);
			}
			else
			{
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.Nazwa = "";
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.SyStan = 0;
				tableAMNKaSTra.WPBrutto = 0;
				tableAMNKaSTra.UmNarast = 0;
			}
			// The row is marked as loaded only once all its columns are set.
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if(parentTask == null)
				return;
			if(dbInit)
			{
				// A new source invalidates the held row, so both the mark and the row object are
				// replaced.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
				DataSourcetableAMNKaSTra = parentTask.DataSourcetableAMNKaSTra;
				dbInit = false;
			}
			if(dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMNKaSTra.RowCount());
		}

		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			return (dataFilter.IndexSize() > 0);
		}

		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// The first row of the order at or after the asset the procedure stands at (v_Mc, v_Zakl,
		/// v_Stan, v_KRST, v_NrInw), each compared only where the order of v_klucz holds it: the
		/// month in the odd orders and 8, the plant in 3 to 6, the cost centre in 5 and 6, the class
		/// in all but 8 (the order columns of AMNKaSTra's GetKey).
		/// </summary>
		private bool Locate()
		{
			P_KaOpis_PRZEG procedura = parentTask.parent;
			int klucz = procedura.v_klucz;
			// A null value skips its comparison. The conditions name the orders that hold each
			// column; for example, key 4 compares the plant, class and inventory number but not
			// the month or cost centre.
			object valMiesiac = Language.CondValue(klucz == 1 || klucz == 3 || klucz == 5 || klucz == 7 || klucz == 8, procedura.v_Mc.Miesiac);
			if(valMiesiac != null && Language.ObjLess(tableAMNKaSTra.Miesiac, valMiesiac))
				return false;
			object valSyZak = Language.CondValue(klucz >= 3 && klucz <= 6, procedura.v_Zakl.SY_zakladu_Z);
			if(valSyZak != null && Language.ObjLess(tableAMNKaSTra.SyZak, valSyZak))
				return false;
			object valSyStan = Language.CondValue(klucz == 5 || klucz == 6, procedura.v_Stan.Konto_anal_);
			if(valSyStan != null && Language.ObjLess(tableAMNKaSTra.SyStan, valSyStan))
				return false;
			object valKRST = Language.CondValue(klucz != 8, procedura.v_KRST.KRST);
			if(valKRST != null && Language.ObjLess(tableAMNKaSTra.KRST, valKRST))
				return false;
			// The inventory number is compared under every order.
			object valNrInw = Language.CondValue(true, procedura.v_NrInw.S_Indeks);
			if(valNrInw != null && Language.ObjLess(tableAMNKaSTra.NrInw, valNrInw))
				return false;
			return true;
		}

		private void BrowseTable_Wheel(object sender, MouseEventArgs e)
		{
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			// Wheel down (negative delta) moves one record forward; wheel up moves one back.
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
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMNKaSTra, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler is rebuilt on each call, and the position it settles on is kept for
				// the next one.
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
			// For example, with a position of 40 and row 3, Value becomes 43 only if the filter
			// has more than 43 entries and 43 is not already current.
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
			// These two steps keep the selected entry inside the twenty rows. For example, with a
			// position of 0 and a Value of 25, the position becomes 6 and row 19 is selected.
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
			// The record is loaded only while the task is active and the selected entry differs
			// from the browse's current row; a pending row search is cancelled first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// An unmoved window refills only the selected row and rows past the filter's end
			// (index -1); a moved window refills all twenty.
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
			// When the computed position equals the current one, nothing changes.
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
			// These moves jump by the whole distance to the scroll bar's Maximum, or back to 0.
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
			// Clearing the filter and setting dbInit makes the next InitializeData take the
			// source, the row object and the count again.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes SetupRowsPosition load the selected record even if its index is
			// unchanged.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			// Both values are read from this grid's tableAMNKaSTra, so they reflect the row last
			// read into it.
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMNKaSTra.NrInw; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMNKaSTra.Nazwa; });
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
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_Wheel);
			this.ResumeLayout(false);
		}
	}
}
