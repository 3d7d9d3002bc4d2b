/*
 * Runs one selection pass for PlusKaOpis_WYDR. Run registers an execution control, opens a text
 * output engine on the parent's P_plik_LOS path and binds two RalsaDex tables to parent file
 * paths. TaskInitialize can run a range-building program that takes the parent's filter parameters
 * and writes them back, then starts PlusiCentr. Each loaded row runs Tworz_sumy and then Wydruk;
 * afterwards the children are terminated, their forms closed, the output generated and the table
 * sources reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusKaOpis_WYDR
{

public class Selekcja
{
	/// <summary>
	/// Created afresh in each Run call; RowLoadData reads and sets its CurrentDataRow and
	/// DisableKeys, and it sits on the FormStack only while Run executes.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Output engine for this pass; Run calls Generate on it at the end and then sets it to null.
	/// </summary>
	public KMPRuntime.Report.TextOutputEngine IODrukarkaEkranPlik;
	
	/// <summary>
	/// Owner program whose fields supply file paths and filter parameters and receive the values
	/// returned by the range-building program.
	/// </summary>
	[ParentProgram(false, true)]
	public PlusKaOpis_WYDR parent;


	// Tasks

	public Wydruk TaskWydruk;
	public Tworz_sumy TaskTworz_sumy;
	/// <summary>
	/// Created only when parent.v_Czy_Opcja is true; otherwise it stays null and the null checks in
	/// Terminate, CloseForm and ProcessKeys skip it.
	/// </summary>
	public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
	public IPlusiCentr ProgPlusiCentr;

	// Constructors

	public Selekcja()
	{
		RegisterFields();
	}

	public Selekcja(PlusKaOpis_WYDR parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}

	private void RegisterFields()
	{
		reflect = new KMPRuntime.Lang.FieldStack(this, false);
	}

	public static Selekcja Provide(PlusKaOpis_WYDR parentControl)
	{
		return new Selekcja(parentControl);
	}

	// Initialize Task

	private void TaskInitialize()
	{


        // Without the option flag the range-building step is skipped and the parent's parameters
        // are left as they are.
        if(parent.v_Czy_Opcja)
		{
			ProgPlusBudowanie_zakresu_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
			// Passes each filter bound as an od/do pair, the current user name in upper case and
			// the literal "M".
			ProgPlusBudowanie_zakresu_PROC.Run(
				parent.v_Plik_Opcja.Pelny_plik
				,parent.v0_rok.Rok
				,parent.P_mc.Miesiac
				,parent.P_rok.Rok
				,parent.P_ST.Tak_Nie_P
				,parent.P_WNP.Tak_Nie_P
				,parent.P_zakl_od.SY_zakladu_Z
				,parent.P_zakl_do.SY_zakladu_Z
				,parent.P_StanKosz_od.Konto_anal_
				,parent.P_StanKosz_do.Konto_anal_
				,parent.P_KRST_od
				,parent.P_KRST_do
				,parent.P_NrInw_od.S_Indeks
				,parent.P_NrInw_do.S_Indeks
				,parent.P_GrMaj_od.SySlownik
				,parent.P_GrMaj_do.SySlownik
				,parent.P_RoMaj_od.SySlownik
				,parent.P_RoMaj_do.SySlownik
				,parent.P_SSGW_od.SySlownik
				,parent.P_SSGW_do.SySlownik
				,parent.P_RodzDz_od.SySlownik
				,parent.P_RodzDz_do.SySlownik
				,parent.P_Typ_od.SySlownik
				,parent.P_Typ_do.SySlownik
				,parent.P_DzEkspl_od.Data
				,parent.P_DzEkspl_do.Data
				,KMPRuntime.Auth.Users.User(0).ToUpper()
				,parent.v_wybr_Opcja
				,parent.v_Czy_nacis_ESC
				,"M"
			);
			// Each argument is copied back from the called program's fields, so the parent holds
			// whatever values that program left, including PAR_Opcja into v_wybr_Opcja and P_Esc
			// into v_Czy_nacis_ESC.
			parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
			parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
			parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
			parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
			parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
			parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
			parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
			parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
			parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
			parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
			parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
			parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
			parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
			parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
			parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
			parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
			parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
			parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
			parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
			parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
			parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
			parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
			parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
			parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
			parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
			parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
			parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
			parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;

		}

		// An instance left from an earlier call is terminated before a new one replaces it.
		if(ProgPlusiCentr != null)
		{
			ProgPlusiCentr.Terminate();
		}

		ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiCentr>(this);

		ProgPlusiCentr.Run(
			"Proszę czekać"
		);
	}

	// Initialize Row

	private void RowInitialize()
	{
		// Tworz_sumy is created and run for each row before Wydruk; unlike Wydruk, an earlier
		// Tworz_sumy instance is replaced without a Terminate call.
		TaskTworz_sumy = Tworz_sumy.Provide(this);
		TaskTworz_sumy.Run();

		if(TaskWydruk != null)
		{
			TaskWydruk.Terminate();
		}

		TaskWydruk = Wydruk.Provide(this);
		TaskWydruk.Run();
	}

	// Initialize Database names

	private void InitDatabaseNames()
	{
		// Paths are trimmed before binding; Run resets both sources only after the output has been
		// generated.
		TableROB_Sumy_wydruku.SetSource(Strings.STrim(parent.v_plik_na_sumy.Pelny_plik));
		TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		
	}

	// Main Selection Cycle

	public virtual void Run()
	{
		executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
		// Output goes to the trimmed path held in parent.P_plik_LOS.
		IODrukarkaEkranPlik = new KMPRuntime.Report.TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		// Table sources are bound before TaskInitialize and the row loop, which run the child
		// tasks.
		InitDatabaseNames();

		TaskInitialize();
		

		// Stops as soon as RowLoadData returns false; ApplicationEvents runs after each row's
		// tasks.
		for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}
		// Children are terminated and their forms closed before the control leaves the FormStack
		// and before the output is generated.
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);

		if(IODrukarkaEkranPlik != null)
		{
			IODrukarkaEkranPlik.Generate();
		}
		IODrukarkaEkranPlik = null;
		RalsaDex.TableROB_Sumy_wydruku.ResetSource();
		RalsaDex.TableROB_Opcje.ResetSource();
	}

	// Terminate Selection

	public virtual void Terminate()
	{
		// Only instances that were created are terminated; CloseForm then closes their forms in
		// the same order.
		if(TaskWydruk != null)
		{
			TaskWydruk.Terminate();
		}
		if(TaskTworz_sumy != null)
		{
			TaskTworz_sumy.Terminate();
		}
		if(ProgPlusBudowanie_zakresu_PROC != null)
		{
			ProgPlusBudowanie_zakresu_PROC.Terminate();
		}
		if(ProgPlusiCentr != null)
		{
			ProgPlusiCentr.Terminate();
		}
		CloseForm();
	}

	// Close Forms

	public virtual void CloseForm()
	{
		if(TaskWydruk != null)
		{
			TaskWydruk.CloseForm();
		}
		if(TaskTworz_sumy != null)
		{
			TaskTworz_sumy.CloseForm();
		}
		if(ProgPlusBudowanie_zakresu_PROC != null)
		{
			ProgPlusBudowanie_zakresu_PROC.CloseForm();
		}
		if(ProgPlusiCentr != null)
		{
			ProgPlusiCentr.CloseForm();
		}

	}

	// Load record

	public virtual bool RowLoadData(int RowNumber)
	{
		// Keys stay disabled while a row loads and are enabled again on every return path.
		executionControl.DisableKeys = true;
		bool PlusNextRecord;
		bool PlusEsc = true;
		// PlusEsc is already true, so the || short-circuits and Keyboard.PoolEscKey is not called.
		PlusEsc = PlusEsc || Keyboard.PoolEscKey();
		// Hence any call made once CurrentDataRow is not -1 returns false. Example: with
		// CurrentDataRow at -1, row 0 loads, CurrentDataRow becomes 0 and true is returned; the
		// next call, for row 1, returns false.
		if(executionControl.CurrentDataRow != -1)
		{
			if(PlusEsc)
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		// DataInitialize always returns true, so reaching this point means the method returns
		// true.
		PlusNextRecord = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if(PlusNextRecord)
		{
			executionControl.DisableKeys = false;
			return true;
		}
		else
		{
			executionControl.DisableKeys = false;
			return false;
		}

	}

	private bool DataInitialize(int RowNumber)
	{

		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack)
	{
	// Key handling is forwarded only to Tworz_sumy and the range-building program; the result is
	// false whatever they return.
	if(TaskTworz_sumy != null)
	{
		TaskTworz_sumy.ProcessKeys(sendKeyBack);
	}
	if(ProgPlusBudowanie_zakresu_PROC != null)
	{
		ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
	}
	return false;
	}
}
}
