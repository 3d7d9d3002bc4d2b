/*
 * Drives a modal browse over the tableAMNKaSTra rows, with six linked tables, and launches helper
 * tasks and programs from keys or menu actions. Run wires the flow delegates into a fresh
 * ExecutionControl and shows the dialog. InitDatabase sets the fields, filters, order and query
 * parameters for every table. RowLoadData finalizes the previous row, loads the new one and
 * re-arms it through RowInitialize; RowFinalize writes the row back. Terminate, OnClosed and
 * CloseForm call each other, and the IsTerminating and IsOnClosed flags stop that chain from
 * running twice.
 */
#region Using directives

using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

using ZenteNor.P_KaOpis_PRZEG;
#endregion Using directives

namespace ZenteNor.P_KaOpis_PRZEG
{
	public partial class Browse : Form
	{
		#region Task Life Cycle

		/// <summary>
		/// Ends the active session. vs_sa_rekordy is set in this file only by RowInitialize, to
		/// true, so while it stays false the "no records in the selected month" message program is
		/// run before IsActive is cleared.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// Terminate calls this method and then clears IsActive again, so any repeated call
			// returns here and the message shows at most once per activation.
			if (!executionControl.IsActive) return;

            if (!vs_sa_rekordy)
            {
                // The provided program is kept in a field so that Terminate and CloseForm can shut
                // it down later.
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak rekordów w wybranym miesiącu");
                ProcessKeys(true);
            }

            executionControl.IsActive = false;
		}// TaskFinalize()

		/// <summary>
		/// Called by RowLoadData only after DataInitialize succeeds, so reaching it means at least
		/// one row was loaded.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord re-arms RowFinalize, whose guard returns while the flag is
			// true.
			executionControl.FinalizeRecord = false; recordInitControl.Visible = false;

            vs_sa_rekordy = true;
 
