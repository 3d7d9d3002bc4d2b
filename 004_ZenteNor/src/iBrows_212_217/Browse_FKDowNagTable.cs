/*
 * Draws a grid control over the records of TableFKDowNag. The control has 14 row controls in
 * DataPanel and a vertical scroll bar. DataScroll.Value is the selected position in the data
 * filter, and dataScrollPosition is the position shown in the top row. InitializeTable copies the
 * parent task's data source, registers the shared record's fields and searchable values, and
 * builds a TableHandler around this control's callbacks. The scroll bar, the mouse wheel and the
 * navigation statements all set DataScroll.Value and then call SetupRowsPosition.
 * SetupRowsPosition moves the visible window, marks the selected row, makes the parent load that
 * record through RowLoadData, and refreshes the row controls. When SetupRowsPosition returns false
 * the parent task is terminated. ResetData and ViewRefresh drop the filter and the data source, so
 * the next initialization rebuilds both from the parent.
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

namespace ZenteNor.iBrows_212_217
{
	/// <summary>
	/// The grid of Browse_FKDowNag: 14 rows Browse_FKDowNagTableRow over TableFKDowNag, scrolled over the rows of the task's data source (written as the in-build grids are).
	/// </summary>
	public class Browse_FKDowNagTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Holds the field values of the one data row last loaded by DataInitialize; every visible
		/// row reads its editors from this single object in turn.
		/// </summary>
		public RalsaDex.TableFKDowNag tableFKDowNag = new RalsaDex.TableFKDowNag();
		/// <summary>
		/// Starts true and is set again by ResetData; InitializeData clears it once it has taken
		/// the parent's data source.
		/// </summary>
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableFKDowNag, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Turns scroll positions into data row numbers through Index, which gives -1 past the end.
		/// While it is null, SetupRowsPosition does nothing and InitializeTable builds no
		/// TableHandler.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_212_217.Browse_FKDowNag parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Its Value is the selected filter position. The navigation statements compute each target
		/// from Value, a delta and Maximum, which starts at 1.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_FKDowNagTableRow[] Rows;
		// Rows access
		public Browse_FKDowNagTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data index shown in the first visible row; DataScroll.Value minus this gives the
		/// selected row's slot, and it must stay within 0 to Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// A copy of the parent task's reference, taken by InitializeData while dbInit is set.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableFKDowNag;
		public KMPRuntime.UI.WideLabel LabelOkresO;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelMies;
		public KMPRuntime.UI.WideLabel LabelDowodNr;
		public KMPRuntime.UI.WideLabel LabelSyDanych;
		public KMPRuntime.UI.WideLabel LabelOkresStatusRej;
		public KMPRuntime.UI.WideLabel LabelDowodStatus;
		public KMPRuntime.UI.WideLabel LabelSyRejestru;
		public KMPRuntime.UI.WideLabel LabelSyDokumentu;
		public KMPRuntime.UI.WideLabel LabelDowodLpDz;
		public KMPRuntime.UI.WideLabel LabelDowodLpDzKolWpr;
		public KMPRuntime.UI.WideLabel LabelDowodDtSporzadzenia;
		public KMPRuntime.UI.WideLabel LabelDowodDtOperacji;
		public KMPRuntime.UI.WideLabel LabelDowodDtWpisuWKsiegach;
		public KMPRuntime.UI.WideLabel LabelDowodTresc;
		public KMPRuntime.UI.WideLabel LabelDowodOpis;
		public KMPRuntime.UI.WideLabel LabelDowodObWN;
		public KMPRuntime.UI.WideLabel LabelDowodObMA;
		public KMPRuntime.UI.WideLabel LabelOperRejestrujacy;
		public KMPRuntime.UI.WideLabel LabelDowodDtrejestracji;
		public KMPRuntime.UI.WideLabel LabelOperZatwierdzajacy;
		public KMPRuntime.UI.WideLabel LabelDowodDtZatwierdzenia;
		public KMPRuntime.UI.WideLabel LabelOperKsiegujacy;
		public KMPRuntime.UI.WideLabel LabelDowodDtKsiegowania;
		public KMPRuntime.UI.WideLabel LabelTrybEdycji;
		public KMPRuntime.UI.WideLabel LabelOperEdycji;
		public KMPRuntime.UI.WideLabel LabelDowodDtEdycji;
		public KMPRuntime.UI.WideLabel LabelKorekta;
		public KMPRuntime.UI.WideLabel LabelDowKorOkresO;
		public KMPRuntime.UI.WideLabel LabelDowKorMies;
		public KMPRuntime.UI.WideLabel LabelDowKorRok;
		public KMPRuntime.UI.WideLabel LabelDowKorDowodNr;
		public KMPRuntime.UI.WideLabel LabelDowodNrStos;
		public KMPRuntime.UI.WideLabel LabelBzBo;
		public KMPRuntime.UI.WideLabel LabelOper;
		public KMPRuntime.UI.WideLabel LabelDataCzas;
		/// <summary>
		/// These are thin Fixed3D labels in the header row, used as column separators; each sits
		/// just left of a column title.
		/// </summary>
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;
		private System.Windows.Forms.Label borderLabel10;
		private System.Windows.Forms.Label borderLabel11;
		private System.Windows.Forms.Label borderLabel12;
		private System.Windows.Forms.Label borderLabel13;
		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;
		private System.Windows.Forms.Label borderLabel22;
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
		private System.Windows.Forms.Label borderLabel34;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;


		/// Constructor
		public Browse_FKDowNagTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches the parent task
				// or data source.
				Rows = new Browse_FKDowNagTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_FKDowNagTableRow[14];
				// Row i is placed at y = i * 20, so the 14 rows take 280 pixels, which is the
				// height of DataPanel.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_FKDowNagTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new Point(0, i * 20);
					// Only the first row starts visible; the others appear once InitializeData
					// finds data for them.
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// Empty here. It is virtual, so an override runs in DataInitialize, InitializeTable and
		/// TerminateTable.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent task nothing is registered. Otherwise a new FieldStack on the
			// parent is built on every InitializeTable call and given each field of the shared
			// record.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableFKDowNag.RegisterOkresO(reflect);
			tableFKDowNag.RegisterRok(reflect);
			tableFKDowNag.RegisterMies(reflect);
			tableFKDowNag.RegisterDowodNr(reflect);
			tableFKDowNag.RegisterSyDanych(reflect);
			tableFKDowNag.RegisterOkresStatusRej(reflect);
			tableFKDowNag.RegisterDowodStatus(reflect);
			tableFKDowNag.RegisterSyRejestru(reflect);
			tableFKDowNag.RegisterSyDokumentu(reflect);
			tableFKDowNag.RegisterDowodLpDz(reflect);
			tableFKDowNag.RegisterDowodLpDzKolWpr(reflect);
			tableFKDowNag.RegisterDowodDtSporzadzenia(reflect);
			tableFKDowNag.RegisterDowodDtOperacji(reflect);
			tableFKDowNag.RegisterDowodDtWpisuWKsiegach(reflect);
			tableFKDowNag.RegisterDowodTresc(reflect);
			tableFKDowNag.RegisterDowodOpis(reflect);
			tableFKDowNag.RegisterDowodObWN(reflect);
			tableFKDowNag.RegisterDowodObMA(reflect);
			tableFKDowNag.RegisterOperRejestrujacy(reflect);
			tableFKDowNag.RegisterDowodDtrejestracji(reflect);
			tableFKDowNag.RegisterOperZatwierdzajacy(reflect);
			tableFKDowNag.RegisterDowodDtZatwierdzenia(reflect);
			tableFKDowNag.RegisterOperKsiegujacy(reflect);
			tableFKDowNag.RegisterDowodDtKsiegowania(reflect);
			tableFKDowNag.RegisterTrybEdycji(reflect);
			tableFKDowNag.RegisterOperEdycji(reflect);
			tableFKDowNag.RegisterDowodDtEdycji(reflect);
			tableFKDowNag.RegisterKorekta(reflect);
			tableFKDowNag.RegisterDowKorOkresO(reflect);
			tableFKDowNag.RegisterDowKorMies(reflect);
			tableFKDowNag.RegisterDowKorRok(reflect);
			tableFKDowNag.RegisterDowKorDowodNr(reflect);
			tableFKDowNag.RegisterDowodNrStos(reflect);
			tableFKDowNag.RegisterBzBo(reflect);
			tableFKDowNag.RegisterOper(reflect);
			tableFKDowNag.RegisterDataCzas(reflect);
		}
		/// <summary>
		/// Passed to TableHandler as its per-row loader. It returns true once the row's values are
		/// in tableFKDowNag, and false when there is no data source or no such row.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableFKDowNag.
			if (RowNumber == TableDataRow)return true;
			// Marked as not loaded before reading, so a failed read leaves no stale row number
			// behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode row 0 is a new, unsaved record and gets default values instead of
			// being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is reset before the null and range checks, so a false result leaves
				// no identity from the row read before.
				tableFKDowNag.ResetIdentity();
				if (DataSourcetableFKDowNag == null)return false;
				// A row beyond the data returns false, which makes the caller hide that row
				// control.
				if (!DataSourcetableFKDowNag.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableFKDowNag.ReadRow(RowNumber);
				tableFKDowNag.ReadIdentity(row);
				tableFKDowNag.ReadOkresO(row);
				tableFKDowNag.ReadRok(row);
				tableFKDowNag.ReadMies(row);
				tableFKDowNag.ReadDowodNr(row);
				tableFKDowNag.ReadSyDanych(row);
				tableFKDowNag.ReadOkresStatusRej(row);
				tableFKDowNag.ReadDowodStatus(row);
				tableFKDowNag.ReadSyRejestru(row);
				tableFKDowNag.ReadSyDokumentu(row);
				tableFKDowNag.ReadDowodLpDz(row);
				tableFKDowNag.ReadDowodLpDzKolWpr(row);
				tableFKDowNag.ReadDowodDtSporzadzenia(row);
				tableFKDowNag.ReadDowodDtOperacji(row);
				tableFKDowNag.ReadDowodDtWpisuWKsiegach(row);
				tableFKDowNag.ReadDowodTresc(row);
				tableFKDowNag.ReadDowodOpis(row);
				tableFKDowNag.ReadDowodObWN(row);
				tableFKDowNag.ReadDowodObMA(row);
				tableFKDowNag.ReadOperRejestrujacy(row);
				tableFKDowNag.ReadDowodDtrejestracji(row);
				tableFKDowNag.ReadOperZatwierdzajacy(row);
				tableFKDowNag.ReadDowodDtZatwierdzenia(row);
				tableFKDowNag.ReadOperKsiegujacy(row);
				tableFKDowNag.ReadDowodDtKsiegowania(row);
				tableFKDowNag.ReadTrybEdycji(row);
				tableFKDowNag.ReadOperEdycji(row);
				tableFKDowNag.ReadDowodDtEdycji(row);
				tableFKDowNag.ReadKorekta(row);
				tableFKDowNag.ReadDowKorOkresO(row);
				tableFKDowNag.ReadDowKorMies(row);
				tableFKDowNag.ReadDowKorRok(row);
				tableFKDowNag.ReadDowKorDowodNr(row);
				tableFKDowNag.ReadDowodNrStos(row);
				tableFKDowNag.ReadBzBo(row);
				tableFKDowNag.ReadOper(row);
				tableFKDowNag.ReadDataCzas(row);
			}
			else
			{
				// a new record starts with the default values of a fresh one
				tableFKDowNag = new RalsaDex.TableFKDowNag();
			}
			// The row number is recorded only after a successful read or a fresh record, so the
			// skip at the top never matches a failed row.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			// Runs from InitializeTable and on every scroll-bar event, but it rebuilds only while
			// dbInit is set.
			if (parentTask == null)return;
			if (dbInit)
			{
				// A reinitialization drops the cached row and rebuilds the model, so the next
				// DataInitialize always reads fresh values.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableFKDowNag = new RalsaDex.TableFKDowNag();
				DataSourcetableFKDowNag = null;
				DataSourcetableFKDowNag = parentTask.DataSourcetableFKDowNag;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized from the row count at the time it is built; ResetData clears
				// it so a later refresh rebuilds it with the new count.
				dataFilter = new DataFilter(DataSourcetableFKDowNag.RowCount());
			}
		}
		/// <summary>
		/// The rows are positioned first; the result is false when that fails or when the filter
		/// holds no row.
		/// </summary>
		public virtual bool FetchData()
		{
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
		private void Browse_FKDowNagTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a second wheel event from moving the row while a previous move is
			// still being processed.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta, meaning the wheel turned toward the user, moves down one row; any
			// other delta moves up one row.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// The parent task calls this with true when it opens and ViewRefresh calls it with false;
		/// without a filter the result stays true.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			InitializeData();
			// This comes after InitializeData because that call may replace tableFKDowNag, and the
			// fields must be registered on the object the rows will read.
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				// The handler receives this control's callbacks and the current first-row
				// position, and after InitializeView the possibly changed position is copied back.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableFKDowNag,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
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
		/// TableHandler's row callback. row is a slot from 0 to 13, data is the data row index, and
		/// the work is forwarded to that slot's control.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		/// <summary>
		/// The scroll bar has already changed Value when this runs; a failed reposition terminates
		/// the parent task.
		/// </summary>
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
			// With no filter there is nothing to show, and true is returned so callers do not
			// terminate.
			if (dataFilter == null)return true;
			bool DataSourceOk = true;

			int previousDataScrollPosition = dataScrollPosition;
			// Selecting above the visible window scrolls so the selected row becomes the first
			// row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// Selecting below the window scrolls so it becomes the last row; with 14 rows and
			// value 20 the first row becomes 20 - 14 + 1 = 7.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			// After the two adjustments Value lies inside the window, so exactly one slot is
			// selected and becomes SelectedRow.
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
			// The parent task reloads its record only when the selected data row differs from the
			// one it already holds, and any pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed, plus any row whose
			// data index is -1 so rows past the end are hidden.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// The slot is Value - dataScrollPosition, which the adjustments keep within 0 to
				// 13.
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
				// When the window moved, every row is refreshed because each now shows a different
				// data row.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			// This is false only when the parent's RowLoadData failed; every caller that checks it
			// then terminates the parent task.
			return DataSourceOk;
		}
		/// <summary>
		/// delta is added to the current position through Common.TableRowChange, which also
		/// receives Maximum.
		/// </summary>
		private void ChangeRow(int delta)
		{
			// The target row is computed once to test for a change; if it equals the current value
			// nothing is reloaded.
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
		/// <summary>
		/// One screen is 14 rows, the length of Rows, in either direction.
		/// </summary>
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
			// The delta is the distance to the maximum, so ChangeRow lands exactly on the last
			// row.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// A delta of minus Value targets position 0.
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting the current row to -1 forces SetupRowsPosition to reload the parent record
			// even if the index has not changed.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			// The list is cleared first, so repeated InitializeTable calls do not add the same
			// values twice. The values are added in column order.
			if (parentTask == null)return;
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableFKDowNag when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.OkresO_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.Mies_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodNr));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.SyDanych));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.OkresStatusRej_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodStatus));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.SyRejestru));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.SyDokumentu));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodLpDz_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodLpDzKolWpr_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtSporzadzenia_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtOperacji_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtWpisuWKsiegach_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodTresc));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodOpis));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodObWN_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodObMA_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.OperRejestrujacy));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtrejestracji_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.OperZatwierdzajacy));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtZatwierdzenia_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.OperKsiegujacy));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtKsiegowania_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.TrybEdycji_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.OperEdycji));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodDtEdycji_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.Korekta_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowKorOkresO_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowKorMies_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowKorRok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowKorDowodNr));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DowodNrStos_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.BzBo_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.Oper));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFKDowNag.DataCzas_String));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelOkresO = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.LabelMies = new KMPRuntime.UI.WideLabel();
			this.LabelDowodNr = new KMPRuntime.UI.WideLabel();
			this.LabelSyDanych = new KMPRuntime.UI.WideLabel();
			this.LabelOkresStatusRej = new KMPRuntime.UI.WideLabel();
			this.LabelDowodStatus = new KMPRuntime.UI.WideLabel();
			this.LabelSyRejestru = new KMPRuntime.UI.WideLabel();
			this.LabelSyDokumentu = new KMPRuntime.UI.WideLabel();
			this.LabelDowodLpDz = new KMPRuntime.UI.WideLabel();
			this.LabelDowodLpDzKolWpr = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtSporzadzenia = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtOperacji = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtWpisuWKsiegach = new KMPRuntime.UI.WideLabel();
			this.LabelDowodTresc = new KMPRuntime.UI.WideLabel();
			this.LabelDowodOpis = new KMPRuntime.UI.WideLabel();
			this.LabelDowodObWN = new KMPRuntime.UI.WideLabel();
			this.LabelDowodObMA = new KMPRuntime.UI.WideLabel();
			this.LabelOperRejestrujacy = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtrejestracji = new KMPRuntime.UI.WideLabel();
			this.LabelOperZatwierdzajacy = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtZatwierdzenia = new KMPRuntime.UI.WideLabel();
			this.LabelOperKsiegujacy = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtKsiegowania = new KMPRuntime.UI.WideLabel();
			this.LabelTrybEdycji = new KMPRuntime.UI.WideLabel();
			this.LabelOperEdycji = new KMPRuntime.UI.WideLabel();
			this.LabelDowodDtEdycji = new KMPRuntime.UI.WideLabel();
			this.LabelKorekta = new KMPRuntime.UI.WideLabel();
			this.LabelDowKorOkresO = new KMPRuntime.UI.WideLabel();
			this.LabelDowKorMies = new KMPRuntime.UI.WideLabel();
			this.LabelDowKorRok = new KMPRuntime.UI.WideLabel();
			this.LabelDowKorDowodNr = new KMPRuntime.UI.WideLabel();
			this.LabelDowodNrStos = new KMPRuntime.UI.WideLabel();
			this.LabelBzBo = new KMPRuntime.UI.WideLabel();
			this.LabelOper = new KMPRuntime.UI.WideLabel();
			this.LabelDataCzas = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel2.Location = new System.Drawing.Point(52, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(105, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(158, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(278, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(341, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(430, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(509, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(575, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(658, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 18);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(731, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(840, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(964, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(1062, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(1208, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(1502, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(2218, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(2322, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(2428, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 18);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(2524, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 18);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(2628, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 18);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(2736, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 18);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(2862, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 18);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(2951, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 18);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(3071, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 18);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(3135, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 18);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(3220, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(3308, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(3360, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(3449, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(3524, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(3596, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 18);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(3716, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 18);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(3798, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 18);
			this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(3848, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 18);
			this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(3932, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 18);
			this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			// 
			// LabelOkresO
			// 
			this.LabelOkresO.AllowBreak = true;
			this.LabelOkresO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOkresO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOkresO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOkresO.Location = new System.Drawing.Point(5, 3);
			this.LabelOkresO.Name = "LabelOkresO";
			this.LabelOkresO.Size = new System.Drawing.Size(42, 13);
			this.LabelOkresO.TabIndex = 0;
			this.LabelOkresO.TabStop = false;
			this.LabelOkresO.Text = "OkresO";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(58, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(42, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// LabelMies
			// 
			this.LabelMies.AllowBreak = true;
			this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies.Location = new System.Drawing.Point(110, 3);
			this.LabelMies.Name = "LabelMies";
			this.LabelMies.Size = new System.Drawing.Size(42, 13);
			this.LabelMies.TabIndex = 0;
			this.LabelMies.TabStop = false;
			this.LabelMies.Text = "Mies";
			// 
			// LabelDowodNr
			// 
			this.LabelDowodNr.AllowBreak = true;
			this.LabelDowodNr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodNr.Location = new System.Drawing.Point(162, 3);
			this.LabelDowodNr.Name = "LabelDowodNr";
			this.LabelDowodNr.Size = new System.Drawing.Size(110, 13);
			this.LabelDowodNr.TabIndex = 0;
			this.LabelDowodNr.TabStop = false;
			this.LabelDowodNr.Text = "DowodNr";
			// 
			// LabelSyDanych
			// 
			this.LabelSyDanych.AllowBreak = true;
			this.LabelSyDanych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDanych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyDanych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDanych.Location = new System.Drawing.Point(282, 3);
			this.LabelSyDanych.Name = "LabelSyDanych";
			this.LabelSyDanych.Size = new System.Drawing.Size(48, 13);
			this.LabelSyDanych.TabIndex = 0;
			this.LabelSyDanych.TabStop = false;
			this.LabelSyDanych.Text = "SyDanych";
			// 
			// LabelOkresStatusRej
			// 
			this.LabelOkresStatusRej.AllowBreak = true;
			this.LabelOkresStatusRej.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOkresStatusRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOkresStatusRej.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOkresStatusRej.Location = new System.Drawing.Point(346, 3);
			this.LabelOkresStatusRej.Name = "LabelOkresStatusRej";
			this.LabelOkresStatusRej.Size = new System.Drawing.Size(42, 13);
			this.LabelOkresStatusRej.TabIndex = 0;
			this.LabelOkresStatusRej.TabStop = false;
			this.LabelOkresStatusRej.Text = "OkresStatusRej";
			// 
			// LabelDowodStatus
			// 
			this.LabelDowodStatus.AllowBreak = true;
			this.LabelDowodStatus.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodStatus.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodStatus.Location = new System.Drawing.Point(435, 3);
			this.LabelDowodStatus.Name = "LabelDowodStatus";
			this.LabelDowodStatus.Size = new System.Drawing.Size(19, 13);
			this.LabelDowodStatus.TabIndex = 0;
			this.LabelDowodStatus.TabStop = false;
			this.LabelDowodStatus.Text = "DowodStatus";
			// 
			// LabelSyRejestru
			// 
			this.LabelSyRejestru.AllowBreak = true;
			this.LabelSyRejestru.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyRejestru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyRejestru.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyRejestru.Location = new System.Drawing.Point(514, 3);
			this.LabelSyRejestru.Name = "LabelSyRejestru";
			this.LabelSyRejestru.Size = new System.Drawing.Size(48, 13);
			this.LabelSyRejestru.TabIndex = 0;
			this.LabelSyRejestru.TabStop = false;
			this.LabelSyRejestru.Text = "SyRejestru";
			// 
			// LabelSyDokumentu
			// 
			this.LabelSyDokumentu.AllowBreak = true;
			this.LabelSyDokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyDokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDokumentu.Location = new System.Drawing.Point(580, 3);
			this.LabelSyDokumentu.Name = "LabelSyDokumentu";
			this.LabelSyDokumentu.Size = new System.Drawing.Size(48, 13);
			this.LabelSyDokumentu.TabIndex = 0;
			this.LabelSyDokumentu.TabStop = false;
			this.LabelSyDokumentu.Text = "SyDokumentu";
			// 
			// LabelDowodLpDz
			// 
			this.LabelDowodLpDz.AllowBreak = true;
			this.LabelDowodLpDz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodLpDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodLpDz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodLpDz.Location = new System.Drawing.Point(662, 3);
			this.LabelDowodLpDz.Name = "LabelDowodLpDz";
			this.LabelDowodLpDz.Size = new System.Drawing.Size(42, 13);
			this.LabelDowodLpDz.TabIndex = 0;
			this.LabelDowodLpDz.TabStop = false;
			this.LabelDowodLpDz.Text = "DowodLpDz";
			// 
			// LabelDowodLpDzKolWpr
			// 
			this.LabelDowodLpDzKolWpr.AllowBreak = true;
			this.LabelDowodLpDzKolWpr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodLpDzKolWpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodLpDzKolWpr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodLpDzKolWpr.Location = new System.Drawing.Point(736, 3);
			this.LabelDowodLpDzKolWpr.Name = "LabelDowodLpDzKolWpr";
			this.LabelDowodLpDzKolWpr.Size = new System.Drawing.Size(42, 13);
			this.LabelDowodLpDzKolWpr.TabIndex = 0;
			this.LabelDowodLpDzKolWpr.TabStop = false;
			this.LabelDowodLpDzKolWpr.Text = "DowodLpDzKolWpr";
			// 
			// LabelDowodDtSporzadzenia
			// 
			this.LabelDowodDtSporzadzenia.AllowBreak = true;
			this.LabelDowodDtSporzadzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtSporzadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtSporzadzenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtSporzadzenia.Location = new System.Drawing.Point(845, 3);
			this.LabelDowodDtSporzadzenia.Name = "LabelDowodDtSporzadzenia";
			this.LabelDowodDtSporzadzenia.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtSporzadzenia.TabIndex = 0;
			this.LabelDowodDtSporzadzenia.TabStop = false;
			this.LabelDowodDtSporzadzenia.Text = "DowodDtSporzadzenia";
			// 
			// LabelDowodDtOperacji
			// 
			this.LabelDowodDtOperacji.AllowBreak = true;
			this.LabelDowodDtOperacji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtOperacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtOperacji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtOperacji.Location = new System.Drawing.Point(969, 3);
			this.LabelDowodDtOperacji.Name = "LabelDowodDtOperacji";
			this.LabelDowodDtOperacji.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtOperacji.TabIndex = 0;
			this.LabelDowodDtOperacji.TabStop = false;
			this.LabelDowodDtOperacji.Text = "DowodDtOperacji";
			// 
			// LabelDowodDtWpisuWKsiegach
			// 
			this.LabelDowodDtWpisuWKsiegach.AllowBreak = true;
			this.LabelDowodDtWpisuWKsiegach.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtWpisuWKsiegach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtWpisuWKsiegach.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtWpisuWKsiegach.Location = new System.Drawing.Point(1068, 3);
			this.LabelDowodDtWpisuWKsiegach.Name = "LabelDowodDtWpisuWKsiegach";
			this.LabelDowodDtWpisuWKsiegach.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtWpisuWKsiegach.TabIndex = 0;
			this.LabelDowodDtWpisuWKsiegach.TabStop = false;
			this.LabelDowodDtWpisuWKsiegach.Text = "DowodDtWpisuWKsiegach";
			// 
			// LabelDowodTresc
			// 
			this.LabelDowodTresc.AllowBreak = true;
			this.LabelDowodTresc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodTresc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodTresc.Location = new System.Drawing.Point(1212, 3);
			this.LabelDowodTresc.Name = "LabelDowodTresc";
			this.LabelDowodTresc.Size = new System.Drawing.Size(285, 13);
			this.LabelDowodTresc.TabIndex = 0;
			this.LabelDowodTresc.TabStop = false;
			this.LabelDowodTresc.Text = "DowodTresc";
			// 
			// LabelDowodOpis
			// 
			this.LabelDowodOpis.AllowBreak = true;
			this.LabelDowodOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodOpis.Location = new System.Drawing.Point(1508, 3);
			this.LabelDowodOpis.Name = "LabelDowodOpis";
			this.LabelDowodOpis.Size = new System.Drawing.Size(705, 13);
			this.LabelDowodOpis.TabIndex = 0;
			this.LabelDowodOpis.TabStop = false;
			this.LabelDowodOpis.Text = "DowodOpis";
			// 
			// LabelDowodObWN
			// 
			this.LabelDowodObWN.AllowBreak = true;
			this.LabelDowodObWN.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodObWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodObWN.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodObWN.Location = new System.Drawing.Point(2222, 3);
			this.LabelDowodObWN.Name = "LabelDowodObWN";
			this.LabelDowodObWN.Size = new System.Drawing.Size(95, 13);
			this.LabelDowodObWN.TabIndex = 0;
			this.LabelDowodObWN.TabStop = false;
			this.LabelDowodObWN.Text = "DowodObWN";
			// 
			// LabelDowodObMA
			// 
			this.LabelDowodObMA.AllowBreak = true;
			this.LabelDowodObMA.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodObMA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodObMA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodObMA.Location = new System.Drawing.Point(2328, 3);
			this.LabelDowodObMA.Name = "LabelDowodObMA";
			this.LabelDowodObMA.Size = new System.Drawing.Size(95, 13);
			this.LabelDowodObMA.TabIndex = 0;
			this.LabelDowodObMA.TabStop = false;
			this.LabelDowodObMA.Text = "DowodObMA";
			// 
			// LabelOperRejestrujacy
			// 
			this.LabelOperRejestrujacy.AllowBreak = true;
			this.LabelOperRejestrujacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOperRejestrujacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOperRejestrujacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOperRejestrujacy.Location = new System.Drawing.Point(2432, 3);
			this.LabelOperRejestrujacy.Name = "LabelOperRejestrujacy";
			this.LabelOperRejestrujacy.Size = new System.Drawing.Size(75, 13);
			this.LabelOperRejestrujacy.TabIndex = 0;
			this.LabelOperRejestrujacy.TabStop = false;
			this.LabelOperRejestrujacy.Text = "OperRejestrujacy";
			// 
			// LabelDowodDtrejestracji
			// 
			this.LabelDowodDtrejestracji.AllowBreak = true;
			this.LabelDowodDtrejestracji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtrejestracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtrejestracji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtrejestracji.Location = new System.Drawing.Point(2529, 3);
			this.LabelDowodDtrejestracji.Name = "LabelDowodDtrejestracji";
			this.LabelDowodDtrejestracji.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtrejestracji.TabIndex = 0;
			this.LabelDowodDtrejestracji.TabStop = false;
			this.LabelDowodDtrejestracji.Text = "DowodDtrejestracji";
			// 
			// LabelOperZatwierdzajacy
			// 
			this.LabelOperZatwierdzajacy.AllowBreak = true;
			this.LabelOperZatwierdzajacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOperZatwierdzajacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOperZatwierdzajacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOperZatwierdzajacy.Location = new System.Drawing.Point(2632, 3);
			this.LabelOperZatwierdzajacy.Name = "LabelOperZatwierdzajacy";
			this.LabelOperZatwierdzajacy.Size = new System.Drawing.Size(75, 13);
			this.LabelOperZatwierdzajacy.TabIndex = 0;
			this.LabelOperZatwierdzajacy.TabStop = false;
			this.LabelOperZatwierdzajacy.Text = "OperZatwierdzajacy";
			// 
			// LabelDowodDtZatwierdzenia
			// 
			this.LabelDowodDtZatwierdzenia.AllowBreak = true;
			this.LabelDowodDtZatwierdzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtZatwierdzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtZatwierdzenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtZatwierdzenia.Location = new System.Drawing.Point(2741, 3);
			this.LabelDowodDtZatwierdzenia.Name = "LabelDowodDtZatwierdzenia";
			this.LabelDowodDtZatwierdzenia.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtZatwierdzenia.TabIndex = 0;
			this.LabelDowodDtZatwierdzenia.TabStop = false;
			this.LabelDowodDtZatwierdzenia.Text = "DowodDtZatwierdzenia";
			// 
			// LabelOperKsiegujacy
			// 
			this.LabelOperKsiegujacy.AllowBreak = true;
			this.LabelOperKsiegujacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOperKsiegujacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOperKsiegujacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOperKsiegujacy.Location = new System.Drawing.Point(2868, 3);
			this.LabelOperKsiegujacy.Name = "LabelOperKsiegujacy";
			this.LabelOperKsiegujacy.Size = new System.Drawing.Size(75, 13);
			this.LabelOperKsiegujacy.TabIndex = 0;
			this.LabelOperKsiegujacy.TabStop = false;
			this.LabelOperKsiegujacy.Text = "OperKsiegujacy";
			// 
			// LabelDowodDtKsiegowania
			// 
			this.LabelDowodDtKsiegowania.AllowBreak = true;
			this.LabelDowodDtKsiegowania.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtKsiegowania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtKsiegowania.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtKsiegowania.Location = new System.Drawing.Point(2956, 3);
			this.LabelDowodDtKsiegowania.Name = "LabelDowodDtKsiegowania";
			this.LabelDowodDtKsiegowania.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtKsiegowania.TabIndex = 0;
			this.LabelDowodDtKsiegowania.TabStop = false;
			this.LabelDowodDtKsiegowania.Text = "DowodDtKsiegowania";
			// 
			// LabelTrybEdycji
			// 
			this.LabelTrybEdycji.AllowBreak = true;
			this.LabelTrybEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTrybEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTrybEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTrybEdycji.Location = new System.Drawing.Point(3076, 3);
			this.LabelTrybEdycji.Name = "LabelTrybEdycji";
			this.LabelTrybEdycji.Size = new System.Drawing.Size(40, 13);
			this.LabelTrybEdycji.TabIndex = 0;
			this.LabelTrybEdycji.TabStop = false;
			this.LabelTrybEdycji.Text = "TrybEdycji";
			// 
			// LabelOperEdycji
			// 
			this.LabelOperEdycji.AllowBreak = true;
			this.LabelOperEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOperEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOperEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOperEdycji.Location = new System.Drawing.Point(3140, 3);
			this.LabelOperEdycji.Name = "LabelOperEdycji";
			this.LabelOperEdycji.Size = new System.Drawing.Size(75, 13);
			this.LabelOperEdycji.TabIndex = 0;
			this.LabelOperEdycji.TabStop = false;
			this.LabelOperEdycji.Text = "OperEdycji";
			// 
			// LabelDowodDtEdycji
			// 
			this.LabelDowodDtEdycji.AllowBreak = true;
			this.LabelDowodDtEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodDtEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodDtEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodDtEdycji.Location = new System.Drawing.Point(3225, 3);
			this.LabelDowodDtEdycji.Name = "LabelDowodDtEdycji";
			this.LabelDowodDtEdycji.Size = new System.Drawing.Size(78, 13);
			this.LabelDowodDtEdycji.TabIndex = 0;
			this.LabelDowodDtEdycji.TabStop = false;
			this.LabelDowodDtEdycji.Text = "DowodDtEdycji";
			// 
			// LabelKorekta
			// 
			this.LabelKorekta.AllowBreak = true;
			this.LabelKorekta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKorekta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKorekta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKorekta.Location = new System.Drawing.Point(3312, 3);
			this.LabelKorekta.Name = "LabelKorekta";
			this.LabelKorekta.Size = new System.Drawing.Size(40, 13);
			this.LabelKorekta.TabIndex = 0;
			this.LabelKorekta.TabStop = false;
			this.LabelKorekta.Text = "Korekta";
			// 
			// LabelDowKorOkresO
			// 
			this.LabelDowKorOkresO.AllowBreak = true;
			this.LabelDowKorOkresO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowKorOkresO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowKorOkresO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowKorOkresO.Location = new System.Drawing.Point(3365, 3);
			this.LabelDowKorOkresO.Name = "LabelDowKorOkresO";
			this.LabelDowKorOkresO.Size = new System.Drawing.Size(42, 13);
			this.LabelDowKorOkresO.TabIndex = 0;
			this.LabelDowKorOkresO.TabStop = false;
			this.LabelDowKorOkresO.Text = "DowKorOkresO";
			// 
			// LabelDowKorMies
			// 
			this.LabelDowKorMies.AllowBreak = true;
			this.LabelDowKorMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowKorMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowKorMies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowKorMies.Location = new System.Drawing.Point(3454, 3);
			this.LabelDowKorMies.Name = "LabelDowKorMies";
			this.LabelDowKorMies.Size = new System.Drawing.Size(42, 13);
			this.LabelDowKorMies.TabIndex = 0;
			this.LabelDowKorMies.TabStop = false;
			this.LabelDowKorMies.Text = "DowKorMies";
			// 
			// LabelDowKorRok
			// 
			this.LabelDowKorRok.AllowBreak = true;
			this.LabelDowKorRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowKorRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowKorRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowKorRok.Location = new System.Drawing.Point(3529, 3);
			this.LabelDowKorRok.Name = "LabelDowKorRok";
			this.LabelDowKorRok.Size = new System.Drawing.Size(42, 13);
			this.LabelDowKorRok.TabIndex = 0;
			this.LabelDowKorRok.TabStop = false;
			this.LabelDowKorRok.Text = "DowKorRok";
			// 
			// LabelDowKorDowodNr
			// 
			this.LabelDowKorDowodNr.AllowBreak = true;
			this.LabelDowKorDowodNr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowKorDowodNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowKorDowodNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowKorDowodNr.Location = new System.Drawing.Point(3601, 3);
			this.LabelDowKorDowodNr.Name = "LabelDowKorDowodNr";
			this.LabelDowKorDowodNr.Size = new System.Drawing.Size(110, 13);
			this.LabelDowKorDowodNr.TabIndex = 0;
			this.LabelDowKorDowodNr.TabStop = false;
			this.LabelDowKorDowodNr.Text = "DowKorDowodNr";
			// 
			// LabelDowodNrStos
			// 
			this.LabelDowodNrStos.AllowBreak = true;
			this.LabelDowodNrStos.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDowodNrStos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDowodNrStos.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDowodNrStos.Location = new System.Drawing.Point(3721, 3);
			this.LabelDowodNrStos.Name = "LabelDowodNrStos";
			this.LabelDowodNrStos.Size = new System.Drawing.Size(42, 13);
			this.LabelDowodNrStos.TabIndex = 0;
			this.LabelDowodNrStos.TabStop = false;
			this.LabelDowodNrStos.Text = "DowodNrStos";
			// 
			// LabelBzBo
			// 
			this.LabelBzBo.AllowBreak = true;
			this.LabelBzBo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBzBo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBzBo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBzBo.Location = new System.Drawing.Point(3802, 3);
			this.LabelBzBo.Name = "LabelBzBo";
			this.LabelBzBo.Size = new System.Drawing.Size(40, 13);
			this.LabelBzBo.TabIndex = 0;
			this.LabelBzBo.TabStop = false;
			this.LabelBzBo.Text = "BzBo";
			// 
			// LabelOper
			// 
			this.LabelOper.AllowBreak = true;
			this.LabelOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOper.Location = new System.Drawing.Point(3852, 3);
			this.LabelOper.Name = "LabelOper";
			this.LabelOper.Size = new System.Drawing.Size(75, 13);
			this.LabelOper.TabIndex = 0;
			this.LabelOper.TabStop = false;
			this.LabelOper.Text = "Oper";
			// 
			// LabelDataCzas
			// 
			this.LabelDataCzas.AllowBreak = true;
			this.LabelDataCzas.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDataCzas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDataCzas.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDataCzas.Location = new System.Drawing.Point(3938, 3);
			this.LabelDataCzas.Name = "LabelDataCzas";
			this.LabelDataCzas.Size = new System.Drawing.Size(78, 13);
			this.LabelDataCzas.TabIndex = 0;
			this.LabelDataCzas.TabStop = false;
			this.LabelDataCzas.Text = "DataCzas";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(4061, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_FKDowNagTable
			// 
			this.Controls.Add(this.LabelOkresO);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMies);
			this.Controls.Add(this.LabelDowodNr);
			this.Controls.Add(this.LabelSyDanych);
			this.Controls.Add(this.LabelOkresStatusRej);
			this.Controls.Add(this.LabelDowodStatus);
			this.Controls.Add(this.LabelSyRejestru);
			this.Controls.Add(this.LabelSyDokumentu);
			this.Controls.Add(this.LabelDowodLpDz);
			this.Controls.Add(this.LabelDowodLpDzKolWpr);
			this.Controls.Add(this.LabelDowodDtSporzadzenia);
			this.Controls.Add(this.LabelDowodDtOperacji);
			this.Controls.Add(this.LabelDowodDtWpisuWKsiegach);
			this.Controls.Add(this.LabelDowodTresc);
			this.Controls.Add(this.LabelDowodOpis);
			this.Controls.Add(this.LabelDowodObWN);
			this.Controls.Add(this.LabelDowodObMA);
			this.Controls.Add(this.LabelOperRejestrujacy);
			this.Controls.Add(this.LabelDowodDtrejestracji);
			this.Controls.Add(this.LabelOperZatwierdzajacy);
			this.Controls.Add(this.LabelDowodDtZatwierdzenia);
			this.Controls.Add(this.LabelOperKsiegujacy);
			this.Controls.Add(this.LabelDowodDtKsiegowania);
			this.Controls.Add(this.LabelTrybEdycji);
			this.Controls.Add(this.LabelOperEdycji);
			this.Controls.Add(this.LabelDowodDtEdycji);
			this.Controls.Add(this.LabelKorekta);
			this.Controls.Add(this.LabelDowKorOkresO);
			this.Controls.Add(this.LabelDowKorMies);
			this.Controls.Add(this.LabelDowKorRok);
			this.Controls.Add(this.LabelDowKorDowodNr);
			this.Controls.Add(this.LabelDowodNrStos);
			this.Controls.Add(this.LabelBzBo);
			this.Controls.Add(this.LabelOper);
			this.Controls.Add(this.LabelDataCzas);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(4065, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_FKDowNagTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_FKDowNagTable
} // ZenteNor.iBrows_212_217
