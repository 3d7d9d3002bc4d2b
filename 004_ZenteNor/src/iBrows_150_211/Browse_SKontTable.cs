/*
 * A scrolling grid that shows records from a data source through a fixed window of fourteen
 * reusable row controls kept in step with a vertical scroll bar. InitializeTable takes the data
 * source from the parent task, registers the record's columns and search values, and builds a
 * TableHandler that calls back into SetupRowsPosition, DataInitialize and InitializeRow.
 * Navigation methods and the wheel and scroll events move DataScroll.Value and then call
 * SetupRowsPosition, which shifts the window, marks the selected row, has the parent task load
 * that record and refreshes the row controls. On the scroll, wheel and navigation paths, a false
 * result from it terminates the parent task. DataInitialize fills the shared tableSKont record
 * from one data row and caches which row it holds, while ResetData followed by InitializeTable
 * rebuilds the filter and the data source.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using RalsaDex;

    public class Browse_SKontTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Rebuilt by every RegisterFields call, so it reflects the tableSKont instance current at
        /// that moment.
        /// </summary>
        public FieldStack reflect;
        
		private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        /// <summary>
        /// Pool of row controls reused as the view scrolls: Rows[i] shows filter position i +
        /// dataScrollPosition.
        /// </summary>
        private Browse_SKontTableRow[] Rows;
        /// <summary>
        /// Set by SetupRowsPosition to the row whose position equals DataScroll.Value, and left
        /// unchanged when no row matches.
        /// </summary>
        public Browse_SKontTableRow SelectedRow;
        public TableHandler tableHandler = null;
        /// <summary>
        /// Filter position shown in Rows[0]; after SetupRowsPosition, DataScroll.Value -
        /// dataScrollPosition lies in 0..Rows.Length-1.
        /// </summary>
        private int dataScrollPosition = 0;
        
		/// <summary>
		/// Maps scroll positions to data row numbers through Index, which yields -1 for positions
		/// with no row. It is created in InitializeData and set back to null by ResetData.
		/// </summary>
		private DataFilter dataFilter;
        [ParentProgram(false, false)]
        public Browse_SKont parentTask = null;

        //--- Source Databases
        
		public DataEngine DataSourcetableSKont = null;
        
		/// <summary>
		/// Shared current record that the search delegates read and that DataInitialize fills;
		/// InitializeData replaces it while dbInit is set.
		/// </summary>
		public TableSKont tableSKont = new TableSKont();
        /// <summary>
        /// While true, the next InitializeData replaces tableSKont and takes the data source from
        /// the parent task again; ResetData sets it again.
        /// </summary>
        public bool dbInit = true;
        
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
        public WideLabel LabelRok;
        public WideLabel LabelKonto1;
        public WideLabel LabelKonto2;
        public WideLabel LabelKonto3;
        public WideLabel LabelNaMPK;
        public WideLabel LabelZap;
        public WideLabel LabelZap1;
        public WideLabel LabelZap2;
        public WideLabel LabelZap3;
        public WideLabel LabelOpis1;
        public WideLabel LabelOpis2;
        /// <summary>
        /// Row number currently held in tableSKont, or TABLE_ROW_NOT_LOADED; lets DataInitialize
        /// skip reloading the same row.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;


        public Browse_SKontTable( )
        {
            InitializeComponent();
            // In the designer no row controls are built and no parent task exists; an empty array
            // keeps later loops over Rows from doing anything.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                Rows = new Browse_SKontTableRow[0];
                return;
            }
            this.SuspendLayout();
            Rows = new Browse_SKontTableRow[14];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Browse_SKontTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 20);
                // Only the first row control starts visible.
                Rows[i].Visible = (i == 0);
                this.DataPanel.Controls.Add(Rows[i]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();			            
        }

		public virtual void UnregisterUpdateHandlers()
        {
        }
        /// <summary>
        /// Does nothing without a parent task; otherwise every tableSKont column registers with a
        /// fresh FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            if (parentTask == null)
            {
                return;
            }
            this.reflect = new FieldStack(parentTask,false);
            
				tableSKont.RegisterRok(this.reflect);
			
				tableSKont.RegisterKonto(this.reflect);
			
				tableSKont.RegisterNaMPK(this.reflect);
			
				tableSKont.RegisterZap(this.reflect);
			
				tableSKont.RegisterZap1(this.reflect);
			
				tableSKont.RegisterZap2(this.reflect);
			
				tableSKont.RegisterZap3(this.reflect);
			
				tableSKont.RegisterOpis1(this.reflect);
			
				tableSKont.RegisterOpis2(this.reflect);
			

        }
		/// <summary>
		/// Loads one data row into tableSKont and returns true on a cache hit. The cache is cleared
		/// before anything else, so a false return leaves no row marked as loaded. It returns false
		/// when there is no data source or the row does not exist.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow)
            {
                return true;
            }
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            this.UnregisterUpdateHandlers();
            // Every row is read from the source except row 0 in create mode, which instead becomes
            // a blank record.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0 )
            {
				tableSKont.ResetIdentity();  
				if (DataSourcetableSKont == null)
                {
                    return false;
                }
                if (!DataSourcetableSKont.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView currentRow = DataSourcetableSKont.ReadRow(RowNumber);
				tableSKont.ReadIdentity(currentRow);
				 
							tableSKont.ReadRok(currentRow);
						
							tableSKont.ReadKonto(currentRow);
						
							tableSKont.ReadNaMPK(currentRow);
						
							tableSKont.ReadZap(currentRow);
						
							tableSKont.ReadZap1(currentRow);
						
							tableSKont.ReadZap2(currentRow);
						
							tableSKont.ReadZap3(currentRow);
						
							tableSKont.ReadOpis1(currentRow);
						
							tableSKont.ReadOpis2(currentRow);

            }
            else
            {
                tableSKont.ResetIdentity();  
				 
				// Blank-record defaults: zero, empty strings and false for each column.
				tableSKont.Rok.Rok= 0 ;
				tableSKont.Konto= "" ;
				tableSKont.NaMPK.nazwa_1= "" ;
				tableSKont.Zap.Tak_Nie_P= System.Convert.ToBoolean(false);
				tableSKont.Zap1.Tak_Nie_P= System.Convert.ToBoolean(false);
				tableSKont.Zap2.Tak_Nie_P= System.Convert.ToBoolean(false);
				tableSKont.Zap3.Tak_Nie_P= System.Convert.ToBoolean(false);
				tableSKont.Opis1.S_Opis= "" ;
				tableSKont.Opis2.S_Opis= "" ;

            }
            TableDataRow = RowNumber;
            return true;
         }
         private void InitializeData()
        {
            //--- source databases
            if (parentTask == null)
            {
                return;
            }
            // The record is replaced before the source is reassigned, so fields registered
            // afterwards bind to the new instance.
            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
								tableSKont = new TableSKont();
                DataSourcetableSKont = null;
                DataSourcetableSKont = parentTask.DataSourcetableSKont;
                dbInit = false;
            }
            if( this.dataFilter == null)
            {
				// The filter is sized from the source's row count at this moment and keeps that
				// size until ResetData clears it.
				this.dataFilter = new DataFilter(DataSourcetableSKont.RowCount());
            }
        }

		/// <summary>
		/// True only when row positioning succeeds and the filter holds at least one row.
		/// </summary>
		public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
            {
                return false;
            }
            return this.dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Passed to TableHandler as a callback and always returns true.
        /// </summary>
        private bool Range()
        {
            return true;
        }

        private bool Locate()
        {
            return true;
        }

		/// <summary>
		/// Moves exactly one row per wheel event, whatever the magnitude of Delta (for example,
		/// -240 still gives +1). TableWheelLock is held during the move, so wheel events that
		/// arrive meanwhile are ignored.
		/// </summary>
		private void Browse_SKontTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{	
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock ||
                parentTask.executionControl.DisableKeys)
            {
                return;
            }
            parentTask.executionControl.TableWheelLock = true;

			if (e.Delta < 0) //scrolled down
            {
				ChangeRow( +1 );
			}
			else //scrolled up
            {
				ChangeRow( -1 );	
			}
            parentTask.executionControl.TableWheelLock = false;
		}
        /// <summary>
        /// InitializeData must come first so that the data source and filter exist before
        /// TableHandler is built. With no filter, no handler is built and the result is true.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            this.InitializeData();
            this.RegisterFields();
            this.UnregisterUpdateHandlers();
            RegisterSearchableControls();
            bool success = true;
            if (this.dataFilter != null)
            {
                this.tableHandler = new TableHandler(parentTask.executionControl, this.DataScroll,
                    this.dataFilter, this.DataSourcetableSKont, new TableHandler.BoolDelegate(Range),
                    new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition),
                    new TableHandler.BoolDelegateInt(DataInitialize),
                    new TableHandler.DelegateIntInt(this.InitializeRow), this.Rows.Length, dataScrollPosition);

                success = this.tableHandler.InitializeView(findRow);
                // Keeps the window position the handler settled on, so the next InitializeTable
                // starts from it.
                dataScrollPosition = this.tableHandler.dataScrollPosition;
            }
            return success;
        }
        public virtual void TerminateTable()
        {
            this.UnregisterUpdateHandlers();
        }
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }
        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            this.InitializeData();
            if (!this.SetupRowsPosition() && parentTask != null)
            {
                parentTask.Terminate();
            }
        }
        /// <summary>
        /// row is an on-screen index. With dataScrollPosition 10 and row 3, the scroll value
        /// becomes 13, but only if 13 is inside the filter and differs from the current value.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + this.dataScrollPosition < this.dataFilter.IndexSize() && row + this.dataScrollPosition != this.DataScroll.Value)
            {
                this.DataScroll.Value = row + this.dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }
        /// <summary>
        /// Realigns the window with DataScroll.Value, loads the selected record through the parent
        /// task and refreshes the row controls; it returns the parent task's load result, or true
        /// when no load was needed.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (this.dataFilter == null)
            {
                return true;
            }
            bool success = true;
            int tmpDataScrollPosition = dataScrollPosition;
            // Scrolling above the window makes the selected position the top row: with
            // dataScrollPosition 7 and Value 5, the position becomes 5.
            if (this.DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            // Scrolling below the window makes the selected position the bottom row: with 14 rows,
            // position 0 and Value 20, the position becomes 20 - 14 + 1 = 7, so position 20 sits
            // in Rows[13].
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }
            for (int i = 0; i < this.Rows.Length; i++)
            {
                if (this.dataFilter != null && i + dataScrollPosition == this.DataScroll.Value)
                {
                    this.Rows[i].SelectRow(true);
                    this.SelectedRow = this.Rows[i];
                }
                else
                {
                    this.Rows[i].SelectRow(false);
                }
            }
            // The parent task loads a record only when it is active and its current row differs
            // from the selected one, and any pending row search is cancelled first.
            if (this.parentTask != null && parentTask.executionControl.IsActive && this.DataScroll.Value >= 0)
            {
                if (parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(this.DataScroll.Value))
                {
                    if (this.tableHandler != null)
                    {
                        this.tableHandler.CancelRowFind();
                    }
                    success = parentTask.RowLoadData(this.dataFilter.Index(this.DataScroll.Value));
                }
            }
            // If the window did not move, only the selected row is refreshed, and rows past the
            // end of the data are blanked with -1; if it moved, every row is reloaded.
            if (tmpDataScrollPosition == dataScrollPosition)
            {
                this.Rows[this.DataScroll.Value - dataScrollPosition].InitializeData(this.dataFilter.Index(this.DataScroll.Value));
                for (int i = 0; i < this.Rows.Length; i++)
                {
                    if (this.dataFilter.Index(i + dataScrollPosition) == -1)
                    {
                        this.Rows[i].InitializeData(-1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.Rows.Length; i++)
                {
                    this.Rows[i].InitializeData(this.dataFilter.Index(i + dataScrollPosition));
                }
            }

            return success;
        }
        private void ChangeRow(int delta)
        {
            // The target value is computed once for the test and again for the assignment; nothing
            // changes when it equals the current value.
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum)
				!= DataScroll.Value)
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
            // The delta reaches the last position: with Value 3 and Maximum 50, it is +47.
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }
        public virtual void FirstRow()
        {
            // Subtracting the current value targets position 0.
            ChangeRow(-DataScroll.Value);
        }
        public virtual void LoadData()
        {
        }
        /// <summary>
        /// Clears the filter and sets dbInit, so the next InitializeData rebuilds both the record
        /// and the filter from the parent task.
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
            // Setting -1 makes the comparison in SetupRowsPosition differ for any real row index,
            // so the selected record is loaded again.
            this.parentTask.executionControl.CurrentDataRow = -1;
            this.SetupRowsPosition();
            return this.dataFilter.IndexSize() > 0;
        }
        /// <summary>
        /// Clears the parent task's search values and adds one per column in display order. Each
        /// delegate reads this.tableSKont when it is called, so it follows the record last loaded,
        /// even after the record is replaced.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (parentTask == null)
            {
                return;
            }

            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Rok.Rok_String;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Konto;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.NaMPK.nazwa_1;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Zap.Tak_Nie_P_String;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Zap1.Tak_Nie_P_String;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Zap2.Tak_Nie_P_String;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Zap3.Tak_Nie_P_String;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Opis1.S_Opis;}));
			
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
                                                               delegate
            {return tableSKont.Opis2.S_Opis;}));
			
        }


        /// <summary>
        /// Lays out a row of header labels separated by thin 3D border labels along the top, with
        /// the data panel starting 18 pixels down and the scroll bar docked to the right inside the
        /// panel. It also wires the Scroll and MouseWheel handlers that drive navigation.
        /// </summary>
        private void InitializeComponent()
        {
			this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
			this.LabelZap3 = new KMPRuntime.UI.WideLabel();
			this.LabelZap2 = new KMPRuntime.UI.WideLabel();
			this.LabelZap1 = new KMPRuntime.UI.WideLabel();
			this.LabelZap = new KMPRuntime.UI.WideLabel();
			this.LabelNaMPK = new KMPRuntime.UI.WideLabel();
			this.LabelKonto3 = new KMPRuntime.UI.WideLabel();
			this.LabelKonto2 = new KMPRuntime.UI.WideLabel();
			this.LabelKonto1 = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();

			// 
			// borderLabel21
			// 
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(0, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 18);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			// 
			// borderLabel22
			// 
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(42, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 18);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			// 
			// borderLabel23
			// 
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(91, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 18);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			// 
			// borderLabel24
			// 
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(140, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 18);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			// 
			// borderLabel25
			// 
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(204, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 18);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			// 
			// borderLabel26
			// 
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(430, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 18);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			// 
			// borderLabel27
			// 
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(464, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			// 
			// borderLabel28
			// 
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(504, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			// 
			// borderLabel29
			// 
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(544, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			// 
			// borderLabel30
			// 
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(584, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			// 
			// borderLabel31
			// 
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(1019, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
            // 
            // LabelOpis2
            // 
			this.LabelOpis2.AllowBreak = true;
            this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis2.Location = new System.Drawing.Point(1024, 3);
            this.LabelOpis2.Name = "LabelOpis2";
            this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis2.TabIndex = 0;
            this.LabelOpis2.TabStop = false;
            this.LabelOpis2.Text = "Opis2";
            // 
            // LabelOpis1
            // 
			this.LabelOpis1.AllowBreak = true;
            this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis1.Location = new System.Drawing.Point(589, 3);
            this.LabelOpis1.Name = "LabelOpis1";
            this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis1.TabIndex = 0;
            this.LabelOpis1.TabStop = false;
            this.LabelOpis1.Text = "Opis1";
            // 
            // LabelZap3
            // 
			this.LabelZap3.AllowBreak = true;
            this.LabelZap3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZap3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZap3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZap3.Location = new System.Drawing.Point(549, 3);
            this.LabelZap3.Name = "LabelZap3";
            this.LabelZap3.Size = new System.Drawing.Size(30, 13);
            this.LabelZap3.TabIndex = 0;
            this.LabelZap3.TabStop = false;
            this.LabelZap3.Text = "Zap3";
            // 
            // LabelZap2
            // 
			this.LabelZap2.AllowBreak = true;
            this.LabelZap2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZap2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZap2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZap2.Location = new System.Drawing.Point(509, 3);
            this.LabelZap2.Name = "LabelZap2";
            this.LabelZap2.Size = new System.Drawing.Size(30, 13);
            this.LabelZap2.TabIndex = 0;
            this.LabelZap2.TabStop = false;
            this.LabelZap2.Text = "Zap2";
            // 
            // LabelZap1
            // 
			this.LabelZap1.AllowBreak = true;
            this.LabelZap1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZap1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZap1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZap1.Location = new System.Drawing.Point(469, 3);
            this.LabelZap1.Name = "LabelZap1";
            this.LabelZap1.Size = new System.Drawing.Size(30, 13);
            this.LabelZap1.TabIndex = 0;
            this.LabelZap1.TabStop = false;
            this.LabelZap1.Text = "Zap1";
            // 
            // LabelZap
            // 
			this.LabelZap.AllowBreak = true;
            this.LabelZap.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZap.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZap.Location = new System.Drawing.Point(435, 3);
            this.LabelZap.Name = "LabelZap";
            this.LabelZap.Size = new System.Drawing.Size(24, 13);
            this.LabelZap.TabIndex = 0;
            this.LabelZap.TabStop = false;
            this.LabelZap.Text = "Zap";
            // 
            // LabelNaMPK
            // 
			this.LabelNaMPK.AllowBreak = true;
            this.LabelNaMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNaMPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNaMPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNaMPK.Location = new System.Drawing.Point(209, 3);
            this.LabelNaMPK.Name = "LabelNaMPK";
            this.LabelNaMPK.Size = new System.Drawing.Size(42, 13);
            this.LabelNaMPK.TabIndex = 0;
            this.LabelNaMPK.TabStop = false;
            this.LabelNaMPK.Text = "NaMPK";
            // 
            // LabelKonto3
            // 
			this.LabelKonto3.AllowBreak = true;
            this.LabelKonto3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKonto3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKonto3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKonto3.Location = new System.Drawing.Point(145, 3);
            this.LabelKonto3.Name = "LabelKonto3";
            this.LabelKonto3.Size = new System.Drawing.Size(39, 13);
            this.LabelKonto3.TabIndex = 0;
            this.LabelKonto3.TabStop = false;
            this.LabelKonto3.Text = "Konto3";
            // 
            // LabelKonto2
            // 
			this.LabelKonto2.AllowBreak = true;
            this.LabelKonto2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKonto2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKonto2.Location = new System.Drawing.Point(96, 3);
            this.LabelKonto2.Name = "LabelKonto2";
            this.LabelKonto2.Size = new System.Drawing.Size(39, 13);
            this.LabelKonto2.TabIndex = 0;
            this.LabelKonto2.TabStop = false;
            this.LabelKonto2.Text = "Konto2";
            // 
            // LabelKonto1
            // 
			this.LabelKonto1.AllowBreak = true;
            this.LabelKonto1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKonto1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKonto1.Location = new System.Drawing.Point(48, 3);
            this.LabelKonto1.Name = "LabelKonto1";
            this.LabelKonto1.Size = new System.Drawing.Size(39, 13);
            this.LabelKonto1.TabIndex = 0;
            this.LabelKonto1.TabStop = false;
            this.LabelKonto1.Text = "Konto1";
            // 
            // LabelRok
            // 
			this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(1471, 272);
            // 
            // DataScroll
            //
			this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelKonto1);
			this.Controls.Add(this.LabelKonto2);
			this.Controls.Add(this.LabelKonto3);
			this.Controls.Add(this.LabelNaMPK);
			this.Controls.Add(this.LabelZap);
			this.Controls.Add(this.LabelZap1);
			this.Controls.Add(this.LabelZap2);
			this.Controls.Add(this.LabelZap3);
			this.Controls.Add(this.LabelOpis1);
			this.Controls.Add(this.LabelOpis2);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(1475, 294);      
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SKontTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
