/*
 * Drives a scrolling grid of row controls over the parent task's Kastra_KOP data source.
 * InitializeTable binds the data source and a DataFilter on first use, then gives a TableHandler
 * delegates to Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow. The navigation
 * methods move DataScroll.Value, and SetupRowsPosition turns that value into a window offset
 * (dataScrollPosition). It also marks the selected row, asks the task to load the record when it
 * differs, and refills the visible rows through the filter index. DataInitialize copies one data
 * row into the tableKastra_KOP buffer. ResetData and ViewRefresh force the binding to be rebuilt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_Kastra_KOPTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fills the tableKastra_KOP buffer for data row RowNumber and caches that number in
		/// TableDataRow. It returns false when the source is null or lacks the row, and true
		/// otherwise.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: asking for the row already loaded does no work.
			if (RowNumber == TableDataRow)
			return true;
			// The cache is cleared before any read, so an early false return cannot leave a stale
			// row number and the next call retries.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Update handlers are removed before the buffer fields are rewritten; nothing in this
			// method registers them again.
			UnregisterUpdateHandlers();
			// Only row 0 in create mode gets blank defaults; every other case reads from the data
			// source, e.g. create mode with RowNumber 3 still reads row 3.
			if (!(this.parentTask.executionControl.IsCreateMode && RowNumber == 0))
			{
				// Identity is reset before the null and HasRow checks, so a failed read leaves it
				// cleared rather than holding the previous row's identity.
				tableKastra_KOP.ResetIdentity();
				if (DataSourcetableKastra_KOP == null)
				return false;
				if (!(DataSourcetableKastra_KOP.HasRow(RowNumber)))
				return false;
				// One DataRowView is fetched, and each column is then read from it into the buffer
				// in turn.
				DataRowView InternalRow = DataSourcetableKastra_KOP.ReadRow(RowNumber);
				tableKastra_KOP.ReadIdentity(InternalRow);
				tableKastra_KOP.ReadRok(InternalRow);
				tableKastra_KOP.ReadMiesiac(InternalRow);
				tableKastra_KOP.ReadKRST(InternalRow);
				tableKastra_KOP.ReadDSP(InternalRow);
				tableKastra_KOP.ReadSyRodzWNP(InternalRow);
				tableKastra_KOP.ReadNrInw(InternalRow);
				tableKastra_KOP.ReadNazwa(InternalRow);
				tableKastra_KOP.ReadSyZak(InternalRow);
				tableKastra_KOP.ReadSyStan(InternalRow);
				tableKastra_KOP.ReadSyMod(InternalRow);
				tableKastra_KOP.ReadLiczUmAm(InternalRow);
				tableKastra_KOP.ReadRachBilPod(InternalRow);
				tableKastra_KOP.ReadMetodaBil(InternalRow);
				tableKastra_KOP.ReadMetodaPod(InternalRow);
				tableKastra_KOP.ReadStopaUstBil(InternalRow);
				tableKastra_KOP.ReadStopaUstPod(InternalRow);
				tableKastra_KOP.ReadStopaBil(InternalRow);
				tableKastra_KOP.ReadStopaPod(InternalRow);
				tableKastra_KOP.ReadWspPodwBil(InternalRow);
				tableKastra_KOP.ReadWspPodwPod(InternalRow);
				tableKastra_KOP.ReadWspSkupNskup(InternalRow);
				tableKastra_KOP.ReadBlokadaBil(InternalRow);
				tableKastra_KOP.ReadBlokadaPod(InternalRow);
				tableKastra_KOP.ReadSezon(InternalRow);
				tableKastra_KOP.ReadOdpisBil(InternalRow);
				tableKastra_KOP.ReadOdpisPod(InternalRow);
				tableKastra_KOP.ReadWPBORR(InternalRow);
				tableKastra_KOP.ReadWPPrzychRR(InternalRow);
				tableKastra_KOP.ReadWPRozOgRR(InternalRow);
				tableKastra_KOP.ReadWPRozCzRR(InternalRow);
				tableKastra_KOP.ReadWPBrutto(InternalRow);
				tableKastra_KOP.ReadUmBORR(InternalRow);
				tableKastra_KOP.ReadUmPrzychRR(InternalRow);
				tableKastra_KOP.ReadUmRozOgRR(InternalRow);
				tableKastra_KOP.ReadUmRozCzRR(InternalRow);
				tableKastra_KOP.ReadUmBiezRR(InternalRow);
				tableKastra_KOP.ReadUmKorRR(InternalRow);
				tableKastra_KOP.ReadUmNarast(InternalRow);
				tableKastra_KOP.ReadWPBOMM(InternalRow);
				tableKastra_KOP.ReadWPPrzychMM(InternalRow);
				tableKastra_KOP.ReadWPRozOgMM(InternalRow);
				tableKastra_KOP.ReadWPRozCzMM(InternalRow);
				tableKastra_KOP.ReadUmBOMM(InternalRow);
				tableKastra_KOP.ReadUmPrzychMM(InternalRow);
				tableKastra_KOP.ReadUmRozOgMM(InternalRow);
				tableKastra_KOP.ReadUmRozCzMM(InternalRow);
				tableKastra_KOP.ReadUmBiezMM(InternalRow);
				tableKastra_KOP.ReadUmKorMM(InternalRow);
				tableKastra_KOP.ReadAmBilBORR(InternalRow);
				tableKastra_KOP.ReadAmBilBiezRR(InternalRow);
				tableKastra_KOP.ReadAmBilKorRR(InternalRow);
				tableKastra_KOP.ReadAmBilRozCzRR(InternalRow);
				tableKastra_KOP.ReadAmPodBORR(InternalRow);
				tableKastra_KOP.ReadAmPodBiezRR(InternalRow);
				tableKastra_KOP.ReadAmPodKorRR(InternalRow);
				tableKastra_KOP.ReadAmPodRozCzRR(InternalRow);
				tableKastra_KOP.ReadAmBilBOMM(InternalRow);
				tableKastra_KOP.ReadAmBilBiezMM(InternalRow);
				tableKastra_KOP.ReadAmBilKorMM(InternalRow);
				tableKastra_KOP.ReadAmBilRozCzMM(InternalRow);
				tableKastra_KOP.ReadAmPodBOMM(InternalRow);
				tableKastra_KOP.ReadAmPodBiezMM(InternalRow);
				tableKastra_KOP.ReadAmPodKorMM(InternalRow);
				tableKastra_KOP.ReadAmPodRozCzMM(InternalRow);
				tableKastra_KOP.ReadAmNKUPRR(InternalRow);
				tableKastra_KOP.ReadAmNKUPMM(InternalRow);
				tableKastra_KOP.ReadAmBilNarast(InternalRow);
				tableKastra_KOP.ReadAmPodNarast(InternalRow);
				tableKastra_KOP.ReadDotacNKUPNarast(InternalRow);
				tableKastra_KOP.ReadDotacNKUPRR(InternalRow);
				tableKastra_KOP.ReadDotacNKUPMM(InternalRow);
				tableKastra_KOP.ReadDotacNRozCzRR(InternalRow);
				tableKastra_KOP.ReadDotacNRozCzMM(InternalRow);
				tableKastra_KOP.ReadUlgaInwNarast(InternalRow);
				tableKastra_KOP.ReadUlgaInwRR(InternalRow);
				tableKastra_KOP.ReadUlgaInwMM(InternalRow);
				tableKastra_KOP.ReadUlgaInwRozCzRR(InternalRow);
				tableKastra_KOP.ReadUlgaInwRozCzMM(InternalRow);
				tableKastra_KOP.ReadSyRoMaj(InternalRow);
				tableKastra_KOP.ReadSyGrRoMaj(InternalRow);
				tableKastra_KOP.ReadSyGoWy(InternalRow);
				tableKastra_KOP.ReadSyRodzDz(InternalRow);
				tableKastra_KOP.ReadSumaIloCzSkl(InternalRow);
				tableKastra_KOP.ReadSyGrWNP(InternalRow);
				tableKastra_KOP.ReadSyDost(InternalRow);
				tableKastra_KOP.ReadSyDotacji(InternalRow);
				tableKastra_KOP.ReadWskRozchCa(InternalRow);
				tableKastra_KOP.ReadWskPrzerzutu(InternalRow);
				tableKastra_KOP.ReadWskLaczenia(InternalRow);
				tableKastra_KOP.ReadWskPodzialu(InternalRow);
				tableKastra_KOP.ReadWspPrzeceny(InternalRow);
				tableKastra_KOP.ReadWskZmianKRST(InternalRow);
				tableKastra_KOP.ReadWskModerniz(InternalRow);
				tableKastra_KOP.ReadWskDokOper(InternalRow);
				tableKastra_KOP.ReadWskWNP(InternalRow);
				tableKastra_KOP.ReadWskModOpis(InternalRow);
				tableKastra_KOP.ReadDzZakup(InternalRow);
				tableKastra_KOP.ReadDzPrzych(InternalRow);
				tableKastra_KOP.ReadDzRozch(InternalRow);
				tableKastra_KOP.ReadDzEkspl(InternalRow);
				tableKastra_KOP.ReadRokProd(InternalRow);
				tableKastra_KOP.ReadMiesProd(InternalRow);
				tableKastra_KOP.ReadNrFabr(InternalRow);
				tableKastra_KOP.ReadIloCzSkl(InternalRow);
				tableKastra_KOP.ReadSyTyp(InternalRow);
				tableKastra_KOP.ReadIloKontMPK(InternalRow);
				tableKastra_KOP.ReadKomentarz(InternalRow);
				tableKastra_KOP.ReadAmPodRozOgRR(InternalRow);
				tableKastra_KOP.ReadAmPodRozOgMM(InternalRow);
				tableKastra_KOP.ReadPuste110(InternalRow);
				tableKastra_KOP.ReadPuste111(InternalRow);
				tableKastra_KOP.ReadPuste112(InternalRow);
				tableKastra_KOP.ReadPuste113(InternalRow);
				tableKastra_KOP.ReadPuste114(InternalRow);
			}
			else
			{
				// New-record defaults: numbers 0, strings "", flags false, and dates
				// Dates.InitialDate. For wrapped columns the inner member is set, not the column
				// object.
				tableKastra_KOP.ResetIdentity();
				tableKastra_KOP.Rok.Rok = 0;
				tableKastra_KOP.Miesiac.Miesiac = 0;
				tableKastra_KOP.KRST = 0;
				tableKastra_KOP.DSP = "";
				tableKastra_KOP.SyRodzWNP = "";
				tableKastra_KOP.NrInw = "";
				tableKastra_KOP.Nazwa.NZ_asortymentu = "";
				tableKastra_KOP.SyZak.SY_zakladu_Z = 0;
				tableKastra_KOP.SyStan.Konto_anal_ = 0;
				tableKastra_KOP.SyMod.Konto_anal_ = 0;
				tableKastra_KOP.LiczUmAm = "";
				tableKastra_KOP.RachBilPod = "";
				tableKastra_KOP.MetodaBil = "";
				tableKastra_KOP.MetodaPod = "";
				tableKastra_KOP.StopaUstBil.Tak_Nie_P = false;
				tableKastra_KOP.StopaUstPod.Tak_Nie_P = false;
				tableKastra_KOP.StopaBil = 0;
				tableKastra_KOP.StopaPod = 0;
				tableKastra_KOP.WspPodwBil = 0;
				tableKastra_KOP.WspPodwPod = 0;
				tableKastra_KOP.WspSkupNskup = 0;
				tableKastra_KOP.BlokadaBil.Tak_Nie_P = false;
				tableKastra_KOP.BlokadaPod.Tak_Nie_P = false;
				tableKastra_KOP.Sezon.Tak_Nie_P = false;
				tableKastra_KOP.OdpisBil = 0;
				tableKastra_KOP.OdpisPod = 0;
				tableKastra_KOP.WPBORR = 0;
				tableKastra_KOP.WPPrzychRR = 0;
				tableKastra_KOP.WPRozOgRR = 0;
				tableKastra_KOP.WPRozCzRR = 0;
				tableKastra_KOP.WPBrutto = 0;
				tableKastra_KOP.UmBORR = 0;
				tableKastra_KOP.UmPrzychRR = 0;
				tableKastra_KOP.UmRozOgRR = 0;
				tableKastra_KOP.UmRozCzRR = 0;
				tableKastra_KOP.UmBiezRR = 0;
				tableKastra_KOP.UmKorRR = 0;
				tableKastra_KOP.UmNarast = 0;
				tableKastra_KOP.WPBOMM = 0;
				tableKastra_KOP.WPPrzychMM = 0;
				tableKastra_KOP.WPRozOgMM = 0;
				tableKastra_KOP.WPRozCzMM = 0;
				tableKastra_KOP.UmBOMM = 0;
				tableKastra_KOP.UmPrzychMM = 0;
				tableKastra_KOP.UmRozOgMM = 0;
				tableKastra_KOP.UmRozCzMM = 0;
				tableKastra_KOP.UmBiezMM = 0;
				tableKastra_KOP.UmKorMM = 0;
				tableKastra_KOP.AmBilBORR = 0;
				tableKastra_KOP.AmBilBiezRR = 0;
				tableKastra_KOP.AmBilKorRR = 0;
				tableKastra_KOP.AmBilRozCzRR = 0;
				tableKastra_KOP.AmPodBORR = 0;
				tableKastra_KOP.AmPodBiezRR = 0;
				tableKastra_KOP.AmPodKorRR = 0;
				tableKastra_KOP.AmPodRozCzRR = 0;
				tableKastra_KOP.AmBilBOMM = 0;
				tableKastra_KOP.AmBilBiezMM = 0;
				tableKastra_KOP.AmBilKorMM = 0;
				tableKastra_KOP.AmBilRozCzMM = 0;
				tableKastra_KOP.AmPodBOMM = 0;
				tableKastra_KOP.AmPodBiezMM = 0;
				tableKastra_KOP.AmPodKorMM = 0;
				tableKastra_KOP.AmPodRozCzMM = 0;
				tableKastra_KOP.AmNKUPRR = 0;
				tableKastra_KOP.AmNKUPMM = 0;
				tableKastra_KOP.AmBilNarast = 0;
				tableKastra_KOP.AmPodNarast = 0;
				tableKastra_KOP.DotacNKUPNarast = 0;
				tableKastra_KOP.DotacNKUPRR = 0;
				tableKastra_KOP.DotacNKUPMM = 0;
				tableKastra_KOP.DotacNRozCzRR = 0;
				tableKastra_KOP.DotacNRozCzMM = 0;
				tableKastra_KOP.UlgaInwNarast = 0;
				tableKastra_KOP.UlgaInwRR = 0;
				tableKastra_KOP.UlgaInwMM = 0;
				tableKastra_KOP.UlgaInwRozCzRR = 0;
				tableKastra_KOP.UlgaInwRozCzMM = 0;
				tableKastra_KOP.SyRoMaj = "";
				tableKastra_KOP.SyGrRoMaj = "";
				tableKastra_KOP.SyGoWy = "";
				tableKastra_KOP.SyRodzDz = "";
				tableKastra_KOP.SumaIloCzSkl = "";
				tableKastra_KOP.SyGrWNP = "";
				tableKastra_KOP.SyDost.Konto_anal_ = 0;
				tableKastra_KOP.SyDotacji = "";
				tableKastra_KOP.WskRozchCa.Tak_Nie_P = false;
				tableKastra_KOP.WskPrzerzutu.Tak_Nie_P = false;
				tableKastra_KOP.WskLaczenia.Tak_Nie_P = false;
				tableKastra_KOP.WskPodzialu.Tak_Nie_P = false;
				tableKastra_KOP.WspPrzeceny.Tak_Nie_P = false;
				tableKastra_KOP.WskZmianKRST.Tak_Nie_P = false;
				tableKastra_KOP.WskModerniz.Tak_Nie_P = false;
				tableKastra_KOP.WskDokOper.Tak_Nie_P = false;
				tableKastra_KOP.WskWNP.Tak_Nie_P = false;
				tableKastra_KOP.WskModOpis.Tak_Nie_P = false;
				tableKastra_KOP.DzZakup = Dates.InitialDate;
				tableKastra_KOP.DzPrzych = Dates.InitialDate;
				tableKastra_KOP.DzRozch = Dates.InitialDate;
				tableKastra_KOP.DzEkspl = Dates.InitialDate;
				tableKastra_KOP.RokProd.Rok = 0;
				tableKastra_KOP.MiesProd.Miesiac = 0;
				tableKastra_KOP.NrFabr = "";
				tableKastra_KOP.IloCzSkl = 0;
				tableKastra_KOP.SyTyp = "";
				tableKastra_KOP.IloKontMPK = 0;
				tableKastra_KOP.Komentarz.Komentarz = "";
				tableKastra_KOP.AmPodRozOgRR = 0;
				tableKastra_KOP.AmPodRozOgMM = 0;
				tableKastra_KOP.Puste110 = 0;
				tableKastra_KOP.Puste111 = 0;
				tableKastra_KOP.Puste112.Tak_Nie_P = false;
				tableKastra_KOP.Puste113.Tak_Nie_P = false;
				tableKastra_KOP.Puste114 = "";
			}
			// Reached only on success, after either branch has filled the buffer.
			TableDataRow = RowNumber;
			return true;
		}
		/// <summary>
		/// Sets up the binding lazily; it does nothing until a parent task exists.
		/// </summary>
		private void InitializeData()
		{
			if ( parentTask == null )
			return ;
			// dbInit is true on first use and after ResetData. Only then is a new buffer created
			// and the task's data source bound, and the flag is cleared so later calls skip this.
			if ( dbInit )
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableKastra_KOP = new TableKastra_KOP();
				DataSourcetableKastra_KOP = null;
				DataSourcetableKastra_KOP = parentTask.DataSourcetableKastra_KOP;
				dbInit = false;
			}
			// The filter is sized from RowCount at the moment it is created and kept until
			// ResetData sets it to null.
			if ( dataFilter == null )
			dataFilter = new DataFilter(DataSourcetableKastra_KOP.RowCount());
		}
		/// <summary>
		/// True only when positioning succeeds and the filter holds at least one entry.
		/// </summary>
		public virtual bool FetchData()
		{
			if ( !(SetupRowsPosition()) )
			return false;
			return ( dataFilter.IndexSize() > 0 );
		}
		/// <summary>
		/// Passed to TableHandler as a delegate; it accepts unconditionally.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		/// <summary>
		/// Passed to TableHandler as a delegate; it also accepts unconditionally.
		/// </summary>
		private bool Locate()
		{
			return true;
		}
		/// <summary>
		/// Mouse-wheel navigation is ignored when there is no execution control, a wheel move is
		/// already in progress, or keys are disabled.
		/// </summary>
		private void Browse_Kastra_KOPTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys )
			return ;
			// The lock is held during the move, so a wheel event that arrives while ChangeRow runs
			// is dropped.
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta moves one row forward and a positive one moves back, e.g. Delta
			// -120 gives ChangeRow(1).
			ChangeRow((((e.Delta<0))? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// InitializeData must come first so that dataFilter and the data source exist before the
		/// handler is built. Without a parent task the filter stays null, no handler is made, and
		/// the method returns true.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool InitializeTable__ = true;
			if ( dataFilter != null )
			{
				// The handler gets the scroll bar, filter, source, the callbacks of this class,
				// the visible row count and the current offset.
				tableHandler = new TableHandler(parentTask.executionControl,DataScroll,dataFilter,DataSourcetableKastra_KOP,new TableHandler.BoolDelegate(Range),new TableHandler.BoolDelegate(Locate),new TableHandler.BoolDelegate(SetupRowsPosition),new TableHandler.BoolDelegateInt(DataInitialize),new TableHandler.DelegateIntInt(InitializeRow),Rows.Length,dataScrollPosition);
				InitializeTable__ = tableHandler.InitializeView(findRow);
				// The handler may have moved the window, so its offset is copied back for
				// SetupRowsPosition.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return InitializeTable__;
		}
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Bridge for TableHandler: row is a visible slot index, data is a data index or -1.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Rebinds if a reset happened, then repositions; a failed record load ends the parent
			// task.
			InitializeData();
			if ( !SetupRowsPosition() && parentTask != null )
			parentTask.Terminate();
		}
		/// <summary>
		/// row is a visible slot. The scroll value moves to slot plus offset only if that index is
		/// inside the filter and not already current, e.g. offset 10, row 2 gives Value 12 when
		/// IndexSize is above 12.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ( row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value )
			{
				DataScroll.Value = row + dataScrollPosition;
				if ( !SetupRowsPosition() && parentTask != null )
				parentTask.Terminate();
			}
		}
		/// <summary>
		/// Keeps DataScroll.Value inside the visible window by shifting dataScrollPosition, then
		/// selects the matching slot and refreshes the rows. Returns true without work when there
		/// is no filter.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if ( dataFilter == null )
			return true;
			bool SetupRowsPosition__ = true;
			int dataScrollPositionOld = dataScrollPosition;
			// Scrolling above the window pins the window top to the value, e.g. offset 3 and Value
			// 2 give offset 2 and slot 0 selected.
			if ( DataScroll.Value < dataScrollPosition )
			dataScrollPosition = DataScroll.Value;
			// Scrolling below the window makes the value the last visible slot, e.g. 5 rows,
			// offset 0 and Value 7 give 7-5+1 = 3, showing 3..7 with slot 4 selected.
			if ( DataScroll.Value >= dataScrollPosition + Rows.Length )
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition = dataScrollPosition + 1;
			}
			for ( int i = 0; i <= Rows.Length - 1; i++ )
			{
				if ( i + dataScrollPosition == DataScroll.Value )
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				Rows[i].SelectRow(false);
			}
			// The task loads a record only when it is active, a value exists, and the current
			// record differs from the filtered index at the value. Any pending row search in the
			// handler is cancelled first.
			if ( parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value) )
			{
				if ( tableHandler != null )
				tableHandler.CancelRowFind();
				SetupRowsPosition__ = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected slot is refreshed, and slots whose
			// index is -1 are blanked. A moved window refills every slot.
			if ( dataScrollPositionOld == dataScrollPosition )
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for ( int i = 0; i <= Rows.Length - 1; i++ )
				if ( dataFilter.Index(i + dataScrollPosition) == -1 )
				Rows[i].InitializeData(-1);
			}
			else
			{
				for ( int i = 0; i <= Rows.Length - 1; i++ )
				Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}
			return SetupRowsPosition__;
		}
		/// <summary>
		/// Sends the current value, delta and maximum to TableRowChange. When the result equals the
		/// current value nothing happens; otherwise the scroll value moves and the rows are
		/// repositioned.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if ( KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum) != DataScroll.Value )
			{
				DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum);
				if ( !SetupRowsPosition() && parentTask != null )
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
		/// A screen step equals the number of visible rows.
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
		/// The delta takes the value to DataScroll.Maximum, e.g. Value 4 and Maximum 20 give a
		/// delta of 16.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		/// <summary>
		/// The delta takes the value back to 0.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		/// <summary>
		/// Does nothing in this class; it is virtual, and ResetData calls it before clearing state.
		/// </summary>
		public virtual void LoadData()
		{
		}
		/// <summary>
		/// After this, the next InitializeData creates a new buffer, rebinds the source and builds
		/// a new filter from the current row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		/// <summary>
		/// Rebuilds the binding and the handler without searching for a row. The current row is
		/// then set to -1 so SetupRowsPosition sees a mismatch and reloads the record at the scroll
		/// value when the task is active. Returns whether any rows remain.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return ( dataFilter.IndexSize() > 0 );
		}
	}
}
