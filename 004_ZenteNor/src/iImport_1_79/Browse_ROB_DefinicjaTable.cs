/*
 * A Windows Forms grid that shows records from the parent task's ROB_Definicja data source through
 * 14 reusable row controls and a vertical scroll bar. InitializeTable takes the data source from
 * parentTask, registers fields and search values, and hands its callbacks to a TableHandler. The
 * scroll bar value is the selected position in the filtered index, and dataScrollPosition is the
 * position shown in the top row. SetupRowsPosition keeps the selection inside the visible window,
 * asks the parent to load the selected record and refills the rows. Navigation keys, wheel and
 * scroll events all end in SetupRowsPosition, and a false result terminates the parent task.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;
namespace ZenteNor.iImport_1_79
{
	public class Browse_ROB_DefinicjaTable : System.Windows.Forms.UserControl
	{
		public KMPRuntime.Lang.FieldStack reflect;
		private KMPRuntime.Database.DataFilter dataFilter;
		[ParentProgram(false, false)] public Browse_ROB_Definicja parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private Browse_ROB_DefinicjaTableRow[] Rows;
		public Browse_ROB_DefinicjaTableRow SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filtered-index position shown in the top row control; passed into TableHandler and read
		/// back after InitializeView, so it survives a rebuild of the handler.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableROB_Definicja;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;
		public KMPRuntime.UI.WideLabel LabelNrKolejny;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelPicturea;
		public KMPRuntime.UI.WideLabel LabelSzerokosc;
		public KMPRuntime.UI.WideLabel LabelNrZBazy;
		public KMPRuntime.UI.WideLabel LabelAtrybut;
		public KMPRuntime.UI.WideLabel LabelPomin;

		public RalsaDex.TableROB_Definicja tableROB_Definicja = new RalsaDex.TableROB_Definicja();

		public bool dbInit = true;
		/// <summary>
		/// Row number last copied into tableROB_Definicja by DataInitialize, or the not-loaded
		/// marker; it lets a repeated request for the same row return at once.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		public Browse_ROB_DefinicjaTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// In the designer no row controls are built; an empty Rows array makes every loop over
			// Rows do nothing.
			if(System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				Rows = new Browse_ROB_DefinicjaTableRow[0];
				return;
			}
			this.SuspendLayout();

			Rows = new Browse_ROB_DefinicjaTableRow[14];

			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Browse_ROB_DefinicjaTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked 20 pixels apart, so row 13 sits at y 260 in DataPanel, and only
				// row 0 starts visible.
				Rows[i].Location = new Point(0, i * 20);
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
			}

			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public virtual void UnregisterUpdateHandlers()
		{
		}

		private void RegisterFields()
		{
			// Without a parent task there is nothing to register against, and reflect keeps its
			// earlier value.
			if(parentTask == null)
				return;
			reflect = new FieldStack(parentTask, false);

			tableROB_Definicja.RegisterNrKolejny(reflect);
			tableROB_Definicja.RegisterNazwa(reflect);
			tableROB_Definicja.RegisterPicturea(reflect);
			tableROB_Definicja.RegisterSzerokosc(reflect);
			tableROB_Definicja.RegisterNrZBazy(reflect);
			tableROB_Definicja.RegisterAtrybut(reflect);
			tableROB_Definicja.RegisterPomin(reflect);
		}

		/// <summary>
		/// Copies data-source row RowNumber into the fields of tableROB_Definicja. It returns false
		/// when there is no data source or no such row. In create mode, row 0 instead gets empty
		/// defaults.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if(RowNumber == TableDataRow)
				return true; 
			// The cache mark is cleared before reading, so an early false return cannot leave an
			// old row that looks loaded; the next call retries.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if(!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
			{
				tableROB_Definicja.ResetIdentity();
				if(DataSourcetableROB_Definicja == null)
					return false;
				if(!DataSourcetableROB_Definicja.HasRow(RowNumber))
					return false;
				DataRowView Row = DataSourcetableROB_Definicja.ReadRow(RowNumber);
				tableROB_Definicja.ReadIdentity(Row);
				tableROB_Definicja.ReadNrKolejny(Row);
				tableROB_Definicja.ReadNazwa(Row);
				tableROB_Definicja.ReadPicturea(Row);
				tableROB_Definicja.ReadSzerokosc(Row);
				tableROB_Definicja.ReadNrZBazy(Row);
				tableROB_Definicja.ReadAtrybut(Row);
				tableROB_Definicja.ReadPomin(Row);
			}
			else
			{
				tableROB_Definicja.ResetIdentity();
				tableROB_Definicja.NrKolejny.Nr_kolejny=0;
				tableROB_Definicja.Nazwa.Nazwa="";
				tableROB_Definicja.Picturea.Tresc="";
				tableROB_Definicja.Szerokosc.Nr_kolejny=0;
				tableROB_Definicja.NrZBazy.Nr_kolejny=0;
				tableROB_Definicja.Atrybut="";
				tableROB_Definicja.Pomin.Tak_Nie_P=false;
			}
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if(parentTask == null)
				return;
			// dbInit is true after construction and after ResetData. A fresh record object and the
			// parent's current data source are taken once, then kept by later calls.
			if(dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableROB_Definicja = new TableROB_Definicja();
				DataSourcetableROB_Definicja = null;
				DataSourcetableROB_Definicja = parentTask.DataSourcetableROB_Definicja;
				dbInit = false;
			}
			// The filter is sized from the row count only when it is missing; ResetData clears it
			// so that ViewRefresh builds a new one.
			if(dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableROB_Definicja.RowCount());
		}

		/// <summary>
		/// False when moving to the selected row fails or when the filter holds no entries.
		/// </summary>
		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Range and Locate accept everything; they exist only as callbacks for TableHandler.
		/// </summary>
		bool Range()
		{
			return true;
		}

		bool Locate()
		{
			return true;
		}

		void Browse_ROB_DefinicjaTable_Wheel(object sender,System.Windows.Forms.MouseEventArgs e)
		{
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			// The lock is held during the move, so wheel events that arrive meanwhile are ignored.
			// A negative Delta (wheel down) moves one row forward.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			// InitializeData runs first because it may replace tableROB_Definicja, and
			// RegisterFields must register the fields of the current instance.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if(dataFilter != null)
			{
				// Rows.Length gives the handler its page size; the position it settles on is
				// copied back below.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_Definicja, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if(!SetupRowsPosition())
				if(parentTask != null)
					parentTask.Terminate();
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// row is an offset within the visible rows. With dataScrollPosition 10 and row 3, the
			// scroll value becomes 13, but only if 13 is inside the filter and differs from the
			// current value.
			if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition())
					if(parentTask != null)
						parentTask.Terminate();
			}
		}

		/// <summary>
		/// Example with 14 rows and a top position of 0: if the value jumps to 20, the top becomes
		/// 20-14+1 = 7 and the selection lands on row 13. If the value later drops to 5, the top
		/// becomes 5 and the selection is row 0.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if(dataFilter == null)
				return true;
			bool result = true;
			int scrollPosition = dataScrollPosition;
			if(DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for(int i = 0;i < Rows.Length;i++)
			{
				if(i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				{
					Rows[i].SelectRow(false);
				}
			}
			// The pending row search is cancelled and the parent reloads only when the parent is
			// active and its current record differs from the one the selection maps to; that load
			// result becomes the return value.
			if(parentTask != null && parentTask.executionControl.IsActive &&
				DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not scroll, only the selected row is refreshed and rows past the
			// data (index -1) are cleared; otherwise every row is refilled.
			if(scrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i = 0;i < Rows.Length;i++)
				{
					if(dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
				}
			}
			else
			{
				for(int i = 0;i < Rows.Length;i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}
			return result;
		}

		private void ChangeRow(int delta)
		{
			// The target from Common.TableRowChange is compared with the current value, so a move
			// that leaves the position unchanged causes no reload.
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition())
					if(parentTask != null)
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
			// The delta is the distance to Maximum, for example Value 3 and Maximum 40 give +37;
			// FirstRow uses -Value in the same way.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData fetch the data
		/// source again and rebuild the filter.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the comparison in SetupRowsPosition differ for any mapped index
			// other than -1, so the selected record is loaded again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			// The list is cleared first, so repeated initialization adds no duplicates. Each
			// delegate reads tableROB_Definicja when the search runs, so it follows the record
			// that DataInitialize last loaded.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.NrKolejny.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.Nazwa.Nazwa; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.Picturea.Tresc; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.Szerokosc.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.NrZBazy.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.Atrybut; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableROB_Definicja.Pomin.Tak_Nie_P_String; }));
		}
		/// <summary>
		/// Builds the header labels and 3D separators at fixed x positions, places DataPanel 18
		/// pixels down below them with the scroll bar docked right inside it, and wires the scroll
		/// and wheel handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelPomin = new KMPRuntime.UI.WideLabel();
			this.LabelAtrybut = new KMPRuntime.UI.WideLabel();
			this.LabelNrZBazy = new KMPRuntime.UI.WideLabel();
			this.LabelSzerokosc = new KMPRuntime.UI.WideLabel();
			this.LabelPicturea = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelNrKolejny = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();

			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(0, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);

			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(60, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);

			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(285, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);

			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(510, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);

			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(575, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 18);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);

			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(631, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 18);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);

			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(679, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 18);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);

			this.LabelPomin.AllowBreak = true;
			this.LabelPomin.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPomin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPomin.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPomin.Location = new System.Drawing.Point(684, 3);
			this.LabelPomin.Name = "LabelPomin";
			this.LabelPomin.Size = new System.Drawing.Size(34, 13);
			this.LabelPomin.TabIndex = 0;
			this.LabelPomin.TabStop = false;
			this.LabelPomin.Text = "Pomin";
			this.LabelAtrybut.AllowBreak = true;
			this.LabelAtrybut.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAtrybut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelAtrybut.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAtrybut.Location = new System.Drawing.Point(636, 3);
			this.LabelAtrybut.Name = "LabelAtrybut";
			this.LabelAtrybut.Size = new System.Drawing.Size(38, 13);
			this.LabelAtrybut.TabIndex = 0;
			this.LabelAtrybut.TabStop = false;
			this.LabelAtrybut.Text = "Atrybut";
			this.LabelNrZBazy.AllowBreak = true;
			this.LabelNrZBazy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrZBazy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrZBazy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrZBazy.Location = new System.Drawing.Point(580, 3);
			this.LabelNrZBazy.Name = "LabelNrZBazy";
			this.LabelNrZBazy.Size = new System.Drawing.Size(46, 13);
			this.LabelNrZBazy.TabIndex = 0;
			this.LabelNrZBazy.TabStop = false;
			this.LabelNrZBazy.Text = "NrZBazy";
			this.LabelSzerokosc.AllowBreak = true;
			this.LabelSzerokosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSzerokosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSzerokosc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSzerokosc.Location = new System.Drawing.Point(515, 3);
			this.LabelSzerokosc.Name = "LabelSzerokosc";
			this.LabelSzerokosc.Size = new System.Drawing.Size(55, 13);
			this.LabelSzerokosc.TabIndex = 0;
			this.LabelSzerokosc.TabStop = false;
			this.LabelSzerokosc.Text = "Szerokosc";
			this.LabelPicturea.AllowBreak = true;
			this.LabelPicturea.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPicturea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPicturea.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPicturea.Location = new System.Drawing.Point(290, 3);
			this.LabelPicturea.Name = "LabelPicturea";
			this.LabelPicturea.Size = new System.Drawing.Size(44, 13);
			this.LabelPicturea.TabIndex = 0;
			this.LabelPicturea.TabStop = false;
			this.LabelPicturea.Text = "Picturea";
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(65, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			this.LabelNrKolejny.AllowBreak = true;
			this.LabelNrKolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrKolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKolejny.Location = new System.Drawing.Point(5, 3);
			this.LabelNrKolejny.Name = "LabelNrKolejny";
			this.LabelNrKolejny.Size = new System.Drawing.Size(50, 13);
			this.LabelNrKolejny.TabIndex = 0;
			this.LabelNrKolejny.TabStop = false;
			this.LabelNrKolejny.Text = "NrKolejny";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(740, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelNrKolejny);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelPicturea);
			this.Controls.Add(this.LabelSzerokosc);
			this.Controls.Add(this.LabelNrZBazy);
			this.Controls.Add(this.LabelAtrybut);
			this.Controls.Add(this.LabelPomin);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(744, 294);
			this.DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(Browse_ROB_DefinicjaTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
