/*
 * Shows the ParPKOdpis rows of the parent Browse_ParPKOdpis task as a grid of 14 row controls
 * beside a vertical scroll bar. The data source comes from the parent task, and a DataFilter maps
 * each scroll position to a data row number. The scroll bar's value is the selected position, and
 * dataScrollPosition is the position shown in the first row control. InitializeTable prepares the
 * table object, the field registration and the search values, then hands Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow to a TableHandler. Scrolling, the wheel and
 * the row-move statements all end in SetupRowsPosition, and if its row load fails the parent task
 * is terminated.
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
	/// Summary description for Browse_ParPKOdpisTable.
	/// </summary>
	public class Browse_ParPKOdpisTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		public RalsaDex.TableParPKOdpis tableParPKOdpis = new RalsaDex.TableParPKOdpis();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableParPKOdpis, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Maps a scroll position to a data row number; it is built once from the source's row
		/// count, and its Index gives -1 for positions past the last row.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_ParPKOdpis parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Its Value is the selected data position, not the index of a row control.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_ParPKOdpisTableRow[] Rows;
		// Rows access
		public Browse_ParPKOdpisTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data position shown in Rows[0]; the selected row control is DataScroll.Value minus this.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableParPKOdpis;
		public KMPRuntime.UI.WideLabel LabelRok_Rok;
		public KMPRuntime.UI.WideLabel LabelMies_Miesiac;
		public KMPRuntime.UI.WideLabel LabelPrzedmiot;
		public KMPRuntime.UI.WideLabel LabelStrKonta_Strona_Ksiegowa;
		public KMPRuntime.UI.WideLabel LabelPodmiot;
		public KMPRuntime.UI.WideLabel LabelSlownik;
		public KMPRuntime.UI.WideLabel LabelNrInw_S_Indeks;
		public KMPRuntime.UI.WideLabel LabelOpis_1_S_Opis;
		public KMPRuntime.UI.WideLabel LabelOpis_2_S_Opis;
		public KMPRuntime.UI.WideLabel LabelDodKlucz_NZ_Skrocona;
		public KMPRuntime.UI.WideLabel LabelRok_S_Rok;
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


		/// Constructor
		public Browse_ParPKOdpisTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// In the designer no row controls are built, so the form can open without a data
			// source.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_ParPKOdpisTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_ParPKOdpisTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_ParPKOdpisTableRow();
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
			// Without a parent task there is nothing to register the fields against, so
			// registration is skipped.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableParPKOdpis.RegisterRok(reflect);
			tableParPKOdpis.RegisterMies(reflect);
			tableParPKOdpis.RegisterPrzedmiot(reflect);
			tableParPKOdpis.RegisterStrKonta(reflect);
			tableParPKOdpis.RegisterPodmiot(reflect);
			tableParPKOdpis.RegisterSlownik(reflect);
			tableParPKOdpis.RegisterNrInw(reflect);
			tableParPKOdpis.RegisterOpis_1(reflect);
			tableParPKOdpis.RegisterOpis_2(reflect);
			tableParPKOdpis.RegisterDodKlucz(reflect);
			tableParPKOdpis.RegisterRok_S(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableParPKOdpis.
			if (RowNumber == TableDataRow)return true;
			// The cache marker is cleared before reading, so a read that fails leaves no row
			// counted as loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// Only row 0 in create mode gets defaults instead of a read; any other row number is
			// read from the source even in create mode.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableParPKOdpis.ResetIdentity();
				if (DataSourcetableParPKOdpis == null)return false;
				if (!DataSourcetableParPKOdpis.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableParPKOdpis.ReadRow(RowNumber);
				tableParPKOdpis.ReadIdentity(row);
				tableParPKOdpis.ReadRok(row);
				tableParPKOdpis.ReadMies(row);
				tableParPKOdpis.ReadPrzedmiot(row);
				tableParPKOdpis.ReadStrKonta(row);
				tableParPKOdpis.ReadPodmiot(row);
				tableParPKOdpis.ReadSlownik(row);
				tableParPKOdpis.ReadNrInw(row);
				tableParPKOdpis.ReadOpis_1(row);
				tableParPKOdpis.ReadOpis_2(row);
				tableParPKOdpis.ReadDodKlucz(row);
				tableParPKOdpis.ReadRok_S(row);
			}
			else
			{
				tableParPKOdpis.ResetIdentity();
				// set default values
				tableParPKOdpis.Przedmiot = "";
				tableParPKOdpis.Podmiot = "";
				tableParPKOdpis.Slownik = "";
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// After ResetData, a fresh table object is made and the parent's current source is
			// taken up again; the dataFilter is rebuilt only while it is null.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableParPKOdpis = new RalsaDex.TableParPKOdpis();
				DataSourcetableParPKOdpis = null;
				DataSourcetableParPKOdpis = parentTask.DataSourcetableParPKOdpis;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableParPKOdpis.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			// True only when repositioning succeeded and the filter holds at least one row.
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
		private void Browse_ParPKOdpisTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock keeps a second wheel event from starting while one move is still running.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta (wheel turned toward the user) moves one row down, any other delta
			// one row up.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			InitializeData();
			// This must follow InitializeData, because that may replace tableParPKOdpis and the
			// fields have to be registered on the new object.
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// If InitializeData returned early, there is no filter and no handler, and the table
			// reports success.
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableParPKOdpis,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
				// The handler may move the window while finding a row, so its position is copied
				// back.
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
			// Keeps the selected position inside the window: with 14 rows, a window at 0 and a
			// value of 14, the window moves to 14 - 14 + 1 = 1 and the last row control is
			// selected; a value of 3 with a window at 5 moves the window to 3.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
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
			// The parent's row is loaded only when the selected data row differs from the one it
			// already holds, and a pending row find is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row and the rows past the end of the
			// data are redrawn; otherwise every row control is refilled.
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
			// Common.TableRowChange gives the target position; if it equals the current value,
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
			// The delta reaches the scroll maximum, for example 20 - 7 = 13 from position 7.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The delta brings the position back to 0, for example -7 from position 7.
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
			// Dropping the filter and setting dbInit makes the next InitializeData build a new
			// table object and a new filter.
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Clearing the current data row makes the next SetupRowsPosition reload the parent's
			// row for any valid selected index.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableParPKOdpis when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableParPKOdpis.Przedmiot));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableParPKOdpis.Podmiot));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableParPKOdpis.Slownik));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelMies_Miesiac = new KMPRuntime.UI.WideLabel();
			this.LabelPrzedmiot = new KMPRuntime.UI.WideLabel();
			this.LabelStrKonta_Strona_Ksiegowa = new KMPRuntime.UI.WideLabel();
			this.LabelPodmiot = new KMPRuntime.UI.WideLabel();
			this.LabelSlownik = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw_S_Indeks = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_1_S_Opis = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_2_S_Opis = new KMPRuntime.UI.WideLabel();
			this.LabelDodKlucz_NZ_Skrocona = new KMPRuntime.UI.WideLabel();
			this.LabelRok_S_Rok = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel3.Location = new System.Drawing.Point(80, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(141, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(198, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(250, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(345, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(440, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(875, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(1310, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 18);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(1565, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			// 
			// LabelRok_Rok
			// 
			this.LabelRok_Rok.AllowBreak = true;
			this.LabelRok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_Rok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok_Rok.Name = "LabelRok_Rok";
			this.LabelRok_Rok.Size = new System.Drawing.Size(48, 13);
			this.LabelRok_Rok.TabIndex = 0;
			this.LabelRok_Rok.TabStop = false;
			this.LabelRok_Rok.Text = "Rok_Rok";
			// 
			// LabelMies_Miesiac
			// 
			this.LabelMies_Miesiac.AllowBreak = true;
			this.LabelMies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.LabelMies_Miesiac.Name = "LabelMies_Miesiac";
			this.LabelMies_Miesiac.Size = new System.Drawing.Size(78, 13);
			this.LabelMies_Miesiac.TabIndex = 0;
			this.LabelMies_Miesiac.TabStop = false;
			this.LabelMies_Miesiac.Text = "Mies_Miesiac";
			// 
			// LabelPrzedmiot
			// 
			this.LabelPrzedmiot.AllowBreak = true;
			this.LabelPrzedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPrzedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPrzedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPrzedmiot.Location = new System.Drawing.Point(85, 3);
			this.LabelPrzedmiot.Name = "LabelPrzedmiot";
			this.LabelPrzedmiot.Size = new System.Drawing.Size(60, 13);
			this.LabelPrzedmiot.TabIndex = 0;
			this.LabelPrzedmiot.TabStop = false;
			this.LabelPrzedmiot.Text = "Przedmiot";
			// 
			// LabelStrKonta_Strona_Ksiegowa
			// 
			this.LabelStrKonta_Strona_Ksiegowa.AllowBreak = true;
			this.LabelStrKonta_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStrKonta_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStrKonta_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStrKonta_Strona_Ksiegowa.Location = new System.Drawing.Point(146, 3);
			this.LabelStrKonta_Strona_Ksiegowa.Name = "LabelStrKonta_Strona_Ksiegowa";
			this.LabelStrKonta_Strona_Ksiegowa.Size = new System.Drawing.Size(150, 13);
			this.LabelStrKonta_Strona_Ksiegowa.TabIndex = 0;
			this.LabelStrKonta_Strona_Ksiegowa.TabStop = false;
			this.LabelStrKonta_Strona_Ksiegowa.Text = "StrKonta_Strona_Ksiegowa";
			// 
			// LabelPodmiot
			// 
			this.LabelPodmiot.AllowBreak = true;
			this.LabelPodmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPodmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodmiot.Location = new System.Drawing.Point(202, 3);
			this.LabelPodmiot.Name = "LabelPodmiot";
			this.LabelPodmiot.Size = new System.Drawing.Size(48, 13);
			this.LabelPodmiot.TabIndex = 0;
			this.LabelPodmiot.TabStop = false;
			this.LabelPodmiot.Text = "Podmiot";
			// 
			// LabelSlownik
			// 
			this.LabelSlownik.AllowBreak = true;
			this.LabelSlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSlownik.Location = new System.Drawing.Point(255, 3);
			this.LabelSlownik.Name = "LabelSlownik";
			this.LabelSlownik.Size = new System.Drawing.Size(48, 13);
			this.LabelSlownik.TabIndex = 0;
			this.LabelSlownik.TabStop = false;
			this.LabelSlownik.Text = "Slownik";
			// 
			// LabelNrInw_S_Indeks
			// 
			this.LabelNrInw_S_Indeks.AllowBreak = true;
			this.LabelNrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw_S_Indeks.Location = new System.Drawing.Point(350, 3);
			this.LabelNrInw_S_Indeks.Name = "LabelNrInw_S_Indeks";
			this.LabelNrInw_S_Indeks.Size = new System.Drawing.Size(90, 13);
			this.LabelNrInw_S_Indeks.TabIndex = 0;
			this.LabelNrInw_S_Indeks.TabStop = false;
			this.LabelNrInw_S_Indeks.Text = "NrInw_S_Indeks";
			// 
			// LabelOpis_1_S_Opis
			// 
			this.LabelOpis_1_S_Opis.AllowBreak = true;
			this.LabelOpis_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_1_S_Opis.Location = new System.Drawing.Point(445, 3);
			this.LabelOpis_1_S_Opis.Name = "LabelOpis_1_S_Opis";
			this.LabelOpis_1_S_Opis.Size = new System.Drawing.Size(84, 13);
			this.LabelOpis_1_S_Opis.TabIndex = 0;
			this.LabelOpis_1_S_Opis.TabStop = false;
			this.LabelOpis_1_S_Opis.Text = "Opis_1_S_Opis";
			// 
			// LabelOpis_2_S_Opis
			// 
			this.LabelOpis_2_S_Opis.AllowBreak = true;
			this.LabelOpis_2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_2_S_Opis.Location = new System.Drawing.Point(880, 3);
			this.LabelOpis_2_S_Opis.Name = "LabelOpis_2_S_Opis";
			this.LabelOpis_2_S_Opis.Size = new System.Drawing.Size(84, 13);
			this.LabelOpis_2_S_Opis.TabIndex = 0;
			this.LabelOpis_2_S_Opis.TabStop = false;
			this.LabelOpis_2_S_Opis.Text = "Opis_2_S_Opis";
			// 
			// LabelDodKlucz_NZ_Skrocona
			// 
			this.LabelDodKlucz_NZ_Skrocona.AllowBreak = true;
			this.LabelDodKlucz_NZ_Skrocona.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDodKlucz_NZ_Skrocona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDodKlucz_NZ_Skrocona.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDodKlucz_NZ_Skrocona.Location = new System.Drawing.Point(1315, 3);
			this.LabelDodKlucz_NZ_Skrocona.Name = "LabelDodKlucz_NZ_Skrocona";
			this.LabelDodKlucz_NZ_Skrocona.Size = new System.Drawing.Size(126, 13);
			this.LabelDodKlucz_NZ_Skrocona.TabIndex = 0;
			this.LabelDodKlucz_NZ_Skrocona.TabStop = false;
			this.LabelDodKlucz_NZ_Skrocona.Text = "DodKlucz_NZ_Skrocona";
			// 
			// LabelRok_S_Rok
			// 
			this.LabelRok_S_Rok.AllowBreak = true;
			this.LabelRok_S_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_S_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_S_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_S_Rok.Location = new System.Drawing.Point(1570, 3);
			this.LabelRok_S_Rok.Name = "LabelRok_S_Rok";
			this.LabelRok_S_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_S_Rok.TabIndex = 0;
			this.LabelRok_S_Rok.TabStop = false;
			this.LabelRok_S_Rok.Text = "Rok_S_Rok";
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
			// Browse_ParPKOdpisTable
			// 
			this.Controls.Add(this.LabelRok_Rok);
			this.Controls.Add(this.LabelMies_Miesiac);
			this.Controls.Add(this.LabelPrzedmiot);
			this.Controls.Add(this.LabelStrKonta_Strona_Ksiegowa);
			this.Controls.Add(this.LabelPodmiot);
			this.Controls.Add(this.LabelSlownik);
			this.Controls.Add(this.LabelNrInw_S_Indeks);
			this.Controls.Add(this.LabelOpis_1_S_Opis);
			this.Controls.Add(this.LabelOpis_2_S_Opis);
			this.Controls.Add(this.LabelDodKlucz_NZ_Skrocona);
			this.Controls.Add(this.LabelRok_S_Rok);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(801, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ParPKOdpisTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_ParPKOdpisTable
} // ZenteNor.iBrows_150_211
