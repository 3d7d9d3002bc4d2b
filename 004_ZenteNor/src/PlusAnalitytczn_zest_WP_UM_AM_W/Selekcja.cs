/*
 * Runs a batch stage of the parent report that shares all its settings through the parent object.
 * Run creates an execution control and a text output engine for the file named by
 * parent.P_plik_LOS, points TableROB_Opcje at the option file, and calls TaskInitialize.
 * TaskInitialize may run the range-building procedure, copying its results back into the parent,
 * and then starts a progress program. Each loaded row starts a fresh Wydruk task. At the end the
 * children are terminated, the control is removed, the output is generated and the table source is
 * reset.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using NLang=KMPRuntime.Lang;
using NAuth=KMPRuntime.Auth;
using RalsaDex;
using System.Collections.Generic;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
		public class Selekcja
		{
				public ExecutionControl executionControl;
				public KMPRuntime.Lang.FieldStack reflect;
				public TextOutputEngine IODrukarkaEkranPlik;
				/// <summary>
				/// These hold the backing value and change flag for v_sa_bledy. The flag is set
				/// only by the property setter and is cleared by ResetDirty.
				/// </summary>
				public bool field_v_sa_bledy;
				public bool isDirty_v_sa_bledy;
				/// <summary>
				/// Only the constructor taking the parent sets this field. Run, TaskInitialize and
				/// InitDatabaseNames all read through it, so none of them works when it is null.
				/// </summary>
				[KMPRuntime.Attribute.ParentProgram(false, true)]
				public PlusAnalitytczn_zest_WP_UM_AM_W parent;
				public Wydruk TaskWydruk;
				public AllPrograms.IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
				public AllPrograms.IPlusiCentr ProgPlusiCentr;
				private EventHandler updateHandler_v_sa_bledy;

//  Stale
				private const string format_v_sa_bledy="X";
				public Selekcja()
				{
						RegisterFields();
				}

				public Selekcja(PlusAnalitytczn_zest_WP_UM_AM_W parentControl)
				{
						parent=parentControl;
						RegisterFields();
				}

				public virtual String Formatv_sa_bledy
				{
						get {
								return format_v_sa_bledy;
						}
				}

				public virtual bool v_sa_bledy
				{
						get {
								return field_v_sa_bledy;
						}

						// Only a real change stores the value, marks it dirty and raises
						// eventUpdate_v_sa_bledy with this as sender and null arguments. Assigning
						// true when it is already true does nothing.
						set {
								if (field_v_sa_bledy!=value) {
										field_v_sa_bledy=value;
										isDirty_v_sa_bledy=true;
										if (updateHandler_v_sa_bledy!=null)
												updateHandler_v_sa_bledy(this, null);
								}
						}

				}

				/// <summary>
				/// Text view converted with the constant format both ways; the setter goes through
				/// the property, so a parsed change also sets the dirty flag and fires the event.
				/// </summary>
				public virtual String v_sa_bledy_String
				{
						get {
								return Language.Str(v_sa_bledy, format_v_sa_bledy);
						}

						set {
								v_sa_bledy=Language.ValBool(value,format_v_sa_bledy, null, false);
						}

				}

				/// <summary>
				/// Adding and removing handlers is synchronized on the instance, so concurrent
				/// subscriptions do not lose each other's delegates.
				/// </summary>
				public event EventHandler eventUpdate_v_sa_bledy
				{
						[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
						add {
								updateHandler_v_sa_bledy+=value;
						}

						[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
						remove {
								updateHandler_v_sa_bledy-=value;
						}

				}


				/// <summary>
				/// Registers the field as "v-sa bledy" with four delegates: a getter, a setter
				/// through the property, a raw setter that writes the field with no dirty flag or
				/// event, and a dirty-flag query.
				/// </summary>
				private void RegisterFields()
				{
						reflect=new NLang.FieldStack(this, false);
						reflect.Register("v-sa bledy", null, typeof(bool), delegate
								{
										return v_sa_bledy;
								}
						, delegate (object val)
								{
										v_sa_bledy=(bool)val;
								}
						, delegate (object val)
								{
										field_v_sa_bledy=(bool)val;
								}
						, delegate
								{
										return isDirty_v_sa_bledy;
								}
						);
				}

				private void ResetDirty()
				{
						isDirty_v_sa_bledy=false;
				}

				public static Selekcja Provide(PlusAnalitytczn_zest_WP_UM_AM_W parentControl)
				{
						return new Selekcja(parentControl);
				}

				private void TaskInitialize()
				{
						// The procedure receives the parent's file, period, flags and from-to
						// ranges, the current user name in upper case and "M". Every parent value
						// passed is then copied back from the procedure's results, so the
						// procedure can change them.
						if (parent.v_Czy_Opcja) {
								ProgPlusBudowanie_zakresu_PROC=ClassRepository.Repository.Provide<AllPrograms.IPlusBudowanie_zakresu_PROC>(this);
								ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
								//Wynik procedury
								parent.v_Plik_Opcja.Pelny_plik=ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
								parent.v0_rok.Rok=ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
								parent.P_mc.Miesiac=ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
								parent.P_rok.Rok=ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
								parent.P_ST.Tak_Nie_P=ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
								parent.P_WNP.Tak_Nie_P=ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
								parent.P_zakl_od.SY_zakladu_Z=ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
								parent.P_zakl_do.SY_zakladu_Z=ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
								parent.P_StanKosz_od.Konto_anal_=ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
								parent.P_StanKosz_do.Konto_anal_=ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
								parent.P_KRST_od=ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
								parent.P_KRST_do=ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
								parent.P_NrInw_od.S_Indeks=ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
								parent.P_NrInw_do.S_Indeks=ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
								parent.P_GrMaj_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
								parent.P_GrMaj_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
								parent.P_RoMaj_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
								parent.P_RoMaj_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
								parent.P_SSGW_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
								parent.P_SSGW_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
								parent.P_RodzDz_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
								parent.P_RodzDz_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
								parent.P_Typ_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
								parent.P_Typ_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
								parent.P_DzEkspl_od.Data=ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
								parent.P_DzEkspl_do.Data=ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
								parent.v_wybr_Opcja=ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
								parent.v_Czy_nacis_ESC=ProgPlusBudowanie_zakresu_PROC.P_Esc;
						}
						// An earlier progress program is terminated before a new one is provided,
						// so this field holds at most one.
						if (ProgPlusiCentr!=null)
								ProgPlusiCentr.Terminate();
						ProgPlusiCentr=ClassRepository.Repository.Provide<AllPrograms.IPlusiCentr>(this);
						ProgPlusiCentr.Run("Proszę czekać");
				}


				/// <summary>
				/// Runs once per loaded row: it stops the previous Wydruk task, if any, and runs a
				/// new one bound to this Selekcja.
				/// </summary>
				private void RowInitialize()
				{
						if (TaskWydruk!=null)
								TaskWydruk.Terminate();
						TaskWydruk=Wydruk.Provide(this);
						TaskWydruk.Run();
				}
				
				/// <summary>
				/// The path is trimmed before use; Run undoes this with ResetSource at the end.
				/// </summary>
				private void InitDatabaseNames()
				{
						TableROB_Opcje.SetSource(NLang.Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
				}
				
				public virtual void Run()
				{
						executionControl=new ExecutionControl('Q',true,true,true,true);
						IODrukarkaEkranPlik=new TextOutputEngine(this, NLang.Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
						FormStack.Stack.Add(executionControl);
						InitDatabaseNames();
						TaskInitialize();
						for (int RowNumber=0;RowLoadData(RowNumber);RowNumber++) {
								RowInitialize();
								executionControl.ApplicationEvents();
						}
						// Children are stopped and the control leaves the form stack before the
						// engine generates its collected output; the engine is then dropped and
						// the table source restored.
						this.Terminate();
						FormStack.Stack.Remove(executionControl);
						if (IODrukarkaEkranPlik!=null)
								IODrukarkaEkranPlik.Generate();
						IODrukarkaEkranPlik=null;
						TableROB_Opcje.ResetSource();
				}
				
				/// <summary>
				/// Each child is null-checked because the range procedure exists only if
				/// parent.v_Czy_Opcja was set, and the others only after TaskInitialize or a row
				/// has run; CloseForm then closes their forms.
				/// </summary>
				public virtual void Terminate()
				{
						if (TaskWydruk!=null)
								TaskWydruk.Terminate();
						if (ProgPlusBudowanie_zakresu_PROC!=null)
								ProgPlusBudowanie_zakresu_PROC.Terminate();
						if (ProgPlusiCentr!=null)
								ProgPlusiCentr.Terminate();
						CloseForm();
				}
				
				public virtual void CloseForm()
				{
						if (TaskWydruk!=null)
								TaskWydruk.CloseForm();
						if (ProgPlusBudowanie_zakresu_PROC!=null)
								ProgPlusBudowanie_zakresu_PROC.CloseForm();
						if (ProgPlusiCentr!=null)
								ProgPlusiCentr.CloseForm();
				}
				
				/// <summary>
				/// Keys are disabled while a row loads and re-enabled on every return. skip starts
				/// true, so once CurrentDataRow holds a row number the method returns false at
				/// once. Starting from -1, row 0 is loaded, recorded and accepted, since
				/// DataInitialize returns true, and the call for row 1 ends the loop.
				/// </summary>
				public virtual bool RowLoadData(int RowNumber)
				{
						executionControl.DisableKeys=true;
						bool ret;
						bool skip=true;
						skip=skip||Keyboard.PoolEscKey();
						if (executionControl.CurrentDataRow!=-1) {
								if (skip) {
										executionControl.DisableKeys=false;
										return false;
								}
						}
						ret=DataInitialize(RowNumber);
						executionControl.CurrentDataRow=RowNumber;
						if (ret) {
								ResetDirty();
								executionControl.DisableKeys=false;
								return true;
						}
						ResetDirty();
						executionControl.DisableKeys=false;
						return false;
				}
				private bool DataInitialize(int RowNumber)
				{
						return true;
				}
				/// <summary>
				/// Passes keys on to the range-building procedure when it exists and always returns
				/// false, whatever that call returns.
				/// </summary>
				public virtual bool ProcessKeys(bool sendKeyBack)
				{
						if (ProgPlusBudowanie_zakresu_PROC!=null)
								ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
						return false;
				}

		}
}