             ProcessKeys(true);

 
		}// RowInitialize()

		/// <summary>
		/// Runs from RowLoadData before it moves to another row and again from Terminate. The flag
		/// makes it write each loaded row once. If a load fails, RowInitialize is not reached,
		/// FinalizeRecord stays true, and the later call from Terminate writes nothing.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;

			// In dictionary mode the parent's return fields take the current row's KRST and NrInw
			// on every finalize, so after the last finalized row the parent holds that row's
			// values.
			if (parent.P_Czy_slownik)
			{
				parent.RET_KRST.KRST = (Int32)tableAMNKaSTra.KRST;
				parent.RET_NrInw.S_Indeks = tableAMNKaSTra.NrInw;
			}


			ProcessKeys(true);
			// The update and create checks are separate ifs, not else-if. Only the main table
			// switches between Update and Insert; the linked tables are updated in both modes.
			if (executionControl.IsUpdateMode)
			{
				tableAMNKaSTra.Update();

				tableDokPrzerzLink1.Update();

				tableAMCzSklLink13.Update();

				tableKaOpisLink59.Update();

				tableDefKontMPKLink81.Update();

				tableDefZdarzMPKLink93.Update();

				tableKaOpisLink110.Update();

            }
			if (executionControl.IsCreateMode)
			{
				tableAMNKaSTra.Insert();

				tableDokPrzerzLink1.Update();

				tableAMCzSklLink13.Update();

				tableKaOpisLink59.Update();

				tableDefKontMPKLink81.Update();

				tableDefZdarzMPKLink93.Update();

				tableKaOpisLink110.Update();

            }
        }// RowFinalize()

		#endregion Task Life Cycle

		#region Events

		/// <summary>
		/// Menu action 7 and key F7 run identical code, so a change to one must be copied to the
		/// other. The current row's numeric fields are cast to Int32 for the call.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_7()
		{
			ProgKartotekaOpisowa = ClassRepository.Repository.Provide<IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.v0_Rok.Rok, (Int32)tableAMNKaSTra.KRST, tableAMNKaSTra.NrInw, tableAMNKaSTra.Nazwa, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyStan, (Int32)tableAMNKaSTra.SyMod, "", 0, false);
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_7()

		public virtual void EventCustomKeyF7()
		{
			ProgKartotekaOpisowa = ClassRepository.Repository.Provide<IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.v0_Rok.Rok, (Int32)tableAMNKaSTra.KRST, tableAMNKaSTra.NrInw, tableAMNKaSTra.Nazwa, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyStan, (Int32)tableAMNKaSTra.SyMod, "", 0, false);
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF7()

		/// <summary>
		/// Action 11 and Shift+F5 share this body. The new Narastaj_ instance replaces the field
		/// without terminating an earlier one.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_11()
		{
			TaskNarastaj_ = Narastaj_.Provide(this);
			TaskNarastaj_.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_11()

		public virtual void EventCustomKeyF5Shift()
		{
			TaskNarastaj_ = Narastaj_.Provide(this);
			TaskNarastaj_.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF5Shift()

        /// <summary>
        /// Any earlier Szukaj instance is terminated before a new one is provided, so the field
        /// always refers to the only live instance. Shift+F7 repeats this body.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_17()
		{
			if (TaskSzukaj != null) TaskSzukaj.Terminate();
            TaskSzukaj = Szukaj.Provide(this);
            TaskSzukaj.Run();
            ProcessKeys(true);
            ProcessKeys(true);

		} // EventCustomActivationUser_Action_17()

        public virtual void EventCustomKeyF7Shift()
		{
			if (TaskSzukaj != null) TaskSzukaj.Terminate();
			TaskSzukaj = Szukaj.Provide(this);
			TaskSzukaj.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF7Shift()

		/// <summary>
		/// Action 16 and Shift+F6 pass the row's year, month, KRST, NrInw and Nazwa along with
		/// fixed arguments, including "V" and DateTime.MinValue dates.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_16()
		{
			ProgCzesci_skladowe = ClassRepository.Repository.Provide<ICzesci_skladowe>(this);
			ProgCzesci_skladowe.Run(parent.v0_Rok.Rok, (Int32)tableAMNKaSTra.Rok, (Int32)tableAMNKaSTra.Miesiac, (Int32)tableAMNKaSTra.KRST, tableAMNKaSTra.NrInw, "V", 0, 0, tableAMNKaSTra.Nazwa, "", DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, false, 0.00M, 0.00M, 0, 0);
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_16()

		public virtual void EventCustomKeyF6Shift()
		{
			ProgCzesci_skladowe = ClassRepository.Repository.Provide<ICzesci_skladowe>(this);
			ProgCzesci_skladowe.Run(parent.v0_Rok.Rok, (Int32)tableAMNKaSTra.Rok, (Int32)tableAMNKaSTra.Miesiac, (Int32)tableAMNKaSTra.KRST, tableAMNKaSTra.NrInw, "V", 0, 0, tableAMNKaSTra.Nazwa, "", DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, false, 0.00M, 0.00M, 0, 0);
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF6Shift()

		/// <summary>
		/// Parameters travel both ways: the parent's SySlownik and Operator go in, and after Run
		/// returns the program's PAR_ values are copied back. The copy-back must stay after Run. F6
		/// repeats this body.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_6()
		{
			ProgPlusKaOpis_WYDR = ClassRepository.Repository.Provide<IPlusKaOpis_WYDR>(this);
			ProgPlusKaOpis_WYDR.Run(parent.P_Baza.SySlownik, parent.P_Ident.Operator);
			parent.P_Baza.SySlownik = ProgPlusKaOpis_WYDR.PAR_Baza.SySlownik;
			parent.P_Ident.Operator = ProgPlusKaOpis_WYDR.PAR_Ident_.Operator;
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_6()

		public virtual void EventCustomKeyF6()
		{
			ProgPlusKaOpis_WYDR = ClassRepository.Repository.Provide<IPlusKaOpis_WYDR>(this);
			ProgPlusKaOpis_WYDR.Run(parent.P_Baza.SySlownik, parent.P_Ident.Operator);
			parent.P_Baza.SySlownik = ProgPlusKaOpis_WYDR.PAR_Baza.SySlownik;
			parent.P_Ident.Operator = ProgPlusKaOpis_WYDR.PAR_Ident_.Operator;
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF6()

		/// <summary>
		/// Like Szukaj, any earlier Klucz instance is terminated before a replacement is created.
		/// F9 repeats this body.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_9()
		{
			if (TaskKlucz != null) TaskKlucz.Terminate();
			TaskKlucz = Klucz.Provide(this);
			TaskKlucz.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_9()

		public virtual void EventCustomKeyF9()
		{
			if (TaskKlucz != null) TaskKlucz.Terminate();
			TaskKlucz = Klucz.Provide(this);
			TaskKlucz.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF9()

		public virtual void EventCustomActivationUser_Action_8()
		{
			ProgP_F8_Konta_MPK = ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(this);
			ProgP_F8_Konta_MPK.Run(parent.v0_Rok.Rok, "", 0, "", false, (Int32)tableAMNKaSTra.KRST, tableAMNKaSTra.NrInw, tableAMNKaSTra.Nazwa, tableAMNKaSTra.LiczUmAm, tableAMNKaSTra.RachBilPod);
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_8()

		public virtual void EventCustomKeyF8()
		{
			ProgP_F8_Konta_MPK = ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(this);
			ProgP_F8_Konta_MPK.Run(parent.v0_Rok.Rok, "", 0, "", false, (Int32)tableAMNKaSTra.KRST, tableAMNKaSTra.NrInw, tableAMNKaSTra.Nazwa, tableAMNKaSTra.LiczUmAm, tableAMNKaSTra.RachBilPod);
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF8()

		/// <summary>
		/// Action 3 and F3 provide a fresh Filtr task each time and overwrite the field.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_3()
		{
			TaskFiltr = Filtr.Provide(this);
			TaskFiltr.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomActivationUser_Action_3()

		public virtual void EventCustomKeyF3()
		{
			TaskFiltr = Filtr.Provide(this);
			TaskFiltr.Run();
			ProcessKeys(true);
			ProcessKeys(true);

		} // EventCustomKeyF3()

		#endregion Events

		#region Preparation Database

		/// <summary>
		/// Each table gets its field list, then CreateTable, then a where filter and an order, and
		/// last a data source. Query parameters are bound only for the main source, and only when
		/// GetSource returns non-null.
		/// </summary>
		private void InitDatabase()
		{
			tableAMNKaSTra.SetFields("IloCzSkl,KRST,NrInw,Nazwa,Rok,Miesiac,DSP,SyRodzWNP,SyZak,SyStan,SyMod,WPBrutto,WPPrzychRR,WPRozOgRR,UmNarast,WPPrzychMM,WPRozOgMM,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,DotacNKUPNarast,UlgaInwNarast,DzEkspl,DzZakup,DzPrzych,DzRozch,WPBORR,WPBOMM,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,UmBORR,UmBOMM,UmBiezRR,UmKorRR,UmRozCzRR,SyGoWy,WskRozchCa,RokProd,MiesProd,NrFabr");
			tableAMNKaSTra.CreateTable();
			// Rows must match the year and a month range. The name condition is true when the
			// trimmed filter text is empty; otherwise SQL Server patindex with '%' on both sides
			// makes it a substring match on Nazwa.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac >= @MiesiacMin) AND (Miesiac <= @MiesiacMax) AND ((ltrim(rtrim(@parent_v_Filtr_NZ_asortymentu)) = '') OR (patindex ('%' + ltrim(rtrim(@parent_v_Filtr_NZ_asortymentu)) + '%', Nazwa) > 0))");
			// A custom sort takes precedence. Without one, the sort key comes from the parent's
			// key number v_klucz.
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(parent.v_klucz, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null)
			{
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.v_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.v_Rok.Rok));
				// Key numbers 1, 5 and 8 narrow the range to the selected month. For example,
				// v_klucz 5 with month 3 gives MiesiacMin and MiesiacMax both 3, while v_klucz 2
				// gives 0 to 12, the whole year.
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((parent.v_klucz == 1 || parent.v_klucz == 5 || parent.v_klucz == 8 ? parent.v_Mc.Miesiac : 0)));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((parent.v_klucz == 1 || parent.v_klucz == 5 || parent.v_klucz == 8 ? parent.v_Mc.Miesiac : 12)));
				DataSourcetableAMNKaSTra.Add("parent_v_Filtr_NZ_asortymentu", parent.v_Filtr.NZ_asortymentu);
				DataSourcetableAMNKaSTra.InitSource();
			}

			// Each linked table is filtered by exact equality on the current record's key columns
			// through its @...Min parameters.
			tableDokPrzerzLink1.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
			tableDokPrzerzLink1.CreateTable();
			tableDokPrzerzLink1.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
			tableDokPrzerzLink1.SetOrder(tableDokPrzerzLink1.GetKey(1, false));
			DataSource1tableDokPrzerz = tableDokPrzerzLink1.GetSource();

			tableAMCzSklLink13.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Ilo");
			tableAMCzSklLink13.CreateTable();
			tableAMCzSklLink13.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMCzSklLink13.SetOrder(tableAMCzSklLink13.GetKey(1, true));
			DataSource13tableAMCzSkl = tableAMCzSklLink13.GetSource();

			tableKaOpisLink59.SetFields("RokS,KRST,NrInw,Opis1,Opis2,Opis3,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,Pow,Kub,Pojemnosc,SyZak,SyStan,SyMod");
			tableKaOpisLink59.CreateTable();
			tableKaOpisLink59.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink59.SetOrder(tableKaOpisLink59.GetKey(1, true));
			DataSource59tableKaOpis = tableKaOpisLink59.GetSource();

			tableDefKontMPKLink81.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
			tableDefKontMPKLink81.CreateTable();
			tableDefKontMPKLink81.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableDefKontMPKLink81.SetOrder(tableDefKontMPKLink81.GetKey(1, true));
			DataSource81tableDefKontMPK = tableDefKontMPKLink81.GetSource();

			tableDefZdarzMPKLink93.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
			tableDefZdarzMPKLink93.CreateTable();
			tableDefZdarzMPKLink93.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableDefZdarzMPKLink93.SetOrder(tableDefZdarzMPKLink93.GetKey(1, true));
			DataSource93tableDefZdarzMPK = tableDefZdarzMPKLink93.GetSource();

			tableKaOpisLink110.SetFields("RokS,KRST,NrInw,Pojazd,Ubezp,SyZak,SyStan,SyMod");
			tableKaOpisLink110.CreateTable();
			tableKaOpisLink110.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink110.SetOrder(tableKaOpisLink110.GetKey(1, true));
			DataSource110tableKaOpis = tableKaOpisLink110.GetSource();
		}

		#endregion Preparation Database

		#region Runtime Management

		/// <summary>
		/// All delegates and update handlers are set up before ShowDialog, so they are in place
		/// when the dialog starts.
		/// </summary>
		public virtual void Run()
		{

            executionControl = new ExecutionControl('Q', true, false, false, false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		
		} // Run()

		/// <summary>
		/// The IsTerminating guard breaks the re-entry loop: CloseForm calls Close, Close raises
		/// OnClosed, and OnClosed calls Terminate again. The order matters: the current row is
		/// saved first, then the no-records check runs, then child tasks and programs end, then
		/// handlers are unregistered and the form closes.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();

			if (TaskKlucz != null) TaskKlucz.Terminate();

			if (TaskSzukaj != null) TaskSzukaj.Terminate();

			if (TaskNarastaj_ != null) TaskNarastaj_.Terminate();

			if (TaskRok_Mies != null) TaskRok_Mies.Terminate();

			if (TaskFiltr != null) TaskFiltr.Terminate();

			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();

			if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.Terminate();

			if (ProgCzesci_skladowe != null) ProgCzesci_skladowe.Terminate();

			if (ProgPlusKaOpis_WYDR != null) ProgPlusKaOpis_WYDR.Terminate();

			if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.Terminate();

			TableBrowse.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		
		} // Terminate()

		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm skips calling Close on a form that
		/// is already closing. Clearing singleton lets a later request build a new instance.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}// OnClosed(e)

		/// <summary>
		/// Child forms close before this form. Close is called only when the form is visible and
		/// was not closed by the user, which prevents a second close.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskKlucz != null) TaskKlucz.CloseForm();

			if (TaskSzukaj != null) TaskSzukaj.CloseForm();

			if (TaskNarastaj_ != null) TaskNarastaj_.CloseForm();

			if (TaskRok_Mies != null) TaskRok_Mies.CloseForm();

			if (TaskFiltr != null) TaskFiltr.CloseForm();

			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();

			if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.CloseForm();

			if (ProgCzesci_skladowe != null) ProgCzesci_skladowe.CloseForm();

			if (ProgPlusKaOpis_WYDR != null) ProgPlusKaOpis_WYDR.CloseForm();

			if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.CloseForm();

			if (Visible && !executionControl.IsOnClosed) Close();
		
		} // CloseForm()

        private void Browse_Click(Object sender, EventArgs e)
		{
			// While active, a click anywhere on the form returns focus to the current control.
			if (executionControl.IsActive) executionControl.FocusCurrent();
		
		} // Browse_Click(sender, e)

		private void Browse_Activated(Object sender, EventArgs e)
		{
			// Reactivating the window after the session has gone inactive, for example after
			// TaskFinalize has run, reinitializes the dialog.
			if (!executionControl.IsActive) executionControl.ReinitDialog(this);
		
		} // Browse_Activated(sender, e)

		/// <summary>
		/// A CurrentDataRow of -1 means no row has been loaded yet, so there is nothing to
		/// finalize. Keys are disabled and binding is off while DataInitialize runs. CurrentDataRow
		/// takes the new number even when the load fails.
		/// </summary>
		public virtual bool RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) RowFinalize();
			executionControl.BindControls = false;
			bool db = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool __DisableFocus = false;
			executionControl.BindControls = true;
			// __DisableFocus is always false here, so the outcome rests on db alone. The second
			// BindControls call runs after RowInitialize so that the binding reflects what
			// RowInitialize changed.
			if (db && !__DisableFocus)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();				
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			
			return false;
		} // RowLoadData(RowNumber)

		#endregion Runtime Management
	} // Browse
} // AMor.P_KaOpis_PRZEG
