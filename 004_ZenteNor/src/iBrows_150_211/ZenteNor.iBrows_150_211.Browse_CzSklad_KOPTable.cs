/*
 * A Windows Forms control that shows records from the parent task's data source in a scrolling
 * grid of 14 stacked row controls under a header strip. InitializeTable prepares the record
 * buffer, field registration and search getters, then builds a TableHandler and hands it this
 * control's Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow as delegates. The
 * scroll bar's Value is the absolute position in the data filter, while dataScrollPosition is the
 * filter position shown in the top row. SetupRowsPosition keeps the selected position inside that
 * 14-row window, highlights it, asks the parent task to load its record and refills rows. Scroll,
 * wheel and navigation calls all reach SetupRowsPosition, and a false result ends the parent task.
 */
namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.Drawing;
    using KMPRuntime.Lang;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using System.ComponentModel;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using RalsaDex;
    
    public class Browse_CzSklad_KOPTable : UserControl {
		/// <summary>
		/// Built fresh by RegisterFields on the parent task; stays null if no parent task is set.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Maps grid positions to record indexes; -1 marks a position with no record. It is created
		/// once in InitializeData, and ResetData sets it to null to force a rebuild. While it is
		/// null, SetupRowsPosition does nothing and InitializeTable builds no TableHandler.
		/// </summary>
		private DataFilter dataFilter;

		[ParentProgram(false, false)]
		public Browse_CzSklad_KOP parentTask;		

		private Panel DataPanel;

        private VScrollBar DataScroll;

        /// <summary>
        /// Its length sets the window size used by paging and by SetupRowsPosition: 14 at run time,
        /// 0 in the designer.
        /// </summary>
        private Browse_CzSklad_KOPTableRow[] Rows;

        public Browse_CzSklad_KOPTableRow SelectedRow;

		public TableHandler tableHandler;

		/// <summary>
		/// Filter position shown in Rows[0]. It is passed into each new TableHandler and read back
		/// from it, so the window survives a table re-initialization.
		/// </summary>
		private int dataScrollPosition;

		public RalsaDex.TableCzSklad_KOP tableCzSklad_KOP = new RalsaDex.TableCzSklad_KOP();

		public DataEngine DataSourcetableCzSklad_KOP;

		/// <summary>
		/// While true, the next InitializeData replaces the record buffer and re-reads the data
		/// source from the parent task. It is cleared afterwards and set again by ResetData.
		/// </summary>
		public bool dbInit = true;

		/// <summary>
		/// Index of the record currently held in tableCzSklad_KOP. DataInitialize uses it to skip
		/// reading the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

		private Label borderLabel45;

		private Label borderLabel46;

		private Label borderLabel47;

		private Label borderLabel48;

		private Label borderLabel49;

		private Label borderLabel50;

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

		public WideLabel LabelRok;

		public WideLabel LabelMiesiac;

		public WideLabel LabelKRST;

		public WideLabel LabelDSP;

		public WideLabel LabelNrInw;

		public WideLabel LabelNrCzSkl;

		public WideLabel LabelNazwa;

		public WideLabel LabelIlo;

		public WideLabel LabelCena;

		public WideLabel LabelWPBrutto;

		public WideLabel LabelUmNarast;

		public WideLabel LabelSyDost;

		public WideLabel LabelWskRozchCa;

		public WideLabel LabelDzZakup;

		public WideLabel LabelDzPrzych;

		public WideLabel LabelDzRozch;

		public WideLabel LabelDzEkspl;

		public WideLabel LabelRokProd;

		public WideLabel LabelMcProd;

		public WideLabel LabelNrFabr;

		public WideLabel LabelOpis1;

		public WideLabel LabelOpis2;

        public Browse_CzSklad_KOPTable() {
			this.InitializeComponent();
            // In design mode no row objects are created, so the designer shows only the header and
            // panel.
            if ((LicenseManager.UsageMode == LicenseUsageMode.Designtime)) {
                this.Rows = new Browse_CzSklad_KOPTableRow[0];
			}
            else {
				// Layout is suspended while the 14 rows are added so the panel lays out once at
				// the end.
				this.SuspendLayout();	
                this.Rows = new Browse_CzSklad_KOPTableRow[14];
                for (int i = 0; (i < this.Rows.Length); i = (i + 1)) {
                    this.Rows[i] = new Browse_CzSklad_KOPTableRow();
                    this.Rows[i].Table = this;
                    this.Rows[i].RowNumber = i;
                    // Rows are 20 pixels apart. Row 13 starts at y=260 and ends inside the
                    // 272-pixel-high DataPanel.
                    this.Rows[i].Location = new Point(0, (i * 20));
                    this.Rows[i].Visible = (i == 0);
                    this.DataPanel.Controls.Add(this.Rows[i]);
				}
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}

		/// <summary>
		/// Empty here. It is called before every record reload and on TerminateTable, so an
		/// override can detach per-record handlers.
		/// </summary>
		public virtual void UnregisterUpdateHandlers() {
		}
		
		/// <summary>
		/// Binds all 22 columns of the current record buffer to a new FieldStack. It must run after
		/// InitializeData, which may replace tableCzSklad_KOP.
		/// </summary>
		private void RegisterFields() {
            if (this.parentTask == null) {
                return;
			}
            this.reflect = new FieldStack(this.parentTask, false);
			this.tableCzSklad_KOP.RegisterRok(this.reflect);
			this.tableCzSklad_KOP.RegisterMiesiac(this.reflect);
			this.tableCzSklad_KOP.RegisterKRST(this.reflect);
			this.tableCzSklad_KOP.RegisterDSP(this.reflect);
			this.tableCzSklad_KOP.RegisterNrInw(this.reflect);
			this.tableCzSklad_KOP.RegisterNrCzSkl(this.reflect);
			this.tableCzSklad_KOP.RegisterNazwa(this.reflect);
			this.tableCzSklad_KOP.RegisterIlo(this.reflect);
			this.tableCzSklad_KOP.RegisterCena(this.reflect);
			this.tableCzSklad_KOP.RegisterWPBrutto(this.reflect);
			this.tableCzSklad_KOP.RegisterUmNarast(this.reflect);
			this.tableCzSklad_KOP.RegisterSyDost(this.reflect);
			this.tableCzSklad_KOP.RegisterWskRozchCa(this.reflect);
			this.tableCzSklad_KOP.RegisterDzZakup(this.reflect);
			this.tableCzSklad_KOP.RegisterDzPrzych(this.reflect);
			this.tableCzSklad_KOP.RegisterDzRozch(this.reflect);
			this.tableCzSklad_KOP.RegisterDzEkspl(this.reflect);
			this.tableCzSklad_KOP.RegisterRokProd(this.reflect);
			this.tableCzSklad_KOP.RegisterMcProd(this.reflect);
			this.tableCzSklad_KOP.RegisterNrFabr(this.reflect);
			this.tableCzSklad_KOP.RegisterOpis1(this.reflect);
			this.tableCzSklad_KOP.RegisterOpis2(this.reflect);
		}

		/// <summary>
		/// Fills tableCzSklad_KOP with the record at RowNumber and returns whether that worked. The
		/// cache marker is cleared before any work, so a false return leaves no row cached and the
		/// next call for the same row tries again.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {
			if ((RowNumber == this.TableDataRow)) {
				return true;
			}
			this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			this.UnregisterUpdateHandlers();
			// In create mode, row 0 is a new record and is filled with blanks instead of being
			// read. Every other case reads from the data source.
			if (((this.parentTask.executionControl.IsCreateMode == false) 
						|| (RowNumber != 0))) {
				this.tableCzSklad_KOP.ResetIdentity();
				// Both early returns leave the identity already reset and the cache marker empty.
				if ((this.DataSourcetableCzSklad_KOP == null)) {
					return false;
				}
				if ((this.DataSourcetableCzSklad_KOP.HasRow(RowNumber) == false)) {
					return false;
				}
				// The row's identity is read first, then each of the 22 columns in header order.
				System.Data.DataRowView drv = this.DataSourcetableCzSklad_KOP.ReadRow(RowNumber);
				this.tableCzSklad_KOP.ReadIdentity(drv);
				this.tableCzSklad_KOP.ReadRok(drv);
				this.tableCzSklad_KOP.ReadMiesiac(drv);
				this.tableCzSklad_KOP.ReadKRST(drv);
				this.tableCzSklad_KOP.ReadDSP(drv);
				this.tableCzSklad_KOP.ReadNrInw(drv);
				this.tableCzSklad_KOP.ReadNrCzSkl(drv);
				this.tableCzSklad_KOP.ReadNazwa(drv);
				this.tableCzSklad_KOP.ReadIlo(drv);
				this.tableCzSklad_KOP.ReadCena(drv);
				this.tableCzSklad_KOP.ReadWPBrutto(drv);
				this.tableCzSklad_KOP.ReadUmNarast(drv);
				this.tableCzSklad_KOP.ReadSyDost(drv);
				this.tableCzSklad_KOP.ReadWskRozchCa(drv);
				this.tableCzSklad_KOP.ReadDzZakup(drv);
				this.tableCzSklad_KOP.ReadDzPrzych(drv);
				this.tableCzSklad_KOP.ReadDzRozch(drv);
				this.tableCzSklad_KOP.ReadDzEkspl(drv);
				this.tableCzSklad_KOP.ReadRokProd(drv);
				this.tableCzSklad_KOP.ReadMcProd(drv);
				this.tableCzSklad_KOP.ReadNrFabr(drv);
				this.tableCzSklad_KOP.ReadOpis1(drv);
				this.tableCzSklad_KOP.ReadOpis2(drv);
			}
            else {
				// Blank record: numbers and amounts become 0, texts become empty, the flag becomes
				// false and dates become Dates.InitialDate.
				this.tableCzSklad_KOP.ResetIdentity();
				this.tableCzSklad_KOP.Rok.Rok = 0;
				this.tableCzSklad_KOP.Miesiac.Miesiac = 0;
				this.tableCzSklad_KOP.KRST.KRST = 0;
				this.tableCzSklad_KOP.DSP.DSP = "";
				this.tableCzSklad_KOP.NrInw.S_Indeks = "";
				this.tableCzSklad_KOP.NrCzSkl.NrCzSkl = 0;
				this.tableCzSklad_KOP.Nazwa.NZ_asortymentu = "";
				this.tableCzSklad_KOP.Ilo = 0;
				this.tableCzSklad_KOP.Cena.S_Kwota = 0M;
				this.tableCzSklad_KOP.WPBrutto.S_Kwota = 0M;
				this.tableCzSklad_KOP.UmNarast.S_Kwota = 0M;
				this.tableCzSklad_KOP.SyDost.Konto_anal_ = 0;
				this.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P = false;
				this.tableCzSklad_KOP.DzZakup = Dates.InitialDate;
				this.tableCzSklad_KOP.DzPrzych = Dates.InitialDate;
				this.tableCzSklad_KOP.DzRozch = Dates.InitialDate;
				this.tableCzSklad_KOP.DzEkspl = Dates.InitialDate;
				this.tableCzSklad_KOP.RokProd.Rok = 0;
				this.tableCzSklad_KOP.McProd.Miesiac = 0;
				this.tableCzSklad_KOP.NrFabr.NrFabr = "";
				this.tableCzSklad_KOP.Opis1.S_Opis = "";
				this.tableCzSklad_KOP.Opis2.S_Opis = "";
			}
			this.TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Returns early without a parent task. When dbInit is set, it clears the cache, creates a
		/// new buffer and takes the parent's data source.
		/// </summary>
		private void InitializeData() {
            if (this.parentTask == null) {
                return;
			}
            if (this.dbInit) {
				this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				this.tableCzSklad_KOP = new RalsaDex.TableCzSklad_KOP();
				this.DataSourcetableCzSklad_KOP = null;
				this.DataSourcetableCzSklad_KOP = this.parentTask.DataSourcetableCzSklad_KOP;
				this.dbInit = false;
            }
            // The filter is sized from the source's row count only when it is missing. After
            // ResetData it is rebuilt with the current count.
            if ((this.dataFilter == null)) {
				this.dataFilter = new DataFilter(this.DataSourcetableCzSklad_KOP.RowCount());
			}
		}
		
        /// <summary>
        /// True only when repositioning succeeded and the filter has at least one entry.
        /// </summary>
        public virtual bool FetchData() {
            if ((this.SetupRowsPosition() == false)) {
				return false;
			}
			return (this.dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Always true. It fills the range slot of the TableHandler.
		/// </summary>
		private bool Range() {
			return true;
		}

		/// <summary>
		/// Always true. It fills the locate slot of the TableHandler.
		/// </summary>
		private bool Locate() {
			return true;
		}

		/// <summary>
		/// Order matters here. The data and buffer are set up first, fields are then registered on
		/// that buffer, and search getters are rebuilt before the handler starts the view. It
		/// returns true when no filter exists.
		/// </summary>
		public virtual bool InitializeTable(bool findRow) {
			this.InitializeData();
			this.RegisterFields();
			this.UnregisterUpdateHandlers();
			this.RegisterSearchableControls();
			bool fetchResult = true;
			if ((this.dataFilter != null)) {
				// The handler gets the scroll bar, the filter and the source, plus this control's
				// callbacks, the row count of 14 and the saved window position.
				this.tableHandler = new TableHandler(this.parentTask.executionControl, this.DataScroll, this.dataFilter, this.DataSourcetableCzSklad_KOP, new TableHandler.BoolDelegate(this.Range), new TableHandler.BoolDelegate(this.Locate), new TableHandler.BoolDelegate(this.SetupRowsPosition), new TableHandler.BoolDelegateInt(this.DataInitialize), new TableHandler.DelegateIntInt(this.InitializeRow), this.Rows.Length, this.dataScrollPosition);
                fetchResult = this.tableHandler.InitializeView(findRow);
				this.dataScrollPosition = this.tableHandler.dataScrollPosition;
			}

			return fetchResult;	
		}
		
		public virtual void TerminateTable() {
			this.UnregisterUpdateHandlers();
		}
		
		/// <summary>
		/// row is a visible slot from 0 to 13, and data is the record index taken from the filter
		/// (-1 for an empty slot).
		/// </summary>
		public virtual void InitializeRow(int row, int data) {
			this.Rows[row].InitializeData(data);
		}

		/// <summary>
		/// InitializeData normally returns at once after the first setup. It is called here so a
		/// reset table gets its source and filter back before repositioning.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
			this.InitializeData();
            if (((this.SetupRowsPosition() == false) 
                        && (this.parentTask != null))) {
				this.parentTask.Terminate();
			}
		}

		/// <summary>
		/// row is a visible slot, so it is moved to the absolute position row+dataScrollPosition.
		/// For example, with the window at 30, slot 3 selects position 33 if the filter has more
		/// than 33 entries. Nothing happens if that position is already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row) {
			if ((((row + this.dataScrollPosition) < this.dataFilter.IndexSize()) 
                        && ((row + this.dataScrollPosition) != this.DataScroll.Value))) {
				this.DataScroll.Value = (row + this.dataScrollPosition);                
                if (((this.SetupRowsPosition() == false) 
                            && (this.parentTask != null))) {
					this.parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// TableWheelLock blocks re-entry while a move is in progress. A negative Delta (wheel
		/// turned toward the user) moves one row forward, and a positive one moves one row back.
		/// </summary>
		private void Browse_CzSklad_KOPTable_Wheel(object sender, MouseEventArgs e) {
            if (((this.parentTask.executionControl == null) 
                        || (this.parentTask.executionControl.TableWheelLock 
                        || this.parentTask.executionControl.DisableKeys))) {
				return;
			}
			this.parentTask.executionControl.TableWheelLock = true;
            this.ChangeRow(((e.Delta < 0)
                            ? 1
                            : -1));
			this.parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Shifts the window only as far as needed to keep Value visible. With 14 rows, the window
		/// at 0 and Value 14, the window becomes 14-14+1=1, so the selection sits in Rows[13]. With
		/// the window at 10 and Value 5, the window becomes 5 and the selection is the top row.
		/// </summary>
		private bool SetupRowsPosition() {
            if ((this.dataFilter == null)) {
				return true;
			}
			bool result = true;
			int old = this.dataScrollPosition;
            if ((this.DataScroll.Value < this.dataScrollPosition)) {
				this.dataScrollPosition = this.DataScroll.Value;
			}
            if ((this.DataScroll.Value >= (this.dataScrollPosition + this.Rows.Length))) {
				this.dataScrollPosition = (this.DataScroll.Value - this.Rows.Length);
				this.dataScrollPosition = (this.dataScrollPosition + 1);
			}
            // The selected slot is Value-dataScrollPosition, and every other slot is shown as not
            // selected.
            for (int i = 0; (i < this.Rows.Length); i++) {
                if (((i + this.dataScrollPosition) == this.DataScroll.Value)) {
					this.Rows[i].SelectRow(true);
					this.SelectedRow = this.Rows[i];
                }
                else {
					this.Rows[i].SelectRow(false);
				}
			}
			// The record is loaded into the parent task only if the task is active, a position is
			// selected, and the record differs from the task's current one. The result of that
			// load becomes the method's result. Any pending row find is cancelled first.
			if (((((this.parentTask != null) 
                        && this.parentTask.executionControl.IsActive) 
                        && (this.DataScroll.Value >= 0)) 
                        && (this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(this.DataScroll.Value)))) {
                if ((this.tableHandler != null)) {
					this.tableHandler.CancelRowFind();
				}
				result = this.parentTask.RowLoadData(this.dataFilter.Index(this.DataScroll.Value));
			}
			// If the window did not move, only the selected slot is redrawn and slots past the end
			// of the filter are cleared. If it moved, every slot is refilled from its new
			// position.
			if ((old == this.dataScrollPosition)) {
				this.Rows[(this.DataScroll.Value - this.dataScrollPosition)].InitializeData(this.dataFilter.Index(this.DataScroll.Value));
				for (int j = 0; (j < this.Rows.Length); j++) {
                    if ((this.dataFilter.Index((j + this.dataScrollPosition)) == -1)) {
						this.Rows[j].InitializeData(-1);
					}
				}
            }
            else {
				for (int j = 0; (j < this.Rows.Length); j++) {
					this.Rows[j].InitializeData(this.dataFilter.Index((j + this.dataScrollPosition)));
				}
			}
			return result;
		}

		private void ChangeRow(int delta) {
			// Common.TableRowChange computes the target Value from the current Value, the delta
			// and Maximum. The scroll bar is updated and rows are repositioned only when the
			// target differs.
			if ((Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) != this.DataScroll.Value)) {
				this.DataScroll.Value = Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum);
                if (((this.SetupRowsPosition() == false) 
                            && (this.parentTask != null))) {
					this.parentTask.Terminate();
				}
			}
		}
		
		public virtual void NextRow() {
			this.ChangeRow(1);
		}
		
		public virtual void PreviousRow() {
			this.ChangeRow(-1);
		}
		
		/// <summary>
		/// Moves by a full window of 14 rows. PreviousScreen moves by -14.
		/// </summary>
		public virtual void NextScreen() {
			this.ChangeRow(this.Rows.Length);
		}
		
		public virtual void PreviousScreen() {
			this.ChangeRow((0 - this.Rows.Length));
		}
		
		/// <summary>
		/// The delta is Maximum-Value, so Value+delta equals Maximum. For example, at 3 with
		/// Maximum 40 the delta is 37.
		/// </summary>
		public virtual void LastRow() {
			this.ChangeRow((this.DataScroll.Maximum - this.DataScroll.Value));
		}
		
		/// <summary>
		/// The delta is -Value, so Value+delta equals 0.
		/// </summary>
		public virtual void FirstRow() {
			this.ChangeRow(0 - this.DataScroll.Value);
		}

        public virtual void LoadData() {
        }

		/// <summary>
		/// Dropping the filter and setting dbInit makes the next InitializeData rebuild both from
		/// the parent's current data source.
		/// </summary>
		public virtual void ResetData() {
			this.LoadData();
			this.dataFilter = null;
			this.dbInit = true;
		}

		/// <summary>
		/// CurrentDataRow is set to -1 so the comparison in SetupRowsPosition sees a different
		/// record, and an active task reloads the selected record. The result is true when the
		/// rebuilt filter has entries.
		/// </summary>
		public virtual bool ViewRefresh() {
		    this.ResetData();
            this.InitializeTable(false);
            this.parentTask.executionControl.CurrentDataRow = -1;
            this.SetupRowsPosition();
            return (this.dataFilter.IndexSize() > 0);
		}

        /// <summary>
        /// Clears the task's search values, then adds one getter per column in header order. Each
        /// getter reads the tableCzSklad_KOP field when it is called, so it follows whatever buffer
        /// and row DataInitialize last loaded.
        /// </summary>
        private void RegisterSearchableControls() {
            if ((this.parentTask == null)) {
                return;
            }
            this.parentTask.executionControl.ClearSearchableValues();
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Rok.Rok_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Miesiac.Miesiac_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.KRST.KRST_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.DSP.DSP;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.NrInw.S_Indeks;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.NrCzSkl.NrCzSkl_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Nazwa.NZ_asortymentu;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Ilo_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Cena.S_Kwota_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.WPBrutto.S_Kwota_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.UmNarast.S_Kwota_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.SyDost.Konto_anal__String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.DzZakup_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.DzPrzych_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.DzRozch_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.DzEkspl_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.RokProd.Rok_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.McProd.Miesiac_String;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.NrFabr.NrFabr;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Opis1.S_Opis;
                    }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => {
                        return this.tableCzSklad_KOP.Opis2.S_Opis;
                    }));
        }

		/// <summary>
		/// Builds the header strip. The 22 thin sunken labels act as column separators, and each
		/// caption starts a few pixels to the right of its separator (for example, the separator at
		/// 42 and Miesiac at 48). Below the 18-pixel header sits a 2676x272 data panel with the
		/// scroll bar docked to its right. The scroll bar starts with a range of 0–1 and a
		/// LargeChange of 1. The Scroll and MouseWheel handlers are attached at the end.
		/// </summary>
		private void InitializeComponent() {
            this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
            this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
            this.LabelNrFabr = new KMPRuntime.UI.WideLabel();
            this.LabelMcProd = new KMPRuntime.UI.WideLabel();
            this.LabelRokProd = new KMPRuntime.UI.WideLabel();
            this.LabelDzEkspl = new KMPRuntime.UI.WideLabel();
            this.LabelDzRozch = new KMPRuntime.UI.WideLabel();
            this.LabelDzPrzych = new KMPRuntime.UI.WideLabel();
            this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
            this.LabelWskRozchCa = new KMPRuntime.UI.WideLabel();
            this.LabelSyDost = new KMPRuntime.UI.WideLabel();
            this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
            this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
            this.LabelCena = new KMPRuntime.UI.WideLabel();
            this.LabelIlo = new KMPRuntime.UI.WideLabel();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.LabelNrCzSkl = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            this.borderLabel45 = new System.Windows.Forms.Label();
            this.borderLabel45.Name = "borderLabel45";
            this.borderLabel45.AutoSize = false;
            this.borderLabel45.Text = "";
            this.borderLabel45.Location = new System.Drawing.Point(0, 0);
            this.borderLabel45.Size = new System.Drawing.Size(2, 18);
            this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel45);
            this.borderLabel46 = new System.Windows.Forms.Label();
            this.borderLabel46.Name = "borderLabel46";
            this.borderLabel46.AutoSize = false;
            this.borderLabel46.Text = "";
            this.borderLabel46.Location = new System.Drawing.Point(42, 0);
            this.borderLabel46.Size = new System.Drawing.Size(2, 18);
            this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel46);
            this.borderLabel47 = new System.Windows.Forms.Label();
            this.borderLabel47.Name = "borderLabel47";
            this.borderLabel47.AutoSize = false;
            this.borderLabel47.Text = "";
            this.borderLabel47.Location = new System.Drawing.Point(94, 0);
            this.borderLabel47.Size = new System.Drawing.Size(2, 18);
            this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel47);
            this.borderLabel48 = new System.Windows.Forms.Label();
            this.borderLabel48.Name = "borderLabel48";
            this.borderLabel48.AutoSize = false;
            this.borderLabel48.Text = "";
            this.borderLabel48.Location = new System.Drawing.Point(138, 0);
            this.borderLabel48.Size = new System.Drawing.Size(2, 18);
            this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel48);
            this.borderLabel49 = new System.Windows.Forms.Label();
            this.borderLabel49.Name = "borderLabel49";
            this.borderLabel49.AutoSize = false;
            this.borderLabel49.Text = "";
            this.borderLabel49.Location = new System.Drawing.Point(185, 0);
            this.borderLabel49.Size = new System.Drawing.Size(2, 18);
            this.borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel49);
            this.borderLabel50 = new System.Windows.Forms.Label();
            this.borderLabel50.Name = "borderLabel50";
            this.borderLabel50.AutoSize = false;
            this.borderLabel50.Text = "";
            this.borderLabel50.Location = new System.Drawing.Point(280, 0);
            this.borderLabel50.Size = new System.Drawing.Size(2, 18);
            this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel50);
            this.borderLabel51 = new System.Windows.Forms.Label();
            this.borderLabel51.Name = "borderLabel51";
            this.borderLabel51.AutoSize = false;
            this.borderLabel51.Text = "";
            this.borderLabel51.Location = new System.Drawing.Point(332, 0);
            this.borderLabel51.Size = new System.Drawing.Size(2, 18);
            this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel51);
            this.borderLabel52 = new System.Windows.Forms.Label();
            this.borderLabel52.Name = "borderLabel52";
            this.borderLabel52.AutoSize = false;
            this.borderLabel52.Text = "";
            this.borderLabel52.Location = new System.Drawing.Point(668, 0);
            this.borderLabel52.Size = new System.Drawing.Size(2, 18);
            this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel52);
            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(718, 0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 18);
            this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel53);
            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(821, 0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 18);
            this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel54);
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(925, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 18);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel55);
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(1029, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 18);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel56);
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(1092, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 18);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel57);
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(1174, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 18);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel58);
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(1261, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 18);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel59);
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(1349, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 18);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel60);
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(1436, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 18);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel61);
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(1524, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 18);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel62);
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(1581, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 18);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel63);
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(1634, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 18);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel64);
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(1789, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 18);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel65);
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(2224, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 18);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel66);
            this.LabelOpis2.AllowBreak = true;
            this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis2.Location = new System.Drawing.Point(2229, 3);
            this.LabelOpis2.Name = "LabelOpis2";
            this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis2.TabIndex = 0;
            this.LabelOpis2.TabStop = false;
            this.LabelOpis2.Text = "Opis2";
            this.LabelOpis1.AllowBreak = true;
            this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis1.Location = new System.Drawing.Point(1794, 3);
            this.LabelOpis1.Name = "LabelOpis1";
            this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis1.TabIndex = 0;
            this.LabelOpis1.TabStop = false;
            this.LabelOpis1.Text = "Opis1";
            this.LabelNrFabr.AllowBreak = true;
            this.LabelNrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrFabr.Location = new System.Drawing.Point(1639, 3);
            this.LabelNrFabr.Name = "LabelNrFabr";
            this.LabelNrFabr.Size = new System.Drawing.Size(38, 13);
            this.LabelNrFabr.TabIndex = 0;
            this.LabelNrFabr.TabStop = false;
            this.LabelNrFabr.Text = "NrFabr";
            this.LabelMcProd.AllowBreak = true;
            this.LabelMcProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMcProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMcProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMcProd.Location = new System.Drawing.Point(1586, 3);
            this.LabelMcProd.Name = "LabelMcProd";
            this.LabelMcProd.Size = new System.Drawing.Size(42, 13);
            this.LabelMcProd.TabIndex = 0;
            this.LabelMcProd.TabStop = false;
            this.LabelMcProd.Text = "McProd";
            this.LabelRokProd.AllowBreak = true;
            this.LabelRokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokProd.Location = new System.Drawing.Point(1529, 3);
            this.LabelRokProd.Name = "LabelRokProd";
            this.LabelRokProd.Size = new System.Drawing.Size(48, 13);
            this.LabelRokProd.TabIndex = 0;
            this.LabelRokProd.TabStop = false;
            this.LabelRokProd.Text = "RokProd";
            this.LabelDzEkspl.AllowBreak = true;
            this.LabelDzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzEkspl.Location = new System.Drawing.Point(1441, 3);
            this.LabelDzEkspl.Name = "LabelDzEkspl";
            this.LabelDzEkspl.Size = new System.Drawing.Size(44, 13);
            this.LabelDzEkspl.TabIndex = 0;
            this.LabelDzEkspl.TabStop = false;
            this.LabelDzEkspl.Text = "DzEkspl";
            this.LabelDzRozch.AllowBreak = true;
            this.LabelDzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzRozch.Location = new System.Drawing.Point(1354, 3);
            this.LabelDzRozch.Name = "LabelDzRozch";
            this.LabelDzRozch.Size = new System.Drawing.Size(49, 13);
            this.LabelDzRozch.TabIndex = 0;
            this.LabelDzRozch.TabStop = false;
            this.LabelDzRozch.Text = "DzRozch";
            this.LabelDzPrzych.AllowBreak = true;
            this.LabelDzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzPrzych.Location = new System.Drawing.Point(1266, 3);
            this.LabelDzPrzych.Name = "LabelDzPrzych";
            this.LabelDzPrzych.Size = new System.Drawing.Size(50, 13);
            this.LabelDzPrzych.TabIndex = 0;
            this.LabelDzPrzych.TabStop = false;
            this.LabelDzPrzych.Text = "DzPrzych";
            this.LabelDzZakup.AllowBreak = true;
            this.LabelDzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzZakup.Location = new System.Drawing.Point(1179, 3);
            this.LabelDzZakup.Name = "LabelDzZakup";
            this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
            this.LabelDzZakup.TabIndex = 0;
            this.LabelDzZakup.TabStop = false;
            this.LabelDzZakup.Text = "DzZakup";
            this.LabelWskRozchCa.AllowBreak = true;
            this.LabelWskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskRozchCa.Location = new System.Drawing.Point(1098, 3);
            this.LabelWskRozchCa.Name = "LabelWskRozchCa";
            this.LabelWskRozchCa.Size = new System.Drawing.Size(71, 13);
            this.LabelWskRozchCa.TabIndex = 0;
            this.LabelWskRozchCa.TabStop = false;
            this.LabelWskRozchCa.Text = "WskRozchCa";
            this.LabelSyDost.AllowBreak = true;
            this.LabelSyDost.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyDost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDost.Location = new System.Drawing.Point(1034, 3);
            this.LabelSyDost.Name = "LabelSyDost";
            this.LabelSyDost.Size = new System.Drawing.Size(39, 13);
            this.LabelSyDost.TabIndex = 0;
            this.LabelSyDost.TabStop = false;
            this.LabelSyDost.Text = "SyDost";
            this.LabelUmNarast.AllowBreak = true;
            this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmNarast.Location = new System.Drawing.Point(930, 3);
            this.LabelUmNarast.Name = "LabelUmNarast";
            this.LabelUmNarast.Size = new System.Drawing.Size(52, 13);
            this.LabelUmNarast.TabIndex = 0;
            this.LabelUmNarast.TabStop = false;
            this.LabelUmNarast.Text = "UmNarast";
            this.LabelWPBrutto.AllowBreak = true;
            this.LabelWPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPBrutto.Location = new System.Drawing.Point(826, 3);
            this.LabelWPBrutto.Name = "LabelWPBrutto";
            this.LabelWPBrutto.Size = new System.Drawing.Size(51, 13);
            this.LabelWPBrutto.TabIndex = 0;
            this.LabelWPBrutto.TabStop = false;
            this.LabelWPBrutto.Text = "WPBrutto";
            this.LabelCena.AllowBreak = true;
            this.LabelCena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCena.Location = new System.Drawing.Point(722, 3);
            this.LabelCena.Name = "LabelCena";
            this.LabelCena.Size = new System.Drawing.Size(30, 13);
            this.LabelCena.TabIndex = 0;
            this.LabelCena.TabStop = false;
            this.LabelCena.Text = "Cena";
            this.LabelIlo.AllowBreak = true;
            this.LabelIlo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIlo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIlo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlo.Location = new System.Drawing.Point(672, 3);
            this.LabelIlo.Name = "LabelIlo";
            this.LabelIlo.Size = new System.Drawing.Size(16, 13);
            this.LabelIlo.TabIndex = 0;
            this.LabelIlo.TabStop = false;
            this.LabelIlo.Text = "Ilo";
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(338, 3);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            this.LabelNrCzSkl.AllowBreak = true;
            this.LabelNrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrCzSkl.Location = new System.Drawing.Point(285, 3);
            this.LabelNrCzSkl.Name = "LabelNrCzSkl";
            this.LabelNrCzSkl.Size = new System.Drawing.Size(42, 13);
            this.LabelNrCzSkl.TabIndex = 0;
            this.LabelNrCzSkl.TabStop = false;
            this.LabelNrCzSkl.Text = "NrCzSkl";
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(190, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(142, 3);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(99, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            this.LabelMiesiac.AllowBreak = true;
            this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
            this.LabelMiesiac.Name = "LabelMiesiac";
            this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
            this.LabelMiesiac.TabIndex = 0;
            this.LabelMiesiac.TabStop = false;
            this.LabelMiesiac.Text = "Miesiac";
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(2676, 272);
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMiesiac);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNrCzSkl);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.LabelIlo);
            this.Controls.Add(this.LabelCena);
            this.Controls.Add(this.LabelWPBrutto);
            this.Controls.Add(this.LabelUmNarast);
            this.Controls.Add(this.LabelSyDost);
            this.Controls.Add(this.LabelWskRozchCa);
            this.Controls.Add(this.LabelDzZakup);
            this.Controls.Add(this.LabelDzPrzych);
            this.Controls.Add(this.LabelDzRozch);
            this.Controls.Add(this.LabelDzEkspl);
            this.Controls.Add(this.LabelRokProd);
            this.Controls.Add(this.LabelMcProd);
            this.Controls.Add(this.LabelNrFabr);
            this.Controls.Add(this.LabelOpis1);
            this.Controls.Add(this.LabelOpis2);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2680, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_CzSklad_KOPTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
