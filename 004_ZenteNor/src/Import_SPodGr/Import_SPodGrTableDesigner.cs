/*
 * A fixed pool of 14 row controls scrolls over the rows of a data source taken from the parent
 * task. InitializeTable takes that source, registers vPath and three record columns for reflection
 * and search, then hands scrolling to a TableHandler that calls back into Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow. The scroll bar's Value is the selected data
 * position, and dataScrollPosition is the data position in the first visible slot.
 * SetupRowsPosition keeps these two in step, asks the parent task to load the selected record and
 * refreshes the row controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;

namespace ZenteNor.Import_SPodGr
{
	public partial class Import_SPodGrTable: System.Windows.Forms.UserControl
	{
		// Fields
		private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Set by the vPath setter on a real change and reported through the FieldStack dirty
		/// delegate; nothing here clears it.
		/// </summary>
		public bool isDirty_vPath;
		public FieldStack reflect;
		private DataFilter dataFilter;
		[ParentProgram(false, false)]
		public Import_SPodGr parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private Import_SPodGrTableRow[] Rows;
		public Import_SPodGrTableRow SelectedRow;
		public TableHandler tableHandler;
		/// <summary>
		/// Carried across InitializeTable calls by passing it into TableHandler and reading it back
		/// afterwards.
		/// </summary>
		private int dataScrollPosition;
		public DataEngine DataSourcetableSPodGr;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		
		// Constructor
		public Import_SPodGrTable()
		{
			InitializeComponent();
			// In the designer no row controls are built, so the panel shows empty.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { Rows = new Import_SPodGrTableRow[0]; return; }
			this.SuspendLayout();
			// 14 rows of 16 pixels fill 224 of the panel's 230 pixels; only the first row starts
			// visible.
			Rows = new Import_SPodGrTableRow[14];
			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Import_SPodGrTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 16);
				Rows[i].Visible = ( i==0 );
				DataPanel.Controls.Add(Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		// Variables
		public RalsaDex.TableSPodGr tableSPodGr = new RalsaDex.TableSPodGr();
		public string field_vPath = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool dbInit = true;
		/// <summary>
		/// Records which data row tableSPodGr currently holds, so DataInitialize can skip reading
		/// the same row again.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		
		// Properties
		public virtual string FormatvPath
		{
		   get{ return format_vPath;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vPath
		{
		   get{ return field_vPath;}
		   set{
		         // The event and the dirty flag fire only when the converted value differs from
		         // the stored one, so assigning the same value twice raises the event once.
		         if(field_vPath != Language.ZeroStr(value, format_vPath)) {field_vPath =(Language.ZeroStr(value, format_vPath));isDirty_vPath = true;if(this.eventUpdate_vPath != null) this.eventUpdate_vPath(this,null );}
		      }
		}
		
		// Events
		public event System.EventHandler eventUpdate_vPath;
		
		// Routines
		public virtual void UnregisterUpdateHandlers()
		{
		}
		
		/// <summary>
		/// Builds a fresh FieldStack on each call, so InitializeTable re-registers vPath and the
		/// columns against the current tableSPodGr; before parentTask is set it does nothing.
		/// </summary>
		private void RegisterFields()
		{
			if ( parentTask == null ) return;
			reflect = new FieldStack( parentTask, true );
			reflect.Register( "vPath", null, typeof(System.String),
				delegate { return vPath; },
				delegate( object val) { vPath =(System.String)val; },
				delegate { return isDirty_vPath; }
			);
			tableSPodGr.RegisterRok(reflect);
			tableSPodGr.RegisterSyPodgr(reflect);
			tableSPodGr.RegisterNazwa(reflect);
		}
		
		public virtual bool DataInitialize(int RowNumber)
		{
			if ( RowNumber == TableDataRow ) return true;
			// Cleared before reading, so if the read fails no row is left marked as loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode nothing is read and the three columns are set to zero and empty;
			// otherwise it returns false when there is no source or the row does not exist.
			if ( !parentTask.executionControl.IsCreateMode )
			{
				tableSPodGr.ResetIdentity();
				if ( DataSourcetableSPodGr == null ) return false;
				if ( !DataSourcetableSPodGr.HasRow( RowNumber ) ) return false;
				var dataRecord = DataSourcetableSPodGr.ReadRow( RowNumber );
				tableSPodGr.ReadIdentity(dataRecord);
				tableSPodGr.ReadRok(dataRecord);
				tableSPodGr.ReadSyPodgr(dataRecord);
				tableSPodGr.ReadNazwa(dataRecord);
			}
			else
			{
				tableSPodGr.ResetIdentity();
				tableSPodGr.Rok.Rok = 0;
				tableSPodGr.SyPodgr.SyPodgr = 0;
				tableSPodGr.Nazwa.S_Opis = "";
			}
			TableDataRow = RowNumber;
			return true;
		}
		
		private void InitializeData()
		{
			if ( parentTask == null )  return;
			// On first use and after ResetData, a new record object is created and the source is
			// taken from the parent task; clearing the flag keeps later scroll calls on the same
			// source.
			if ( dbInit )
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableSPodGr = new RalsaDex.TableSPodGr();
				DataSourcetableSPodGr = null;
				DataSourcetableSPodGr = parentTask.DataSourcetableSPodGr;
				dbInit=false;
			}
			// Sized from the source's row count and built only once, until ResetData clears it.
			if ( dataFilter == null ) dataFilter = new DataFilter( DataSourcetableSPodGr.RowCount() );
		}
		
		public virtual bool FetchData()
		{
			if( !SetupRowsPosition() ) return false;
			return dataFilter.IndexSize() > 0;
		}
		
		/// <summary>
		/// Both always succeed and are only passed to TableHandler as callbacks.
		/// </summary>
		private bool Range(){return true;}
		private bool Locate(){return true;}
		
		private void Import_SPodGrTable_Wheel(object sender, MouseEventArgs e)
		{
			if ( parentTask.executionControl == null  ||  parentTask.executionControl.TableWheelLock  ||  parentTask.executionControl.DisableKeys ) return;
			// The lock makes wheel events that arrive during the move return early; wheel down
			// (negative delta, e.g. -120) moves one row forward.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1:-1);
			parentTask.executionControl.TableWheelLock = false;
		}
		
		public virtual bool InitializeTable(bool findRow)
		{
			// Data is set up first so that the registrations and search delegates see the new
			// record object; without a filter no handler is built and the result stays true.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if ( dataFilter != null )
			{
				tableHandler = new TableHandler( parentTask.executionControl, DataScroll, dataFilter, DataSourcetableSPodGr,
				                                 new TableHandler.BoolDelegate( Range ),
				                                 new TableHandler.BoolDelegate( Locate ),
				                                 new TableHandler.BoolDelegate( SetupRowsPosition ),
				                                 new TableHandler.BoolDelegateInt( DataInitialize ),
				                                 new TableHandler.DelegateIntInt(InitializeRow),
				                                 Rows.Length,
				                                 dataScrollPosition );
				result = tableHandler.InitializeView( findRow );
				this.dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}
		
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		
		public virtual void InitializeRow( int row, int data )
		{
			Rows[row].InitializeData( data );
		}
		
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			// The parent task is terminated when loading the newly selected row fails.
			if ( !SetupRowsPosition()  &&  parentTask != null ) parentTask.Terminate();
		}
		
		public virtual void TaskRecordInitialize( int row )
		{
			// The row argument is a visible slot. With dataScrollPosition 10 and row 3, Value
			// becomes 13, but only if the filter holds more than 13 entries and 13 is not already
			// selected.
			if ( row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value )
			{
				DataScroll.Value = row + dataScrollPosition;
				if ( !SetupRowsPosition()  &&  parentTask != null ) parentTask.Terminate();
			}
		}
		
		private bool SetupRowsPosition()
		{
		  if ( dataFilter == null ) return true;
		  bool result = true;
		  var prevDataScrollPosition = dataScrollPosition;
		  // With 14 slots and dataScrollPosition 0, moving Value to 14 gives 14 - 14 + 1 = 1, so
		  // the window covers 1..14 and slot 13 is selected; moving Value below the window moves
		  // the window's start to Value.
		  if ( DataScroll.Value < dataScrollPosition ) dataScrollPosition = DataScroll.Value;
		  if ( DataScroll.Value >= dataScrollPosition + Rows.Length ) { dataScrollPosition = DataScroll.Value - Rows.Length; dataScrollPosition++; }
		  for ( int i = 0; i < Rows.Length; i++ )
		       if ( i + dataScrollPosition == DataScroll.Value ) { Rows[i].SelectRow( true ); SelectedRow = Rows[i]; }
		       else Rows[i].SelectRow(false);
		 // The load happens only for an active task whose current row differs from the selected
		 // index; any pending row find is cancelled first.
		 if( parentTask != null && parentTask.executionControl.IsActive &&
		     DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index( DataScroll.Value ) )
		 {
		 	if( tableHandler != null ) tableHandler.CancelRowFind();
		 	result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
		 }
		 // If the window did not move, only the selected slot is refreshed and slots past the
		 // filter's end (index -1) are blanked; if it moved, every slot is reloaded.
		 if ( prevDataScrollPosition == dataScrollPosition )
		 {
			Rows[DataScroll.Value - dataScrollPosition].InitializeData( dataFilter.Index( DataScroll.Value ) );
			for ( int i = 0; i < Rows.Length; i++ ) if ( dataFilter.Index( i + dataScrollPosition ) == -1 ) Rows[i].InitializeData( -1 );
		 }
		 else for ( int i = 0; i < Rows.Length; i++ ) Rows[i].InitializeData( dataFilter.Index( i + dataScrollPosition ) );
		 return result;
		}
		
		private void ChangeRow( int delta )
		{
			// Nothing happens when the computed target equals the current Value; LastRow and
			// FirstRow pass the distance to Maximum and to zero.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask!=null) parentTask.Terminate();
			}
		}
		
		public virtual void NextRow(){ChangeRow(1);}
		public virtual void PreviousRow() { ChangeRow(-1); }
		public virtual void NextScreen() { ChangeRow(Rows.Length); }
		public virtual void PreviousScreen() { ChangeRow(-Rows.Length); }
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }
		
		public virtual void LoadData()
		{
			// Writes the field directly, bypassing the setter, so neither the dirty flag nor the
			// update event fires.
			field_vPath = parentTask.vPath;
		}
		
		public virtual void ResetData()
		{
			LoadData();
			// Together these make the next InitializeData rebuild the source, the record object
			// and the filter.
			dataFilter = null;
			dbInit=true;
		}
		
		public virtual bool ViewRefresh()
		{
			ResetData();
			this.InitializeTable( false );
			// Setting -1 makes the selected index differ from the current row, so
			// SetupRowsPosition reloads the record.
			parentTask.executionControl.CurrentDataRow = -1;
			this.SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		
		private void RegisterSearchableControls()
		{
			if( parentTask == null ) return;
			parentTask.executionControl.ClearSearchableValues();
			// Each delegate reads tableSPodGr when called, so it follows the record object after
			// InitializeData replaces it.
			parentTask.executionControl.AddSearchableValue( delegate(){ return tableSPodGr.Rok.Rok_String; } );
			parentTask.executionControl.AddSearchableValue( delegate(){ return tableSPodGr.SyPodgr.SyPodgr_String; } );
			parentTask.executionControl.AddSearchableValue( delegate(){ return tableSPodGr.Nazwa.S_Opis; } );
		}
	}
}
