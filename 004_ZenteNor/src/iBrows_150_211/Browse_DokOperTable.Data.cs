/*
 * Loads database rows of the AMDokOper table into a browse grid made of a fixed number of visible
 * Rows, and keeps the grid in step with the DataScroll bar. InitializeData binds the record object
 * and data source from parentTask and builds a DataFilter over the source rows. InitializeTable
 * hands the filter and callbacks to a TableHandler. DataInitialize copies one source row into the
 * shared tableAMDokOper record and caches the row number in TableDataRow. Navigation methods move
 * DataScroll.Value and call SetupRowsPosition, which shifts the visible window, highlights the
 * selected row, asks parentTask to load it and repaints rows.
 */
using System;
using RalsaDex;
using System.IO;

using System.Data;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;

using KMPRuntime.Lang;


using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211
	{
	public partial class Browse_DokOperTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Loads tableAMDokOper from DataSourcetableAMDokOper
		/// </summary>
		/// <param name="RowNumber"></param>
		public virtual bool DataInitialize( int RowNumber )
			{
			#region File special actions (before)
			// Cache hit: the record already holds this row, so nothing is reread.
			if( RowNumber == TableDataRow ) return true;
			
			// Marked as not loaded before any reading, so an early return below leaves no stale
			// row number behind and the next call for the same row tries again.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			
			// Update handlers are detached before the record fields are overwritten below; this
			// method does not attach them again.
			UnregisterUpdateHandlers();
			
			
			#endregion
			// In create mode, row 0 means a new record, so the else branch fills in defaults
			// instead of reading from the source. Every other case reads the source row.
			if( !(parentTask.executionControl.IsCreateMode && (RowNumber == 0)) )
			{
				// The identity is cleared before the null and missing-row checks, so a failed load
				// still leaves a record with no identity.
				tableAMDokOper.ResetIdentity();
			if ( DataSourcetableAMDokOper == null ) return false;
			
			if ( !DataSourcetableAMDokOper.HasRow(RowNumber) ) return false;
						
			DataRowView sourceRow = DataSourcetableAMDokOper.ReadRow( RowNumber );
						
			// Each column is copied from the same DataRowView into its own field of the shared
			// record.
			tableAMDokOper.ReadIdentity( sourceRow );
			tableAMDokOper.ReadRok( sourceRow );
			tableAMDokOper.ReadMies( sourceRow );
			tableAMDokOper.ReadSyDok( sourceRow );
			tableAMDokOper.ReadGrDok( sourceRow );
			tableAMDokOper.ReadSyOper( sourceRow );
			tableAMDokOper.ReadNR_dokumentu( sourceRow );
			tableAMDokOper.ReadGrpNum( sourceRow );
			tableAMDokOper.ReadRokS( sourceRow );
			tableAMDokOper.ReadDzSyst( sourceRow );
			tableAMDokOper.ReadDzWyst( sourceRow );
			tableAMDokOper.ReadDzReal( sourceRow );
			tableAMDokOper.ReadDzEksl( sourceRow );
			tableAMDokOper.ReadDzZakup( sourceRow );
			tableAMDokOper.ReadKRST( sourceRow );
			tableAMDokOper.ReadDSP( sourceRow );
			tableAMDokOper.ReadNrInw( sourceRow );
			tableAMDokOper.ReadNazwa( sourceRow );
			tableAMDokOper.ReadSyZak( sourceRow );
			tableAMDokOper.ReadSyStan( sourceRow );
			tableAMDokOper.ReadSyMod( sourceRow );
			tableAMDokOper.ReadLiczUmAm( sourceRow );
			tableAMDokOper.ReadRachBilPod( sourceRow );
			tableAMDokOper.ReadMetodaBil( sourceRow );
			tableAMDokOper.ReadMetodaPod( sourceRow );
			tableAMDokOper.ReadStopaUstBil( sourceRow );
			tableAMDokOper.ReadStopaUstPod( sourceRow );
			tableAMDokOper.ReadStopaBil( sourceRow );
			tableAMDokOper.ReadStopaPod( sourceRow );
			tableAMDokOper.ReadWspPodwBil( sourceRow );
			tableAMDokOper.ReadWspPodwPod( sourceRow );
			tableAMDokOper.ReadWspSkupNkup( sourceRow );
			tableAMDokOper.ReadOdpisBmcBil( sourceRow );
			tableAMDokOper.ReadOdpisBpcPod( sourceRow );
			tableAMDokOper.ReadBlokadaBil( sourceRow );
			tableAMDokOper.ReadBlokadaPod( sourceRow );
			tableAMDokOper.ReadSezon( sourceRow );
			tableAMDokOper.ReadMiesSezon( sourceRow );
			tableAMDokOper.ReadOdpisBil( sourceRow );
			tableAMDokOper.ReadOdpisPod( sourceRow );
			tableAMDokOper.ReadWPBrutto( sourceRow );
			tableAMDokOper.ReadUmPrzych( sourceRow );
			tableAMDokOper.ReadUmRozch( sourceRow );
			tableAMDokOper.ReadUmBiez( sourceRow );
			tableAMDokOper.ReadUmKor( sourceRow );
			tableAMDokOper.ReadUmNarast( sourceRow );
			tableAMDokOper.ReadAmBilBiez( sourceRow );
			tableAMDokOper.ReadAmBilKor( sourceRow );
			tableAMDokOper.ReadAmPodBiez( sourceRow );
			tableAMDokOper.ReadAmPodKor( sourceRow );
			tableAMDokOper.ReadAmNKUP( sourceRow );
			tableAMDokOper.ReadDotacjaNKUP( sourceRow );
			tableAMDokOper.ReadUlgaInw( sourceRow );
			tableAMDokOper.ReadWarUlepsz( sourceRow );
			tableAMDokOper.ReadSyRoMaj( sourceRow );
			tableAMDokOper.ReadSyGrRoMaj( sourceRow );
			tableAMDokOper.ReadSyGoWy( sourceRow );
			tableAMDokOper.ReadSyDotac( sourceRow );
			tableAMDokOper.ReadSyRodzDz( sourceRow );
			tableAMDokOper.ReadSyRodzWNP( sourceRow );
			tableAMDokOper.ReadSyGrWNP( sourceRow );
			tableAMDokOper.ReadSyTyp( sourceRow );
			tableAMDokOper.ReadSyDostaw( sourceRow );
			tableAMDokOper.ReadWskPrzychCa( sourceRow );
			tableAMDokOper.ReadWskPrzychCz( sourceRow );
			tableAMDokOper.ReadWskRozchCa( sourceRow );
			tableAMDokOper.ReadWskRozchCz( sourceRow );
			tableAMDokOper.ReadWskPrzerzutu( sourceRow );
			tableAMDokOper.ReadWskLaczenia( sourceRow );
			tableAMDokOper.ReadWskPodzialu( sourceRow );
			tableAMDokOper.ReadWskZmianKRST( sourceRow );
			tableAMDokOper.ReadWskUzywania( sourceRow );
			tableAMDokOper.ReadWskUlepszania( sourceRow );
			tableAMDokOper.ReadWskWNP( sourceRow );
			tableAMDokOper.ReadWskModOdpisu( sourceRow );
			tableAMDokOper.ReadRokProd( sourceRow );
			tableAMDokOper.ReadMiesProd( sourceRow );
			tableAMDokOper.ReadNrFabr( sourceRow );
			tableAMDokOper.ReadTresc1( sourceRow );
			tableAMDokOper.ReadTresc2( sourceRow );
			tableAMDokOper.ReadLpDz( sourceRow );
			tableAMDokOper.ReadPartKRST( sourceRow );
			tableAMDokOper.ReadPartDSP( sourceRow );
			tableAMDokOper.ReadPartNrInw( sourceRow );
			tableAMDokOper.ReadPartSyZak( sourceRow );
			tableAMDokOper.ReadPartSyStan( sourceRow );
			tableAMDokOper.ReadPartSyMod( sourceRow );
			tableAMDokOper.ReadIloCzSklad( sourceRow );
			tableAMDokOper.ReadPrzeTran( sourceRow );
			tableAMDokOper.ReadKoment( sourceRow );
			tableAMDokOper.ReadP1Ok( sourceRow );
			tableAMDokOper.ReadP2Ok( sourceRow );
			tableAMDokOper.ReadRokDot( sourceRow );
			tableAMDokOper.ReadMcDot( sourceRow );
			tableAMDokOper.ReadAmPodRozch( sourceRow );
			tableAMDokOper.ReadAmPodNarast( sourceRow );
			tableAMDokOper.ReadPuste96( sourceRow );
			tableAMDokOper.ReadPuste97( sourceRow );
			tableAMDokOper.ReadPuste98( sourceRow );
			tableAMDokOper.ReadPuste99( sourceRow );
			tableAMDokOper.ReadPuste100( sourceRow );
			}
			else
			{
			// Blank record for create mode: numbers become 0, strings "", flags false and dates
			// Dates.InitialDate.
			tableAMDokOper.ResetIdentity();
							tableAMDokOper.Rok = 0;
							tableAMDokOper.Mies = 0;
							tableAMDokOper.SyDok = "";
							tableAMDokOper.GrDok = "";
							tableAMDokOper.SyOper = "";
							tableAMDokOper.NR_dokumentu = 0;
							tableAMDokOper.GrpNum = "";
							tableAMDokOper.RokS = 0;
							tableAMDokOper.DzSyst = Dates.InitialDate;
							tableAMDokOper.DzWyst = Dates.InitialDate;
							tableAMDokOper.DzReal = Dates.InitialDate;
							tableAMDokOper.DzEksl = Dates.InitialDate;
							tableAMDokOper.DzZakup = Dates.InitialDate;
							tableAMDokOper.KRST = 0;
							tableAMDokOper.DSP = "";
							tableAMDokOper.NrInw = "";
							tableAMDokOper.Nazwa = "";
							tableAMDokOper.SyZak = 0;
							tableAMDokOper.SyStan = 0;
							tableAMDokOper.SyMod = 0;
							tableAMDokOper.LiczUmAm = "";
							tableAMDokOper.RachBilPod = "";
							tableAMDokOper.MetodaBil = "";
							tableAMDokOper.MetodaPod = "";
							tableAMDokOper.StopaUstBil = false;
							tableAMDokOper.StopaUstPod = false;
							tableAMDokOper.StopaBil = 0;
							tableAMDokOper.StopaPod = 0;
							tableAMDokOper.WspPodwBil = 0;
							tableAMDokOper.WspPodwPod = 0;
							tableAMDokOper.WspSkupNkup = 0;
							tableAMDokOper.OdpisBmcBil = false;
							tableAMDokOper.OdpisBpcPod = false;
							tableAMDokOper.BlokadaBil = false;
							tableAMDokOper.BlokadaPod = false;
							tableAMDokOper.Sezon = false;
							tableAMDokOper.MiesSezon = "";
							tableAMDokOper.OdpisBil = 0;
							tableAMDokOper.OdpisPod = 0;
							tableAMDokOper.WPBrutto = 0;
							tableAMDokOper.UmPrzych = 0;
							tableAMDokOper.UmRozch = 0;
							tableAMDokOper.UmBiez = 0;
							tableAMDokOper.UmKor = 0;
							tableAMDokOper.UmNarast = 0;
							tableAMDokOper.AmBilBiez = 0;
							tableAMDokOper.AmBilKor = 0;
							tableAMDokOper.AmPodBiez = 0;
							tableAMDokOper.AmPodKor = 0;
							tableAMDokOper.AmNKUP = 0;
							tableAMDokOper.DotacjaNKUP = 0;
							tableAMDokOper.UlgaInw = 0;
							tableAMDokOper.WarUlepsz = 0;
							tableAMDokOper.SyRoMaj = "";
							tableAMDokOper.SyGrRoMaj = "";
							tableAMDokOper.SyGoWy = "";
							tableAMDokOper.SyDotac = "";
							tableAMDokOper.SyRodzDz = "";
							tableAMDokOper.SyRodzWNP = "";
							tableAMDokOper.SyGrWNP = "";
							tableAMDokOper.SyTyp = "";
							tableAMDokOper.SyDostaw = 0;
							tableAMDokOper.WskPrzychCa = false;
							tableAMDokOper.WskPrzychCz = false;
							tableAMDokOper.WskRozchCa = false;
							tableAMDokOper.WskRozchCz = false;
							tableAMDokOper.WskPrzerzutu = false;
							tableAMDokOper.WskLaczenia = false;
							tableAMDokOper.WskPodzialu = false;
							tableAMDokOper.WskZmianKRST = false;
							tableAMDokOper.WskUzywania = false;
							tableAMDokOper.WskUlepszania = false;
							tableAMDokOper.WskWNP = false;
							tableAMDokOper.WskModOdpisu = false;
							tableAMDokOper.RokProd = 0;
							tableAMDokOper.MiesProd = 0;
							tableAMDokOper.NrFabr = "";
							tableAMDokOper.Tresc1 = "";
							tableAMDokOper.Tresc2 = "";
							tableAMDokOper.LpDz = 0;
							tableAMDokOper.PartKRST = 0;
							tableAMDokOper.PartDSP = "";
							tableAMDokOper.PartNrInw = "";
							tableAMDokOper.PartSyZak = 0;
							tableAMDokOper.PartSyStan = 0;
							tableAMDokOper.PartSyMod = 0;
							tableAMDokOper.IloCzSklad = 0;
							tableAMDokOper.PrzeTran = false;
							tableAMDokOper.Koment = "";
							tableAMDokOper.P1Ok = false;
							tableAMDokOper.P2Ok = false;
							tableAMDokOper.RokDot = 0;
							tableAMDokOper.McDot = 0;
							tableAMDokOper.AmPodRozch = 0;
							tableAMDokOper.AmPodNarast = 0;
							tableAMDokOper.Puste96 = 0;
							tableAMDokOper.Puste97 = 0;
							tableAMDokOper.Puste98 = false;
							tableAMDokOper.Puste99 = false;
							tableAMDokOper.Puste100 = "";
			}

#region File special actions (after)
					
			// Reached only on success; the next call with the same number hits the cache check at
			// the top.
			TableDataRow = RowNumber;
			
#endregion
			return true;
			}
			
		/// <summary>
		/// Initialize Browse_DokOperTable data basic data
		/// </summary>
		private void InitializeData()
			{
#region File special actions (before)
			// Without a parent task there is no data source to bind, so the filter is not created
			// either.
			if( parentTask == null ) return;
			
			// dbInit is set at start and again by ResetData. When it is set, the record is
			// rebuilt, the source is rebound from parentTask and the cached row number is cleared.
			if ( dbInit )
				{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMDokOper = new TableAMDokOper();
				
				DataSourcetableAMDokOper = null;
				DataSourcetableAMDokOper = parentTask.DataSourcetableAMDokOper;
				
				dbInit = false;
				}
			
#endregion
			// The filter is sized from the source's row count when it is created. A filter that
			// already exists is kept, so ResetData must null it before a new count takes effect.
			if ( dataFilter == null ) dataFilter = new DataFilter( DataSourcetableAMDokOper.RowCount() );
			}

		/// <summary>
		/// Read Browse_DokOperTable data from database to tableAMDokOper
		/// </summary>
		public virtual bool FetchData()
			{
			// Repositions and loads the current row first. The result then tells whether the
			// filter holds any rows at all.
			if ( !SetupRowsPosition() ) return false;
						
			return dataFilter.IndexSize() > 0;
						
			}

		/// <summary>
		/// Passed to TableHandler as its range callback; it always accepts.
		/// </summary>
		private bool Range()
		{
		return true;
		}
		
		/// <summary>
		/// Passed to TableHandler as its locate callback; it always succeeds.
		/// </summary>
		private bool Locate()
		{
		return true;
		}

/// <summary>
		/// Event handler related with activate program thru mouse wheel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
private void Browse_DokOperTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	// TableWheelLock blocks a second wheel event while one is still being handled; disabled keys
	// also block wheel navigation.
	if ( parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
	
	parentTask.executionControl.TableWheelLock = true;

	// A negative Delta (wheel turned toward the user) moves down one row; any other value moves up
	// one.
	if ( e.Delta < 0 ) ChangeRow(1); else ChangeRow(-1);

	parentTask.executionControl.TableWheelLock = false;
	}

		/// <summary>
		/// Initialize record for browse, methods calculation and establish browse position
		/// </summary>
		public virtual bool InitializeTable( bool findRow )
			{
			// Must run first: it creates dataFilter and binds DataSourcetableAMDokOper, and both
			// are passed to the TableHandler below.
			InitializeData();
			
			
		#region Fill control & window with fields
		
		RegisterFields();
		
		#endregion

			UnregisterUpdateHandlers();
			
			RegisterSearchableControls();
			
			bool status = true;
			// dataFilter stays null only when parentTask is null. In that case no handler is built
			// and the method still reports success.
			if ( dataFilter != null )
				{
				// TableHandler calls back into this control: SetupRowsPosition to reposition,
				// DataInitialize to load a row into the record, and InitializeRow to paint one
				// visible row.
				tableHandler = new TableHandler(
				parentTask.executionControl,
				DataScroll,
				this.dataFilter,
				DataSourcetableAMDokOper, 
				new TableHandler.BoolDelegate( Range ),
				new TableHandler.BoolDelegate( Locate ),
				new TableHandler.BoolDelegate( SetupRowsPosition ),
				new TableHandler.BoolDelegateInt( DataInitialize ),
				new TableHandler.DelegateIntInt( InitializeRow ), 
				Rows.Length,
				dataScrollPosition
				);
				
				status = tableHandler.InitializeView( findRow );
			
				// The handler may have moved the window while initializing the view, so its top
				// position is copied back.
				dataScrollPosition = tableHandler.dataScrollPosition;
				}
			
			return status;
			}
		
		public virtual void TerminateTable()
			{
			UnregisterUpdateHandlers();
			}

		/// <summary>
		/// Paints visible row slot `row` with filter entry `data`. SetupRowsPosition passes -1 when
		/// a slot has no data.
		/// </summary>
		public virtual void InitializeRow( int row, int data ) 
			{
			Rows[row].InitializeData(data);
			}
			
		private void DataScroll_Scroll(Object sender, ScrollEventArgs e)
			{
			InitializeData();
						
			// A failed row load ends the whole parent task.
			if ( !SetupRowsPosition() && ( parentTask != null ) ) parentTask.Terminate();
			}
		
		public virtual void TaskRecordInitialize( int row )
			{
			// `row` is a visible slot, so adding dataScrollPosition gives its absolute position.
			// The scroll bar moves only when that position exists in the filter and is not already
			// selected.
			if ( ((row + dataScrollPosition) < dataFilter.IndexSize()) && ( (row + dataScrollPosition) != DataScroll.Value ) )
				{
					DataScroll.Value = row + dataScrollPosition;

					if ( !SetupRowsPosition() && ( parentTask != null ) ) parentTask.Terminate();
				}
			}
		
		/// <summary>
		/// dataScrollPosition is the absolute index shown in slot 0, and DataScroll.Value is the
		/// selected absolute index. This method keeps the selection inside the window
		/// [dataScrollPosition, dataScrollPosition + Rows.Length).
		/// </summary>
		private bool SetupRowsPosition()
			{
			if ( dataFilter == null ) return true;
			
			bool status = true;

			// The old window top is saved so the repaint step can tell whether the window moved.
			int scroll = dataScrollPosition;
			
			// Selection above the window: the window scrolls up so the selection becomes the top
			// slot.
			if ( DataScroll.Value < dataScrollPosition ) dataScrollPosition = DataScroll.Value;
			
			// Selection below the window: the window scrolls down so the selection becomes the
			// bottom slot. For example, 10 slots, top 0 and Value 12 give a new top of 12 - 10 + 1
			// = 3, and row 12 lands in slot 9.
			if ( DataScroll.Value >= ( dataScrollPosition + Rows.Length ) )
			{
				dataScrollPosition = (DataScroll.Value - Rows.Length);
				dataScrollPosition++;
			}

			for ( int iRow = 0; iRow < Rows.Length ; iRow ++ )
				{
				if ( (iRow + dataScrollPosition) == DataScroll.Value ) 
					{
					Rows[iRow].SelectRow(true);
					SelectedRow = Rows[iRow];
					}
				else
					{
					Rows[iRow].SelectRow(false);					
					}			
				}
			
			// The parent loads the row only when the task is active, a row is selected (Value >=
			// 0) and the row it holds differs from the filter entry at the selection. ViewRefresh
			// sets CurrentDataRow to -1 to force this load.
			if ( ( parentTask != null ) &&
			      parentTask.executionControl.IsActive && 
			     ( DataScroll.Value >= 0 ) &&
			     (  parentTask.executionControl.CurrentDataRow != dataFilter.Index( DataScroll.Value ) ) )
				{
				// Any row search still running in the handler is cancelled before the parent's
				// current row is replaced.
				if ( tableHandler != null ) tableHandler.CancelRowFind();
				status = parentTask.RowLoadData( dataFilter.Index( DataScroll.Value ) );
				}

			// The window did not move, so only the selected slot is repainted, plus any slot whose
			// filter entry is -1, which gets cleared.
			if ( scroll == dataScrollPosition )
				{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData( dataFilter.Index( DataScroll.Value ) );
				for ( int iRow = 0; iRow < Rows.Length; iRow ++ )
					{
					if ( dataFilter.Index( iRow + dataScrollPosition ) == -1 ) Rows[iRow].InitializeData( -1 );
					}
				}
			else
				{
				// The window moved, so every slot is repainted from the filter at its new absolute
				// position.
				for ( int iRow = 0; iRow < Rows.Length; iRow ++ )
					Rows[iRow].InitializeData( dataFilter.Index( iRow + dataScrollPosition ) );
				}
				
			return status;
			}

		private void ChangeRow( int delta )
			{
			// Common.TableRowChange works out the target position from the current value, the step
			// and the scroll bar's Maximum. Nothing changes when the target equals the current
			// value.
			if ( Common.TableRowChange( DataScroll.Value, delta, DataScroll.Maximum ) !=
			     DataScroll.Value )
				{
				DataScroll.Value = Common.TableRowChange( DataScroll.Value, delta, DataScroll.Maximum );

				// A failed row load during navigation ends the parent task, as in the scroll
				// handler.
				if ( !SetupRowsPosition() && ( parentTask != null ) ) parentTask.Terminate();
				}
			}

		/// <summary>
		/// Method executed from navigation thru 1 record
		/// </summary>
		public virtual void NextRow() 
			{
			ChangeRow(1);
			}

		/// <summary>
		/// Method executed from navigation backward thru 1 record
		/// </summary>
		public virtual void PreviousRow() 
			{
			ChangeRow(-1);
			}

		/// <summary>
		/// Method executed from navigation thru 1 screen
		/// </summary>
		public virtual void NextScreen() 
			{
			// One page is one step per visible slot.
			ChangeRow(Rows.Length);
			}

		/// <summary>
		/// Method executed from navigation backward thru 1 screen
		/// </summary>
		public virtual void PreviousScreen() 
			{
			ChangeRow(-Rows.Length);
			}

		/// <summary>
		/// Method executed from navigation to end of table
		/// </summary>
		public virtual void LastRow() 
			{
			// Step of Maximum - Value, so the target is Maximum.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
			}

		/// <summary>
		/// Method executed from navigation to start of table
		/// </summary>
		public virtual void FirstRow()
			{
			// Step of -Value, so the target is position 0.
			ChangeRow(-DataScroll.Value);
			}

		/// <summary>
		/// Empty virtual hook; ResetData calls it before dropping the filter.
		/// </summary>
		public virtual void LoadData()
			{
			}

		public virtual void ResetData()
			{
			LoadData();
			// Nulling the filter and setting dbInit makes the next InitializeData rebuild the
			// record, rebind the source and create a new filter sized to the current row count.
			dataFilter = null;
			dbInit = true;
			}

		public virtual bool ViewRefresh()
			{
			ResetData();
			// Rebuilds the filter and handler without searching for a row.
			InitializeTable( false );
			
			// -1 makes the comparison in SetupRowsPosition differ, so the selected row is reloaded
			// into the parent task even if it is the same row as before.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			
			// The result reports whether the refreshed view has any rows.
			return dataFilter.IndexSize() > 0;
			}
		}
	}
