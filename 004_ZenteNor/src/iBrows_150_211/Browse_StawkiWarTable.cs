/*
 * Shows the parent task's StawkiWar records as a scrolling grid of 14 reusable row controls under
 * a row of column headers, with a vertical scrollbar. InitializeTable must run first. It binds the
 * parent's DataEngine, sizes a DataFilter from its row count, registers fields and search values,
 * and gives its callbacks to a TableHandler. Mouse wheel, scrollbar and the
 * Next/Previous/First/Last methods all change DataScroll.Value. SetupRowsPosition then moves the
 * visible window, marks the selected row, asks the parent to load that record, and refills the
 * rows. DataInitialize reads one data row into the shared tableStawkiWar buffer and remembers
 * which row it holds in TableDataRow.
 */
using System;
using System.ComponentModel;   
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{       
    /// <summary>
    /// DataScroll.Value is the filter position of the selected record and dataScrollPosition is the
    /// filter position shown in Rows[0], so the selected row control is Rows[DataScroll.Value -
    /// dataScrollPosition], always in 0..13 after SetupRowsPosition.
    /// </summary>
    public class Browse_StawkiWarTable : UserControl
    {
        /// <summary>
        /// Field registry over parentTask, rebuilt by RegisterFields on every InitializeTable call.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Maps a scroll position to a data row index; Index returns -1 where no row exists, and
        /// SetupRowsPosition blanks those row controls. Null until InitializeData sizes it from
        /// RowCount, and set back to null by ResetData.
        /// </summary>
        private DataFilter dataFilter;

        /// <summary>
        /// Owning task that supplies the data source, executionControl and RowLoadData;
        /// RegisterFields, InitializeData and RegisterSearchableControls return early while it is
        /// null.
        /// </summary>
        [ParentProgram(false, false)]                           
        public Browse_StawkiWar parentTask;

        /// <summary>
        /// Single record buffer for the whole grid: DataInitialize overwrites it with the last
        /// requested data row, and InitializeData swaps in a fresh instance when rebinding.
        /// </summary>
        public TableStawkiWar tableStawkiWar = new TableStawkiWar();
       

        /// <summary>
        /// Holds the row controls below the 18-pixel header, with DataScroll docked to its right
        /// edge.
        /// </summary>
        private Panel DataPanel;
        private VScrollBar DataScroll;
        
        /// <summary>
        /// Fixed pool of row controls reused while scrolling; scrolling refills them with new data
        /// row indexes instead of recreating them.
        /// </summary>
        private Browse_StawkiWarTableRow[] Rows;
        public Browse_StawkiWarTableRow SelectedRow;

        /// <summary>
        /// Created by InitializeTable with this control's callbacks; SetupRowsPosition uses it to
        /// cancel a pending row find before loading a record.
        /// </summary>
        public TableHandler tableHandler;
        /// <summary>
        /// Filter position of the record shown in the top row control; passed into TableHandler and
        /// read back after InitializeView so the window survives a table rebuild.
        /// </summary>
        private int dataScrollPosition;
        /// <summary>
        /// True until InitializeData binds the data source; ResetData sets it again to force a
        /// rebind on the next InitializeData.
        /// </summary>
        public bool dbInit = true;
        public DataEngine DataSourcetableStawkiWar;  
        /// <summary>
        /// Two-pixel sunken separators drawn between header columns at fixed x offsets, placed
        /// directly on this control rather than in DataPanel.
        /// </summary>
        private System.Windows.Forms.Label borderLabel61;
        private System.Windows.Forms.Label borderLabel62;
        private System.Windows.Forms.Label borderLabel63;
        private System.Windows.Forms.Label borderLabel64;
        private System.Windows.Forms.Label borderLabel65;
        private System.Windows.Forms.Label borderLabel66;
        private System.Windows.Forms.Label borderLabel67;
        private System.Windows.Forms.Label borderLabel68;
        private System.Windows.Forms.Label borderLabel69;
        private System.Windows.Forms.Label borderLabel70;
        private System.Windows.Forms.Label borderLabel71;
        private System.Windows.Forms.Label borderLabel72;
        private System.Windows.Forms.Label borderLabel73;
        private System.Windows.Forms.Label borderLabel74;
        private System.Windows.Forms.Label borderLabel75;
        private System.Windows.Forms.Label borderLabel76;
        private System.Windows.Forms.Label borderLabel77;
        private System.Windows.Forms.Label borderLabel78;
        private System.Windows.Forms.Label borderLabel79;
        private System.Windows.Forms.Label borderLabel80;
        private System.Windows.Forms.Label borderLabel81;
        private System.Windows.Forms.Label borderLabel82;
        private System.Windows.Forms.Label borderLabel83;
        private System.Windows.Forms.Label borderLabel84;
        private System.Windows.Forms.Label borderLabel85;
        private System.Windows.Forms.Label borderLabel86;
        private System.Windows.Forms.Label borderLabel87;
        private System.Windows.Forms.Label borderLabel88;
        private System.Windows.Forms.Label borderLabel89;
        private System.Windows.Forms.Label borderLabel90;
        /// <summary>
        /// Column header captions, one per registered field and in the same left-to-right order as
        /// the fields.
        /// </summary>
        public WideLabel LabelRok;
        public WideLabel LabelKRST;
        public WideLabel LabelDSP;
        public WideLabel LabelNrInw;
        public WideLabel LabelAmBil01;
        public WideLabel LabelAmBil02;
        public WideLabel LabelAmBil03;
        public WideLabel LabelAmBil04;
        public WideLabel LabelAmBil05;
        public WideLabel LabelAmBil06;
        public WideLabel LabelAmBil07;
        public WideLabel LabelAmBil08;
        public WideLabel LabelAmBil09;
        public WideLabel LabelAmBil10;
        public WideLabel LabelAmBil11;
        public WideLabel LabelAmBil12;
        public WideLabel LabelAmPod01;
        public WideLabel LabelAmPod02;
        public WideLabel LabelAmPod03;
        public WideLabel LabelAmPod04;
        public WideLabel LabelAmPod05;
        public WideLabel LabelAmPod06;
        public WideLabel LabelAmPod07;
        public WideLabel LabelAmPod08;
        public WideLabel LabelAmPod09;
        public WideLabel LabelAmPod10;
        public WideLabel LabelAmPod11;
        public WideLabel LabelAmPod12;
        public WideLabel LabelGrNum;
        public WideLabel LabelNrDok;      

        /// <summary>
        /// Data row currently held in tableStawkiWar, used as a cache key by DataInitialize;
        /// TABLE_ROW_NOT_LOADED means the buffer must be reread.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        public Browse_StawkiWarTable()
        {               
            InitializeComponent();
                      
            // In the designer no row controls are built, so Rows stays empty and the designer
            // needs no data classes.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)                
            {                                             
                Rows = new Browse_StawkiWarTableRow[0];                                  
            }
            else
            {                      
                this.SuspendLayout();

                // Row controls are stacked 20 pixels apart, so row 13 sits at y = 260 inside the
                // 272-pixel DataPanel.
                Rows = new Browse_StawkiWarTableRow[14];                

                for (int a = 0; a < Rows.Length; a++)
                {
                    Rows[a] = new Browse_StawkiWarTableRow();

                    Rows[a].Table = this;
                    Rows[a].RowNumber = a;
                    Rows[a].Location = new Point(0, a * 20);
                    // Only the first row control starts visible.
                    Rows[a].Visible = a == 0;
                    DataPanel.Controls.Add(Rows[a]);
                }

                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
        
        /// <summary>
        /// Empty virtual hook, called before each record reload and on termination so subclasses
        /// can detach change handlers.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }
        
        /// <summary>
        /// Builds a FieldStack over parentTask and registers each of the record's fields on the
        /// current tableStawkiWar instance.
        /// </summary>
        private void RegisterFields()
        {                            
            if (parentTask == null)
                return;

            reflect = new FieldStack((Object)parentTask, false);
            
            
            
            tableStawkiWar.RegisterRok(reflect);    
            tableStawkiWar.RegisterKRST(reflect);    
            tableStawkiWar.RegisterDSP(reflect);    
            tableStawkiWar.RegisterNrInw(reflect);    
            tableStawkiWar.RegisterAmBil01(reflect);    
            tableStawkiWar.RegisterAmBil02(reflect);    
            tableStawkiWar.RegisterAmBil03(reflect);    
            tableStawkiWar.RegisterAmBil04(reflect);    
            tableStawkiWar.RegisterAmBil05(reflect);    
            tableStawkiWar.RegisterAmBil06(reflect);    
            tableStawkiWar.RegisterAmBil07(reflect);    
            tableStawkiWar.RegisterAmBil08(reflect);    
            tableStawkiWar.RegisterAmBil09(reflect);    
            tableStawkiWar.RegisterAmBil10(reflect);    
            tableStawkiWar.RegisterAmBil11(reflect);    
            tableStawkiWar.RegisterAmBil12(reflect);    
            tableStawkiWar.RegisterAmPod01(reflect);    
            tableStawkiWar.RegisterAmPod02(reflect);    
            tableStawkiWar.RegisterAmPod03(reflect);    
            tableStawkiWar.RegisterAmPod04(reflect);    
            tableStawkiWar.RegisterAmPod05(reflect);    
            tableStawkiWar.RegisterAmPod06(reflect);    
            tableStawkiWar.RegisterAmPod07(reflect);    
            tableStawkiWar.RegisterAmPod08(reflect);    
            tableStawkiWar.RegisterAmPod09(reflect);    
            tableStawkiWar.RegisterAmPod10(reflect);    
            tableStawkiWar.RegisterAmPod11(reflect);    
            tableStawkiWar.RegisterAmPod12(reflect); 
            tableStawkiWar.RegisterGrNum(reflect);    
            tableStawkiWar.RegisterNrDok(reflect);
        }
        
        /// <summary>
        /// Loads data row RowNumber into tableStawkiWar, or in create mode for row 0 fills it with
        /// zeros and empty strings. Returns false when the source is null or has no such row.
        /// TableHandler calls it through the BoolDelegateInt callback.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {          
            // Asking again for the row already buffered skips the reread, so repeated calls for
            // one row cost nothing.
            if (RowNumber == TableDataRow) return true;

		    // The cache key is cleared before reading, so a read that returns false leaves the
		    // buffer marked unloaded and the next call retries.
		    TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            
            // Only create mode combined with row 0 takes the blank-record branch; any other row,
            // or row 0 outside create mode, is read from the source.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
		        tableStawkiWar.ResetIdentity(); 
                                                     
		        if (DataSourcetableStawkiWar == null) return false;               
		        if (!DataSourcetableStawkiWar.HasRow(RowNumber)) return false;

                // Identity is read first, then each field from the same DataRowView, so the buffer
                // reflects one row throughout.
                DataRowView dataRowView = DataSourcetableStawkiWar.ReadRow(RowNumber);                                                           
		        
                tableStawkiWar.ReadIdentity(dataRowView);                                     
		        tableStawkiWar.ReadRok(dataRowView);	                	
		        tableStawkiWar.ReadKRST(dataRowView);	                	
		        tableStawkiWar.ReadDSP(dataRowView);	                	
		        tableStawkiWar.ReadNrInw(dataRowView);	                	
		        tableStawkiWar.ReadAmBil01(dataRowView);	                	
		        tableStawkiWar.ReadAmBil02(dataRowView);	                	
		        tableStawkiWar.ReadAmBil03(dataRowView);	                	
		        tableStawkiWar.ReadAmBil04(dataRowView);	                	
		        tableStawkiWar.ReadAmBil05(dataRowView);	                	
		        tableStawkiWar.ReadAmBil06(dataRowView);	                	
		        tableStawkiWar.ReadAmBil07(dataRowView);	                	
		        tableStawkiWar.ReadAmBil08(dataRowView);	                	
		        tableStawkiWar.ReadAmBil09(dataRowView);	                	
		        tableStawkiWar.ReadAmBil10(dataRowView);	                	
		        tableStawkiWar.ReadAmBil11(dataRowView);	                	
		        tableStawkiWar.ReadAmBil12(dataRowView);	                	
		        tableStawkiWar.ReadAmPod01(dataRowView);	                	
		        tableStawkiWar.ReadAmPod02(dataRowView);	                	
		        tableStawkiWar.ReadAmPod03(dataRowView);	                	
		        tableStawkiWar.ReadAmPod04(dataRowView);	                	
		        tableStawkiWar.ReadAmPod05(dataRowView);	                	
		        tableStawkiWar.ReadAmPod06(dataRowView);	                	
		        tableStawkiWar.ReadAmPod07(dataRowView);	                	
		        tableStawkiWar.ReadAmPod08(dataRowView);	                	
		        tableStawkiWar.ReadAmPod09(dataRowView);	                	
		        tableStawkiWar.ReadAmPod10(dataRowView);	                	
		        tableStawkiWar.ReadAmPod11(dataRowView);	                	
		        tableStawkiWar.ReadAmPod12(dataRowView);	                	
		        tableStawkiWar.ReadGrNum(dataRowView);	                	
		        tableStawkiWar.ReadNrDok(dataRowView);
		    }
            else
            {                                               
		        // Blank record for create mode: numeric fields are set to 0, text fields to "",
		        // and GrNum is assigned directly rather than through a sub-field.
		        tableStawkiWar.ResetIdentity();                    
		        tableStawkiWar.Rok.Rok = 0; 
		        tableStawkiWar.KRST.KRST = 0; 
		        tableStawkiWar.DSP.DSP = ""; 
		        tableStawkiWar.NrInw.S_Indeks = ""; 
		        tableStawkiWar.AmBil01.S_Kwota = 0; 
		        tableStawkiWar.AmBil02.S_Kwota = 0; 
		        tableStawkiWar.AmBil03.S_Kwota = 0; 
		        tableStawkiWar.AmBil04.S_Kwota = 0; 
		        tableStawkiWar.AmBil05.S_Kwota = 0; 
		        tableStawkiWar.AmBil06.S_Kwota = 0; 
		        tableStawkiWar.AmBil07.S_Kwota = 0; 
		        tableStawkiWar.AmBil08.S_Kwota = 0; 
		        tableStawkiWar.AmBil09.S_Kwota = 0; 
		        tableStawkiWar.AmBil10.S_Kwota = 0; 
		        tableStawkiWar.AmBil11.S_Kwota = 0; 
		        tableStawkiWar.AmBil12.S_Kwota = 0; 
		        tableStawkiWar.AmPod01.S_Kwota = 0; 
		        tableStawkiWar.AmPod02.S_Kwota = 0; 
		        tableStawkiWar.AmPod03.S_Kwota = 0; 
		        tableStawkiWar.AmPod04.S_Kwota = 0; 
		        tableStawkiWar.AmPod05.S_Kwota = 0; 
		        tableStawkiWar.AmPod06.S_Kwota = 0; 
		        tableStawkiWar.AmPod07.S_Kwota = 0; 
		        tableStawkiWar.AmPod08.S_Kwota = 0; 
		        tableStawkiWar.AmPod09.S_Kwota = 0; 
		        tableStawkiWar.AmPod10.S_Kwota = 0; 
		        tableStawkiWar.AmPod11.S_Kwota = 0; 
		        tableStawkiWar.AmPod12.S_Kwota = 0; 
		        tableStawkiWar.GrNum = ""; 
		        tableStawkiWar.NrDok.NR_dokumentu = 0; 
            }

            // Recorded only after a successful read or blank fill, which makes the early return
            // above valid.
            TableDataRow = RowNumber;
            
            return true;
        }
        
        /// <summary>
        /// Binds the data source and builds the filter lazily. dbInit controls rebinding, and a
        /// null dataFilter controls rebuilding the filter.
        /// </summary>
        private void InitializeData()
        {                                                            
            if (parentTask == null)
                return;                             
					
            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

                // A new buffer and a reset cache key are needed so values from the previous source
                // cannot be returned as cached.
                tableStawkiWar = new TableStawkiWar();                               
	            DataSourcetableStawkiWar = null;
                DataSourcetableStawkiWar = parentTask.DataSourcetableStawkiWar;                                                                      

                dbInit = false;
            }

            // The filter is sized from the row count at creation time and is not resized here;
            // ResetData must null it for a changed row count to be picked up.
            if (dataFilter == null)
                dataFilter = new DataFilter(DataSourcetableStawkiWar.RowCount());    
        }

        /// <summary>
        /// Repositions the rows, then reports whether the filter holds any positions; a failed
        /// reposition returns false regardless of size.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
                return false;

            return dataFilter.IndexSize() > 0;
        }
        
        /// <summary>
        /// Range and Locate are handed to TableHandler as callbacks and always report success.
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
        /// A negative wheel Delta, meaning the wheel turned toward the user, moves down one row; a
        /// positive Delta moves up one row.
        /// </summary>
        private void Browse_StawkiWarTable_Wheel(object sender, MouseEventArgs e)
        {
            // TableWheelLock is set around ChangeRow so a wheel event raised while a row change is
            // running is ignored instead of nesting.
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
                return;

            parentTask.executionControl.TableWheelLock = true;
            ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }    

        /// <summary>
        /// Order matters. InitializeData may replace tableStawkiWar, so RegisterFields and the
        /// search delegates must come after it. The TableHandler is then built from the current
        /// filter, source and scroll position. Returns true without a handler when there is no
        /// filter.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {            
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();

            RegisterSearchableControls();

            bool result = true;

                if (dataFilter != null)
                {                           
                    tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableStawkiWar, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);                                               
                    result = tableHandler.InitializeView(findRow);            
                    // Keeps the window position TableHandler settled on, so later
                    // SetupRowsPosition calls start from it.
                    dataScrollPosition = tableHandler.dataScrollPosition;
                }                             

            return result;
        }
        
        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// TableHandler callback that fills row control row with data row index data, where -1
        /// means no data.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// A scroll may follow a reset, so InitializeData rebuilds the filter first; if loading the
        /// selected record fails, the parent task is terminated.
        /// </summary>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            InitializeData();

            if (!SetupRowsPosition() && parentTask != null)
                parentTask.Terminate();
            
        }

        /// <summary>
        /// row is a row-control index, so row + dataScrollPosition is the filter position; e.g. top
        /// 10 and row 3 select position 13, and only if 13 is inside the filter and not already
        /// selected.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;

                if (!SetupRowsPosition() && parentTask != null)                
                    parentTask.Terminate();
            }
        }
        
        /// <summary>
        /// Moves the window so that DataScroll.Value is visible, marks the selected row, loads the
        /// selected record through the parent, and refills the rows. Returns RowLoadData's result,
        /// or true when no load was needed.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (dataFilter == null)            
                return true;
            
            bool result = true;            
            // Old top position is saved so the refill can tell a selection change from a window
            // move.
            int datascrollposition = dataScrollPosition;

            if (DataScroll.Value < dataScrollPosition)            
                dataScrollPosition = DataScroll.Value;
            
            // Selection below the window scrolls just enough to make it the last row: top 0 and
            // Value 14 give 14 - 14 + 1 = 1, so Rows[13] is selected.
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int a = 0; a < Rows.Length; a++)
            {
                if (a + dataScrollPosition == DataScroll.Value)
                {
                    Rows[a].SelectRow(true);
                    SelectedRow = Rows[a];
                }
                else
                    Rows[a].SelectRow(false);
            }

            // wczytanie pliku na biezacy wiersz
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                // Any row find running in TableHandler is cancelled before the parent switches to
                // another record.
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind();
                }

                    // The record is loaded only when the parent is active and its CurrentDataRow
                    // differs from the selected data row, which avoids reloading the same record.
                    result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // When the window did not move, only the selected row is refreshed and rows past the
            // end of the filter are blanked; a moved window refreshes all 14 rows.
            if (datascrollposition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                
                for (int a = 0; a < Rows.Length; a++)
                    if (dataFilter.Index(a + dataScrollPosition) == -1)
                        Rows[a].InitializeData(-1);
            }
            else
                for (int a = 0; a < Rows.Length; a++)   
                    Rows[a].InitializeData(dataFilter.Index(a + dataScrollPosition));

            return result;
        }
        
        /// <summary>
        /// Common.TableRowChange computes the target position from the current value, delta and
        /// Maximum; nothing happens when the target equals the current value, and a failed record
        /// load terminates the parent task.
        /// </summary>
        private void ChangeRow(int delta)
        {   
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

                if (!SetupRowsPosition() && parentTask != null)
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

        /// <summary>
        /// Screen paging moves by the row count, 14 positions.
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
        /// The delta is computed so that the sum reaches Maximum; e.g. Value 3 and Maximum 50 give
        /// a delta of 47.
        /// </summary>
        public virtual void LastRow()
        {         
            ChangeRow(DataScroll.Maximum - DataScroll.Value);            
        }
        
        /// <summary>
        /// A delta of -Value targets position 0.
        /// </summary>
        public virtual void FirstRow()
        {
            ChangeRow(-DataScroll.Value);            
        }

        /// <summary>
        /// Empty virtual hook that ResetData calls before discarding the filter.
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Discards the filter and sets dbInit, so the next InitializeData rebinds the source and
        /// rebuilds the filter from the current row count.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the table from the source and reports whether any rows remain;
        /// SetupRowsPosition's own result is not used here.
        /// </summary>
        public virtual bool ViewRefresh()
        {
            ResetData();
            
            InitializeTable(false);
            // -1 differs from any real data row index, so the following SetupRowsPosition reloads
            // the selected record.
            parentTask.executionControl.CurrentDataRow = -1;           

            SetupRowsPosition();

            return dataFilter.IndexSize() > 0;            
        }

        /// <summary>
        /// Replaces the parent's search list with one value getter per column, in column order.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (parentTask == null) return;

            parentTask.executionControl.ClearSearchableValues();

    		// Each delegate reads the tableStawkiWar field when called, so it follows the buffer
    		// after InitializeData replaces the instance and returns the currently loaded row's
    		// values.
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.Rok.Rok_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.KRST.KRST_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.DSP.DSP; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.NrInw.S_Indeks; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil01.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil02.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil03.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil04.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil05.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil06.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil07.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil08.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil09.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil10.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil11.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmBil12.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod01.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod02.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod03.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod04.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod05.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod06.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod07.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod08.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod09.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod10.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod11.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.AmPod12.S_Kwota_String; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.GrNum; }));
    		parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableStawkiWar.NrDok.NR_dokumentu_String; }));
        }     

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the header: 30 border labels and 30 caption labels across a 2845-pixel-wide
        /// control, then DataPanel and the scrollbar, and hooks the Scroll and MouseWheel handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelNrDok = new KMPRuntime.UI.WideLabel();
            this.LabelGrNum = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod12 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod11 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod10 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod09 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod08 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod07 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod06 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod05 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod04 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod03 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod02 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod01 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil12 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil11 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil10 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil09 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil08 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil07 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil06 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil05 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil04 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil03 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil02 = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil01 = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            borderLabel61 = new Label();
            borderLabel61.Name = "borderLabel61";
            borderLabel61.AutoSize = false;
            borderLabel61.Text = "";
            borderLabel61.Location = new Point(0, 0);
            borderLabel61.Size = new Size(2, 18);
            borderLabel61.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel61);
            borderLabel62 = new Label();
            borderLabel62.Name = "borderLabel62";
            borderLabel62.AutoSize = false;
            borderLabel62.Text = "";
            borderLabel62.Location = new Point(42, 0);
            borderLabel62.Size = new Size(2, 18);
            borderLabel62.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel62);
            borderLabel63 = new Label();
            borderLabel63.Name = "borderLabel63";
            borderLabel63.AutoSize = false;
            borderLabel63.Text = "";
            borderLabel63.Location = new Point(86, 0);
            borderLabel63.Size = new Size(2, 18);
            borderLabel63.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel63);
            borderLabel64 = new Label();
            borderLabel64.Name = "borderLabel64";
            borderLabel64.AutoSize = false;
            borderLabel64.Text = "";
            borderLabel64.Location = new Point(134, 0);
            borderLabel64.Size = new Size(2, 18);
            borderLabel64.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel64);
            borderLabel65 = new Label();
            borderLabel65.Name = "borderLabel65";
            borderLabel65.AutoSize = false;
            borderLabel65.Text = "";
            borderLabel65.Location = new Point(229, 0);
            borderLabel65.Size = new Size(2, 18);
            borderLabel65.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel65);
            borderLabel66 = new Label();
            borderLabel66.Name = "borderLabel66";
            borderLabel66.AutoSize = false;
            borderLabel66.Text = "";
            borderLabel66.Location = new Point(332, 0);
            borderLabel66.Size = new Size(2, 18);
            borderLabel66.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel66);
            borderLabel67 = new Label();
            borderLabel67.Name = "borderLabel67";
            borderLabel67.AutoSize = false;
            borderLabel67.Text = "";
            borderLabel67.Location = new Point(436, 0);
            borderLabel67.Size = new Size(2, 18);
            borderLabel67.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel67);
            borderLabel68 = new Label();
            borderLabel68.Name = "borderLabel68";
            borderLabel68.AutoSize = false;
            borderLabel68.Text = "";
            borderLabel68.Location = new Point(540, 0);
            borderLabel68.Size = new Size(2, 18);
            borderLabel68.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel68);
            borderLabel69 = new Label();
            borderLabel69.Name = "borderLabel69";
            borderLabel69.AutoSize = false;
            borderLabel69.Text = "";
            borderLabel69.Location = new Point(644, 0);
            borderLabel69.Size = new Size(2, 18);
            borderLabel69.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel69);
            borderLabel70 = new Label();
            borderLabel70.Name = "borderLabel70";
            borderLabel70.AutoSize = false;
            borderLabel70.Text = "";
            borderLabel70.Location = new Point(748, 0);
            borderLabel70.Size = new Size(2, 18);
            borderLabel70.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel70);
            borderLabel71 = new Label();
            borderLabel71.Name = "borderLabel71";
            borderLabel71.AutoSize = false;
            borderLabel71.Text = "";
            borderLabel71.Location = new Point(851, 0);
            borderLabel71.Size = new Size(2, 18);
            borderLabel71.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel71);
            borderLabel72 = new Label();
            borderLabel72.Name = "borderLabel72";
            borderLabel72.AutoSize = false;
            borderLabel72.Text = "";
            borderLabel72.Location = new Point(955, 0);
            borderLabel72.Size = new Size(2, 18);
            borderLabel72.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel72);
            borderLabel73 = new Label();
            borderLabel73.Name = "borderLabel73";
            borderLabel73.AutoSize = false;
            borderLabel73.Text = "";
            borderLabel73.Location = new Point(1059, 0);
            borderLabel73.Size = new Size(2, 18);
            borderLabel73.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel73);
            borderLabel74 = new Label();
            borderLabel74.Name = "borderLabel74";
            borderLabel74.AutoSize = false;
            borderLabel74.Text = "";
            borderLabel74.Location = new Point(1162, 0);
            borderLabel74.Size = new Size(2, 18);
            borderLabel74.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel74);
            borderLabel75 = new Label();
            borderLabel75.Name = "borderLabel75";
            borderLabel75.AutoSize = false;
            borderLabel75.Text = "";
            borderLabel75.Location = new Point(1266, 0);
            borderLabel75.Size = new Size(2, 18);
            borderLabel75.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel75);
            borderLabel76 = new Label();
            borderLabel76.Name = "borderLabel76";
            borderLabel76.AutoSize = false;
            borderLabel76.Text = "";
            borderLabel76.Location = new Point(1370, 0);
            borderLabel76.Size = new Size(2, 18);
            borderLabel76.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel76);
            borderLabel77 = new Label();
            borderLabel77.Name = "borderLabel77";
            borderLabel77.AutoSize = false;
            borderLabel77.Text = "";
            borderLabel77.Location = new Point(1474, 0);
            borderLabel77.Size = new Size(2, 18);
            borderLabel77.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel77);
            borderLabel78 = new Label();
            borderLabel78.Name = "borderLabel78";
            borderLabel78.AutoSize = false;
            borderLabel78.Text = "";
            borderLabel78.Location = new Point(1578, 0);
            borderLabel78.Size = new Size(2, 18);
            borderLabel78.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel78);
            borderLabel79 = new Label();
            borderLabel79.Name = "borderLabel79";
            borderLabel79.AutoSize = false;
            borderLabel79.Text = "";
            borderLabel79.Location = new Point(1681, 0);
            borderLabel79.Size = new Size(2, 18);
            borderLabel79.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel79);
            borderLabel80 = new Label();
            borderLabel80.Name = "borderLabel80";
            borderLabel80.AutoSize = false;
            borderLabel80.Text = "";
            borderLabel80.Location = new Point(1785, 0);
            borderLabel80.Size = new Size(2, 18);
            borderLabel80.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel80);
            borderLabel81 = new Label();
            borderLabel81.Name = "borderLabel81";
            borderLabel81.AutoSize = false;
            borderLabel81.Text = "";
            borderLabel81.Location = new Point(1889, 0);
            borderLabel81.Size = new Size(2, 18);
            borderLabel81.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel81);
            borderLabel82 = new Label();
            borderLabel82.Name = "borderLabel82";
            borderLabel82.AutoSize = false;
            borderLabel82.Text = "";
            borderLabel82.Location = new Point(1992, 0);
            borderLabel82.Size = new Size(2, 18);
            borderLabel82.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel82);
            borderLabel83 = new Label();
            borderLabel83.Name = "borderLabel83";
            borderLabel83.AutoSize = false;
            borderLabel83.Text = "";
            borderLabel83.Location = new Point(2096, 0);
            borderLabel83.Size = new Size(2, 18);
            borderLabel83.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel83);
            borderLabel84 = new Label();
            borderLabel84.Name = "borderLabel84";
            borderLabel84.AutoSize = false;
            borderLabel84.Text = "";
            borderLabel84.Location = new Point(2200, 0);
            borderLabel84.Size = new Size(2, 18);
            borderLabel84.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel84);
            borderLabel85 = new Label();
            borderLabel85.Name = "borderLabel85";
            borderLabel85.AutoSize = false;
            borderLabel85.Text = "";
            borderLabel85.Location = new Point(2304, 0);
            borderLabel85.Size = new Size(2, 18);
            borderLabel85.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel85);
            borderLabel86 = new Label();
            borderLabel86.Name = "borderLabel86";
            borderLabel86.AutoSize = false;
            borderLabel86.Text = "";
            borderLabel86.Location = new Point(2408, 0);
            borderLabel86.Size = new Size(2, 18);
            borderLabel86.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel86);
            borderLabel87 = new Label();
            borderLabel87.Name = "borderLabel87";
            borderLabel87.AutoSize = false;
            borderLabel87.Text = "";
            borderLabel87.Location = new Point(2511, 0);
            borderLabel87.Size = new Size(2, 18);
            borderLabel87.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel87);
            borderLabel88 = new Label();
            borderLabel88.Name = "borderLabel88";
            borderLabel88.AutoSize = false;
            borderLabel88.Text = "";
            borderLabel88.Location = new Point(2615, 0);
            borderLabel88.Size = new Size(2, 18);
            borderLabel88.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel88);
            borderLabel89 = new Label();
            borderLabel89.Name = "borderLabel89";
            borderLabel89.AutoSize = false;
            borderLabel89.Text = "";
            borderLabel89.Location = new Point(2719, 0);
            borderLabel89.Size = new Size(2, 18);
            borderLabel89.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel89);
            borderLabel90 = new Label();
            borderLabel90.Name = "borderLabel90";
            borderLabel90.AutoSize = false;
            borderLabel90.Text = "";
            borderLabel90.Location = new Point(2766, 0);
            borderLabel90.Size = new Size(2, 18);
            borderLabel90.BorderStyle = BorderStyle.Fixed3D;

            Controls.Add(borderLabel90);
            // 
            // LabelNrDok
            // 
            this.LabelNrDok.AllowBreak = true;
            this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDok.Location = new System.Drawing.Point(2771, 3);
            this.LabelNrDok.Name = "LabelNrDok";
            this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
            this.LabelNrDok.TabIndex = 0;
            this.LabelNrDok.Text = "NrDok";
            this.LabelNrDok.TabStop = false;
            // 
            // LabelGrNum
            // 
            this.LabelGrNum.AllowBreak = true;
            this.LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrNum.Location = new System.Drawing.Point(2724, 3);
            this.LabelGrNum.Name = "LabelGrNum";
            this.LabelGrNum.Size = new System.Drawing.Size(38, 13);
            this.LabelGrNum.TabIndex = 0;
            this.LabelGrNum.Text = "GrNum";
            this.LabelGrNum.TabStop = false;
            // 
            // LabelAmPod12
            // 
            this.LabelAmPod12.AllowBreak = true;
            this.LabelAmPod12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod12.Location = new System.Drawing.Point(2620, 3);
            this.LabelAmPod12.Name = "LabelAmPod12";
            this.LabelAmPod12.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod12.TabIndex = 0;
            this.LabelAmPod12.Text = "AmPod12";
            this.LabelAmPod12.TabStop = false;
            // 
            // LabelAmPod11
            // 
            this.LabelAmPod11.AllowBreak = true;
            this.LabelAmPod11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod11.Location = new System.Drawing.Point(2516, 3);
            this.LabelAmPod11.Name = "LabelAmPod11";
            this.LabelAmPod11.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod11.TabIndex = 0;
            this.LabelAmPod11.Text = "AmPod11";
            this.LabelAmPod11.TabStop = false;
            // 
            // LabelAmPod10
            // 
            this.LabelAmPod10.AllowBreak = true;
            this.LabelAmPod10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod10.Location = new System.Drawing.Point(2412, 3);
            this.LabelAmPod10.Name = "LabelAmPod10";
            this.LabelAmPod10.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod10.TabIndex = 0;
            this.LabelAmPod10.Text = "AmPod10";
            this.LabelAmPod10.TabStop = false;
            // 
            // LabelAmPod09
            // 
            this.LabelAmPod09.AllowBreak = true;
            this.LabelAmPod09.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod09.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod09.Location = new System.Drawing.Point(2309, 3);
            this.LabelAmPod09.Name = "LabelAmPod09";
            this.LabelAmPod09.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod09.TabIndex = 0;
            this.LabelAmPod09.Text = "AmPod09";
            this.LabelAmPod09.TabStop = false;
            // 
            // LabelAmPod08
            // 
            this.LabelAmPod08.AllowBreak = true;
            this.LabelAmPod08.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod08.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod08.Location = new System.Drawing.Point(2205, 3);
            this.LabelAmPod08.Name = "LabelAmPod08";
            this.LabelAmPod08.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod08.TabIndex = 0;
            this.LabelAmPod08.Text = "AmPod08";
            this.LabelAmPod08.TabStop = false;
            // 
            // LabelAmPod07
            // 
            this.LabelAmPod07.AllowBreak = true;
            this.LabelAmPod07.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod07.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod07.Location = new System.Drawing.Point(2101, 3);
            this.LabelAmPod07.Name = "LabelAmPod07";
            this.LabelAmPod07.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod07.TabIndex = 0;
            this.LabelAmPod07.Text = "AmPod07";
            this.LabelAmPod07.TabStop = false;
            // 
            // LabelAmPod06
            // 
            this.LabelAmPod06.AllowBreak = true;
            this.LabelAmPod06.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod06.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod06.Location = new System.Drawing.Point(1998, 3);
            this.LabelAmPod06.Name = "LabelAmPod06";
            this.LabelAmPod06.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod06.TabIndex = 0;
            this.LabelAmPod06.Text = "AmPod06";
            this.LabelAmPod06.TabStop = false;
            // 
            // LabelAmPod05
            // 
            this.LabelAmPod05.AllowBreak = true;
            this.LabelAmPod05.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod05.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod05.Location = new System.Drawing.Point(1894, 3);
            this.LabelAmPod05.Name = "LabelAmPod05";
            this.LabelAmPod05.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod05.TabIndex = 0;
            this.LabelAmPod05.Text = "AmPod05";
            this.LabelAmPod05.TabStop = false;
            // 
            // LabelAmPod04
            // 
            this.LabelAmPod04.AllowBreak = true;
            this.LabelAmPod04.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod04.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod04.Location = new System.Drawing.Point(1790, 3);
            this.LabelAmPod04.Name = "LabelAmPod04";
            this.LabelAmPod04.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod04.TabIndex = 0;
            this.LabelAmPod04.Text = "AmPod04";
            this.LabelAmPod04.TabStop = false;
            // 
            // LabelAmPod03
            // 
            this.LabelAmPod03.AllowBreak = true;
            this.LabelAmPod03.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod03.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod03.Location = new System.Drawing.Point(1686, 3);
            this.LabelAmPod03.Name = "LabelAmPod03";
            this.LabelAmPod03.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod03.TabIndex = 0;
            this.LabelAmPod03.Text = "AmPod03";
            this.LabelAmPod03.TabStop = false;
            // 
            // LabelAmPod02
            // 
            this.LabelAmPod02.AllowBreak = true;
            this.LabelAmPod02.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod02.Location = new System.Drawing.Point(1582, 3);
            this.LabelAmPod02.Name = "LabelAmPod02";
            this.LabelAmPod02.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod02.TabIndex = 0;
            this.LabelAmPod02.Text = "AmPod02";
            this.LabelAmPod02.TabStop = false;
            // 
            // LabelAmPod01
            // 
            this.LabelAmPod01.AllowBreak = true;
            this.LabelAmPod01.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod01.Location = new System.Drawing.Point(1479, 3);
            this.LabelAmPod01.Name = "LabelAmPod01";
            this.LabelAmPod01.Size = new System.Drawing.Size(51, 13);
            this.LabelAmPod01.TabIndex = 0;
            this.LabelAmPod01.Text = "AmPod01";
            this.LabelAmPod01.TabStop = false;
            // 
            // LabelAmBil12
            // 
            this.LabelAmBil12.AllowBreak = true;
            this.LabelAmBil12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil12.Location = new System.Drawing.Point(1375, 3);
            this.LabelAmBil12.Name = "LabelAmBil12";
            this.LabelAmBil12.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil12.TabIndex = 0;
            this.LabelAmBil12.Text = "AmBil12";
            this.LabelAmBil12.TabStop = false;
            // 
            // LabelAmBil11
            // 
            this.LabelAmBil11.AllowBreak = true;
            this.LabelAmBil11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil11.Location = new System.Drawing.Point(1271, 3);
            this.LabelAmBil11.Name = "LabelAmBil11";
            this.LabelAmBil11.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil11.TabIndex = 0;
            this.LabelAmBil11.Text = "AmBil11";
            this.LabelAmBil11.TabStop = false;
            // 
            // LabelAmBil10
            // 
            this.LabelAmBil10.AllowBreak = true;
            this.LabelAmBil10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil10.Location = new System.Drawing.Point(1168, 3);
            this.LabelAmBil10.Name = "LabelAmBil10";
            this.LabelAmBil10.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil10.TabIndex = 0;
            this.LabelAmBil10.Text = "AmBil10";
            this.LabelAmBil10.TabStop = false;
            // 
            // LabelAmBil09
            // 
            this.LabelAmBil09.AllowBreak = true;
            this.LabelAmBil09.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil09.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil09.Location = new System.Drawing.Point(1064, 3);
            this.LabelAmBil09.Name = "LabelAmBil09";
            this.LabelAmBil09.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil09.TabIndex = 0;
            this.LabelAmBil09.Text = "AmBil09";
            this.LabelAmBil09.TabStop = false;
            // 
            // LabelAmBil08
            // 
            this.LabelAmBil08.AllowBreak = true;
            this.LabelAmBil08.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil08.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil08.Location = new System.Drawing.Point(960, 3);
            this.LabelAmBil08.Name = "LabelAmBil08";
            this.LabelAmBil08.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil08.TabIndex = 0;
            this.LabelAmBil08.Text = "AmBil08";
            this.LabelAmBil08.TabStop = false;
            // 
            // LabelAmBil07
            // 
            this.LabelAmBil07.AllowBreak = true;
            this.LabelAmBil07.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil07.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil07.Location = new System.Drawing.Point(856, 3);
            this.LabelAmBil07.Name = "LabelAmBil07";
            this.LabelAmBil07.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil07.TabIndex = 0;
            this.LabelAmBil07.Text = "AmBil07";
            this.LabelAmBil07.TabStop = false;
            // 
            // LabelAmBil06
            // 
            this.LabelAmBil06.AllowBreak = true;
            this.LabelAmBil06.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil06.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil06.Location = new System.Drawing.Point(752, 3);
            this.LabelAmBil06.Name = "LabelAmBil06";
            this.LabelAmBil06.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil06.TabIndex = 0;
            this.LabelAmBil06.Text = "AmBil06";
            this.LabelAmBil06.TabStop = false;
            // 
            // LabelAmBil05
            // 
            this.LabelAmBil05.AllowBreak = true;
            this.LabelAmBil05.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil05.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil05.Location = new System.Drawing.Point(649, 3);
            this.LabelAmBil05.Name = "LabelAmBil05";
            this.LabelAmBil05.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil05.TabIndex = 0;
            this.LabelAmBil05.Text = "AmBil05";
            this.LabelAmBil05.TabStop = false;
            // 
            // LabelAmBil04
            // 
            this.LabelAmBil04.AllowBreak = true;
            this.LabelAmBil04.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil04.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil04.Location = new System.Drawing.Point(545, 3);
            this.LabelAmBil04.Name = "LabelAmBil04";
            this.LabelAmBil04.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil04.TabIndex = 0;
            this.LabelAmBil04.Text = "AmBil04";
            this.LabelAmBil04.TabStop = false;
            // 
            // LabelAmBil03
            // 
            this.LabelAmBil03.AllowBreak = true;
            this.LabelAmBil03.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil03.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil03.Location = new System.Drawing.Point(441, 3);
            this.LabelAmBil03.Name = "LabelAmBil03";
            this.LabelAmBil03.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil03.TabIndex = 0;
            this.LabelAmBil03.Text = "AmBil03";
            this.LabelAmBil03.TabStop = false;
            // 
            // LabelAmBil02
            // 
            this.LabelAmBil02.AllowBreak = true;
            this.LabelAmBil02.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil02.Location = new System.Drawing.Point(338, 3);
            this.LabelAmBil02.Name = "LabelAmBil02";
            this.LabelAmBil02.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil02.TabIndex = 0;
            this.LabelAmBil02.Text = "AmBil02";
            this.LabelAmBil02.TabStop = false;
            // 
            // LabelAmBil01
            // 
            this.LabelAmBil01.AllowBreak = true;
            this.LabelAmBil01.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil01.Location = new System.Drawing.Point(234, 3);
            this.LabelAmBil01.Name = "LabelAmBil01";
            this.LabelAmBil01.Size = new System.Drawing.Size(42, 13);
            this.LabelAmBil01.TabIndex = 0;
            this.LabelAmBil01.Text = "AmBil01";
            this.LabelAmBil01.TabStop = false;
            // 
            // LabelNrInw
            // 
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(139, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.Text = "NrInw";
            this.LabelNrInw.TabStop = false;
            // 
            // LabelDSP
            // 
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(91, 3);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.Text = "DSP";
            this.LabelDSP.TabStop = false;
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(48, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.Text = "KRST";
            this.LabelKRST.TabStop = false;
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.Text = "Rok";
            this.LabelRok.TabStop = false;
            // 
            // DataPanel
            // 
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(2841, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Minimum = 0;
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            // 
            // Browse_StawkiWarTable
            // 
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelAmBil01);
            this.Controls.Add(this.LabelAmBil02);
            this.Controls.Add(this.LabelAmBil03);
            this.Controls.Add(this.LabelAmBil04);
            this.Controls.Add(this.LabelAmBil05);
            this.Controls.Add(this.LabelAmBil06);
            this.Controls.Add(this.LabelAmBil07);
            this.Controls.Add(this.LabelAmBil08);
            this.Controls.Add(this.LabelAmBil09);
            this.Controls.Add(this.LabelAmBil10);
            this.Controls.Add(this.LabelAmBil11);
            this.Controls.Add(this.LabelAmBil12);
            this.Controls.Add(this.LabelAmPod01);
            this.Controls.Add(this.LabelAmPod02);
            this.Controls.Add(this.LabelAmPod03);
            this.Controls.Add(this.LabelAmPod04);
            this.Controls.Add(this.LabelAmPod05);
            this.Controls.Add(this.LabelAmPod06);
            this.Controls.Add(this.LabelAmPod07);
            this.Controls.Add(this.LabelAmPod08);
            this.Controls.Add(this.LabelAmPod09);
            this.Controls.Add(this.LabelAmPod10);
            this.Controls.Add(this.LabelAmPod11);
            this.Controls.Add(this.LabelAmPod12);
            this.Controls.Add(this.LabelGrNum);
            this.Controls.Add(this.LabelNrDok);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2845, 294);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_StawkiWarTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
