/*
 * Sets up the data sources behind this asset-depreciation window and drives its modal run and
 * teardown. InitDatabase builds a main filtered and sorted query over the depreciation table, with
 * bounds taken from the grandparent form's selections, plus two record lookups keyed by KRST and
 * NrInw. Run wires the ExecutionControl callbacks, shows the dialog and resets the shared
 * ROB_KASTRA source once it returns. Terminate, OnClosed and CloseForm call one another, and the
 * IsTerminating and IsOnClosed flags stop that from repeating or closing the window twice.
 * RowLoadData loads one row and binds controls unless the grandparent's ESC flag is set.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;

using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    	/// <summary>
    	/// Summary description for Tworz_rob.
    	/// </summary>
    	public partial class Tworz_rob : System.Windows.Forms.Form
    	{
        		/// <summary>
        		/// Inicjalizacja bazy danych.
        		/// </summary>
         private void InitDatabase()
        		{
            			executionControl.RestoreCurrentMode();
            			
            			//инициализация базы для таблицы tableAMNKaSTra
            			tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaPod,WspPodwPod,LiczUmAm,MetodaPod,BlokadaPod,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,AmBilNarast,AmPodNarast,UmRozCzRR,WskRozchCa,AmBilBiezRR,AmBilKorRR,AmBilBiezMM,AmBilKorMM,MetodaBil,WspPodwBil,StopaBil,BlokadaBil,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmPodRozOgRR,AmPodRozOgMM,WspSkupNskup");
            			// The table is created after SetFields, so it is built over the field list
            			// just given.
            			tableAMNKaSTra.CreateTable();
            			// Each ...Option parameter switches off its bound: when it equals 1, that
            			// OR branch is true and the row passes whatever its column holds. Year,
            			// month, plant, KRST and WskWNP bounds are always applied, and DzEkspl has
            			// an optional lower bound but an always applied upper bound.
            			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
            			// A custom sort from the execution control takes precedence. Otherwise
            			// P_Klucz picks the key index: "A" gives 8, "B" gives 1, "C" gives 3 and
            			// any other value gives 5. For example, P_Klucz "C" calls GetKey(3, true).
            			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 8 : (Strings.StrEquals(parent.parent.P_Klucz, "B") ? 1 : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3 : 5)), true));
            			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            			// GetSource can return null, and then no parameters are added and
            			// InitSource is not called.
            			if (DataSourcetableAMNKaSTra != null)
                {
                				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
                				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
                				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
                				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
                				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
                				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
                				// Dictionary bounds go through AddOption, whose names match the
                				// filter's ...MinOption and ...MaxOption switches. Each lower
                				// bound is wrapped in CondValue, conditioned on the "from"
                				// selection not being the empty string, while the upper bound is
                				// passed as it stands.
                				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), (object)parent.parent.P_GrMaj_od.SySlownik)));
                				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
                				DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), (object)parent.parent.P_RoMaj_od.SySlownik)));
                				DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
                				DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), (object)parent.parent.P_SSGW_od.SySlownik)));
                				DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
                				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), (object)parent.parent.P_RodzDz_od.SySlownik)));
                				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
                				DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), (object)parent.parent.P_Typ_od.SySlownik)));
                				DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
                				// The lower date bound is conditioned on the date differing from
                				// new DateTime(0L), the zero-tick value, and goes through
                				// AddOption like the dictionary bounds.
                				DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L), (object)parent.parent.P_DzEkspl_od.Data)));
                				// The upper date bound uses AddQuery, not AddOption, so it has no
                				// switch and always limits DzEkspl.
                				DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
                				// The two check boxes set the WskWNP range. P_ST checked with
                				// P_WNP unchecked gives false to false, so only rows with WskWNP
                				// false pass. P_ST unchecked with P_WNP checked gives true to
                				// true. Both checked spans false to true.
                				DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP((!parent.parent.P_ST.Tak_Nie_P ? 1 : 0) != 0));
                				DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0));
                				// These plain Add entries carry values from the parent form and
                				// from this form's fields under names that spell where they come
                				// from. The filter string refers to none of them.
                				DataSourcetableAMNKaSTra.Add("parent_parent_P_narast_Tak_Nie_P", (object)parent.parent.P_narast.Tak_Nie_P);
                				DataSourcetableAMNKaSTra.Add("v_WP_BO_S_Kwota", (object)v_WP_BO.S_Kwota);
                				DataSourcetableAMNKaSTra.Add("v_WP_Przych_S_Kwota", (object)v_WP_Przych.S_Kwota);
                				DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodow_pop_Tak_Nie_P", (object)parent.parent.P_Rozchodow_pop.Tak_Nie_P);
                				DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", (object)parent.parent.P_GrWNP.SySlownik);
                				DataSourcetableAMNKaSTra.Add("v_war_ampodambil", (object)v_war_ampodambil);
                				DataSourcetableAMNKaSTra.Add("v_war_calk_amortyz", (object)v_war_calk_amortyz);
                				DataSourcetableAMNKaSTra.Add("parent_parent_v_czy_opcja", (object)parent.parent.v_czy_opcja);
                				DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", (object)v_jest_w_opcji);
                				// InitSource runs only after every query, option and plain value
                				// has been attached.
                				DataSourcetableAMNKaSTra.InitSource();
            			}
            			//инициализация базы для таблицы tableROB_Opcje
            			tableROB_OpcjeLink76.SetFields("KRST,NrInw");
            			tableROB_OpcjeLink76.CreateTable();
            			// The options lookup matches one record exactly by KRST and NrInw, ordered
            			// by key 1. No query values are attached at this point.
            			tableROB_OpcjeLink76.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            			tableROB_OpcjeLink76.SetOrder(tableROB_OpcjeLink76.GetKey(1, true));
            			DataSource76tableROB_Opcje = tableROB_OpcjeLink76.GetSource();
            			//инициализация базы для таблицы tableROB_KASTRA
            			tableROB_KASTRALink81.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaPod,WspPodwPod,LiczUmAm,MetodaPod,BlokadaPod,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmBilNarast,AmPodNarast,UmRozCzRR,WskRozchCa,AmPodRozOgRR,AmPodRozOgMM,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,StopaBil,WspPodwBil,MetodaBil,BlokadaBil,Kol20,Kol21,WspSkupNskup,SyMod,RachBilPod,StopaUstBil,StopaUstPod,OdpisBil,OdpisPod,WPRozCzMM,UmRozCzMM,AmBilBORR,AmBilRozCzRR,AmBilBOMM,AmBilRozCzMM,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRodzWNP1,SyDost,SyDotacji,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskModOpis,DzZakup,DzPrzych,DzRozch,RokProd,MiesProd,NrFabr,IloCzSkl,IloKontMPK,Komentarz");
            			tableROB_KASTRALink81.CreateTable();
            			// The KASTRA lookup narrows the same KRST and NrInw match to one year and
            			// month, and, like the options lookup, attaches no values here.
            			tableROB_KASTRALink81.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            			tableROB_KASTRALink81.SetOrder(tableROB_KASTRALink81.GetKey(1, true));
            			DataSource81tableROB_KASTRA = tableROB_KASTRALink81.GetSource();
        		}
        		/// <summary>
        		/// Glowna procedura systemu Opcjownik.
        		/// </summary>
        		public virtual void Run()
        		{
            			// The flow, form-init and terminate callbacks are all assigned before
            			// ShowDialog, so the execution control has them from the moment the dialog
            			// opens.
            			executionControl = new ExecutionControl('M', true, true, true, true);
            			executionControl.Flow = new GUIFlowControl(PerformGUI);
            			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            			// Update handlers registered here are removed again by
            			// UnregisterUpdateHandlers in Terminate.
            			RegisterUpdateHandlers();
            			executionControl.ShowDialog(this);
            			// This runs after the modal dialog returns and resets the source held on
            			// the RalsaDex.TableROB_KASTRA type itself, not on this form's link field.
            			RalsaDex.TableROB_KASTRA.ResetSource();
        		}
        		/// <summary>
        		/// Procedura zakonczenia systemu Opcjownik.
        		/// </summary>
        		public virtual void Terminate()
        		{
            			// Terminate can be reached both as the execution control's TerminateMethod
            			// and from OnClosed. The flag makes any second call return at once.
            			if(executionControl.IsTerminating )
            				return;
            			executionControl.IsTerminating = true;
            			// Row and task finalization run before the sub-programs are terminated and
            			// before the handlers and form are released.
            			RowFinalize();
            			TaskFinalize();
            			// Each sub-program is terminated only if its reference has been set.
            			if(TaskNarast != null )
            				TaskNarast.Terminate();
            			if(ProgiTN_decyzja != null )
            				ProgiTN_decyzja.Terminate();
            			// Once inactive, the window's click handler no longer moves focus.
            			executionControl.IsActive = false;
            			UnregisterUpdateHandlers();
            			CloseForm();
            			// Each source reference is cleared and its table link's identity reset,
            			// pairing with the GetSource calls in InitDatabase.
            			DataSourcetableAMNKaSTra = null;
            			tableAMNKaSTra.ResetIdentity();
            			DataSource76tableROB_Opcje = null;
            			tableROB_OpcjeLink76.ResetIdentity();
            			DataSource81tableROB_KASTRA = null;
            			tableROB_KASTRALink81.ResetIdentity();
        		}
        		/// <summary>
        		/// Procedura zamkniecia okna.
        		/// </summary>
        		protected override void OnClosed(System.EventArgs e)
        		{
            			// The flag is set before Terminate so that CloseForm, reached through
            			// Terminate, does not call Close on a window that is already closing.
            			executionControl.IsOnClosed = true;
            			Terminate();
            			// Focus goes back to the parent window before the base close processing
            			// runs.
            			KMPRuntime.Lang.Runtime.FocusParent(this);
            			base.OnClosed(e);
        		}
        		/// <summary>
        		/// Procedura zamkniecia sub programow.
        		/// </summary>
        		public virtual void CloseForm()
        		{
            			// Sub-program windows are closed before this one.
            			if (TaskNarast != null)
            				TaskNarast.CloseForm();
            			if (ProgiTN_decyzja != null)
            				ProgiTN_decyzja.CloseForm();
            			// When termination starts from the flow rather than from the window, this
            			// Close raises OnClosed, whose own Terminate call then returns early
            			// because IsTerminating is already set.
            			if(Visible && !executionControl.IsOnClosed )
            				Close();
        		}
        		/// <summary>
        		/// Procedura click okna.
        		/// </summary>
        		private void Tworz_rob_Click(object sender, System.EventArgs e)
        		{
            			// The click returns focus to the current control only while the execution
            			// control is active.
            			if(executionControl.IsActive)
            				executionControl.FocusCurrent();
        		}
        		/// <summary>
        		/// Procedura ladujaca dane rekordu do obszaru pamieci i formy.
        		/// </summary>
        		public virtual bool RowLoadData(int RowNumber)
        		{
            			// Keys are disabled and control binding is off while DataInitialize fills
            			// the row data.
            			executionControl.DisableKeys = true;
            			executionControl.BindControls = false;
            			// CurrentDataRow is set whether or not DataInitialize succeeds.
            			bool flag = DataInitialize(RowNumber);
            			executionControl.CurrentDataRow = RowNumber;
            			// The grandparent's ESC flag is read after DataInitialize, so a value set
            			// while the row was loading still counts.
            			bool v_Czy_nacis_ESC = parent.parent.v_Czy_nacis_ESC;
            			executionControl.BindControls = true;
            			if(flag && !v_Czy_nacis_ESC)
                {
                				// BindControls runs twice, once with keys still disabled and once
                				// after they are enabled. The method returns true only when the
                				// row loaded and ESC was not pressed.
                				BindControls();
                				executionControl.DisableKeys = false;
                				BindControls();
                				return true;
			               }
            			// On failure or ESC, keys are enabled again, controls are left unbound for
            			// this row and false is returned.
            			executionControl.DisableKeys = false;
            			return false;
        		}
            } // Tworz_rob
}//AMor.PlusAnalityczne_zest_odpisow_PR
