/*
 * Copies caller-supplied values into the form's parameter fields and starts the program. It also
 * tears down the sub-tasks and sub-programs the form holds, closes the form, and loads data for a
 * chosen row. Terminate runs once, guarded by IsTerminating: it finalizes pending edits, stops
 * each created child, then deactivates, unregisters handlers, closes forms and clears data
 * sources. OnClosed sets IsOnClosed before calling Terminate so that CloseForm does not call Close
 * a second time. RowLoadData finalizes a dirty previous row before loading the new one, then
 * initializes and binds it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
	// EN: Visual form class [none]
	// PL: Klasa formy wizualnej [none]
	public partial class P_F4_WartosciOdpisy_ST: Form, IP_F4_WartosciOdpisy_ST
	{
	// EN: Run program [P_F4_WartosciOdpisy_ST] on client side
	// PL: Uruchom program [P_F4_WartosciOdpisy_ST] po stronie klienta
	#pragma warning disable 162
	public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA, bool? ParamPAR_Calkowity, bool? ParamPAR_Przychod, int? ParamPAR_IloCzSkl, bool? ParamPAR_WskUzywania, string ParamPAR_SyDotac, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, string ParamPAR_SyRodzWNP, string ParamPAR_MiesSezon, int? ParamPAR_Rok_dot_, int? ParamPAR_M_c_dot_, bool? ParamPAR_WNP, bool? ParamPAR_OdpisWMcPrzych, int? ParamPAR_RokProd, int? ParamPAR_M_cProd, string ParamPAR_Nazwa, string ParamPAR_NrFabr, DateTime? ParamPAR_DzReal, DateTime? ParamPAR_DzEkspl, DateTime? ParamPAR_DzZakup, bool? ParamPAR_Wzor_KASTRA, bool? ParamPAR_Wzor_DOKOPER, int? ParamPAR_Wzor_ROK, int? ParamPAR_Wzor_M_c, string ParamPAR_Wzor_GrNum, int? ParamPAR_Wzor_NrDok, decimal? ParamPAR_SUMA_Brutto, decimal? ParamPAR_SUMA_Umorz)
	{
		// Each nullable parameter is applied only when it has a value, so the caller can change a
		// subset and leave the rest. For example, passing null for ParamPAR_Rok_S keeps
		// PAR_Rok_S.field_Rok unchanged while other fields are still set.
		if (ParamPAR_Rok_S.HasValue)
			PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;

		if (ParamPAR_Rok_Wpr.HasValue)
			PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;

		if (ParamPAR_M_c_Wpr.HasValue)
			PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;

		// String parameters get no HasValue-style check. Each is passed to Language.ZeroStr
		// together with the target field's format, and the result is always assigned. A string
		// argument therefore always overwrites its field, unlike a null number, which leaves the
		// field as it was.
		field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
		if (ParamPAR_NrDok.HasValue)
			PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;

		PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
		if (ParamPAR_MODYFIKACJA.HasValue)
			field_PAR_MODYFIKACJA = ParamPAR_MODYFIKACJA.Value;

		if (ParamPAR_Calkowity.HasValue)
			field_PAR_Calkowity = ParamPAR_Calkowity.Value;

		if (ParamPAR_Przychod.HasValue)
			field_PAR_Przychod = ParamPAR_Przychod.Value;

		if (ParamPAR_IloCzSkl.HasValue)
			PAR_IloCzSkl.field_NrCzSkl = ParamPAR_IloCzSkl.Value;

		if (ParamPAR_WskUzywania.HasValue)
			PAR_WskUzywania.field_Tak_Nie_P = ParamPAR_WskUzywania.Value;

		PAR_SyDotac.field_SySlownik = Language.ZeroStr(ParamPAR_SyDotac, PAR_SyDotac.FormatSySlownik);
		if (ParamPAR_KRST.HasValue)
			field_PAR_KRST = ParamPAR_KRST.Value;

		PAR_DSP.field_DSP = Language.ZeroStr(ParamPAR_DSP, PAR_DSP.FormatDSP);
		PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
		PAR_SyRodzWNP.field_SySlownik = Language.ZeroStr(ParamPAR_SyRodzWNP, PAR_SyRodzWNP.FormatSySlownik);
		field_PAR_MiesSezon = Language.ZeroStr(ParamPAR_MiesSezon, FormatPAR_MiesSezon);
		if (ParamPAR_Rok_dot_.HasValue)
			PAR_Rok_dot_.field_Rok = ParamPAR_Rok_dot_.Value;

		if (ParamPAR_M_c_dot_.HasValue)
			PAR_M_c_dot_.field_Miesiac = ParamPAR_M_c_dot_.Value;

		if (ParamPAR_WNP.HasValue)
			field_PAR_WNP = ParamPAR_WNP.Value;

		if (ParamPAR_OdpisWMcPrzych.HasValue)
			field_PAR_OdpisWMcPrzych = ParamPAR_OdpisWMcPrzych.Value;

		if (ParamPAR_RokProd.HasValue)
			PAR_RokProd.field_Rok = ParamPAR_RokProd.Value;

		if (ParamPAR_M_cProd.HasValue)
			PAR_M_cProd.field_Miesiac = ParamPAR_M_cProd.Value;

		PAR_Nazwa.field_NZ_asortymentu = Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
		PAR_NrFabr.field_NrFabr = Language.ZeroStr(ParamPAR_NrFabr, PAR_NrFabr.FormatNrFabr);
		if (ParamPAR_DzReal.HasValue)
			PAR_DzReal.field_Data = ParamPAR_DzReal.Value;

		if (ParamPAR_DzEkspl.HasValue)
			PAR_DzEkspl.field_Data = ParamPAR_DzEkspl.Value;

		if (ParamPAR_DzZakup.HasValue)
			PAR_DzZakup.field_Data = ParamPAR_DzZakup.Value;

		if (ParamPAR_Wzor_KASTRA.HasValue)
			field_PAR_Wzor_KASTRA = ParamPAR_Wzor_KASTRA.Value;

		if (ParamPAR_Wzor_DOKOPER.HasValue)
			field_PAR_Wzor_DOKOPER = ParamPAR_Wzor_DOKOPER.Value;

		if (ParamPAR_Wzor_ROK.HasValue)
			PAR_Wzor_ROK.field_Rok = ParamPAR_Wzor_ROK.Value;

		if (ParamPAR_Wzor_M_c.HasValue)
			PAR_Wzor_M_c.field_Miesiac = ParamPAR_Wzor_M_c.Value;

		field_PAR_Wzor_GrNum = Language.ZeroStr(ParamPAR_Wzor_GrNum, FormatPAR_Wzor_GrNum);
		if (ParamPAR_Wzor_NrDok.HasValue)
			PAR_Wzor_NrDok.field_NR_dokumentu = ParamPAR_Wzor_NrDok.Value;

		if (ParamPAR_SUMA_Brutto.HasValue)
			PAR_SUMA_Brutto.field_S_Kwota = ParamPAR_SUMA_Brutto.Value;

		if (ParamPAR_SUMA_Umorz.HasValue)
			PAR_SUMA_Umorz.field_S_Kwota = ParamPAR_SUMA_Umorz.Value;

		// The parameterless Run is reached only after every supplied parameter has been copied, so
		// it starts with the complete set of field values.
		Run();
	}
	#pragma warning restore 162

	// EN: Run program [P_F4_WartosciOdpisy_ST] on client side
	// PL: Uruchom program [P_F4_WartosciOdpisy_ST] po stronie klienta
	#pragma warning disable 162
	public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA, bool? ParamPAR_Calkowity, bool? ParamPAR_Przychod, int? ParamPAR_IloCzSkl, bool? ParamPAR_WskUzywania, string ParamPAR_SyDotac, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, string ParamPAR_SyRodzWNP, string ParamPAR_MiesSezon, int? ParamPAR_Rok_dot_, int? ParamPAR_M_c_dot_, bool? ParamPAR_WNP, bool? ParamPAR_OdpisWMcPrzych, int? ParamPAR_RokProd, int? ParamPAR_M_cProd, string ParamPAR_Nazwa, string ParamPAR_NrFabr, DateTime? ParamPAR_DzReal, DateTime? ParamPAR_DzEkspl, DateTime? ParamPAR_DzZakup, bool? ParamPAR_Wzor_KASTRA, bool? ParamPAR_Wzor_DOKOPER, int? ParamPAR_Wzor_ROK, int? ParamPAR_Wzor_M_c, string ParamPAR_Wzor_GrNum, int? ParamPAR_Wzor_NrDok, decimal? ParamPAR_SUMA_Brutto, decimal? ParamPAR_SUMA_Umorz, int? ParamPAR_Dostawca)
	{
		// This overload does the same copying as the previous one, plus ParamPAR_Dostawca. A
		// parameter added to one overload needs the same handling in the other, or the two entry
		// points will set different fields.
		if (ParamPAR_Rok_S.HasValue)
			PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;

		if (ParamPAR_Rok_Wpr.HasValue)
			PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;

		if (ParamPAR_M_c_Wpr.HasValue)
			PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;

		field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
		if (ParamPAR_NrDok.HasValue)
			PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;

		PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
		if (ParamPAR_MODYFIKACJA.HasValue)
			field_PAR_MODYFIKACJA = ParamPAR_MODYFIKACJA.Value;

		if (ParamPAR_Calkowity.HasValue)
			field_PAR_Calkowity = ParamPAR_Calkowity.Value;

		if (ParamPAR_Przychod.HasValue)
			field_PAR_Przychod = ParamPAR_Przychod.Value;

		if (ParamPAR_IloCzSkl.HasValue)
			PAR_IloCzSkl.field_NrCzSkl = ParamPAR_IloCzSkl.Value;

		if (ParamPAR_WskUzywania.HasValue)
			PAR_WskUzywania.field_Tak_Nie_P = ParamPAR_WskUzywania.Value;

		PAR_SyDotac.field_SySlownik = Language.ZeroStr(ParamPAR_SyDotac, PAR_SyDotac.FormatSySlownik);
		if (ParamPAR_KRST.HasValue)
			field_PAR_KRST = ParamPAR_KRST.Value;

		PAR_DSP.field_DSP = Language.ZeroStr(ParamPAR_DSP, PAR_DSP.FormatDSP);
		PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
		PAR_SyRodzWNP.field_SySlownik = Language.ZeroStr(ParamPAR_SyRodzWNP, PAR_SyRodzWNP.FormatSySlownik);
		field_PAR_MiesSezon = Language.ZeroStr(ParamPAR_MiesSezon, FormatPAR_MiesSezon);
		if (ParamPAR_Rok_dot_.HasValue)
			PAR_Rok_dot_.field_Rok = ParamPAR_Rok_dot_.Value;

		if (ParamPAR_M_c_dot_.HasValue)
			PAR_M_c_dot_.field_Miesiac = ParamPAR_M_c_dot_.Value;

		if (ParamPAR_WNP.HasValue)
			field_PAR_WNP = ParamPAR_WNP.Value;

		if (ParamPAR_OdpisWMcPrzych.HasValue)
			field_PAR_OdpisWMcPrzych = ParamPAR_OdpisWMcPrzych.Value;

		if (ParamPAR_RokProd.HasValue)
			PAR_RokProd.field_Rok = ParamPAR_RokProd.Value;

		if (ParamPAR_M_cProd.HasValue)
			PAR_M_cProd.field_Miesiac = ParamPAR_M_cProd.Value;

		PAR_Nazwa.field_NZ_asortymentu = Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
		PAR_NrFabr.field_NrFabr = Language.ZeroStr(ParamPAR_NrFabr, PAR_NrFabr.FormatNrFabr);
		if (ParamPAR_DzReal.HasValue)
			PAR_DzReal.field_Data = ParamPAR_DzReal.Value;

		if (ParamPAR_DzEkspl.HasValue)
			PAR_DzEkspl.field_Data = ParamPAR_DzEkspl.Value;

		if (ParamPAR_DzZakup.HasValue)
			PAR_DzZakup.field_Data = ParamPAR_DzZakup.Value;

		if (ParamPAR_Wzor_KASTRA.HasValue)
			field_PAR_Wzor_KASTRA = ParamPAR_Wzor_KASTRA.Value;

		if (ParamPAR_Wzor_DOKOPER.HasValue)
			field_PAR_Wzor_DOKOPER = ParamPAR_Wzor_DOKOPER.Value;

		if (ParamPAR_Wzor_ROK.HasValue)
			PAR_Wzor_ROK.field_Rok = ParamPAR_Wzor_ROK.Value;

		if (ParamPAR_Wzor_M_c.HasValue)
			PAR_Wzor_M_c.field_Miesiac = ParamPAR_Wzor_M_c.Value;

		field_PAR_Wzor_GrNum = Language.ZeroStr(ParamPAR_Wzor_GrNum, FormatPAR_Wzor_GrNum);
		if (ParamPAR_Wzor_NrDok.HasValue)
			PAR_Wzor_NrDok.field_NR_dokumentu = ParamPAR_Wzor_NrDok.Value;

		if (ParamPAR_SUMA_Brutto.HasValue)
			PAR_SUMA_Brutto.field_S_Kwota = ParamPAR_SUMA_Brutto.Value;

		if (ParamPAR_SUMA_Umorz.HasValue)
			PAR_SUMA_Umorz.field_S_Kwota = ParamPAR_SUMA_Umorz.Value;

		// This is the only step that differs from the other overload: the value goes into
		// PAR_Dostawca.field_Konto_anal_, and only when supplied.
		if (ParamPAR_Dostawca.HasValue)
			PAR_Dostawca.field_Konto_anal_ = ParamPAR_Dostawca.Value;

		Run();
	}
	#pragma warning restore 162

	// EN: Method called automatically when program is exiting
	// PL: Metoda wywoływana automatycznie po zakończeniu programu
		public virtual void Terminate()
		{
		// Re-entry returns at once. For example, Terminate calls CloseForm, which may call Close.
		// Close raises OnClosed, which calls Terminate again, and this check ends that nested call
		// before any teardown repeats.
		if (executionControl.IsTerminating)
		{
			return;
		}

		// The flag is set before any teardown step, so every nested call made during teardown
		// already sees it.
		executionControl.IsTerminating = true;
		// Unsaved edits on the current row are finalized before TaskFinalize and before any child
		// is terminated, while their data is still available.
		if (executionControl.IsEditing && IsDirty())
		{
			RowFinalize();
		}

		TaskFinalize();

		// Each child task is terminated only if it was created; a null field means that task was
		// never started. The sub-tasks are stopped first, then the sub-programs.
		if (TaskWczytaj_prefer_ != null)
		{
			TaskWczytaj_prefer_.Terminate();
		}

		if (TaskZapisz_KaPref != null)
		{
			TaskZapisz_KaPref.Terminate();
		}

		if (TaskS_CZ_SKLADOWE != null)
		{
			TaskS_CZ_SKLADOWE.Terminate();
		}

		if (TaskOdpisy_ze_STAWKI_WAR != null)
		{
			TaskOdpisy_ze_STAWKI_WAR.Terminate();
		}

		if (TaskKorekta_ORG != null)
		{
			TaskKorekta_ORG.Terminate();
		}

		if (TaskKorekta_Bil != null)
		{
			TaskKorekta_Bil.Terminate();
		}

		if (TaskKorekta_Pod != null)
		{
			TaskKorekta_Pod.Terminate();
		}

		if (TaskEdycja != null)
		{
			TaskEdycja.Terminate();
		}

		if (Task_2b_c != null)
		{
			Task_2b_c.Terminate();
		}

		if (TaskBrowse != null)
		{
			TaskBrowse.Terminate();
		}

		// The called sub-programs are terminated after all tasks, with the same null check for
		// ones never opened.
		if (ProgDaj_parametry_Wpisz_domyslne != null) 
		{
			ProgDaj_parametry_Wpisz_domyslne.Terminate();
		}

		if (ProgPlusDaj_parametr_PnB_proc != null) 
		{
			ProgPlusDaj_parametr_PnB_proc.Terminate();
		}

		if (ProgCzytac_ulge_inw_PROC != null) 
		{
			ProgCzytac_ulge_inw_PROC.Terminate();
		}

		if (ProgCzytac_ulepszenie_PROC != null) 
		{
			ProgCzytac_ulepszenie_PROC.Terminate();
		}

		if (ProgPlusiKomunikat_Plus_zabezp_ != null) 
		{
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}

		if (ProgStAmor != null) 
		{
			ProgStAmor.Terminate();
		}

		if (ProgPlusSRodzWNP != null) 
		{
			ProgPlusSRodzWNP.Terminate();
		}

		if (ProgPlusF5_Czesci_skladowe_DOK != null) 
		{
			ProgPlusF5_Czesci_skladowe_DOK.Terminate();
		}

		if (ProgPlusF5_Stawki_kwotowe_PROC != null) 
		{
			ProgPlusF5_Stawki_kwotowe_PROC.Terminate();
		}

		if (ProgNacisnietoButtonOK != null) 
		{
			ProgNacisnietoButtonOK.Terminate();
		}

		if (ProgPlusiNacisnij_klawisz != null) 
		{
			ProgPlusiNacisnij_klawisz.Terminate();
		}

		if (ProgPlusSKRST != null) 
		{
			ProgPlusSKRST.Terminate();
		}

		// Clearing IsActive makes P_F4_WartosciOdpisy_ST_Click stop refocusing once teardown has
		// begun.
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		// CloseForm closes the children's forms before this form closes itself.
		CloseForm();
		// Each data source reference is cleared and its matching table link has its identity
		// reset; the six pairs go together.
		DataSourcetableDokOper_KOP = null;
		tableDokOper_KOP.ResetIdentity();
		DataSource48tableAMParAmor = null;
		tableAMParAmorLink48.ResetIdentity();
		DataSource273tableStAmor = null;
		tableStAmorLink273.ResetIdentity();
		DataSource284tableAMRodzWNP = null;
		tableAMRodzWNPLink284.ResetIdentity();
		DataSource422tableAMNKaSTra = null;
		tableAMNKaSTraLink422.ResetIdentity();
		DataSource442tableAMNKaSTra = null;
		tableAMNKaSTraLink442.ResetIdentity();
		}

	// EN: Executed for a procedure PF4_WartosciOdpisy_ST.EVALUATE_SECTION [PageClose]
	// PL: Wykonane dla procedury PF4_WartosciOdpisy_ST.EVALUATE_SECTION [PageClose]
		protected override void OnClosed(EventArgs e)
		{
		// The flag is set before Terminate so that CloseForm sees the form is already closing and
		// skips calling Close again.
		executionControl.IsOnClosed = true;
		Terminate();
		// Focus returns to the parent before base.OnClosed raises the Closed event.
		Runtime.FocusParent(this);
		base.OnClosed(e);
		}

	// EN: Method called automatically when the program is closing
	// PL: Metoda wywoływana automatycznie po zamknięciu programu
		public virtual void CloseForm()
		{
		// Each existing child task and sub-program is asked to close its form, in the same order
		// Terminate stops them.
		if (TaskWczytaj_prefer_ != null)
		{
			TaskWczytaj_prefer_.CloseForm();
		}

		if (TaskZapisz_KaPref != null)
		{
			TaskZapisz_KaPref.CloseForm();
		}

		if (TaskS_CZ_SKLADOWE != null)
		{
			TaskS_CZ_SKLADOWE.CloseForm();
		}

		if (TaskOdpisy_ze_STAWKI_WAR != null)
		{
			TaskOdpisy_ze_STAWKI_WAR.CloseForm();
		}

		if (TaskKorekta_ORG != null)
		{
			TaskKorekta_ORG.CloseForm();
		}

		if (TaskKorekta_Bil != null)
		{
			TaskKorekta_Bil.CloseForm();
		}

		if (TaskKorekta_Pod != null)
		{
			TaskKorekta_Pod.CloseForm();
		}

		if (TaskEdycja != null)
		{
			TaskEdycja.CloseForm();
		}

		if (Task_2b_c != null)
		{
			Task_2b_c.CloseForm();
		}

		if (TaskBrowse != null)
		{
			TaskBrowse.CloseForm();
		}

		if (ProgDaj_parametry_Wpisz_domyslne != null) 
		{
			ProgDaj_parametry_Wpisz_domyslne.CloseForm();
		}

		if (ProgPlusDaj_parametr_PnB_proc != null) 
		{
			ProgPlusDaj_parametr_PnB_proc.CloseForm();
		}

		if (ProgCzytac_ulge_inw_PROC != null) 
		{
			ProgCzytac_ulge_inw_PROC.CloseForm();
		}

		if (ProgCzytac_ulepszenie_PROC != null) 
		{
			ProgCzytac_ulepszenie_PROC.CloseForm();
		}

		if (ProgPlusiKomunikat_Plus_zabezp_ != null) 
		{
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}

		if (ProgStAmor != null) 
		{
			ProgStAmor.CloseForm();
		}

		if (ProgPlusSRodzWNP != null) 
		{
			ProgPlusSRodzWNP.CloseForm();
		}

		if (ProgPlusF5_Czesci_skladowe_DOK != null) 
		{
			ProgPlusF5_Czesci_skladowe_DOK.CloseForm();
		}

		if (ProgPlusF5_Stawki_kwotowe_PROC != null) 
		{
			ProgPlusF5_Stawki_kwotowe_PROC.CloseForm();
		}

		if (ProgNacisnietoButtonOK != null) 
		{
			ProgNacisnietoButtonOK.CloseForm();
		}

		if (ProgPlusiNacisnij_klawisz != null) 
		{
			ProgPlusiNacisnij_klawisz.CloseForm();
		}

		if (ProgPlusSKRST != null) 
		{
			ProgPlusSKRST.CloseForm();
		}

		// The form closes itself only if it is visible and not already inside OnClosed. The
		// non-short-circuit & evaluates both sides, but on bool values the result is the same as
		// &&.
		if (Visible & !executionControl.IsOnClosed)
			Close();
		}

	// EN: Executed for a procedure PF4_WartosciOdpisy_ST.EVALUATE_SECTION [PageMain]
	// PL: Wykonane dla procedury PF4_WartosciOdpisy_ST.EVALUATE_SECTION [PageMain]
		private void P_F4_WartosciOdpisy_ST_Click(object sender, EventArgs e)
		{
		// A click on the form restores focus to the current control only while the program is
		// active. After Terminate has cleared IsActive, clicks do nothing.
		if (executionControl.IsActive)
		{
			executionControl.FocusCurrent();
		}
		}

	// EN: Method called automatically when preparing data for a new row
	// PL: Metoda wywoływana automatycznie po przygotowaniu danych o nowym wierszu
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads; each of the three return paths sets
			// DisableKeys back to false.
			executionControl.DisableKeys = true;
			// Pending edits are finalized only when a row is already loaded. A CurrentDataRow of
			// -1 means no row has been loaded yet, so there is nothing to finalize.
			if (executionControl.IsEditing && IsDirty())
			{
				if (executionControl.CurrentDataRow != -1)
				{
					RowFinalize();
				}
			}
			bool RetValue = false;
			if (executionControl.CurrentDataRow != -1)
			{
				if (RetValue)
				{
					executionControl.DisableKeys = false;
					return RetValue;
				}
			}

			// The BindControls flag is off while DataInitialize loads the row and CurrentDataRow
			// is updated, and is switched back on before any binding happens.
			executionControl.BindControls = false;
			RetValue = DataInitialize(RowNumber);
			// CurrentDataRow takes RowNumber even when DataInitialize fails. A later call
			// therefore treats that row as current and may finalize it.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// On a failed load, the dirty state is reset, keys are re-enabled and false is
			// returned without calling RowInitialize or binding controls.
			if (RetValue)
			{
				BindControls();
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return RetValue;
			}
			// On success the order is: bind, clear the dirty state, re-enable keys, run
			// RowInitialize, then bind a second time so the controls reflect any values
			// RowInitialize set.
			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return RetValue;
		}

	}
}
