/*
 * Shows 14 row controls as a sliding window over the parent form's data engine, and keeps a
 * vertical scroll bar, a DataFilter of row indices and the parent's current record in step.
 * InitializeTable takes the source and builds the filter, registers fields and searchable values,
 * and hands a TableHandler delegates that call back into this control. Every move, whether from
 * keys, the wheel, the scroll bar or TaskRecordInitialize, ends in SetupRowsPosition. It slides
 * the window, marks the selected row, has the parent load the record through RowLoadData and
 * rebinds the rows; when that load fails, the caller terminates the parent. DataInitialize fills
 * this control's own record buffer and caches the last row read. ResetData drops the filter and
 * source so that the next initialisation rebuilds them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Scrolling grid of a fixed number of row controls over DataSourcetableAMRozKosz.
	/// DataScroll.Value is the selected position in dataFilter, and dataScrollPosition is the
	/// filter position shown in the top row.
	/// </summary>
	public class Browse_RozKoszTable : UserControl
	{
		/// <summary>
		/// Assigned only in RegisterFields, and only when parentTask is set.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Maps scroll positions to data-source row numbers. It is null until InitializeData and
		/// again after ResetData, and SetupRowsPosition treats null as nothing to position.
		/// </summary>
		private DataFilter dataFilter;

		[ParentProgram(false, false)]
		public Browse_RozKosz parentTask;

		#region Layout
		private Panel DataPanel;
		private VScrollBar DataScroll;

		/// <summary>
		/// Holds 14 rows at run time and none at design time, so Rows.Length is the window height
		/// used by paging and positioning.
		/// </summary>
		private Browse_RozKoszTableRow[] Rows;
		/// <summary>
		/// Updated by SetupRowsPosition to the row whose window index matches DataScroll.Value.
		/// </summary>
		public Browse_RozKoszTableRow SelectedRow;
		/// <summary>
		/// Stays null until InitializeTable runs with a filter; SetupRowsPosition checks it before
		/// cancelling a row search.
		/// </summary>
		public TableHandler tableHandler;

		/// <summary>
		/// Starts at 0 and changes only in SetupRowsPosition and when copied back from the handler.
		/// </summary>
		private int dataScrollPosition;
		#endregion

		#region Database
		/// <summary>
		/// Copied from parentTask in InitializeData and kept until ResetData sets dbInit again.
		/// </summary>
		public DataEngine DataSourcetableAMRozKosz;
		#endregion

		private Label borderLabel51;
		private Label borderLabel52;
		private Label borderLabel53;
		private Label borderLabel54;
		private Label borderLabel55;
		private Label borderLabel56;
		private Label borderLabel57;
		private Label borderLabel58;
		private Label borderLabel59;
		private Label borderLabel60;
		private Label borderLabel61;
		private Label borderLabel62;
		private Label borderLabel63;
		private Label borderLabel64;
		private Label borderLabel65;
		private Label borderLabel66;
		private Label borderLabel67;
		private Label borderLabel68;
		private Label borderLabel69;
		private Label borderLabel70;
		private Label borderLabel71;
		private Label borderLabel72;
		private Label borderLabel73;
		private Label borderLabel74;
		private Label borderLabel75;
		private Label borderLabel76;
		private Label borderLabel77;

		/// <summary>
		/// This control's own buffer, separate from the parent's. InitializeData replaces it,
		/// DataInitialize fills it, and the search lambdas read it.
		/// </summary>
		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		/// <summary>
		/// Starts true, so the first InitializeData takes the source from the parent.
		/// </summary>
		public bool dbInit = true;

		/// <summary>
		/// The source row number currently held in tableAMRozKosz, or TABLE_ROW_NOT_LOADED when
		/// none is.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		#region Layout

		public Browse_RozKoszTable()
		{
			InitializeComponent();
			
			// The designer gets no rows, so it does not need parentTask or data.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_RozKoszTableRow[0];
				return;
			}
			
			SuspendLayout();
			
			Rows = new Browse_RozKoszTableRow[14];

			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Browse_RozKoszTableRow();
				
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				
				// Rows are stacked 20 px apart: row i is at y = i * 20, so row 13 is at y = 260.
				Rows[i].Location = new Point(0, i * 20);
				// Only the first row starts visible. Other rows are expected to show once they are
				// bound to data.
				Rows[i].Visible = i == 0;

				DataPanel.Controls.Add(Rows[i]);
			}
			
			// Layout is resumed only after all 14 rows are added, so the panel lays them out once.
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		#region Database

		/// <summary>
		/// Does nothing here. It is virtual, and DataInitialize, InitializeTable and TerminateTable
		/// call it before they read or register.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
		}
		
		/// <summary>
		/// Without a parent task there is no FieldStack to register into, and reflect stays unset.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
			{
				return;
			}

			// A new FieldStack is made on every InitializeTable, so registrations do not pile up
			// across refreshes.
			reflect = new FieldStack(parentTask, false);

			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterNrKol(reflect);
			tableAMRozKosz.RegisterSyZak(reflect);
			tableAMRozKosz.RegisterSyStan(reflect);
			tableAMRozKosz.RegisterAmBil(reflect);
			tableAMRozKosz.RegisterAmPod(reflect);
			tableAMRozKosz.RegisterAmNKUP(reflect);
			tableAMRozKosz.RegisterFKAmPod(reflect);
			tableAMRozKosz.RegisterFKAmNKUP(reflect);
			tableAMRozKosz.RegisterKOPFKAmPod(reflect);
			tableAMRozKosz.RegisterKOPFKAmNKUP(reflect);
			tableAMRozKosz.RegisterWEdycji(reflect);
			tableAMRozKosz.RegisterMPKSKUP(reflect);
			tableAMRozKosz.RegisterGrZdSKUP(reflect);
			tableAMRozKosz.RegisterSyZdarzSKUP(reflect);
			tableAMRozKosz.RegisterMPKNSKUP(reflect);
			tableAMRozKosz.RegisterGrZdNSKUP(reflect);
			tableAMRozKosz.RegisterSyZdarzNSKUP(reflect);
			tableAMRozKosz.RegisterLiczFK(reflect);
			tableAMRozKosz.RegisterNrDowFK(reflect);
		}
		
		/// <summary>
		/// Handed to TableHandler as its row-read delegate. For example, reading row 3 caches 3, a
		/// second call for 3 returns at once, and a call for 5 first marks the cache empty and then
		/// reads row 5. The cache is cleared only by InitializeData or by a failed read.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// The requested row is already loaded into tableAMRozKosz, so repeated calls cost
			// nothing.
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			
			// The row is marked as not loaded before reading, so an early false return does not
			// leave the cache claiming an old row.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			
			UnregisterUpdateHandlers();
			
			// In create mode, row 0 is the new record being entered. It gets the blank defaults
			// below instead of being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableAMRozKosz.ResetIdentity();
			
				if (DataSourcetableAMRozKosz == null)
				{
					return false;
				}
				
				// The method returns false for a row the source does not have, and leaves
				// TableDataRow as not loaded.
				if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
				{
					return false;
				}

				System.Data.DataRowView dataRow = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				
				// The identity is read before the fields, the same order the parent uses in
				// RowLoadData.
				tableAMRozKosz.ReadIdentity(dataRow);
				
				tableAMRozKosz.ReadRok(dataRow);
				tableAMRozKosz.ReadMiesiac(dataRow);
				tableAMRozKosz.ReadKRST(dataRow);
				tableAMRozKosz.ReadNrInw(dataRow);
				tableAMRozKosz.ReadNrKol(dataRow);
				tableAMRozKosz.ReadSyZak(dataRow);
				tableAMRozKosz.ReadSyStan(dataRow);
				tableAMRozKosz.ReadAmBil(dataRow);
				tableAMRozKosz.ReadAmPod(dataRow);
				tableAMRozKosz.ReadAmNKUP(dataRow);
				tableAMRozKosz.ReadFKAmPod(dataRow);
				tableAMRozKosz.ReadFKAmNKUP(dataRow);
				tableAMRozKosz.ReadKOPFKAmPod(dataRow);
				tableAMRozKosz.ReadKOPFKAmNKUP(dataRow);
				tableAMRozKosz.ReadWEdycji(dataRow);
				tableAMRozKosz.ReadMPKSKUP(dataRow);
				tableAMRozKosz.ReadGrZdSKUP(dataRow);
				tableAMRozKosz.ReadSyZdarzSKUP(dataRow);
				tableAMRozKosz.ReadMPKNSKUP(dataRow);
				tableAMRozKosz.ReadGrZdNSKUP(dataRow);
				tableAMRozKosz.ReadSyZdarzNSKUP(dataRow);
				tableAMRozKosz.ReadLiczFK(dataRow);
				tableAMRozKosz.ReadNrDowFK(dataRow);
			}
			else
			{
				// Identity is reset so the blank record is not tied to a previously read row.
				tableAMRozKosz.ResetIdentity();

				// Each field from the parent's list gets a default here: numbers 0, amounts 0m,
				// text empty and WEdycji false.
				tableAMRozKosz.Rok.Rok = 0;
				tableAMRozKosz.Miesiac.Miesiac = 0;
				tableAMRozKosz.KRST.KRST = 0;
				tableAMRozKosz.NrInw.S_Indeks = "";
				tableAMRozKosz.NrKol.Numer = 0;
				tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
				tableAMRozKosz.SyStan.Konto_anal_ = 0;
				tableAMRozKosz.AmBil.S_Kwota = 0m;
				tableAMRozKosz.AmPod.S_Kwota = 0m;
				tableAMRozKosz.AmNKUP.S_Kwota = 0m;
				tableAMRozKosz.FKAmPod.S_Kwota = 0m;
				tableAMRozKosz.FKAmNKUP.S_Kwota = 0m;
				tableAMRozKosz.KOPFKAmPod.S_Kwota = 0m;
				tableAMRozKosz.KOPFKAmNKUP.S_Kwota = 0m;
				tableAMRozKosz.WEdycji = false;
				tableAMRozKosz.MPKSKUP = "";
				tableAMRozKosz.GrZdSKUP.Symb_GRZ = "";
				tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
				tableAMRozKosz.MPKNSKUP = "";
				tableAMRozKosz.GrZdNSKUP.Symb_GRZ = "";
				tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				tableAMRozKosz.LiczFK = 0;
				tableAMRozKosz.NrDowFK.Nr_dokumentu_1 = "";
			}
			
			// The row is cached only after a successful read or reset.
			TableDataRow = RowNumber;
			return true;
		}
		#endregion

		#region Table Handling
		/// <summary>
		/// Called from InitializeTable and from every scroll-bar event; it does nothing without a
		/// parent.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}

			// The engine and record buffer are rebuilt only after construction or ResetData. Later
			// calls keep the same source.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				
				tableAMRozKosz = new TableAMRozKosz();
				DataSourcetableAMRozKosz = null;
				
				// The parent replaces its engine in InitDatabase. This control keeps the old
				// reference until ResetData sets dbInit, which ViewRefresh does before
				// re-initialising.
				DataSourcetableAMRozKosz = parentTask.DataSourcetableAMRozKosz;
				
				dbInit = false;
			}

			// The filter is sized from the row count once. It is rebuilt only after ResetData
			// nulls it, so rows added later are not indexed until a refresh.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableAMRozKosz.RowCount());
			}
		}

		/// <summary>
		/// The parent's InitializeForm calls it after InitializeTable; it positions the rows again
		/// and then checks that the filter holds rows.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			// True only when the filter holds rows after positioning succeeded.
			if (dataFilter.IndexSize() > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Always true; it is passed to TableHandler as the range delegate.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		
		/// <summary>
		/// Always true; it is passed to TableHandler as the locate delegate.
		/// </summary>
		private bool Locate()
		{
			return true;
		}

		private void Browse_RozKoszTable_Wheel(object sender, MouseEventArgs e)
		{
			// Returns without moving before the parent's Run has created executionControl, while
			// another wheel change is running, or while keys are disabled.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}

			// The lock makes a wheel event that arrives while a row change is still running get
			// dropped instead of re-entering ChangeRow.
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel rolled toward the user) moves one row forward. A positive
			// Delta moves one row back.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		
		/// <summary>
		/// The steps run in order because the handler needs the filter and source that
		/// InitializeData sets up. Without a parent there is no filter, so no handler is built and
		/// the method returns true.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();

			bool findRowResult = true;
			if (dataFilter != null)
			{
				// The handler calls back into this control through these delegates. It starts from
				// the saved scroll position so re-initialising keeps the view where it was.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMRozKosz, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);

				findRowResult = tableHandler.InitializeView(findRow);

				// The handler may move the window while finding a row, so its position is copied
				// back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}

			return findRowResult;
		}
		
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Handed to TableHandler. row is a window index from 0 to 13, and data is a source row
		/// number, or -1 for an empty slot.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		
		/// <summary>
		/// InitializeData runs first, so a filter dropped by ResetData is rebuilt before the new
		/// Value is positioned.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();

			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}
		
		/// <summary>
		/// For example, with dataScrollPosition 7 and row 2 the target is filter position 9. Value
		/// becomes 9 only if the filter has at least 10 entries and Value is not already 9.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			// The row index is relative to the visible window. It is converted to a filter
			// position, and the table scrolls only when that position exists and differs from the
			// selection.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;

				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Returns true when there is no filter. Otherwise it returns the parent's RowLoadData
		/// result, or true when no load was needed.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			
			bool dataLoad = true;

			int oldDataScrollPosition = dataScrollPosition;
			
			// Scrolling above the window makes the selected row the top row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}

			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// Scrolling below the window makes the selected row the last visible one. With 14
				// rows and Value 20, the position becomes 20 - 14 + 1 = 7, so rows 0..13 show
				// filter positions 7..20.
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition ++;
			}

			for (int i = 0; i < Rows.Length; i ++)
			{
				// When Value lies inside the window, exactly one row matches and becomes
				// SelectedRow; every other row is drawn unselected.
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

			// The record is not loaded while the task is inactive or when Value is negative.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0)
			{
				// The record is reloaded only when the task's current row differs from the
				// selection. Any pending row search is cancelled first so it cannot pick a
				// different row.
				if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
				{
					if (tableHandler != null)
					{
						tableHandler.CancelRowFind();
					}
					
					// The parent flushes its pending edits inside RowLoadData before the new row
					// number replaces CurrentDataRow.
					dataLoad = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			}

			// If the window did not move, only the selected row is reloaded. Rows past the end of
			// the filter, where Index gives -1, are blanked so stale data does not stay on screen.
			if (oldDataScrollPosition == dataScrollPosition)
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
				// If the window moved, every row is rebound to its new filter position.
				for (int i = 0; i < Rows.Length; i ++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}

			return dataLoad;
		}

		/// <summary>
		/// Both mouse-wheel and key moves come through here; a failed load terminates the parent,
		/// as on the scroll bar.
		/// </summary>
		private void ChangeRow(int delta)
		{
			// The scroll value is set and rows are reloaded only when the computed target differs,
			// so a move past either end does no reload.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

				// A failed record load ends the parent task. The same rule applies to scroll and
				// row clicks.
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
		
		/// <summary>
		/// Moves by the window height, 14 rows, so a full page scrolls.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}
		
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		
		/// <summary>
		/// For example, with Value 3 and Maximum 40 the delta is 37.
		/// </summary>
		public virtual void LastRow()
		{
			// The delta is computed so that the target is DataScroll.Maximum.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		
		public virtual void FirstRow()
		{
			// The delta is computed so that the target is position 0.
			ChangeRow(-DataScroll.Value);
		}
		
		/// <summary>
		/// Empty here and virtual; the parent's InitializeForm calls it, and so does ResetData.
		/// </summary>
		public virtual void LoadData()
		{
		}
		
		public virtual void ResetData()
		{
			// ResetData only flags a rebuild. The actual reload happens on the next
			// InitializeData.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// The parent's RowFinalize calls it after an insert. ResetData must come before
		/// InitializeTable so that the new source and a fresh filter are taken. findRow is false
		/// here.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the current row differ from any filter index, so the following
			// SetupRowsPosition always reloads the record.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// True only when the refreshed filter holds at least one row.
			return dataFilter.IndexSize() > 0;
		}
		#endregion

		#region Variables
		public WideLabel LabelRok;
		public WideLabel LabelMiesiac;
		public WideLabel LabelKRST;
		public WideLabel LabelNrInw;
		public WideLabel LabelNrKol;
		public WideLabel LabelSyZak;
		public WideLabel LabelSyStan;
		public WideLabel LabelAmBil;
		public WideLabel LabelAmPod;
		public WideLabel LabelAmNKUP;
		public WideLabel LabelFKAmPod;
		public WideLabel LabelFKAmNKUP;
		public WideLabel LabelKOPFKAmPod;
		public WideLabel LabelKOPFKAmNKUP;
		public WideLabel LabelWEdycji;
		public WideLabel LabelMPK1SKUP;
		public WideLabel LabelMPK2SKUP;
		public WideLabel LabelMPK3SKUP;
		public WideLabel LabelGrZdSKUP;
		public WideLabel LabelSyZdarzSKUP;
		public WideLabel LabelMPK1NSKUP;
		public WideLabel LabelMPK2NSKUP;
		public WideLabel LabelMPK3NSKUP;
		public WideLabel LabelGrZdNSKUP;
		public WideLabel LabelSyZdarzNSKUP;
		public WideLabel LabelLiczFK;
		public WideLabel LabelNrDowFK;
		#endregion
		
		#region SearchableControls
		/// <summary>
		/// Registers 23 values, one per field, in the same order as the parent's field list.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}

			// The list is cleared before re-adding so that repeated InitializeTable calls do not
			// register each column twice.
			parentTask.executionControl.ClearSearchableValues();

			// Each lambda reads tableAMRozKosz when it is called, so a search sees the record
			// loaded at that moment, not the one loaded at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.Rok.Rok_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.Miesiac.Miesiac_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.KRST.KRST_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.NrInw.S_Indeks;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.NrKol.Numer_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.SyZak.SY_zakladu_Z_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.SyStan.Konto_anal__String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.AmBil.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.AmPod.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.AmNKUP.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.FKAmPod.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.FKAmNKUP.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.KOPFKAmPod.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.KOPFKAmNKUP.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.WEdycji_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.MPKSKUP;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.GrZdSKUP.Symb_GRZ;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.MPKNSKUP;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.GrZdNSKUP.Symb_GRZ;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.LiczFK_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {return tableAMRozKosz.NrDowFK.Nr_dokumentu_1;}));
		}
		#endregion

		#region Component Designer


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		
		private void InitializeComponent()
		{
			this.SuspendLayout();

			//
			// borderLabel_51
			//
			this.borderLabel51 = new System.Windows.Forms.Label();
			this.borderLabel51.Name = "borderLabel51";
			this.borderLabel51.AutoSize = false;
			this.borderLabel51.Text = "";
			this.borderLabel51.Location = new System.Drawing.Point(0, 0);
			this.borderLabel51.Size = new System.Drawing.Size(2, 18);
			this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel51);

			//
			// borderLabel_52
			//
			this.borderLabel52 = new System.Windows.Forms.Label();
			this.borderLabel52.Name = "borderLabel52";
			this.borderLabel52.AutoSize = false;
			this.borderLabel52.Text = "";
			this.borderLabel52.Location = new System.Drawing.Point(42, 0);
			this.borderLabel52.Size = new System.Drawing.Size(2, 18);
			this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel52);

			//
			// borderLabel_53
			//
			this.borderLabel53 = new System.Windows.Forms.Label();
			this.borderLabel53.Name = "borderLabel53";
			this.borderLabel53.AutoSize = false;
			this.borderLabel53.Text = "";
			this.borderLabel53.Location = new System.Drawing.Point(94, 0);
			this.borderLabel53.Size = new System.Drawing.Size(2, 18);
			this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel53);

			//
			// borderLabel_54
			//
			this.borderLabel54 = new System.Windows.Forms.Label();
			this.borderLabel54.Name = "borderLabel54";
			this.borderLabel54.AutoSize = false;
			this.borderLabel54.Text = "";
			this.borderLabel54.Location = new System.Drawing.Point(138, 0);
			this.borderLabel54.Size = new System.Drawing.Size(2, 18);
			this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel54);

			//
			// borderLabel_55
			//
			this.borderLabel55 = new System.Windows.Forms.Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new System.Drawing.Point(232, 0);
			this.borderLabel55.Size = new System.Drawing.Size(2, 18);
			this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel55);

			//
			// borderLabel_56
			//
			this.borderLabel56 = new System.Windows.Forms.Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new System.Drawing.Point(274, 0);
			this.borderLabel56.Size = new System.Drawing.Size(2, 18);
			this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel56);

			//
			// borderLabel_57
			//
			this.borderLabel57 = new System.Windows.Forms.Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new System.Drawing.Point(320, 0);
			this.borderLabel57.Size = new System.Drawing.Size(2, 18);
			this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel57);

			//
			// borderLabel_58
			//
			this.borderLabel58 = new System.Windows.Forms.Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new System.Drawing.Point(384, 0);
			this.borderLabel58.Size = new System.Drawing.Size(2, 18);
			this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel58);

			//
			// borderLabel_59
			//
			this.borderLabel59 = new System.Windows.Forms.Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new System.Drawing.Point(488, 0);
			this.borderLabel59.Size = new System.Drawing.Size(2, 18);
			this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel59);

			//
			// borderLabel_60
			//
			this.borderLabel60 = new System.Windows.Forms.Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new System.Drawing.Point(591, 0);
			this.borderLabel60.Size = new System.Drawing.Size(2, 18);
			this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel60);

			//
			// borderLabel_61
			//
			this.borderLabel61 = new System.Windows.Forms.Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new System.Drawing.Point(695, 0);
			this.borderLabel61.Size = new System.Drawing.Size(2, 18);
			this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);

			//
			// borderLabel_62
			//
			this.borderLabel62 = new System.Windows.Forms.Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new System.Drawing.Point(799, 0);
			this.borderLabel62.Size = new System.Drawing.Size(2, 18);
			this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);

			//
			// borderLabel_63
			//
			this.borderLabel63 = new System.Windows.Forms.Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(902, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 18);
			this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);

			//
			// borderLabel_64
			//
			this.borderLabel64 = new System.Windows.Forms.Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(1006, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 18);
			this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);

			//
			// borderLabel_65
			//
			this.borderLabel65 = new System.Windows.Forms.Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(1110, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 18);
			this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);

			//
			// borderLabel_66
			//
			this.borderLabel66 = new System.Windows.Forms.Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(1164, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 18);
			this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);

			//
			// borderLabel_67
			//
			this.borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(1236, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 18);
			this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);

			//
			// borderLabel_68
			//
			this.borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(1309, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 18);
			this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);

			//
			// borderLabel_69
			//
			this.borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(1381, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 18);
			this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);

			//
			// borderLabel_70
			//
			this.borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1449, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 18);
			this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);

			//
			// borderLabel_71
			//
			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1584, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 18);
			this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);

			//
			// borderLabel_72
			//
			this.borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1665, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 18);
			this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);

			//
			// borderLabel_73
			//
			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1746, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 18);
			this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);

			//
			// borderLabel_74
			//
			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1828, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 18);
			this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);

			//
			// borderLabel_75
			//
			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1904, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 18);
			this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);

			//
			// borderLabel_76
			//
			this.borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(2039, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 18);
			this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);

			//
			// borderLabel_77
			//
			this.borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(2086, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 18);
			this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);

			//
			// LabelNrDowFK
			//
			this.LabelNrDowFK = new WideLabel();
			this.LabelNrDowFK.AllowBreak = true;
			this.LabelNrDowFK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDowFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelNrDowFK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDowFK.Location = new System.Drawing.Point(2091, 3);
			this.LabelNrDowFK.Name = "LabelNrDowFK";
			this.LabelNrDowFK.Size = new System.Drawing.Size(51, 13);
			this.LabelNrDowFK.TabIndex = 0;
			this.LabelNrDowFK.TabStop = false;
			this.LabelNrDowFK.Text = "NrDowFK";

			//
			// LabelLiczFK
			//
			this.LabelLiczFK = new WideLabel();
			this.LabelLiczFK.AllowBreak = true;
			this.LabelLiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelLiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczFK.Location = new System.Drawing.Point(2044, 3);
			this.LabelLiczFK.Name = "LabelLiczFK";
			this.LabelLiczFK.Size = new System.Drawing.Size(38, 13);
			this.LabelLiczFK.TabIndex = 0;
			this.LabelLiczFK.TabStop = false;
			this.LabelLiczFK.Text = "LiczFK";

			//
			// LabelSyZdarzNSKUP
			//
			this.LabelSyZdarzNSKUP = new WideLabel();
			this.LabelSyZdarzNSKUP.AllowBreak = true;
			this.LabelSyZdarzNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZdarzNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelSyZdarzNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZdarzNSKUP.Location = new System.Drawing.Point(1909, 3);
			this.LabelSyZdarzNSKUP.Name = "LabelSyZdarzNSKUP";
			this.LabelSyZdarzNSKUP.Size = new System.Drawing.Size(81, 13);
			this.LabelSyZdarzNSKUP.TabIndex = 0;
			this.LabelSyZdarzNSKUP.TabStop = false;
			this.LabelSyZdarzNSKUP.Text = "SyZdarzNSKUP";

			//
			// LabelGrZdNSKUP
			//
			this.LabelGrZdNSKUP = new WideLabel();
			this.LabelGrZdNSKUP.AllowBreak = true;
			this.LabelGrZdNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrZdNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelGrZdNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrZdNSKUP.Location = new System.Drawing.Point(1832, 3);
			this.LabelGrZdNSKUP.Name = "LabelGrZdNSKUP";
			this.LabelGrZdNSKUP.Size = new System.Drawing.Size(66, 13);
			this.LabelGrZdNSKUP.TabIndex = 0;
			this.LabelGrZdNSKUP.TabStop = false;
			this.LabelGrZdNSKUP.Text = "GrZdNSKUP";

			//
			// LabelMPK3NSKUP
			//
			this.LabelMPK3NSKUP = new WideLabel();
			this.LabelMPK3NSKUP.AllowBreak = true;
			this.LabelMPK3NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK3NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPK3NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK3NSKUP.Location = new System.Drawing.Point(1751, 3);
			this.LabelMPK3NSKUP.Name = "LabelMPK3NSKUP";
			this.LabelMPK3NSKUP.Size = new System.Drawing.Size(71, 13);
			this.LabelMPK3NSKUP.TabIndex = 0;
			this.LabelMPK3NSKUP.TabStop = false;
			this.LabelMPK3NSKUP.Text = "MPK3NSKUP";

			//
			// LabelMPK2NSKUP
			//
			this.LabelMPK2NSKUP = new WideLabel();
			this.LabelMPK2NSKUP.AllowBreak = true;
			this.LabelMPK2NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK2NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPK2NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK2NSKUP.Location = new System.Drawing.Point(1670, 3);
			this.LabelMPK2NSKUP.Name = "LabelMPK2NSKUP";
			this.LabelMPK2NSKUP.Size = new System.Drawing.Size(71, 13);
			this.LabelMPK2NSKUP.TabIndex = 0;
			this.LabelMPK2NSKUP.TabStop = false;
			this.LabelMPK2NSKUP.Text = "MPK2NSKUP";

			//
			// LabelMPK1NSKUP
			//
			this.LabelMPK1NSKUP = new WideLabel();
			this.LabelMPK1NSKUP.AllowBreak = true;
			this.LabelMPK1NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK1NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPK1NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK1NSKUP.Location = new System.Drawing.Point(1589, 3);
			this.LabelMPK1NSKUP.Name = "LabelMPK1NSKUP";
			this.LabelMPK1NSKUP.Size = new System.Drawing.Size(71, 13);
			this.LabelMPK1NSKUP.TabIndex = 0;
			this.LabelMPK1NSKUP.TabStop = false;
			this.LabelMPK1NSKUP.Text = "MPK1NSKUP";

			//
			// LabelSyZdarzSKUP
			//
			this.LabelSyZdarzSKUP = new WideLabel();
			this.LabelSyZdarzSKUP.AllowBreak = true;
			this.LabelSyZdarzSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZdarzSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelSyZdarzSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZdarzSKUP.Location = new System.Drawing.Point(1454, 3);
			this.LabelSyZdarzSKUP.Name = "LabelSyZdarzSKUP";
			this.LabelSyZdarzSKUP.Size = new System.Drawing.Size(72, 13);
			this.LabelSyZdarzSKUP.TabIndex = 0;
			this.LabelSyZdarzSKUP.TabStop = false;
			this.LabelSyZdarzSKUP.Text = "SyZdarzSKUP";

			//
			// LabelGrZdSKUP
			//
			this.LabelGrZdSKUP = new WideLabel();
			this.LabelGrZdSKUP.AllowBreak = true;
			this.LabelGrZdSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrZdSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelGrZdSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrZdSKUP.Location = new System.Drawing.Point(1386, 3);
			this.LabelGrZdSKUP.Name = "LabelGrZdSKUP";
			this.LabelGrZdSKUP.Size = new System.Drawing.Size(58, 13);
			this.LabelGrZdSKUP.TabIndex = 0;
			this.LabelGrZdSKUP.TabStop = false;
			this.LabelGrZdSKUP.Text = "GrZdSKUP";

			//
			// LabelMPK3SKUP
			//
			this.LabelMPK3SKUP = new WideLabel();
			this.LabelMPK3SKUP.AllowBreak = true;
			this.LabelMPK3SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK3SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPK3SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK3SKUP.Location = new System.Drawing.Point(1314, 3);
			this.LabelMPK3SKUP.Name = "LabelMPK3SKUP";
			this.LabelMPK3SKUP.Size = new System.Drawing.Size(62, 13);
			this.LabelMPK3SKUP.TabIndex = 0;
			this.LabelMPK3SKUP.TabStop = false;
			this.LabelMPK3SKUP.Text = "MPK3SKUP";

			//
			// LabelMPK2SKUP
			//
			this.LabelMPK2SKUP = new WideLabel();
			this.LabelMPK2SKUP.AllowBreak = true;
			this.LabelMPK2SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK2SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPK2SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK2SKUP.Location = new System.Drawing.Point(1241, 3);
			this.LabelMPK2SKUP.Name = "LabelMPK2SKUP";
			this.LabelMPK2SKUP.Size = new System.Drawing.Size(62, 13);
			this.LabelMPK2SKUP.TabIndex = 0;
			this.LabelMPK2SKUP.TabStop = false;
			this.LabelMPK2SKUP.Text = "MPK2SKUP";

			//
			// LabelMPK1SKUP
			//
			this.LabelMPK1SKUP = new WideLabel();
			this.LabelMPK1SKUP.AllowBreak = true;
			this.LabelMPK1SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPK1SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPK1SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPK1SKUP.Location = new System.Drawing.Point(1169, 3);
			this.LabelMPK1SKUP.Name = "LabelMPK1SKUP";
			this.LabelMPK1SKUP.Size = new System.Drawing.Size(62, 13);
			this.LabelMPK1SKUP.TabIndex = 0;
			this.LabelMPK1SKUP.TabStop = false;
			this.LabelMPK1SKUP.Text = "MPK1SKUP";

			//
			// LabelWEdycji
			//
			this.LabelWEdycji = new WideLabel();
			this.LabelWEdycji.AllowBreak = true;
			this.LabelWEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelWEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWEdycji.Location = new System.Drawing.Point(1115, 3);
			this.LabelWEdycji.Name = "LabelWEdycji";
			this.LabelWEdycji.Size = new System.Drawing.Size(44, 13);
			this.LabelWEdycji.TabIndex = 0;
			this.LabelWEdycji.TabStop = false;
			this.LabelWEdycji.Text = "WEdycji";

			//
			// LabelKOPFKAmNKUP
			//
			this.LabelKOPFKAmNKUP = new WideLabel();
			this.LabelKOPFKAmNKUP.AllowBreak = true;
			this.LabelKOPFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKOPFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelKOPFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKOPFKAmNKUP.Location = new System.Drawing.Point(1011, 3);
			this.LabelKOPFKAmNKUP.Name = "LabelKOPFKAmNKUP";
			this.LabelKOPFKAmNKUP.Size = new System.Drawing.Size(85, 13);
			this.LabelKOPFKAmNKUP.TabIndex = 0;
			this.LabelKOPFKAmNKUP.TabStop = false;
			this.LabelKOPFKAmNKUP.Text = "KOPFKAmNKUP";

			//
			// LabelKOPFKAmPod
			//
			this.LabelKOPFKAmPod = new WideLabel();
			this.LabelKOPFKAmPod.AllowBreak = true;
			this.LabelKOPFKAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKOPFKAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelKOPFKAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKOPFKAmPod.Location = new System.Drawing.Point(908, 3);
			this.LabelKOPFKAmPod.Name = "LabelKOPFKAmPod";
			this.LabelKOPFKAmPod.Size = new System.Drawing.Size(74, 13);
			this.LabelKOPFKAmPod.TabIndex = 0;
			this.LabelKOPFKAmPod.TabStop = false;
			this.LabelKOPFKAmPod.Text = "KOPFKAmPod";

			//
			// LabelFKAmNKUP
			//
			this.LabelFKAmNKUP = new WideLabel();
			this.LabelFKAmNKUP.AllowBreak = true;
			this.LabelFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelFKAmNKUP.Location = new System.Drawing.Point(804, 3);
			this.LabelFKAmNKUP.Name = "LabelFKAmNKUP";
			this.LabelFKAmNKUP.Size = new System.Drawing.Size(62, 13);
			this.LabelFKAmNKUP.TabIndex = 0;
			this.LabelFKAmNKUP.TabStop = false;
			this.LabelFKAmNKUP.Text = "FKAmNKUP";

			//
			// LabelFKAmPod
			//
			this.LabelFKAmPod = new WideLabel();
			this.LabelFKAmPod.AllowBreak = true;
			this.LabelFKAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelFKAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelFKAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelFKAmPod.Location = new System.Drawing.Point(700, 3);
			this.LabelFKAmPod.Name = "LabelFKAmPod";
			this.LabelFKAmPod.Size = new System.Drawing.Size(52, 13);
			this.LabelFKAmPod.TabIndex = 0;
			this.LabelFKAmPod.TabStop = false;
			this.LabelFKAmPod.Text = "FKAmPod";

			//
			// LabelAmNKUP
			//
			this.LabelAmNKUP = new WideLabel();
			this.LabelAmNKUP.AllowBreak = true;
			this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmNKUP.Location = new System.Drawing.Point(596, 3);
			this.LabelAmNKUP.Name = "LabelAmNKUP";
			this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
			this.LabelAmNKUP.TabIndex = 0;
			this.LabelAmNKUP.TabStop = false;
			this.LabelAmNKUP.Text = "AmNKUP";

			//
			// LabelAmPod
			//
			this.LabelAmPod = new WideLabel();
			this.LabelAmPod.AllowBreak = true;
			this.LabelAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmPod.Location = new System.Drawing.Point(492, 3);
			this.LabelAmPod.Name = "LabelAmPod";
			this.LabelAmPod.Size = new System.Drawing.Size(39, 13);
			this.LabelAmPod.TabIndex = 0;
			this.LabelAmPod.TabStop = false;
			this.LabelAmPod.Text = "AmPod";

			//
			// LabelAmBil
			//
			this.LabelAmBil = new WideLabel();
			this.LabelAmBil.AllowBreak = true;
			this.LabelAmBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmBil.Location = new System.Drawing.Point(389, 3);
			this.LabelAmBil.Name = "LabelAmBil";
			this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
			this.LabelAmBil.TabIndex = 0;
			this.LabelAmBil.TabStop = false;
			this.LabelAmBil.Text = "AmBil";

			//
			// LabelSyStan
			//
			this.LabelSyStan = new WideLabel();
			this.LabelSyStan.AllowBreak = true;
			this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyStan.Location = new System.Drawing.Point(325, 3);
			this.LabelSyStan.Name = "LabelSyStan";
			this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
			this.LabelSyStan.TabIndex = 0;
			this.LabelSyStan.TabStop = false;
			this.LabelSyStan.Text = "SyStan";

			//
			// LabelSyZak
			//
			this.LabelSyZak = new WideLabel();
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(279, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";

			//
			// LabelNrKol
			//
			this.LabelNrKol = new WideLabel();
			this.LabelNrKol.AllowBreak = true;
			this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol.Location = new System.Drawing.Point(238, 3);
			this.LabelNrKol.Name = "LabelNrKol";
			this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
			this.LabelNrKol.TabIndex = 0;
			this.LabelNrKol.TabStop = false;
			this.LabelNrKol.Text = "NrKol";

			//
			// LabelNrInw
			//
			this.LabelNrInw = new WideLabel();
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(142, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";

			//
			// LabelKRST
			//
			this.LabelKRST = new WideLabel();
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(99, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";

			//
			// LabelMiesiac
			//
			this.LabelMiesiac = new WideLabel();
			this.LabelMiesiac.AllowBreak = true;
			this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
			this.LabelMiesiac.Name = "LabelMiesiac";
			this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
			this.LabelMiesiac.TabIndex = 0;
			this.LabelMiesiac.TabStop = false;
			this.LabelMiesiac.Text = "Miesiac";

			//
			// LabelRok
			//
			this.LabelRok = new WideLabel();
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";

			//
			// DataPanel
			//
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(2224, 272);

			//
			// DataScroll
			//
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			
			//
			// Browse_RozKoszTable
			//
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMiesiac);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelNrKol);
			this.Controls.Add(this.LabelSyZak);
			this.Controls.Add(this.LabelSyStan);
			this.Controls.Add(this.LabelAmBil);
			this.Controls.Add(this.LabelAmPod);
			this.Controls.Add(this.LabelAmNKUP);
			this.Controls.Add(this.LabelFKAmPod);
			this.Controls.Add(this.LabelFKAmNKUP);
			this.Controls.Add(this.LabelKOPFKAmPod);
			this.Controls.Add(this.LabelKOPFKAmNKUP);
			this.Controls.Add(this.LabelWEdycji);
			this.Controls.Add(this.LabelMPK1SKUP);
			this.Controls.Add(this.LabelMPK2SKUP);
			this.Controls.Add(this.LabelMPK3SKUP);
			this.Controls.Add(this.LabelGrZdSKUP);
			this.Controls.Add(this.LabelSyZdarzSKUP);
			this.Controls.Add(this.LabelMPK1NSKUP);
			this.Controls.Add(this.LabelMPK2NSKUP);
			this.Controls.Add(this.LabelMPK3NSKUP);
			this.Controls.Add(this.LabelGrZdNSKUP);
			this.Controls.Add(this.LabelSyZdarzNSKUP);
			this.Controls.Add(this.LabelLiczFK);
			this.Controls.Add(this.LabelNrDowFK);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(2228, 294);

			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_RozKoszTable_Wheel);

			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
