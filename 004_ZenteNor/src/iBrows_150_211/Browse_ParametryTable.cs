/*
 * A scrolling grid control that shows data-source rows through 14 row controls, reading one data
 * row at a time into the shared tableparamdod record. InitializeTable takes the data source from
 * the parent task, registers fields and searchable values, and passes this class's row callbacks
 * to a TableHandler. Scroll-bar, wheel and navigation statements all move DataScroll.Value and
 * then call SetupRowsPosition. That method recomputes the visible window, marks the selected row,
 * asks the parent task to load that data row and refreshes the row controls. When it returns
 * false, the parent task is terminated. ResetData and ViewRefresh drop the filter so the data
 * source is picked up again.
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
	/// Grid of table No. 210 (Parametry, Tableparamdod): one Browse_ParametryTableRow a visible row,
	/// over the window's DataSourcetableparamdod.
	/// </summary>
	public class Browse_ParametryTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Single record buffer shared by all rows. InitializeData replaces it while dbInit is set,
		/// so RegisterFields must run after that step to register the new object.
		/// </summary>
		public RalsaDex.Tableparamdod tableparamdod = new RalsaDex.Tableparamdod();
		/// <summary>
		/// ResetData sets it back to true, and InitializeData clears it after taking the data
		/// source from the parent task.
		/// </summary>
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableparamdod, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Null until InitializeData first runs and again after ResetData. SetupRowsPosition does
		/// nothing while it is null, and InitializeTable only builds tableHandler when it is set.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_Parametry parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_ParametryTableRow[] Rows;
		// Rows access
		public Browse_ParametryTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Scroll position shown in Rows[0]. The visible window covers positions dataScrollPosition
		/// through dataScrollPosition + Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableparamdod;
		public KMPRuntime.UI.WideLabel LabelProgram;
		public KMPRuntime.UI.WideLabel LabelRokS;
		public KMPRuntime.UI.WideLabel LabelParametr;
		public KMPRuntime.UI.WideLabel LabelTyp;
		public KMPRuntime.UI.WideLabel LabelLogiczny;
		public KMPRuntime.UI.WideLabel LabelNumeryczny;
		public KMPRuntime.UI.WideLabel LabelAlfa;
		public KMPRuntime.UI.WideLabel LabelOpis;
		public KMPRuntime.UI.WideLabel LabelPICTUREa;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;


		/// Constructor
		public Browse_ParametryTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// In the designer no row controls are created, so the designer shows only the header
			// and the empty panel.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_ParametryTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_ParametryTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_ParametryTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Rows are stacked 20 pixels apart, so Rows[13] sits at y = 260 inside
					// DataPanel.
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
			// Without a parent task there is no FieldStack, and reflect keeps its previous value.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableparamdod.RegisterProgram(reflect);
			tableparamdod.RegisterRokS(reflect);
			tableparamdod.RegisterParametr(reflect);
			tableparamdod.RegisterTyp(reflect);
			tableparamdod.RegisterLogiczny(reflect);
			tableparamdod.RegisterNumeryczny(reflect);
			tableparamdod.RegisterAlfa(reflect);
			tableparamdod.RegisterOpis(reflect);
			tableparamdod.RegisterPICTUREa(reflect);
		}
		/// <summary>
		/// Callback handed to TableHandler. It returns false when there is no data source or the
		/// row does not exist. In create mode, row 0 gets default values instead of being read.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableparamdod.
			if (RowNumber == TableDataRow)return true;
			// Marking the buffer unloaded first means a failed read (return false below) forces a
			// fresh read on the next call for the same row.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableparamdod.ResetIdentity();
				if (DataSourcetableparamdod == null)return false;
				if (!DataSourcetableparamdod.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableparamdod.ReadRow(RowNumber);
				tableparamdod.ReadIdentity(row);
				tableparamdod.ReadProgram(row);
				tableparamdod.ReadRokS(row);
				tableparamdod.ReadParametr(row);
				tableparamdod.ReadTyp(row);
				tableparamdod.ReadLogiczny(row);
				tableparamdod.ReadNumeryczny(row);
				tableparamdod.ReadAlfa(row);
				tableparamdod.ReadOpis(row);
				tableparamdod.ReadPICTUREa(row);
			}
			else
			{
				tableparamdod.ResetIdentity();
				// set default values
				tableparamdod.Program = "";
				tableparamdod.RokS.Rok = 0;
				tableparamdod.Parametr = "";
				tableparamdod.Typ = "";
				tableparamdod.Logiczny.Tak_Nie_P = false;
				tableparamdod.Numeryczny.S_Kwota = 0;
				tableparamdod.Alfa.S_Opis = "";
				tableparamdod.Opis.S_Opis = "";
				tableparamdod.PICTUREa.S_Opis = "";
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			// With no parent task, dataFilter stays null and later table setup is skipped.
			if (parentTask == null)return;
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableparamdod = new RalsaDex.Tableparamdod();
				DataSourcetableparamdod = null;
				DataSourcetableparamdod = parentTask.DataSourcetableparamdod;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized from the row count at this moment and is kept until
				// ResetData clears it.
				dataFilter = new DataFilter(DataSourcetableparamdod.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			// True only when the filter holds at least one index.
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
		private void Browse_ParametryTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// TableWheelLock blocks re-entry while one wheel step is running. A negative Delta
			// moves one row down (+1), and a positive one moves one row up.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// Runs first so a new tableparamdod and data source are in place before fields and
			// searchable values are registered against them.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				// Passing dataScrollPosition in and reading it back below keeps the scroll window
				// across repeated InitializeTable calls.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableparamdod,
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
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Recreates dataFilter if ResetData cleared it, so the position check below has a
			// filter to read.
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
				// The argument is relative to the visible window, so row 2 with dataScrollPosition
				// 10 moves the scroll bar to 12. The move happens only if 12 is below IndexSize
				// and differs from the current value.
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
			// Shifts the window just enough to keep the selected position visible. With 14 rows
			// and window start 0, Value 14 gives 14 - 14 + 1 = 1, so positions 1..14 are shown and
			// Rows[13] is selected. Value 3 with window start 5 moves the start to 3.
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
			// The parent loads the data row only when the task is active and that row is not
			// already current. Any pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row is refreshed, and rows whose index
			// is -1 are cleared. Otherwise every row is redrawn for its new index.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// The adjustments above keep DataScroll.Value - dataScrollPosition between 0 and
				// Rows.Length - 1.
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
			// Nothing is set or refreshed when TableRowChange returns the current value.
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
			// Moves by a full page of 14 rows.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// The delta lands exactly on Maximum. For example, Value 3 and Maximum 20 give a delta
			// of 17.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The delta -Value lands on position 0.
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
			// Together with dbInit, the next InitializeData builds a new record, takes the data
			// source from the parent again and resizes the filter.
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the comparison in SetupRowsPosition differ from a real index, so
			// the selected row is reloaded from the parent.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// Reports whether the refreshed view holds any rows.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Clearing first stops repeated InitializeTable calls from piling up duplicate search
			// entries.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableparamdod when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Program));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.RokS.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Parametr));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Typ));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Logiczny.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Numeryczny.S_Kwota_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Alfa.S_Opis));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.Opis.S_Opis));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableparamdod.PICTUREa.S_Opis));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelProgram = new KMPRuntime.UI.WideLabel();
			this.LabelRokS = new KMPRuntime.UI.WideLabel();
			this.LabelParametr = new KMPRuntime.UI.WideLabel();
			this.LabelTyp = new KMPRuntime.UI.WideLabel();
			this.LabelLogiczny = new KMPRuntime.UI.WideLabel();
			this.LabelNumeryczny = new KMPRuntime.UI.WideLabel();
			this.LabelAlfa = new KMPRuntime.UI.WideLabel();
			this.LabelOpis = new KMPRuntime.UI.WideLabel();
			this.LabelPICTUREa = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel2.Location = new System.Drawing.Point(85, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(128, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(212, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(245, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(302, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(406, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(841, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(1276, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			// 
			// LabelProgram
			// 
			this.LabelProgram.AllowBreak = true;
			this.LabelProgram.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelProgram.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelProgram.Location = new System.Drawing.Point(5, 3);
			this.LabelProgram.Name = "LabelProgram";
			this.LabelProgram.Size = new System.Drawing.Size(75, 13);
			this.LabelProgram.TabIndex = 0;
			this.LabelProgram.TabStop = false;
			this.LabelProgram.Text = "Program";
			// 
			// LabelRokS
			// 
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(90, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
			// 
			// LabelParametr
			// 
			this.LabelParametr.AllowBreak = true;
			this.LabelParametr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelParametr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelParametr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelParametr.Location = new System.Drawing.Point(132, 3);
			this.LabelParametr.Name = "LabelParametr";
			this.LabelParametr.Size = new System.Drawing.Size(75, 13);
			this.LabelParametr.TabIndex = 0;
			this.LabelParametr.TabStop = false;
			this.LabelParametr.Text = "Parametr";
			// 
			// LabelTyp
			// 
			this.LabelTyp.AllowBreak = true;
			this.LabelTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTyp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTyp.Location = new System.Drawing.Point(218, 3);
			this.LabelTyp.Name = "LabelTyp";
			this.LabelTyp.Size = new System.Drawing.Size(30, 13);
			this.LabelTyp.TabIndex = 0;
			this.LabelTyp.TabStop = false;
			this.LabelTyp.Text = "Typ";
			// 
			// LabelLogiczny
			// 
			this.LabelLogiczny.AllowBreak = true;
			this.LabelLogiczny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLogiczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLogiczny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLogiczny.Location = new System.Drawing.Point(250, 3);
			this.LabelLogiczny.Name = "LabelLogiczny";
			this.LabelLogiczny.Size = new System.Drawing.Size(30, 13);
			this.LabelLogiczny.TabIndex = 0;
			this.LabelLogiczny.TabStop = false;
			this.LabelLogiczny.Text = "Logiczny";
			// 
			// LabelNumeryczny
			// 
			this.LabelNumeryczny.AllowBreak = true;
			this.LabelNumeryczny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumeryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNumeryczny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumeryczny.Location = new System.Drawing.Point(308, 3);
			this.LabelNumeryczny.Name = "LabelNumeryczny";
			this.LabelNumeryczny.Size = new System.Drawing.Size(94, 13);
			this.LabelNumeryczny.TabIndex = 0;
			this.LabelNumeryczny.TabStop = false;
			this.LabelNumeryczny.Text = "Numeryczny";
			// 
			// LabelAlfa
			// 
			this.LabelAlfa.AllowBreak = true;
			this.LabelAlfa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAlfa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelAlfa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAlfa.Location = new System.Drawing.Point(411, 3);
			this.LabelAlfa.Name = "LabelAlfa";
			this.LabelAlfa.Size = new System.Drawing.Size(425, 13);
			this.LabelAlfa.TabIndex = 0;
			this.LabelAlfa.TabStop = false;
			this.LabelAlfa.Text = "Alfa";
			// 
			// LabelOpis
			// 
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(846, 3);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(425, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			// 
			// LabelPICTUREa
			// 
			this.LabelPICTUREa.AllowBreak = true;
			this.LabelPICTUREa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPICTUREa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPICTUREa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPICTUREa.Location = new System.Drawing.Point(1281, 3);
			this.LabelPICTUREa.Name = "LabelPICTUREa";
			this.LabelPICTUREa.Size = new System.Drawing.Size(425, 13);
			this.LabelPICTUREa.TabIndex = 0;
			this.LabelPICTUREa.TabStop = false;
			this.LabelPICTUREa.Text = "PICTUREa";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(1728, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_ParametryTable
			// 
			this.Controls.Add(this.LabelProgram);
			this.Controls.Add(this.LabelRokS);
			this.Controls.Add(this.LabelParametr);
			this.Controls.Add(this.LabelTyp);
			this.Controls.Add(this.LabelLogiczny);
			this.Controls.Add(this.LabelNumeryczny);
			this.Controls.Add(this.LabelAlfa);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.LabelPICTUREa);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1732, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ParametryTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_ParametryTable
} // ZenteNor.iBrows_150_211
