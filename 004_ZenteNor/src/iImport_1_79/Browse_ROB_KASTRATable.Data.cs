/*
 * Binds a fixed set of on-screen row controls to rows of one data source, so that a scroll bar
 * drives which data rows are shown and which is current. InitializeData builds the shared table
 * record and the row filter, and InitializeTable gives a TableHandler delegates for range, locate,
 * positioning, row loading and row rendering. SetupRowsPosition does most of the work: it matches
 * the scroll bar's value to the first visible data position (dataScrollPosition), marks the
 * selected slot, asks the parent task to load the newly current row and redraws the slots. The
 * wheel, the scroll event and the navigation methods lead to it and terminate the parent task when
 * it reports that no row was found. ResetData and ViewRefresh set dbInit and drop the filter so
 * that the next InitializeData rebuilds both.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;


namespace ZenteNor.iImport_1_79
{
	public partial class Browse_ROB_KASTRATable : UserControl
	{
		/// <summary>
		/// Fills the shared tableROB_KASTRA record for data row RowNumber and is the row-loading
		/// delegate given to TableHandler. It returns true at once if that row is already loaded.
		/// Otherwise it either copies every column from the data source or, for a new record,
		/// blanks every field. It returns false when there is no data source or the row does not
		/// exist.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// A repeated call for the row already in the record skips all the column reads.
			if (RowNumber == TableDataRow)
				return true;
			// The record is marked unloaded before any early return, so a false result never
			// leaves TableDataRow naming the previously loaded row.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			// This method does not register the update handlers again; they stay unregistered when
			// it returns.
			UnregisterUpdateHandlers();
			// Only create mode with row 0 takes the blanking branch; any other row is read from
			// the source, even in create mode (for example, create mode with RowNumber 3 reads row
			// 3).
			if (!parentTask.executionControl.IsCreateMode || (RowNumber!=0))
			{
				// The identity is cleared before the existence checks, so a failed load also
				// leaves no old identity in the record.
				tableROB_KASTRA.ResetIdentity();
				if (this.DataSourcetableROB_KASTRA == null)
					return false;
				if (!this.DataSourcetableROB_KASTRA.HasRow(RowNumber))
					return false;
				// The row is fetched once as a DataRowView, and each Read call below copies its
				// own column from that view into the matching member of the record.
				DataRowView table_selectdata_data = this.DataSourcetableROB_KASTRA.ReadRow(RowNumber);
				tableROB_KASTRA.ReadIdentity(table_selectdata_data);
				tableROB_KASTRA.ReadRok(table_selectdata_data);
				tableROB_KASTRA.ReadMiesiac(table_selectdata_data);
				tableROB_KASTRA.ReadKRST(table_selectdata_data);
				tableROB_KASTRA.ReadDSP(table_selectdata_data);
				tableROB_KASTRA.ReadSyRodzWNP(table_selectdata_data);
				tableROB_KASTRA.ReadNrInw(table_selectdata_data);
				tableROB_KASTRA.ReadNazwa(table_selectdata_data);
				tableROB_KASTRA.ReadSyZak(table_selectdata_data);
				tableROB_KASTRA.ReadSyStan(table_selectdata_data);
				tableROB_KASTRA.ReadSyMod(table_selectdata_data);
				tableROB_KASTRA.ReadLiczUmAm(table_selectdata_data);
				tableROB_KASTRA.ReadRachBilPod(table_selectdata_data);
				tableROB_KASTRA.ReadMetodaBil(table_selectdata_data);
				tableROB_KASTRA.ReadMetodaPod(table_selectdata_data);
				tableROB_KASTRA.ReadStopaUstBil(table_selectdata_data);
				tableROB_KASTRA.ReadStopaUstPod(table_selectdata_data);
				tableROB_KASTRA.ReadStopaBil(table_selectdata_data);
				tableROB_KASTRA.ReadStopaPod(table_selectdata_data);
				tableROB_KASTRA.ReadWspPodwBil(table_selectdata_data);
				tableROB_KASTRA.ReadWspPodwPod(table_selectdata_data);
				tableROB_KASTRA.ReadWspSkupNskup(table_selectdata_data);
				tableROB_KASTRA.ReadBlokadaBil(table_selectdata_data);
				tableROB_KASTRA.ReadBlokadaPod(table_selectdata_data);
				tableROB_KASTRA.ReadSezon(table_selectdata_data);
				tableROB_KASTRA.ReadOdpisBil(table_selectdata_data);
				tableROB_KASTRA.ReadOdpisPod(table_selectdata_data);
				tableROB_KASTRA.ReadWPBORR(table_selectdata_data);
				tableROB_KASTRA.ReadWPPrzychRR(table_selectdata_data);
				tableROB_KASTRA.ReadWPRozOgRR(table_selectdata_data);
				tableROB_KASTRA.ReadWPRozCzRR(table_selectdata_data);
				tableROB_KASTRA.ReadWPBrutto(table_selectdata_data);
				tableROB_KASTRA.ReadUmBORR(table_selectdata_data);
				tableROB_KASTRA.ReadUmPrzychRR(table_selectdata_data);
				tableROB_KASTRA.ReadUmRozOgRR(table_selectdata_data);
				tableROB_KASTRA.ReadUmRozCzRR(table_selectdata_data);
				tableROB_KASTRA.ReadUmBiezRR(table_selectdata_data);
				tableROB_KASTRA.ReadUmKorRR(table_selectdata_data);
				tableROB_KASTRA.ReadUmNarast(table_selectdata_data);
				tableROB_KASTRA.ReadWPBOMM(table_selectdata_data);
				tableROB_KASTRA.ReadWPPrzychMM(table_selectdata_data);
				tableROB_KASTRA.ReadWPRozOgMM(table_selectdata_data);
				tableROB_KASTRA.ReadWPRozCzMM(table_selectdata_data);
				tableROB_KASTRA.ReadUmBOMM(table_selectdata_data);
				tableROB_KASTRA.ReadUmPrzychMM(table_selectdata_data);
				tableROB_KASTRA.ReadUmRozOgMM(table_selectdata_data);
				tableROB_KASTRA.ReadUmRozCzMM(table_selectdata_data);
				tableROB_KASTRA.ReadUmBiezMM(table_selectdata_data);
				tableROB_KASTRA.ReadUmKorMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilBORR(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilBiezRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilKorRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilRozCzRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodBORR(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodBiezRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodKorRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodRozCzRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilBOMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilBiezMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilKorMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilRozCzMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodBOMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodBiezMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodKorMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodRozCzMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmNKUPRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmNKUPMM(table_selectdata_data);
				tableROB_KASTRA.ReadAmBilNarast(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodNarast(table_selectdata_data);
				tableROB_KASTRA.ReadDotacNKUPNarast(table_selectdata_data);
				tableROB_KASTRA.ReadDotacNKUPRR(table_selectdata_data);
				tableROB_KASTRA.ReadDotacNKUPMM(table_selectdata_data);
				tableROB_KASTRA.ReadDotacNRozCzRR(table_selectdata_data);
				tableROB_KASTRA.ReadDotacNRozCzMM(table_selectdata_data);
				tableROB_KASTRA.ReadUlgaInwNarast(table_selectdata_data);
				tableROB_KASTRA.ReadUlgaInwRR(table_selectdata_data);
				tableROB_KASTRA.ReadUlgaInwMM(table_selectdata_data);
				tableROB_KASTRA.ReadUlgaInwRozCzRR(table_selectdata_data);
				tableROB_KASTRA.ReadUlgaInwRozCzMM(table_selectdata_data);
				tableROB_KASTRA.ReadSyRoMaj(table_selectdata_data);
				tableROB_KASTRA.ReadSyGrRoMaj(table_selectdata_data);
				tableROB_KASTRA.ReadSyGoWy(table_selectdata_data);
				tableROB_KASTRA.ReadSyRodzDz(table_selectdata_data);
				tableROB_KASTRA.ReadSyRodzWNP1(table_selectdata_data);
				tableROB_KASTRA.ReadSyGrWNP(table_selectdata_data);
				tableROB_KASTRA.ReadSyDost(table_selectdata_data);
				tableROB_KASTRA.ReadSyDotacji(table_selectdata_data);
				tableROB_KASTRA.ReadWskRozchCa(table_selectdata_data);
				tableROB_KASTRA.ReadWskPrzerzutu(table_selectdata_data);
				tableROB_KASTRA.ReadWskLaczenia(table_selectdata_data);
				tableROB_KASTRA.ReadWskPodzialu(table_selectdata_data);
				tableROB_KASTRA.ReadWspPrzeceny(table_selectdata_data);
				tableROB_KASTRA.ReadWskZmianKRST(table_selectdata_data);
				tableROB_KASTRA.ReadWskModerniz(table_selectdata_data);
				tableROB_KASTRA.ReadWskDokOper(table_selectdata_data);
				tableROB_KASTRA.ReadWskWNP(table_selectdata_data);
				tableROB_KASTRA.ReadWskModOpis(table_selectdata_data);
				tableROB_KASTRA.ReadDzZakup(table_selectdata_data);
				tableROB_KASTRA.ReadDzPrzych(table_selectdata_data);
				tableROB_KASTRA.ReadDzRozch(table_selectdata_data);
				tableROB_KASTRA.ReadDzEkspl(table_selectdata_data);
				tableROB_KASTRA.ReadRokProd(table_selectdata_data);
				tableROB_KASTRA.ReadMiesProd(table_selectdata_data);
				tableROB_KASTRA.ReadNrFabr(table_selectdata_data);
				tableROB_KASTRA.ReadIloCzSkl(table_selectdata_data);
				tableROB_KASTRA.ReadSyTyp(table_selectdata_data);
				tableROB_KASTRA.ReadIloKontMPK(table_selectdata_data);
				tableROB_KASTRA.ReadKomentarz(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodRozOgRR(table_selectdata_data);
				tableROB_KASTRA.ReadAmPodRozOgMM(table_selectdata_data);
				tableROB_KASTRA.ReadKol20(table_selectdata_data);
				tableROB_KASTRA.ReadKol21(table_selectdata_data);
			}
			else
			{
				// Defaults for a new record are zero for numbers, empty strings for text, false
				// for flags and Dates.InitialDate for dates.
				tableROB_KASTRA.ResetIdentity();
				tableROB_KASTRA.Rok.Rok = 0;
				tableROB_KASTRA.Miesiac.Miesiac = 0;
				tableROB_KASTRA.KRST.KRST = 0;
				tableROB_KASTRA.DSP.DSP = "";
				tableROB_KASTRA.SyRodzWNP.SySlownik = "";
				tableROB_KASTRA.NrInw.S_Indeks = "";
				tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
				tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
				tableROB_KASTRA.SyStan.Konto_anal_ = 0;
				tableROB_KASTRA.SyMod.Konto_anal_ = 0;
				tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
				tableROB_KASTRA.RachBilPod.S_Amort_podat_bilan_ = "";
				tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
				tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
				tableROB_KASTRA.StopaUstBil.Tak_Nie_P = false;
				tableROB_KASTRA.StopaUstPod.Tak_Nie_P = false;
				tableROB_KASTRA.StopaBil.S_Procent = 0;
				tableROB_KASTRA.StopaPod.S_Procent = 0;
				tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = 0;
				tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_ = 0;
				tableROB_KASTRA.WspSkupNskup.S_Procent = 0;
				tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
				tableROB_KASTRA.BlokadaPod.Tak_Nie_P = false;
				tableROB_KASTRA.Sezon.Tak_Nie_P = false;
				tableROB_KASTRA.OdpisBil.S_Kwota = 0;
				tableROB_KASTRA.OdpisPod.S_Kwota = 0;
				tableROB_KASTRA.WPBORR.S_Kwota = 0;
				tableROB_KASTRA.WPPrzychRR.S_Kwota = 0;
				tableROB_KASTRA.WPRozOgRR.S_Kwota = 0;
				tableROB_KASTRA.WPRozCzRR.S_Kwota = 0;
				tableROB_KASTRA.WPBrutto.S_Kwota = 0;
				tableROB_KASTRA.UmBORR.S_Kwota = 0;
				tableROB_KASTRA.UmPrzychRR.S_Kwota = 0;
				tableROB_KASTRA.UmRozOgRR.S_Kwota = 0;
				tableROB_KASTRA.UmRozCzRR.S_Kwota = 0;
				tableROB_KASTRA.UmBiezRR.S_Kwota = 0;
				tableROB_KASTRA.UmKorRR.S_Kwota = 0;
				tableROB_KASTRA.UmNarast.S_Kwota = 0;
				tableROB_KASTRA.WPBOMM.S_Kwota = 0;
				tableROB_KASTRA.WPPrzychMM.S_Kwota = 0;
				tableROB_KASTRA.WPRozOgMM.S_Kwota = 0;
				tableROB_KASTRA.WPRozCzMM.S_Kwota = 0;
				tableROB_KASTRA.UmBOMM.S_Kwota = 0;
				tableROB_KASTRA.UmPrzychMM.S_Kwota = 0;
				tableROB_KASTRA.UmRozOgMM.S_Kwota = 0;
				tableROB_KASTRA.UmRozCzMM.S_Kwota = 0;
				tableROB_KASTRA.UmBiezMM.S_Kwota = 0;
				tableROB_KASTRA.UmKorMM.S_Kwota = 0;
				tableROB_KASTRA.AmBilBORR.S_Kwota = 0;
				tableROB_KASTRA.AmBilBiezRR.S_Kwota = 0;
				tableROB_KASTRA.AmBilKorRR.S_Kwota = 0;
				tableROB_KASTRA.AmBilRozCzRR.S_Kwota = 0;
				tableROB_KASTRA.AmPodBORR.S_Kwota = 0;
				tableROB_KASTRA.AmPodBiezRR.S_Kwota = 0;
				tableROB_KASTRA.AmPodKorRR.S_Kwota = 0;
				tableROB_KASTRA.AmPodRozCzRR.S_Kwota = 0;
				tableROB_KASTRA.AmBilBOMM.S_Kwota = 0;
				tableROB_KASTRA.AmBilBiezMM.S_Kwota = 0;
				tableROB_KASTRA.AmBilKorMM.S_Kwota = 0;
				tableROB_KASTRA.AmBilRozCzMM.S_Kwota = 0;
				tableROB_KASTRA.AmPodBOMM.S_Kwota = 0;
				tableROB_KASTRA.AmPodBiezMM.S_Kwota = 0;
				tableROB_KASTRA.AmPodKorMM.S_Kwota = 0;
				tableROB_KASTRA.AmPodRozCzMM.S_Kwota = 0;
				tableROB_KASTRA.AmNKUPRR.S_Kwota = 0;
				tableROB_KASTRA.AmNKUPMM.S_Kwota = 0;
				tableROB_KASTRA.AmBilNarast.S_Kwota = 0;
				tableROB_KASTRA.AmPodNarast.S_Kwota = 0;
				tableROB_KASTRA.DotacNKUPNarast.S_Kwota = 0;
				tableROB_KASTRA.DotacNKUPRR.S_Kwota = 0;
				tableROB_KASTRA.DotacNKUPMM.S_Kwota = 0;
				tableROB_KASTRA.DotacNRozCzRR.S_Kwota = 0;
				tableROB_KASTRA.DotacNRozCzMM.S_Kwota = 0;
				tableROB_KASTRA.UlgaInwNarast.S_Kwota = 0;
				tableROB_KASTRA.UlgaInwRR.S_Kwota = 0;
				tableROB_KASTRA.UlgaInwMM.S_Kwota = 0;
				tableROB_KASTRA.UlgaInwRozCzRR.S_Kwota = 0;
				tableROB_KASTRA.UlgaInwRozCzMM.S_Kwota = 0;
				tableROB_KASTRA.SyRoMaj.SySlownik = "";
				tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
				tableROB_KASTRA.SyGoWy.SySlownik = "";
				tableROB_KASTRA.SyRodzDz.SySlownik = "";
				tableROB_KASTRA.SyRodzWNP1.SySlownik = "";
				tableROB_KASTRA.SyGrWNP.SySlownik = "";
				tableROB_KASTRA.SyDost.Konto_anal_ = 0;
				tableROB_KASTRA.SyDotacji.SySlownik = "";
				tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
				tableROB_KASTRA.WskPrzerzutu.Tak_Nie_P = false;
				tableROB_KASTRA.WskLaczenia.Tak_Nie_P = false;
				tableROB_KASTRA.WskPodzialu.Tak_Nie_P = false;
				tableROB_KASTRA.WspPrzeceny.Tak_Nie_P = false;
				tableROB_KASTRA.WskZmianKRST.Tak_Nie_P = false;
				tableROB_KASTRA.WskModerniz.Tak_Nie_P = false;
				tableROB_KASTRA.WskDokOper.Tak_Nie_P = false;
				tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
				tableROB_KASTRA.WskModOpis.Tak_Nie_P = false;
				// Unlike most members, the date fields and IloKontMPK, AmPodRozOgRR and
				// AmPodRozOgMM are assigned directly on the record rather than through a
				// sub-field.
				tableROB_KASTRA.DzZakup = Dates.InitialDate;
				tableROB_KASTRA.DzPrzych = Dates.InitialDate;
				tableROB_KASTRA.DzRozch = Dates.InitialDate;
				tableROB_KASTRA.DzEkspl = Dates.InitialDate;
				tableROB_KASTRA.RokProd.Rok = 0;
				tableROB_KASTRA.MiesProd.Miesiac = 0;
				tableROB_KASTRA.NrFabr.NrFabr = "";
				tableROB_KASTRA.IloCzSkl.NrCzSkl = 0;
				tableROB_KASTRA.SyTyp.SySlownik = "";
				tableROB_KASTRA.IloKontMPK= 0;
				tableROB_KASTRA.Komentarz.Komentarz = "";
				tableROB_KASTRA.AmPodRozOgRR = 0;
				tableROB_KASTRA.AmPodRozOgMM = 0;
				tableROB_KASTRA.Kol20.wartosc = 0;
				tableROB_KASTRA.Kol21.wartosc = 0;
			}
			// The row number is stored only after a successful load or blanking, so a later call
			// with the same number hits the shortcut at the top.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Has no effect without a parent task. While dbInit is set, it creates a fresh record,
		/// binds the parent's data source, marks no row as loaded and clears dbInit, so this block
		/// runs again only after ResetData. The filter is created only when it is null.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
				return;
			if (this.dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableROB_KASTRA = new RalsaDex.TableROB_KASTRA();
				DataSourcetableROB_KASTRA = null;
				DataSourcetableROB_KASTRA = parentTask.DataSourcetableROB_KASTRA;
				this.dbInit = false;
			}
	
			if (this.dataFilter == null)
			{
				// The filter is sized from the row count at the moment it is created, and it is
				// not resized until ResetData sets it back to null.
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableROB_KASTRA.RowCount());
			}

		}

		
		//table ranges

		public virtual bool FetchData()
		{
			// Returns true only when positioning succeeds and the filter holds at least one index.
			if (!SetupRowsPosition())
				return false;
			
			return dataFilter.IndexSize() > 0;
		}


		/// <summary>
		/// Always returns true, so the range check that TableHandler runs through this delegate
		/// accepts every row.
		/// </summary>
		private bool Range()
		{
			//reserved code from range
			return true;
		}


		/// <summary>
		/// Always returns true, so the locate step that TableHandler runs through this delegate
		/// accepts every row.
		/// </summary>
		private bool Locate()
		{
			//reserved code from locate
			return true;
		}

		/// <summary>
		/// TableWheelLock stops a second wheel event from starting a row change while one is in
		/// progress, and disabled keys block wheel navigation too. A negative Delta (wheel turned
		/// toward the user) moves one row forward; for example, Delta -120 leads to ChangeRow(1).
		/// </summary>
		private void Browse_ROB_KASTRATable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			if (e.Delta < 0)
				ChangeRow(1);
			else
				ChangeRow(-1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// InitializeData must run first so that the data source and dataFilter exist before the
		/// TableHandler is built from them. Returns true when dataFilter is null; otherwise it
		/// returns the result of InitializeView.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			
			RegisterSearchableControls();

			bool foundRow = true;
			if (dataFilter != null)
			{
				// The handler gets this control's range, locate, positioning, row-load and
				// row-render methods as delegates, along with the number of visible slots and the
				// current window start.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, this.DataScroll, this.dataFilter, this.DataSourcetableROB_KASTRA, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), this.Rows.Length, this.dataScrollPosition);
				foundRow = tableHandler.InitializeView(findRow);
				// The window start is copied back because InitializeView can move it.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return foundRow;		
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Maps visible slot row to data row data; -1 is passed for slots with no data behind them.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		#region Table Events

		

		/// <summary>
		/// Runs InitializeData again, which only does work after a reset or while the filter is
		/// still null, then repositions and ends the task if the new current row cannot be loaded.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			bool foundRow;
			InitializeData();
			foundRow = SetupRowsPosition();
			if (!foundRow && parentTask != null)
				parentTask.Terminate();
		}

		/// <summary>
		/// This is the virtual function which is called by a task when it is necessary to
		/// select a row. Withou this function, a selected row will not be seen on the panel
		/// of the table.
		/// </summary>
		/// <param name="row">Index of the row to select.</param>
		public virtual void TaskRecordInitialize(int row)
		{
			
			// row is counted from the window start; for example, with dataScrollPosition 10 and
			// row 2 the scroll value becomes 12, but only if 12 is below the filter size and is
			// not already the current value.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row+dataScrollPosition;
				bool foundRow = SetupRowsPosition();
				if (!foundRow && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Keeps the selected position inside the window of Rows.Length slots. If the scroll value
		/// falls below the window start, the start moves to it. If the value reaches past the last
		/// slot, the start becomes value - Rows.Length + 1, which puts the selection in the last
		/// slot. For example, with 5 slots, start 0 and value 7, the start becomes 3 and the value
		/// sits in slot 4. Returns false only when the parent task fails to load the row.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;
			
			bool foundRow = true;
			// The old start is kept so the redraw below can tell whether the window moved.
			int tmpDataScrollPosition = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int localRowIndex = 0; localRowIndex < Rows.Length; localRowIndex++)
			{
				if (localRowIndex + dataScrollPosition == DataScroll.Value)
				{
					Rows[localRowIndex].SelectRow(true);
					SelectedRow = Rows[localRowIndex];
				}
				else
					Rows[localRowIndex].SelectRow(false);
			}
			// Data is loaded only when the task is active, the scroll value is non-negative and
			// the filtered index differs from the task's current data row. A pending row search in
			// the handler is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && 
				(DataScroll.Value >= 0) &&
				(parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
				)
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				foundRow = this.parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is redrawn, and any slot whose
			// filtered index is -1 is cleared; if it moved, every slot is redrawn from the filter.
			if (tmpDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int rowCounter = 0; rowCounter < Rows.Length; rowCounter++)
				{
					if (dataFilter.Index(rowCounter+dataScrollPosition) == -1)
						Rows[rowCounter].InitializeData(-1);
				}
			}
			else
			{
				for (int rowCounter = 0; rowCounter < Rows.Length; rowCounter++)
				{
					Rows[rowCounter].InitializeData(dataFilter.Index(rowCounter+dataScrollPosition));
				}
			}
			return foundRow;
		}

		/// <summary>
		/// When Common.TableRowChange returns the current value, nothing is repositioned or loaded.
		/// Otherwise the scroll value moves to the returned value and the task is terminated if
		/// that row cannot be loaded.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				bool foundRow = SetupRowsPosition();
				if (!foundRow && parentTask != null)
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
		/// Moves by one window's worth of slots; PreviousScreen moves back by the same amount.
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
		/// The delta is chosen to aim at the maximum; for example, with Value 4 and Maximum 20 the
		/// delta is 16.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// A delta of -Value aims at position 0.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		#endregion

	
		/// <summary>
		/// Has an empty body here; ResetData calls it before clearing the filter.
		/// </summary>
		public virtual void LoadData()
		{ 
		}

		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData create a new
		/// record, bind the data source again and size a new filter from the current row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			this.dataFilter = null;
			this.dbInit = true;
		}


	
		#region Table Views
		
		/// <summary>
		/// Rebuilds the record, filter and handler from the data source, then repositions. Returns
		/// whether the rebuilt filter holds any rows.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			bool foundRow;
			ResetData();
			InitializeTable(false);
			// Setting the current data row to -1 makes the comparison in SetupRowsPosition see a
			// change for any valid index, so the parent task loads the selected row again.
			parentTask.executionControl.CurrentDataRow = -1;
			foundRow = SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		#endregion
		
	}

}
