/*
 * Shows a scrollable list of records from the parent task's data source as twelve stacked row
 * controls beside a vertical scroll bar. DataScroll.Value is the position of the selected record
 * in dataFilter's index, and dataScrollPosition is the position shown in the top row.
 * SetupRowsPosition keeps these two in step, highlights the selected row, asks the parent task to
 * load that record when needed, and repaints the rows. Each row fills itself by calling
 * DataInitialize, which reads one record into the shared tableAMSDotac buffer, and then reads the
 * buffer. InitializeTable must run first: it obtains the data source and filter and hands this
 * control's callbacks to a TableHandler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Slownik_dotacji
{
	public class Obsluga_wykazuTable_4 : System.Windows.Forms.UserControl
	{
		public FieldStack reflect;

		/// <summary>
		/// Index of the listed records. It is null until InitializeData creates it, and ResetData
		/// sets it back to null so it is rebuilt.
		/// </summary>
		private DataFilter dataFilter;
		[ParentProgram(false, false)]
		public Obsluga_wykazu parentTask;

		private Panel DataPanel;
		private VScrollBar DataScroll;
		private Obsluga_wykazuTable_4Row[] Rows;
		public Obsluga_wykazuTable_4Row SelectedRow;
		public TableHandler tableHandler;
		/// <summary>
		/// Index position of the record in the top row. It is passed into TableHandler and read
		/// back from it after InitializeView.
		/// </summary>
		private int dataScrollPosition = 0;
		
		private Label borderLabel19;
		private Label borderLabel20;
		public WideLabel LabelSymbol_1;
		public WideLabel LabelNazwa_1;
		public DataEngine DataSourcetableAMSDotac;
		/// <summary>
		/// Shared one-record buffer. DataInitialize fills it, and rows, searchable values and
		/// Locate read it, so it holds whichever record was loaded last.
		/// </summary>
		public TableAMSDotac tableAMSDotac = new TableAMSDotac();
		private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();
		public Boolean dbInit = true;
		/// <summary>
		/// Data row currently held in tableAMSDotac, so DataInitialize can skip a repeated load.
		/// TABLE_ROW_NOT_LOADED means the buffer holds nothing usable.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Obsluga_wykazuTable_4()
		{
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Obsluga_wykazuTable_4Row[0];
				return;
			}
			SuspendLayout();
			// Rows are placed 23 pixels apart, so twelve fit in the 288-pixel DataPanel. Only the
			// first starts visible; the others show once their InitializeData finds data.
			Rows = new Obsluga_wykazuTable_4Row[12];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Obsluga_wykazuTable_4Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 23);
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P V_Sa_rekordy
		{
			get { return data_V_Sa_rekordy; }
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		private void RegisterFields()
		{
			if (parentTask == null)
			{
				return;
			}

			reflect = new FieldStack(parentTask, false);
			tableAMSDotac.RegisterRok(reflect);
			tableAMSDotac.RegisterSyDotac(reflect);
			tableAMSDotac.RegisterNaDotac(reflect);
			tableAMSDotac.RegisterOpis(reflect);
			data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
		}

		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
			{
				return true;
			}

			// The cache is marked empty before loading, so a failed load below leaves it empty and
			// the next call retries instead of trusting the stale buffer.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode the first row is a blank new record instead of a read from the
			// source.
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
			{
				tableAMSDotac.ResetIdentity();
				tableAMSDotac.Rok = 0;
				tableAMSDotac.SyDotac = "";
				tableAMSDotac.NaDotac = "";
				tableAMSDotac.Opis = "";
			}
			else
			{
				tableAMSDotac.ResetIdentity();
				if (DataSourcetableAMSDotac == null)
				{
					return false;
				}
				// A false result makes the calling row hide itself, which is how rows past the end
				// of the data disappear.
				if (!DataSourcetableAMSDotac.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView row_1 = DataSourcetableAMSDotac.ReadRow(RowNumber);
				tableAMSDotac.ReadIdentity(row_1);
				tableAMSDotac.ReadRok(row_1);
				tableAMSDotac.ReadSyDotac(row_1);
				tableAMSDotac.ReadNaDotac(row_1);
				tableAMSDotac.ReadOpis(row_1);
			}
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			// dbInit is true from the field initializer or after ResetData. Only then are the
			// buffer, cached row and data source replaced.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSDotac = new TableAMSDotac();
				DataSourcetableAMSDotac = null;
				DataSourcetableAMSDotac = parentTask.DataSourcetableAMSDotac;
				dbInit = false;
			}
			// The filter is sized from the source's row count when it is built, so it must be
			// cleared by ResetData to follow a changed source.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableAMSDotac.RowCount());
			}
		}

		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}

		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// Passed to TableHandler as its locate check. With v0_klucz 1 it fails while
		/// Language.ObjLess puts SyDotac before the parent's start symbol; with 2 it does the same
		/// for NaDotac. A null start value or any other key passes.
		/// </summary>
		private bool Locate()
		{
			if (parentTask.parent.v0_klucz == 1 && parentTask.parent.v0_SyDotac.SySlownik != null && Language.ObjLess(tableAMSDotac.SyDotac, parentTask.parent.v0_SyDotac.SySlownik))
			{
				return false;
			}
			if (parentTask.parent.v0_klucz == 2 && parentTask.parent.v0_NaDotac.nazwa_1 != null && Language.ObjLess(tableAMSDotac.NaDotac, parentTask.parent.v0_NaDotac.nazwa_1))
			{
				return false;
			}
			return true;
		}

		private void Obsluga_wykazuTable_4_Wheel(object sender, MouseEventArgs e)
		{
			// Skipped without an execution control, while keys are disabled, or while an earlier
			// wheel step is still running.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (scrolling down) moves one record forward, and anything else moves
			// one back, whatever the wheel amount.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			// InitializeData must come first, because it supplies the data source and filter that
			// the TableHandler below needs.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool success = true;
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSDotac, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
				success = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return success;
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
			// If the record cannot be loaded, the parent task is terminated.
			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// row is a visual slot, and adding dataScrollPosition gives its index position. For
			// example, slot 3 with top 10 selects 13. Nothing happens past the end of the index or
			// when that position is already selected.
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
			bool result = true;
			// The window moves only when the selection leaves it. With 12 rows and top 0, Value 12
			// gives top 12 - 12 + 1 = 1, which puts the selection in the last slot. Value 3 with
			// top 5 gives top 3, which puts it in the first slot.
			int old = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition = dataScrollPosition + 1;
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
			// The parent reloads only when the selected record differs from the one it holds, and
			// a pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
				{
					tableHandler.CancelRowFind();
				}
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is refreshed and slots whose
			// index is -1 are hidden. If it moved, every slot is reloaded.
			if (old == dataScrollPosition)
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
			return result;
		}

		private void ChangeRow(int delta)
		{
			// Common.TableRowChange gives the target value; nothing happens when it equals the
			// current one.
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
			ChangeRow(-Rows.Length);
		}

		public virtual void LastRow()
		{
			// The delta is chosen so that Value plus delta equals Maximum; for example, Value 4
			// and Maximum 20 give 16.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData()
		{
			V_Sa_rekordy.field_Tak_Nie_P = parentTask.V_Sa_rekordy.Tak_Nie_P;
		}

		public virtual void ResetData()
		{
			LoadData();
			// Clearing the filter and setting dbInit makes the next InitializeData reread the data
			// source and rebuild the filter.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting CurrentDataRow to -1 makes SetupRowsPosition see a different record, so the
			// selected one is loaded again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			parentTask.executionControl.ClearSearchableValues();
			// Each delegate reads the shared buffer when it is called, so it returns whichever
			// record was loaded last.
			parentTask.executionControl.AddSearchableValue(delegate()
			{
				return tableAMSDotac.SyDotac;
			});
			parentTask.executionControl.AddSearchableValue(delegate()
			{
				return tableAMSDotac.NaDotac;
			});
		}

private void InitializeComponent()
{
	this.LabelNazwa_1 = new KMPRuntime.UI.WideLabel();
	this.LabelSymbol_1 = new KMPRuntime.UI.WideLabel();
	this.DataPanel = new System.Windows.Forms.Panel();
	this.DataScroll = new System.Windows.Forms.VScrollBar();
	this.SuspendLayout();
	// 
	// borderLabel19
	// 
	this.borderLabel19 = new System.Windows.Forms.Label();
	this.borderLabel19.Name = "borderLabel19";
	this.borderLabel19.AutoSize = false;
	this.borderLabel19.Text = "";
	this.borderLabel19.Location = new System.Drawing.Point(0, 0);
	this.borderLabel19.Size = new System.Drawing.Size(2, 20);
	this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(this.borderLabel19);

	// 
	// borderLabel20
	// 
	this.borderLabel20 = new System.Windows.Forms.Label();
	this.borderLabel20.Name = "borderLabel20";
	this.borderLabel20.AutoSize = false;
	this.borderLabel20.Text = "";
	this.borderLabel20.Location = new System.Drawing.Point(59, 0);
	this.borderLabel20.Size = new System.Drawing.Size(2, 20);
	this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(this.borderLabel20);

	// 
	// LabelNazwa_1
	// 
	this.LabelNazwa_1.AllowBreak = true;
	this.LabelNazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.LabelNazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.LabelNazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
	this.LabelNazwa_1.Location = new System.Drawing.Point(62, 3);
	this.LabelNazwa_1.Name = "LabelNazwa_1";
	this.LabelNazwa_1.Size = new System.Drawing.Size(48, 13);
	this.LabelNazwa_1.TabIndex = 0;
	this.LabelNazwa_1.TabStop = false;
	this.LabelNazwa_1.Text = "Nazwa";
	// 
	// LabelSymbol_1
	// 
	this.LabelSymbol_1.AllowBreak = true;
	this.LabelSymbol_1.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.LabelSymbol_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.LabelSymbol_1.ForeColor = System.Drawing.SystemColors.WindowText;
	this.LabelSymbol_1.Location = new System.Drawing.Point(4, 3);
	this.LabelSymbol_1.Name = "LabelSymbol_1";
	this.LabelSymbol_1.Size = new System.Drawing.Size(46, 13);
	this.LabelSymbol_1.TabIndex = 0;
	this.LabelSymbol_1.TabStop = false;
	this.LabelSymbol_1.Text = "Symbol";
	// 
	// DataPanel
	// 
	this.DataPanel.Name = "DataPanel";
	this.DataPanel.Location = new System.Drawing.Point(0, 20);
	this.DataPanel.Size = new System.Drawing.Size(298, 288);
	// 
	// DataScroll
	// 
	this.DataScroll.Name = "DataScroll";
	this.DataScroll.Minimum = 0;
	this.DataScroll.Maximum = 1;
	this.DataScroll.Size = new System.Drawing.Size(20, 50);
	this.DataScroll.LargeChange = 1;
	this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
	this.Controls.Add(this.LabelSymbol_1);
	this.Controls.Add(this.LabelNazwa_1);
	this.Controls.Add(this.DataPanel);
	this.DataPanel.Controls.Add(this.DataScroll);
	this.Location = new System.Drawing.Point(15, 26);
	this.Size = new System.Drawing.Size(302, 312);
	this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
	this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obsluga_wykazuTable_4_Wheel);
	this.ResumeLayout(false);
	this.PerformLayout();
}
	}
}
