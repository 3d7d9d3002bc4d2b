/*
 * Shows a scrollable grid over a data source taken from the parent task, using a fixed set of row
 * controls and a DataFilter that maps scroll positions to source rows. InitializeTable first runs
 * InitializeData, which builds the table object and the filter. It then creates a TableHandler
 * that calls back into Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow.
 * Navigation methods and the scroll and wheel events move DataScroll.Value, and SetupRowsPosition
 * then shifts the visible window, marks the selected row, asks the parent task to load that row
 * and refills the row controls. DataInitialize copies one source row into the fields of
 * tableKastra_USBO, or sets empty values for a new record, and caches the row number in
 * TableDataRow. ResetData and ViewRefresh clear the filter and set dbInit, so the next
 * InitializeData rebuilds everything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_Kastra_USBOTable : System.Windows.Forms.UserControl
	{
		#region DataInitialization
		/// <summary>
		/// Loads source row RowNumber into the fields of tableKastra_USBO and records it in
		/// TableDataRow. Returns false, with TableDataRow left as not loaded, when there is no data
		/// source or the row is absent; otherwise returns true. TableHandler receives this method
		/// as its row-initialize delegate.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// A repeat call for the row already loaded returns at once without reading anything
			// again.
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			
			// The row is marked not loaded before any read, so an early false return leaves no
			// stale row number cached. Update handlers are detached before the fields are
			// overwritten and are not re-registered in this method.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			

			// The create-mode branch is taken only for row 0 while the task is in create mode. For
			// example, create mode with RowNumber 3 still reads source row 3 from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)		//create mode
			{
				// Identity is cleared before the null and existence checks, so it is already reset
				// when either of them returns false.
				tableKastra_USBO.ResetIdentity();//Browse
				if (DataSourcetableKastra_USBO == null) return false;//Browse
				if (!DataSourcetableKastra_USBO.HasRow(RowNumber)) return false;//Browse
				// Every Read call below takes its column from this one DataRowView, with identity
				// first and then each column into its matching field.
				DataRowView dataRow=DataSourcetableKastra_USBO.ReadRow(RowNumber);//Browse
				tableKastra_USBO.ReadIdentity(dataRow);//Browse
				
				tableKastra_USBO.ReadRok(dataRow);//Browse
				tableKastra_USBO.ReadMiesiac(dataRow);//Browse
				tableKastra_USBO.ReadKRST(dataRow);//Browse
				tableKastra_USBO.ReadDSP(dataRow);//Browse
				tableKastra_USBO.ReadSyRodzWNP(dataRow);//Browse
				tableKastra_USBO.ReadNrInw(dataRow);//Browse
				tableKastra_USBO.ReadNazwa(dataRow);//Browse
				tableKastra_USBO.ReadSyZak(dataRow);//Browse
				tableKastra_USBO.ReadSyStan(dataRow);//Browse
				tableKastra_USBO.ReadSyMod(dataRow);//Browse
				tableKastra_USBO.ReadLiczUmAm(dataRow);//Browse
				tableKastra_USBO.ReadRachBilPod(dataRow);//Browse
				tableKastra_USBO.ReadMetodaBil(dataRow);//Browse
				tableKastra_USBO.ReadMetodaPod(dataRow);//Browse
				tableKastra_USBO.ReadStopaUstBil(dataRow);//Browse
				tableKastra_USBO.ReadStopaUstPod(dataRow);//Browse
				tableKastra_USBO.ReadStopaBil(dataRow);//Browse
				tableKastra_USBO.ReadStopaPod(dataRow);//Browse
				tableKastra_USBO.ReadWspPodwBil(dataRow);//Browse
				tableKastra_USBO.ReadWspPodwPod(dataRow);//Browse
				tableKastra_USBO.ReadWspSkupNskup(dataRow);//Browse
				tableKastra_USBO.ReadBlokadaBil(dataRow);//Browse
				tableKastra_USBO.ReadBlokadaPod(dataRow);//Browse
				tableKastra_USBO.ReadSezon(dataRow);//Browse
				tableKastra_USBO.ReadOdpisBil(dataRow);//Browse
				tableKastra_USBO.ReadOdpisPod(dataRow);//Browse
				tableKastra_USBO.ReadWPBORR(dataRow);//Browse
				tableKastra_USBO.ReadWPPrzychRR(dataRow);//Browse
				tableKastra_USBO.ReadWPRozOgRR(dataRow);//Browse
				tableKastra_USBO.ReadWPRozCzRR(dataRow);//Browse
				tableKastra_USBO.ReadWPBrutto(dataRow);//Browse
				tableKastra_USBO.ReadUmBORR(dataRow);//Browse
				tableKastra_USBO.ReadUmPrzychRR(dataRow);//Browse
				tableKastra_USBO.ReadUmRozOgRR(dataRow);//Browse
				tableKastra_USBO.ReadUmRozCzRR(dataRow);//Browse
				tableKastra_USBO.ReadUmBiezRR(dataRow);//Browse
				tableKastra_USBO.ReadUmKorRR(dataRow);//Browse
				tableKastra_USBO.ReadUmNarast(dataRow);//Browse
				tableKastra_USBO.ReadWPBOMM(dataRow);//Browse
				tableKastra_USBO.ReadWPPrzychMM(dataRow);//Browse
				tableKastra_USBO.ReadWPRozOgMM(dataRow);//Browse
				tableKastra_USBO.ReadWPRozCzMM(dataRow);//Browse
				tableKastra_USBO.ReadUmBOMM(dataRow);//Browse
				tableKastra_USBO.ReadUmPrzychMM(dataRow);//Browse
				tableKastra_USBO.ReadUmRozOgMM(dataRow);//Browse
				tableKastra_USBO.ReadUmRozCzMM(dataRow);//Browse
				tableKastra_USBO.ReadUmBiezMM(dataRow);//Browse
				tableKastra_USBO.ReadUmKorMM(dataRow);//Browse
				tableKastra_USBO.ReadAmBilBORR(dataRow);//Browse
				tableKastra_USBO.ReadAmBilBiezRR(dataRow);//Browse
				tableKastra_USBO.ReadAmBilKorRR(dataRow);//Browse
				tableKastra_USBO.ReadAmBilRozCzRR(dataRow);//Browse
				tableKastra_USBO.ReadAmPodBORR(dataRow);//Browse
				tableKastra_USBO.ReadAmPodBiezRR(dataRow);//Browse
				tableKastra_USBO.ReadAmPodKorRR(dataRow);//Browse
				tableKastra_USBO.ReadAmPodRozCzRR(dataRow);//Browse
				tableKastra_USBO.ReadAmBilBOMM(dataRow);//Browse
				tableKastra_USBO.ReadAmBilBiezMM(dataRow);//Browse
				tableKastra_USBO.ReadAmBilKorMM(dataRow);//Browse
				tableKastra_USBO.ReadAmBilRozCzMM(dataRow);//Browse
				tableKastra_USBO.ReadAmPodBOMM(dataRow);//Browse
				tableKastra_USBO.ReadAmPodBiezMM(dataRow);//Browse
				tableKastra_USBO.ReadAmPodKorMM(dataRow);//Browse
				tableKastra_USBO.ReadAmPodRozCzMM(dataRow);//Browse
				tableKastra_USBO.ReadAmNKUPRR(dataRow);//Browse
				tableKastra_USBO.ReadAmNKUPMM(dataRow);//Browse
				tableKastra_USBO.ReadAmBilNarast(dataRow);//Browse
				tableKastra_USBO.ReadAmPodNarast(dataRow);//Browse
				tableKastra_USBO.ReadDotacNKUPNarast(dataRow);//Browse
				tableKastra_USBO.ReadDotacNKUPRR(dataRow);//Browse
				tableKastra_USBO.ReadDotacNKUPMM(dataRow);//Browse
				tableKastra_USBO.ReadDotacNRozCzRR(dataRow);//Browse
				tableKastra_USBO.ReadDotacNRozCzMM(dataRow);//Browse
				tableKastra_USBO.ReadUlgaInwNarast(dataRow);//Browse
				tableKastra_USBO.ReadUlgaInwRR(dataRow);//Browse
				tableKastra_USBO.ReadUlgaInwMM(dataRow);//Browse
				tableKastra_USBO.ReadUlgaInwRozCzRR(dataRow);//Browse
				tableKastra_USBO.ReadUlgaInwRozCzMM(dataRow);//Browse
				tableKastra_USBO.ReadSyRoMaj(dataRow);//Browse
				tableKastra_USBO.ReadSyGrRoMaj(dataRow);//Browse
				tableKastra_USBO.ReadSyGoWy(dataRow);//Browse
				tableKastra_USBO.ReadSyRodzDz(dataRow);//Browse
				tableKastra_USBO.ReadSumaIloCzSkl(dataRow);//Browse
				tableKastra_USBO.ReadSyGrWNP(dataRow);//Browse
				tableKastra_USBO.ReadSyDost(dataRow);//Browse
				tableKastra_USBO.ReadSyDotacji(dataRow);//Browse
				tableKastra_USBO.ReadWskRozchCa(dataRow);//Browse
				tableKastra_USBO.ReadWskPrzerzutu(dataRow);//Browse
				tableKastra_USBO.ReadWskLaczenia(dataRow);//Browse
				tableKastra_USBO.ReadWskPodzialu(dataRow);//Browse
				tableKastra_USBO.ReadWspPrzeceny(dataRow);//Browse
				tableKastra_USBO.ReadWskZmianKRST(dataRow);//Browse
				tableKastra_USBO.ReadWskModerniz(dataRow);//Browse
				tableKastra_USBO.ReadWskDokOper(dataRow);//Browse
				tableKastra_USBO.ReadWskWNP(dataRow);//Browse
				tableKastra_USBO.ReadWskModOpis(dataRow);//Browse
				tableKastra_USBO.ReadDzZakup(dataRow);//Browse
				tableKastra_USBO.ReadDzPrzych(dataRow);//Browse
				tableKastra_USBO.ReadDzRozch(dataRow);//Browse
				tableKastra_USBO.ReadDzEkspl(dataRow);//Browse
				tableKastra_USBO.ReadRokProd(dataRow);//Browse
				tableKastra_USBO.ReadMiesProd(dataRow);//Browse
				tableKastra_USBO.ReadNrFabr(dataRow);//Browse
				tableKastra_USBO.ReadIloCzSkl(dataRow);//Browse
				tableKastra_USBO.ReadSyTyp(dataRow);//Browse
				tableKastra_USBO.ReadIloKontMPK(dataRow);//Browse
				tableKastra_USBO.ReadKomentarz(dataRow);//Browse
			}
			else
			{
				// New record: identity is cleared and nothing is read from the data source. Each
				// field gets an empty value of its type: 0 for numeric codes, 0.0M for amounts and
				// rates, an empty string for text and dictionary codes, and false for yes/no
				// flags.
				tableKastra_USBO.ResetIdentity();//Create
				
				tableKastra_USBO.Rok.Rok=0;//Create
				
				tableKastra_USBO.Miesiac.Miesiac=0;//Create
				
				tableKastra_USBO.KRST.KRST=0;//Create
				
				tableKastra_USBO.DSP.DSP="";//Create
				
				tableKastra_USBO.SyRodzWNP.SySlownik="";//Create
				
				tableKastra_USBO.NrInw.S_Indeks="";//Create
				
				tableKastra_USBO.Nazwa.NZ_asortymentu="";//Create
				
				tableKastra_USBO.SyZak.SY_zakladu_Z=0;//Create
				
				tableKastra_USBO.SyStan.Konto_anal_=0;//Create
				
				tableKastra_USBO.SyMod.Konto_anal_=0;//Create
				
				tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_="";//Create
				
				tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_="";//Create
				
				tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji="";//Create
				
				tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji="";//Create
				
				tableKastra_USBO.StopaUstBil.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.StopaUstPod.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.StopaBil.S_Procent=0.0M;//Create
				
				tableKastra_USBO.StopaPod.S_Procent=0.0M;//Create
				
				tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw_=0.0M;//Create
				
				tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw_=0.0M;//Create
				
				tableKastra_USBO.WspSkupNskup.S_Procent=0.0M;//Create
				
				tableKastra_USBO.BlokadaBil.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.BlokadaPod.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.Sezon.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.OdpisBil.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.OdpisPod.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPBORR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPPrzychRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPRozOgRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPRozCzRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPBrutto.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmBORR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmPrzychRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmRozOgRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmRozCzRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmBiezRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmKorRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmNarast.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPBOMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPPrzychMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPRozOgMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.WPRozCzMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmBOMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmPrzychMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmRozOgMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmRozCzMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmBiezMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UmKorMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilBORR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilBiezRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilKorRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilRozCzRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodBORR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodBiezRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodKorRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodRozCzRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilBOMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilBiezMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilKorMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilRozCzMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodBOMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodBiezMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodKorMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodRozCzMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmNKUPRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmNKUPMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmBilNarast.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.AmPodNarast.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.DotacNKUPNarast.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.DotacNKUPRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.DotacNKUPMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.DotacNRozCzRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.DotacNRozCzMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UlgaInwNarast.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UlgaInwRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UlgaInwMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UlgaInwRozCzRR.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.UlgaInwRozCzMM.S_Kwota=0.0M;//Create
				
				tableKastra_USBO.SyRoMaj.SySlownik="";//Create
				
				tableKastra_USBO.SyGrRoMaj.SySlownik="";//Create
				
				tableKastra_USBO.SyGoWy.SySlownik="";//Create
				
				tableKastra_USBO.SyRodzDz.SySlownik="";//Create
				
				tableKastra_USBO.SumaIloCzSkl.SySlownik="";//Create
				
				tableKastra_USBO.SyGrWNP.SySlownik="";//Create
				
				tableKastra_USBO.SyDost.Konto_anal_=0;//Create
				
				tableKastra_USBO.SyDotacji.SySlownik="";//Create
				
				tableKastra_USBO.WskRozchCa.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskPrzerzutu.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskLaczenia.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskPodzialu.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WspPrzeceny.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskZmianKRST.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskModerniz.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskDokOper.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskWNP.Tak_Nie_P=false;//Create
				
				tableKastra_USBO.WskModOpis.Tak_Nie_P=false;//Create
				
				// Date fields start at Dates.InitialDate rather than a null value.
				tableKastra_USBO.DzZakup.Data=Dates.InitialDate;//Create
				
				tableKastra_USBO.DzPrzych.Data=Dates.InitialDate;//Create
				
				tableKastra_USBO.DzRozch.Data=Dates.InitialDate;//Create
				
				tableKastra_USBO.DzEkspl.Data=Dates.InitialDate;//Create
				
				tableKastra_USBO.RokProd.Rok=0;//Create
				
				tableKastra_USBO.MiesProd.Miesiac=0;//Create
				
				tableKastra_USBO.NrFabr.NrFabr="";//Create
				
				tableKastra_USBO.IloCzSkl.NrCzSkl=0;//Create
				
				tableKastra_USBO.SyTyp.SySlownik="";//Create
				
				// IloKontMPK is assigned on the table object directly, while every other field is
				// set through a member of its column object.
				tableKastra_USBO.IloKontMPK=0;//Create
				
				tableKastra_USBO.Komentarz.Komentarz="";//Create
				
			}
			// Reached only on success in either branch, so the early return at the top hits on the
			// next call for this same row.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Does nothing when parentTask is null. When dbInit is set, it creates a new table object
		/// and takes the data source from parentTask, then creates a filter if none exists. It runs
		/// on every scroll and at table initialization, and after the first call it only rebuilds
		/// what ResetData cleared.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)  return;
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
					
				tableKastra_USBO = new RalsaDex.TableKastra_USBO();
				DataSourcetableKastra_USBO = null;
				DataSourcetableKastra_USBO = parentTask.DataSourcetableKastra_USBO;
				// Cleared so later calls keep the same table object and data source until
				// ResetData sets the flag again.
				dbInit = false;
			}
			if(dataFilter == null)
			{
				// The filter is sized to RowCount at this moment; rows added later are not covered
				// until ResetData clears the filter.
				dataFilter = new DataFilter(DataSourcetableKastra_USBO.RowCount());
			}
		}

		/// <summary>
		/// Repositions the visible rows and reports whether the filter holds any rows. It also
		/// returns false when repositioning fails because the parent task could not load the
		/// selected row.
		/// </summary>
		public virtual bool FetchData()
		{
			
			if (!SetupRowsPosition()) return false;
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Range and Locate always succeed. They fill TableHandler delegate slots, so no range
		/// limit or locate step is applied to this table.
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
		/// TableWheelLock prevents re-entry while a row change runs, and nothing happens while keys
		/// are disabled. A negative Delta (wheel turned toward the user) moves one row down, and a
		/// positive one moves one row up.
		/// </summary>
		private void Browse_Kastra_USBOTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
				
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		#endregion DataInitialization

		#region TableMethods

		/// <summary>
		/// InitializeData must run first so that dataFilter and the data source exist before the
		/// TableHandler is built from them. Returns true without building a handler when there is
		/// no filter, as happens when parentTask is null on the first call.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			
			bool initViewStatus = true;
			if (dataFilter != null)
			{
				// The handler receives the number of visible rows and the current window top along
				// with the callbacks. DataInitialize loads a source row and InitializeRow fills
				// one visible row control.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, 
				DataSourcetableKastra_USBO, 
				new TableHandler.BoolDelegate(Range), 
				new TableHandler.BoolDelegate(Locate), 
				new TableHandler.BoolDelegate(SetupRowsPosition), 
				new TableHandler.BoolDelegateInt(DataInitialize), 
				new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
					
				initViewStatus = tableHandler.InitializeView(findRow);
				
				// InitializeView may move the window while finding a row, so the position is
				// copied back for SetupRowsPosition and TaskRecordInitialize.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return initViewStatus;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// row is the index of a visible row control, and data is the source row index it should
		/// show, or -1 for an empty slot as SetupRowsPosition passes.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// InitializeData runs first so that a table cleared by ResetData is rebuilt before
		/// repositioning. A failed row load terminates the parent task.
		/// </summary>
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition()) if (parentTask != null)  parentTask.Terminate();
		}

		/// <summary>
		/// Selects the record shown in visible row row, whose absolute position is row plus the
		/// window top. For example, window top 20 and row 3 give position 23, which moves the
		/// scroll bar only if 23 is below the filter's row count and is not already the selected
		/// position.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (row + dataScrollPosition < dataFilter.IndexSize())
			{
				if (row + dataScrollPosition != DataScroll.Value)
				{
					DataScroll.Value = row + dataScrollPosition;
					if (!SetupRowsPosition()) if (parentTask != null)  parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Keeps a window of Rows.Length visible rows around DataScroll.Value. Returns true when
		/// there is no filter; otherwise it returns the result of RowLoadData, or true if no load
		/// was needed.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool retValue = true;
			int oldPosition = dataScrollPosition;
			
			// Scrolling above the window makes the selected position the new top.
			if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
			// Scrolling past the window places the selected position in the last visible row. For
			// example, with 10 rows, top 0 and value 12, top becomes 12 - 10 + 1 = 3, showing
			// positions 3 to 12 with the selection in row 9.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition = dataScrollPosition + 1;
			}
			
			// After the two adjustments above the value always lies inside the window, so exactly
			// one row control is selected and stored in SelectedRow.
			for (int i = 0; i < Rows.Length; i++)
			{
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else Rows[i].SelectRow(false);
			}
			
			// The row is loaded only when the task is active, the position is not negative and the
			// parent's current data row differs from the source row the filter maps this position
			// to. Any pending row find in the handler is cancelled before the load.
			if (parentTask != null)
			   if (parentTask.executionControl.IsActive)
			      if ((DataScroll.Value >= 0) && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) )
			      {
			      	 if (tableHandler != null) tableHandler.CancelRowFind();
			      	 retValue= parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			      }
			// If the window did not move, only the selected row control is refreshed and any slot
			// past the end of the filter (index -1) is cleared. If the window moved, every row
			// control is refilled from the filter.
			if (oldPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i=0; i<Rows.Length; i++)
					if (dataFilter.Index(i + dataScrollPosition) == -1)
						 Rows[i].InitializeData(-1);
			}
			else for(int i=0; i<Rows.Length; i++)
			        Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			return retValue;
		}

		/// <summary>
		/// Common.TableRowChange computes the target position from the current value, the step and
		/// DataScroll.Maximum. Nothing happens when the target equals the current value.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition()) if (parentTask != null)  parentTask.Terminate();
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
		/// Moves by the number of visible rows, one screen at a time; PreviousScreen passes the
		/// same count negated.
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
		/// The step is the distance to DataScroll.Maximum. For example, Value 5 and Maximum 40 pass
		/// 35, which targets position 40.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// Passing -Value targets position 0 from any current position.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Has no body; ResetData still calls it before clearing the filter.
		/// </summary>
		public virtual void LoadData()
		{
					
		}

		/// <summary>
		/// Clearing dataFilter and setting dbInit makes the next InitializeData build a new table
		/// object, take the data source again and size a new filter to the current row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Rebuilds the view without searching for a row. Returns whether the rebuilt filter holds
		/// any rows.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			
			ResetData();
			InitializeTable(false);
			// Setting -1 makes SetupRowsPosition treat any position that maps to a real source row
			// as changed, so that row is loaded again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			
			return dataFilter.IndexSize() > 0;
			
		}
		#endregion TableMethods
	}
}
