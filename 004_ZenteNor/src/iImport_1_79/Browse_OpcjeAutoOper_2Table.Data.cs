/*
 * Loads one data-source row at a time into the in-memory record tableOpcjeAutoOper_2 and keeps a
 * fixed set of visible Rows in step with the DataScroll bar. InitializeData builds the record,
 * binds the data source from parentTask and creates a dataFilter sized to its row count.
 * InitializeTable then hands that filter and this class's delegates (Range, Locate,
 * SetupRowsPosition, DataInitialize, InitializeRow) to a TableHandler. Every navigation path
 * (wheel, scroll bar, keyboard-style moves, task requests) ends in SetupRowsPosition, which shifts
 * the visible window, marks the selected row, asks the task to load the matching record and
 * refreshes row contents. ResetData and ViewRefresh clear dataFilter and set dbInit so the next
 * InitializeData rebuilds everything.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;


namespace ZenteNor.iImport_1_79 { 

#region user usings section begin


#endregion user usings section end


public partial class Browse_OpcjeAutoOper_2Table : System.Windows.Forms.UserControl
{



#region user constructor section begin



#endregion user constructor section end




#region user methods section begin



#endregion user methods section end



/// <summary>
/// Fills tableOpcjeAutoOper_2 from data row RowNumber and returns false only when that row cannot
/// be read. TableDataRow caches the last loaded row, so asking again for the same row is a no-op
/// that returns true.
/// </summary>
public virtual bool DataInitialize(int RowNumber)
{
	if(RowNumber == TableDataRow)
	{
		return true;
	}
	
	// Marks the record as not loaded before any early return, so a failed read leaves no stale row
	// number. The next call then retries instead of hitting the cache check above.
	TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
	
	// Update handlers are detached while fields are overwritten, so the bulk assignment below is
	// not reported as user edits.
	UnregisterUpdateHandlers();
	
	// Row 0 in create mode has no stored row behind it, so that case takes the else branch and
	// gets defaults; every other case reads from the data source.
	if(!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
	{
		// Identity is cleared before the null and missing-row checks, so even a false return
		// leaves no identity from the previous row.
		tableOpcjeAutoOper_2.ResetIdentity();
		
		if (DataSourcetableOpcjeAutoOper_2 == null)
		{
			return false;
		}
		
		// A row number outside the source, such as one past the end, returns false with
		// TableDataRow still marked as not loaded.
		if (!DataSourcetableOpcjeAutoOper_2.HasRow(RowNumber))
		{
			return false;
		}
		
		// The DataRowView is read once and passed to each column reader below, so all fields come
		// from the same snapshot of the row.
		System.Data.DataRowView dataRow = DataSourcetableOpcjeAutoOper_2.ReadRow(RowNumber);
		

		
			// Copies each column into its matching record field, one reader per field. A column
			// added to the record needs its own Read call here and a default in the create-mode
			// branch, or it keeps the previous row's value.
			tableOpcjeAutoOper_2.ReadIdentity(dataRow);
			tableOpcjeAutoOper_2.ReadRok(dataRow);
			tableOpcjeAutoOper_2.ReadMies(dataRow);
			tableOpcjeAutoOper_2.ReadNrOpcji(dataRow);
			tableOpcjeAutoOper_2.ReadST(dataRow);
			tableOpcjeAutoOper_2.ReadWNP(dataRow);
			tableOpcjeAutoOper_2.ReadPrzychody(dataRow);
			tableOpcjeAutoOper_2.ReadSyDok_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyDok_2(dataRow);
			tableOpcjeAutoOper_2.ReadNrDok_1(dataRow);
			tableOpcjeAutoOper_2.ReadNrDok_2(dataRow);
			tableOpcjeAutoOper_2.ReadNrDok_End_1(dataRow);
			tableOpcjeAutoOper_2.ReadNrDok_End_2(dataRow);
			tableOpcjeAutoOper_2.ReadDzReal_1(dataRow);
			tableOpcjeAutoOper_2.ReadDzReal_2(dataRow);
			tableOpcjeAutoOper_2.ReadTresc1_1(dataRow);
			tableOpcjeAutoOper_2.ReadTresc1_2(dataRow);
			tableOpcjeAutoOper_2.ReadKRST_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadKRST_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadKRST_2(dataRow);
			tableOpcjeAutoOper_2.ReadDSP_2(dataRow);
			tableOpcjeAutoOper_2.ReadNrInw_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadNrInw_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadNrInw_Start_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyZak_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyZak_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyZak_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyZak_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyStan_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyStan_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyStan_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyStan_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyMod_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyMod_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyMod_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyMod_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoMaj_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoMaj_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoMaj_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoMaj_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyGoWy_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyGoWy_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyGoWy_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyGoWy_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoDz_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoDz_Do_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoDz_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyRoDz_2(dataRow);
			tableOpcjeAutoOper_2.ReadTyp_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadTyp_Od_1_1(dataRow);
			tableOpcjeAutoOper_2.ReadTyp_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadTyp_2(dataRow);
			tableOpcjeAutoOper_2.ReadDzEkspl_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadDzEkspl_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadDzEkspl_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadDzEkspl_2(dataRow);
			tableOpcjeAutoOper_2.ReadDostawca_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadDostawca_Od_1_1(dataRow);
			tableOpcjeAutoOper_2.ReadDostawca_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadDostawca_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyRodzWNP_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyRodzWNP_Od_1_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyRodzWNP_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyRodzWNP_2(dataRow);
			tableOpcjeAutoOper_2.ReadWPNetto(dataRow);
			tableOpcjeAutoOper_2.ReadWPWsp(dataRow);
			tableOpcjeAutoOper_2.ReadUmZero(dataRow);
			tableOpcjeAutoOper_2.ReadLiczUmAm1(dataRow);
			tableOpcjeAutoOper_2.ReadLiczUmAm_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadLiczUmAm2(dataRow);
			tableOpcjeAutoOper_2.ReadRachBilPod_1(dataRow);
			tableOpcjeAutoOper_2.ReadRachBilPod_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadRachBilPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadMetodaBil_1(dataRow);
			tableOpcjeAutoOper_2.ReadMetodaBil_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadMetodaBil_2(dataRow);
			tableOpcjeAutoOper_2.ReadMetodaPod_1(dataRow);
			tableOpcjeAutoOper_2.ReadMetodaPod_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadMetodaPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadStopaUstBil_1(dataRow);
			tableOpcjeAutoOper_2.ReadStopaUstBil_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadStopaUstBil_2(dataRow);
			tableOpcjeAutoOper_2.ReadStopaUstPod_1(dataRow);
			tableOpcjeAutoOper_2.ReadStopaUstPod_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadStopaUstPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadStopaBil_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadStopaBil_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadStopaBil_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadStopaBil_2(dataRow);
			tableOpcjeAutoOper_2.ReadStopaPod_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadStopaPod_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadStopaPod_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadStopaPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesBilWNP_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesBilWNP_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesBilMod(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesBilWNP_2(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesPodWNP_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesPodWNP_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesPodMod(dataRow);
			tableOpcjeAutoOper_2.ReadIloMiesPodWNP_2(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwBil_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwBil_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwBil_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwBil_2(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwPod_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwPod_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwPod_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadWspPodwPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadWspSkupNkup_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadWspSkupNkup_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadWspSkupNkup_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadWspSkupNkup_2(dataRow);
			tableOpcjeAutoOper_2.ReadOdpisBMCBil_2(dataRow);
			tableOpcjeAutoOper_2.ReadOdpisBMCPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadBlokadaBil_2(dataRow);
			tableOpcjeAutoOper_2.ReadBlokadaPod_2(dataRow);
			tableOpcjeAutoOper_2.ReadSezon_1(dataRow);
			tableOpcjeAutoOper_2.ReadSezon_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSezon_2(dataRow);
			tableOpcjeAutoOper_2.ReadSyDotac_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyDotac_Do_1(dataRow);
			tableOpcjeAutoOper_2.ReadSyDotac_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadSyDotac_2(dataRow);
			tableOpcjeAutoOper_2.ReadIloCzSkl_1(dataRow);
			tableOpcjeAutoOper_2.ReadIloCzSkl_2(dataRow);
			tableOpcjeAutoOper_2.ReadRokMiesProd_Od_1(dataRow);
			tableOpcjeAutoOper_2.ReadRokMiesProd_Do_2(dataRow);
			tableOpcjeAutoOper_2.ReadRokMiesProd_Mod(dataRow);
			tableOpcjeAutoOper_2.ReadRokMiesProd_2(dataRow);
			tableOpcjeAutoOper_2.ReadRok_Dot_1(dataRow);
			tableOpcjeAutoOper_2.ReadMiesDot_1(dataRow);
			tableOpcjeAutoOper_2.ReadRok_Dot_2(dataRow);
			tableOpcjeAutoOper_2.ReadMiesDot_2(dataRow);
			tableOpcjeAutoOper_2.ReadIloDok(dataRow);
			tableOpcjeAutoOper_2.ReadWEdycji(dataRow);
			tableOpcjeAutoOper_2.ReadWBrutto_od(dataRow);
			tableOpcjeAutoOper_2.ReadWBrutto_do(dataRow);
	}
	else
	{
		// Create-mode path for row 0: the record is reset to blank defaults rather than read,
		// giving a new entry a clean starting state.
		tableOpcjeAutoOper_2.ResetIdentity();
		
		
			// Defaults by kind: numbers become 0 or 0M, text becomes empty, flags become false and
			// dates become Dates.InitialDate. The set of fields mirrors the reader calls in the
			// other branch.
			tableOpcjeAutoOper_2.Rok.Rok = 0;
			tableOpcjeAutoOper_2.Mies.Miesiac = 0;
			tableOpcjeAutoOper_2.NrOpcji = 0;
			tableOpcjeAutoOper_2.ST.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.WNP.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.Przychody.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z = "";
			tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z = "";
			tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu = 0;
			tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu = 0;
			tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu = 0;
			tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu = 0;
			tableOpcjeAutoOper_2.DzReal_1.Data = Dates.InitialDate;
			tableOpcjeAutoOper_2.DzReal_2.Data = Dates.InitialDate;
			tableOpcjeAutoOper_2.Tresc1_1 = "";
			tableOpcjeAutoOper_2.Tresc1_2 = "";
			tableOpcjeAutoOper_2.KRST_Od_1.KRST = 0;
			tableOpcjeAutoOper_2.KRST_Do_1.KRST = 0;
			tableOpcjeAutoOper_2.KRST_2.KRST = 0;
			tableOpcjeAutoOper_2.DSP_2.DSP = "";
			tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks = "";
			tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks = "";
			tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks = "";
			tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z = 0;
			tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z = 0;
			tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z = 0;
			tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyStan_2.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyMod_2.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik = "";
			tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyGoWy_2.SySlownik = "";
			tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik = "";
			tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyRoDz_2.SySlownik = "";
			tableOpcjeAutoOper_2.Typ_Od_1.SySlownik = "";
			tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik = "";
			tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.Typ_2.SySlownik = "";
			tableOpcjeAutoOper_2.DzEkspl_Od_1.Data = Dates.InitialDate;
			tableOpcjeAutoOper_2.DzEkspl_Do_1.Data = Dates.InitialDate;
			tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.DzEkspl_2.Data = Dates.InitialDate;
			tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.Dostawca_2.Konto_anal_ = 0;
			tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik = "";
			tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.WPWsp = 0M;
			tableOpcjeAutoOper_2.UmZero.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.LiczUmAm1 = "";
			tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.LiczUmAm2 = "";
			tableOpcjeAutoOper_2.RachBilPod_1 = "";
			tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.RachBilPod_2 = "";
			tableOpcjeAutoOper_2.MetodaBil_1 = "";
			tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.MetodaBil_2 = "";
			tableOpcjeAutoOper_2.MetodaPod_1 = "";
			tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.MetodaPod_2 = "";
			tableOpcjeAutoOper_2.StopaUstBil_1 = "";
			tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.StopaUstBil_2 = "";
			tableOpcjeAutoOper_2.StopaUstPod_1 = "";
			tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.StopaUstPod_2 = "";
			tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.StopaBil_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.StopaPod_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspPodwBil_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspPodwBil_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspPodwBil_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.WspPodwBil_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspPodwPod_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspPodwPod_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspPodwPod_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.WspPodwPod_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspSkupNkup_Od_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspSkupNkup_Do_1.S_Procent = 0M;
			tableOpcjeAutoOper_2.WspSkupNkup_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.WspSkupNkup_2.S_Procent = 0M;
			tableOpcjeAutoOper_2.OdpisBMCBil_2.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.OdpisBMCPod_2.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.BlokadaBil_2.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.BlokadaPod_2.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.Sezon_1 = "";
			tableOpcjeAutoOper_2.Sezon_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.Sezon_2 = "";
			tableOpcjeAutoOper_2.SyDotac_Od_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyDotac_Do_1.SySlownik = "";
			tableOpcjeAutoOper_2.SyDotac_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.SyDotac_2.SySlownik = "";
			tableOpcjeAutoOper_2.IloCzSkl_1.NrCzSkl = 0;
			tableOpcjeAutoOper_2.IloCzSkl_2.NrCzSkl = 0;
			tableOpcjeAutoOper_2.RokMiesProd_Od_1 = "";
			tableOpcjeAutoOper_2.RokMiesProd_Do_2 = "";
			tableOpcjeAutoOper_2.RokMiesProd_Mod.Tak_Nie_P = false;
			tableOpcjeAutoOper_2.RokMiesProd_2 = "";
			tableOpcjeAutoOper_2.Rok_Dot_1.Rok = 0;
			tableOpcjeAutoOper_2.MiesDot_1.Miesiac = 0;
			tableOpcjeAutoOper_2.Rok_Dot_2.Rok = 0;
			tableOpcjeAutoOper_2.MiesDot_2.Miesiac = 0;
			tableOpcjeAutoOper_2.IloDok = 0;
			tableOpcjeAutoOper_2.WEdycji.Operator = "";
			tableOpcjeAutoOper_2.WBrutto_od.S_Kwota = 0M;
			tableOpcjeAutoOper_2.WBrutto_do.S_Kwota = 0M;
			}
	
	// Set current table  row
	TableDataRow = RowNumber;
	
	// Reached only after a full read or after the defaults are set; the two false returns above
	// leave TableDataRow unset.
	return true;
}

/// <summary>
/// Prepares the record, the data source and the filter. It does nothing until parentTask is set,
/// and it rebuilds only when dbInit is true, so calling it on every scroll is cheap.
/// </summary>
private void InitializeData()
{
	if(parentTask == null)
	{
		return;
	}
	
	if (dbInit)
	{
	
		// A new record object and a not-loaded marker together make sure the next DataInitialize
		// reads the row again instead of trusting the cache.
		TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		tableOpcjeAutoOper_2 = new TableOpcjeAutoOper_2();
	
		DataSourcetableOpcjeAutoOper_2 = null;
		// The data source is taken from the parent task each time dbInit is set, so a source the
		// task has replaced is picked up after ResetData.
		DataSourcetableOpcjeAutoOper_2 = parentTask.DataSourcetableOpcjeAutoOper_2;

		// Clearing the flag limits the rebuild to once per reset.
		dbInit = false;
	}

	// The filter is created independently of dbInit, so ResetData, which nulls it, also forces a
	// new filter sized to the current row count.
	if(dataFilter == null)
	{
		dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableOpcjeAutoOper_2.RowCount());
	}


}



/// <summary>
/// Positions the rows and reports whether the filter holds any entries; a failed load of the
/// selected row returns false even if rows exist.
/// </summary>
public virtual bool FetchData()
{
	if(!SetupRowsPosition())
	{
		return false;
	}
	
	return dataFilter.IndexSize() > 0;
}



/// <summary>
/// Range and Locate always succeed; they are passed to TableHandler as delegates, so the handler
/// sees neither a range limit nor a locate condition.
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
/// Moves the selection by one row per wheel event: a negative Delta (wheel turned toward the user)
/// goes to the next row, and a positive Delta goes to the previous one.
/// </summary>
private void Browse_OpcjeAutoOper_2Table_Wheel(object sender, MouseEventArgs e)
{

	// The event is ignored without an execution control, when keys are disabled, or while a wheel
	// move is still being handled.
	if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
	{
		return;
	}

	// TableWheelLock is held around ChangeRow so a wheel event raised during the row load cannot
	// start a second, overlapping move.
	parentTask.executionControl.TableWheelLock = true;
	ChangeRow(e.Delta < 0 ? 1 : -1);
	parentTask.executionControl.TableWheelLock = false;
}

/// <summary>
/// Sets up data, field registration and the TableHandler; findRow is forwarded to InitializeView.
/// When no filter could be made, it returns true without building a handler.
/// </summary>
public virtual bool InitializeTable(bool findRow)
{
	// InitializeData must come first, because the handler below needs both dataFilter and the
	// bound data source.
	InitializeData();
	
	this.RegisterFields();
	// Handlers are unregistered after RegisterFields, which leaves the table without update
	// handlers when setup finishes.
	UnregisterUpdateHandlers();
	RegisterSearchableControls();
	
	bool retVal = true;
	
	if (dataFilter != null)
	{
		// The handler receives this class's own methods as callbacks, so its row loading and
		// positioning go through DataInitialize, InitializeRow and SetupRowsPosition here.
		tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableOpcjeAutoOper_2, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
		retVal = tableHandler.InitializeView(findRow);
		
		// The handler may move the window while it initializes the view, so its scroll position is
		// copied back for SetupRowsPosition to use.
		dataScrollPosition = tableHandler.dataScrollPosition;
	}
	
	return retVal;
}

public virtual void TerminateTable()
{
	UnregisterUpdateHandlers();
}

/// <summary>
/// Maps a visible row slot to a data index; -1 is the value SetupRowsPosition passes for an empty
/// slot.
/// </summary>
public virtual void InitializeRow(int row, int data)
{
	Rows[row].InitializeData(data);
}

/// <summary>
/// A manual scroll first ensures the data is initialized, then repositions; if the selected record
/// cannot be loaded, the parent task is terminated.
/// </summary>
private void DataScroll_Scroll(object sender, ScrollEventArgs e)
{
	InitializeData();
	
	if(!SetupRowsPosition() && parentTask != null)
	{
		parentTask.Terminate();
	}
}

/// <summary>
/// Selects the visible row slot `row` by moving DataScroll to its absolute index. Example: with
/// dataScrollPosition 5 and row 2, the scroll value becomes 7, but only if 7 is below the filter
/// size and differs from the current value.
/// </summary>
public virtual void TaskRecordInitialize(int row)
{
	if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
	{
		DataScroll.Value = row + dataScrollPosition;
	
		if(!SetupRowsPosition() && parentTask != null)
		{
			parentTask.Terminate();
		}
	}
}




/// <summary>
/// Keeps the window of Rows.Length visible rows around DataScroll.Value, highlights the selected
/// slot, loads its record into the task and refreshes row contents. Returns false only when the
/// task's RowLoadData fails.
/// </summary>
private bool SetupRowsPosition()
{
	if(dataFilter == null)
	{
		return true;
	}

	bool retValue = true;
	// Remembered so that, if the window did not move, only the affected rows are repainted rather
	// than every row.
	int oldDataScrollPosition = dataScrollPosition;
	
	// cover DataScroll minimum and maximum limit
	if(DataScroll.Value < dataScrollPosition)
	{
		// Scrolling above the window moves the window up so the selected row becomes its top line.
		dataScrollPosition = DataScroll.Value;
	}
	if(DataScroll.Value >= dataScrollPosition + Rows.Length) 
	{
		// Scrolling past the window makes the selected row the bottom line. Example: 10 rows,
		// position 0, value 12 gives 12 - 10 + 1 = 3, so rows show indexes 3 to 12 and slot 9 is
		// selected.
		dataScrollPosition = DataScroll.Value - Rows.Length;
		dataScrollPosition++;
	}

	
	for(int i = 0 ; i < Rows.Length ; i++)
	{
		// Select current row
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

	// Show new data for current table only when connection is established
	
	if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
	{
		if(tableHandler != null)
		{
			// Any pending row search in the handler is cancelled before loading, so the search
			// does not act on a row that has just changed.
			tableHandler.CancelRowFind();
		}
		
		retValue = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
	}

	if(oldDataScrollPosition == dataScrollPosition)
	{
		// When the window stayed put, the selected row is repainted, and only slots past the end
		// of the filtered data are blanked.
		Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
	
		for(int i = 0; i < Rows.Length; i++)
		{
			if(dataFilter.Index(i + dataScrollPosition) == -1)
			{
				Rows[i].InitializeData(-1);
			}
		}
	}
	else
	{
		// When the window moved, every slot is refilled from the filter at its new absolute index.
		for(int i = 0; i < Rows.Length; i++)
		{
			Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
		}
	}
	
	return retValue;
}


/// <summary>
/// Moves the selection by delta rows, using KMPRuntime.Lang.Common.TableRowChange to derive the
/// target from the current value and DataScroll.Maximum. Nothing happens when the target equals the
/// current value.
/// </summary>
private void ChangeRow(int delta)
{
	if(KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
	{
		DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
		
		// A failed load of the newly selected record terminates the parent task, the same as for
		// scroll-bar moves.
		if(!SetupRowsPosition() && parentTask != null)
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
	// Page moves use the visible row count as the step, so one screen is Rows.Length rows.
	ChangeRow(Rows.Length);
}

public virtual void PreviousScreen()
{
	ChangeRow(-Rows.Length);
}

public virtual void LastRow()
{
	// The delta lands exactly on Maximum. Example: value 7 and maximum 20 give a delta of 13.
	ChangeRow((DataScroll.Maximum - DataScroll.Value));
}

public virtual void FirstRow()
{
	// The negative of the current value brings the selection to index 0.
	ChangeRow(-DataScroll.Value);
}


public virtual void LoadData()
{
}

/// <summary>
/// Clearing the filter and setting dbInit makes the next InitializeData rebuild the record, rebind
/// the source and recount rows.
/// </summary>
public virtual void ResetData()
{
		LoadData();
		dataFilter = null;
		dbInit = true;
}

/// <summary>
/// Rebuilds the whole view from the data source and reports whether any rows remain after
/// filtering.
/// </summary>
public virtual bool ViewRefresh()
{
	ResetData();
	
	InitializeTable(false);
	// Resetting the task's current row to -1 makes SetupRowsPosition treat the selection as
	// changed and reload it, unless the filter's index at the scroll value is itself -1.
	parentTask.executionControl.CurrentDataRow = -1;
	
	SetupRowsPosition();

	return dataFilter.IndexSize() > 0;
}
}

#region user code section begin



#endregion user code section end

}
