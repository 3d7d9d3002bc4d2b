/*
 * Runs a modal form that collects a year, a month, an inventory field and from/to ranges for three
 * codes, and runs Wykonuj at close only when the user pressed OK and then answered yes. Run wires
 * ExecutionControl to PerformGUI, InitializeForm and Terminate, hooks change events, then shows
 * the dialog. RowLoadData loads the data and calls RowInitialize. Closing goes through OnClosed
 * into Terminate, which calls RowFinalize and then TaskFinalize before ending child programs and
 * releasing the five data sources. Value changes reach BindControls or an Update_ handler through
 * events, and RegisterFields exposes the same values by display name.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusUsuwanie_arkuszy_MENU
{
    public partial class PlusUsuwanie_arkuszy_MENU : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusUsuwanie_arkuszy_MENU
	{
		/// <summary>
		/// Finds the inventory header for the current v_rok, v_mies and v_PoleSpis and sets
		/// v_jest_POLE_SPISOWE to say whether one exists. Min and Max get the same value, and the
		/// filter from InitDatabase compares only against the Min parameters, so this is an
		/// exact-key lookup.
		/// </summary>
		private void LoadTableRow25tableNagInw() {
			// DataSource25tableNagInw is assigned in InitDatabase and set to null in Terminate, so
			// outside that window both blocks do nothing.
			if (DataSource25tableNagInw != null) {
				DataSource25tableNagInw.AddQuery("RokMin", tableNagInwLink25.PrepareRok(v_rok.Rok));
				DataSource25tableNagInw.AddQuery("RokMax", tableNagInwLink25.PrepareRok(v_rok.Rok));
				DataSource25tableNagInw.AddQuery("MiesMin", tableNagInwLink25.PrepareMies(v_mies.Miesiac));
				DataSource25tableNagInw.AddQuery("MiesMax", tableNagInwLink25.PrepareMies(v_mies.Miesiac));
				DataSource25tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink25.PrepareSyPoSpis(v_PoleSpis.SySlownik));
				DataSource25tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink25.PrepareSyPoSpis(v_PoleSpis.SySlownik));
				// ReinitSource comes after all six AddQuery calls, so the source is rebuilt with
				// this call's values.
				DataSource25tableNagInw.ReinitSource();
			}

			if (DataSource25tableNagInw != null) {
				// Only row 0 is read; with an exact match on year, month and field code, the first
				// row is taken as the header.
				if (DataSource25tableNagInw.HasRow(0)) {
					var rowView = DataSource25tableNagInw.ReadRow(0);
					tableNagInwLink25.ReadIdentity(rowView);
					tableNagInwLink25.ReadRok(rowView);
					tableNagInwLink25.ReadMies(rowView);
					tableNagInwLink25.ReadSyPoSpis(rowView);
					tableNagInwLink25.ReadNaPoSpis(rowView);
					tableNagInwLink25.ReadPodmiot(rowView);
				
					v_jest_POLE_SPISOWE = true;
				} else {
					// On no match the link's fields are cleared to 0 and "", so values from an
					// earlier match are not left showing.
					tableNagInwLink25.ResetIdentity();
					tableNagInwLink25.Rok.Rok = 0;
					tableNagInwLink25.Mies.Miesiac = 0;
					tableNagInwLink25.SyPoSpis.SySlownik = "";
					tableNagInwLink25.NaPoSpis.Nazwa = "";
					tableNagInwLink25.Podmiot = "";

					v_jest_POLE_SPISOWE = false;
				}
			}
		}

		/// <summary>
		/// Called from Run before ShowDialog. Seven sources go to their own Update_ handlers:
		/// v0_Rok_S, v_rok, v_mies, v_PoleSpis and the three _od range starts. Every other event,
		/// including the _do range ends, only rebinds controls.
		/// </summary>
		private void RegisterUpdateHandlers() {
			v0_Rok_S.eventUpdate_Rok += Update_v0_Rok_S;
			v_nazwa_mies.eventUpdate_Nazwa_miesiaca += BindControls;
			tableAMParAmorLink3.eventUpdate_Okres_obrot += BindControls;
			tableAMParAmorLink3.eventUpdate_ROK += BindControls;
			tableAMParAmorLink3.eventUpdate_MIES += BindControls;
			v_rok.eventUpdate_Rok += Update_v_rok;
			v_mies.eventUpdate_Miesiac += Update_v_mies;
			eventUpdate_v_WszystkieZakres += BindControls;
			v_PoleSpis.eventUpdate_SySlownik += Update_v_PoleSpis;
			eventUpdate_v_jest_POLE_SPISOWE += BindControls;
			tableNagInwLink25.Rok.eventUpdate_Rok += BindControls;
			tableNagInwLink25.Mies.eventUpdate_Miesiac += BindControls;
			tableNagInwLink25.SyPoSpis.eventUpdate_SySlownik += BindControls;
			tableNagInwLink25.NaPoSpis.eventUpdate_Nazwa += BindControls;
			tableNagInwLink25.eventUpdate_Podmiot += BindControls;
			v_Zakl_od.eventUpdate_SY_zakladu_Z += Update_v_Zakl_od;
			v_Zakl_do.eventUpdate_SY_zakladu_Z += BindControls;
			eventUpdate_v_jest_zaklad += BindControls;
			tableAMSZaklLink46.eventUpdate_Rok += BindControls;
			tableAMSZaklLink46.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink46.eventUpdate_NaZak += BindControls;
			v_SyStan_od.eventUpdate_Konto_anal_ += Update_v_SyStan_od;
			v_SyStan_do.eventUpdate_Konto_anal_ += BindControls;
			eventUpdate_v_jest_stan += BindControls;
			tableAMStanKoszLink63.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink63.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink63.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink63.eventUpdate_NaStan += BindControls;
			v_SyMod_od.eventUpdate_Konto_anal_ += Update_v_SyMod_od;
			v_SyMod_do.eventUpdate_Konto_anal_ += BindControls;
			eventUpdate_v_jest_matodp += BindControls;
			tableAMSMOdLink78.eventUpdate_Rok += BindControls;
			tableAMSMOdLink78.eventUpdate_SyZak += BindControls;
			tableAMSMOdLink78.eventUpdate_SyStan += BindControls;
			tableAMSMOdLink78.eventUpdate_SyMOd += BindControls;
			tableAMSMOdLink78.eventUpdate_NaMOd += BindControls;
			eventUpdate_v_odp += BindControls;
			eventUpdate_vButtonOK += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
		}

		/// <summary>
		/// Must mirror RegisterUpdateHandlers line for line. A handler left attached keeps the form
		/// referenced by the field objects after Terminate, and it could fire on a closed form.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			v0_Rok_S.eventUpdate_Rok -= Update_v0_Rok_S;
			v_nazwa_mies.eventUpdate_Nazwa_miesiaca -= BindControls;
			tableAMParAmorLink3.eventUpdate_Okres_obrot -= BindControls;
			tableAMParAmorLink3.eventUpdate_ROK -= BindControls;
			tableAMParAmorLink3.eventUpdate_MIES -= BindControls;
			v_rok.eventUpdate_Rok -= Update_v_rok;
			v_mies.eventUpdate_Miesiac -= Update_v_mies;
			eventUpdate_v_WszystkieZakres -= BindControls;
			v_PoleSpis.eventUpdate_SySlownik -= Update_v_PoleSpis;
			eventUpdate_v_jest_POLE_SPISOWE -= BindControls;
			tableNagInwLink25.Rok.eventUpdate_Rok -= BindControls;
			tableNagInwLink25.Mies.eventUpdate_Miesiac -= BindControls;
			tableNagInwLink25.SyPoSpis.eventUpdate_SySlownik -= BindControls;
			tableNagInwLink25.NaPoSpis.eventUpdate_Nazwa -= BindControls;
			tableNagInwLink25.eventUpdate_Podmiot -= BindControls;
			v_Zakl_od.eventUpdate_SY_zakladu_Z -= Update_v_Zakl_od;
			v_Zakl_do.eventUpdate_SY_zakladu_Z -= BindControls;
			eventUpdate_v_jest_zaklad -= BindControls;
			tableAMSZaklLink46.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink46.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink46.eventUpdate_NaZak -= BindControls;
			v_SyStan_od.eventUpdate_Konto_anal_ -= Update_v_SyStan_od;
			v_SyStan_do.eventUpdate_Konto_anal_ -= BindControls;
			eventUpdate_v_jest_stan -= BindControls;
			tableAMStanKoszLink63.eventUpdate_Rok -= BindControls;
			tableAMStanKoszLink63.eventUpdate_SyZak -= BindControls;
			tableAMStanKoszLink63.eventUpdate_SyStan -= BindControls;
			tableAMStanKoszLink63.eventUpdate_NaStan -= BindControls;
			v_SyMod_od.eventUpdate_Konto_anal_ -= Update_v_SyMod_od;
			v_SyMod_do.eventUpdate_Konto_anal_ -= BindControls;
			eventUpdate_v_jest_matodp -= BindControls;
			tableAMSMOdLink78.eventUpdate_Rok -= BindControls;
			tableAMSMOdLink78.eventUpdate_SyZak -= BindControls;
			tableAMSMOdLink78.eventUpdate_SyStan -= BindControls;
			tableAMSMOdLink78.eventUpdate_SyMOd -= BindControls;
			tableAMSMOdLink78.eventUpdate_NaMOd -= BindControls;
			eventUpdate_v_odp -= BindControls;
			eventUpdate_vButtonOK -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
		}

		/// <summary>
		/// Builds the FieldStack and registers every value under its display name. Field objects
		/// and table links register themselves. Plain form values get four delegates: a getter, a
		/// setter through the property, a writer straight to the backing field, and a dirty-flag
		/// reader.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, true);

			// reflection data registration
			data_v0_Rok_S.Register(reflect, "v0-Rok S");
			data_v_nazwa_mies.Register(reflect, "v-nazwa mies");
			tableAMParAmorLink3.RegisterOkres_obrot(reflect);
			tableAMParAmorLink3.RegisterROK(reflect);
			tableAMParAmorLink3.RegisterMIES(reflect);
			data_v_rok.Register(reflect, "v-rok");
			data_v_mies.Register(reflect, "v-mies");
			// The third delegate writes field_v_WszystkieZakres directly instead of through the
			// v_WszystkieZakres property; the fourth reads isDirty_v_WszystkieZakres.
			reflect.Register("v-Wszystkie/Zakres", null, typeof(string), delegate() { return v_WszystkieZakres; },
				delegate(object val) { v_WszystkieZakres = (string)val; },
				delegate(object val) { field_v_WszystkieZakres = (string)val; },
				delegate() { return isDirty_v_WszystkieZakres; });
			data_v_PoleSpis.Register(reflect, "v-PoleSpis");
			reflect.Register("v-jest POLE SPISOWE", null, typeof(bool), delegate() { return v_jest_POLE_SPISOWE; },
				delegate(object val) { v_jest_POLE_SPISOWE = (bool)val; },
				delegate(object val) { field_v_jest_POLE_SPISOWE = (bool)val; },
				delegate() { return isDirty_v_jest_POLE_SPISOWE; });
			tableNagInwLink25.RegisterRok(reflect);
			tableNagInwLink25.RegisterMies(reflect);
			tableNagInwLink25.RegisterSyPoSpis(reflect);
			tableNagInwLink25.RegisterNaPoSpis(reflect);
			tableNagInwLink25.RegisterPodmiot(reflect);
			data_v_Zakl_od.Register(reflect, "v-Zakl od");
			data_v_Zakl_do.Register(reflect, "v-Zakl do");
			reflect.Register("v-jest zaklad", null, typeof(bool), delegate() { return v_jest_zaklad; },
				delegate(object val) { v_jest_zaklad = (bool)val; },
				delegate(object val) { field_v_jest_zaklad = (bool)val; },
				delegate() { return isDirty_v_jest_zaklad; });
			tableAMSZaklLink46.RegisterRok(reflect);
			tableAMSZaklLink46.RegisterSyZak(reflect);
			tableAMSZaklLink46.RegisterNaZak(reflect);
			data_v_SyStan_od.Register(reflect, "v-SyStan od");
			data_v_SyStan_do.Register(reflect, "v-SyStan do");
			reflect.Register("v-jest stan", null, typeof(bool), delegate() { return v_jest_stan; },
				delegate(object val) { v_jest_stan = (bool)val; },
				delegate(object val) { field_v_jest_stan = (bool)val; },
				delegate() { return isDirty_v_jest_stan; });
			tableAMStanKoszLink63.RegisterRok(reflect);
			tableAMStanKoszLink63.RegisterSyZak(reflect);
			tableAMStanKoszLink63.RegisterSyStan(reflect);
			tableAMStanKoszLink63.RegisterNaStan(reflect);
			data_v_SyMod_od.Register(reflect, "v-SyMod od");
			data_v_SyMod_do.Register(reflect, "v-SyMod do");
			reflect.Register("v-jest matodp", null, typeof(bool), delegate() { return v_jest_matodp; },
				delegate(object val) { v_jest_matodp = (bool)val; },
				delegate(object val) { field_v_jest_matodp = (bool)val; },
				delegate() { return isDirty_v_jest_matodp; });
			tableAMSMOdLink78.RegisterRok(reflect);
			tableAMSMOdLink78.RegisterSyZak(reflect);
			tableAMSMOdLink78.RegisterSyStan(reflect);
			tableAMSMOdLink78.RegisterSyMOd(reflect);
			tableAMSMOdLink78.RegisterNaMOd(reflect);
			reflect.Register("v-odp", null, typeof(bool), delegate() { return v_odp; },
				delegate(object val) { v_odp = (bool)val; },
				delegate(object val) { field_v_odp = (bool)val; },
				delegate() { return isDirty_v_odp; });
			reflect.Register("vButtonOK", null, typeof(string), delegate() { return vButtonOK; },
				delegate(object val) { vButtonOK = (string)val; },
				delegate(object val) { field_vButtonOK = (string)val; },
				delegate() { return isDirty_vButtonOK; });
			data_vOK.Register(reflect, "vOK");
		}

		/// <summary>
		/// Clears every dirty flag: the form-level flags, those on the field objects, and the five
		/// table links through their own ResetDirty. RowLoadData calls it right after binding the
		/// loaded row, so the row starts clean.
		/// </summary>
		private void ResetDirty() {
			// indicators clearing
			v0_Rok_S.isDirty_Rok = false;
			v_nazwa_mies.isDirty_Nazwa_miesiaca = false;
			v_rok.isDirty_Rok = false;
			v_mies.isDirty_Miesiac = false;
			isDirty_v_WszystkieZakres = false;
			v_PoleSpis.isDirty_SySlownik = false;
			isDirty_v_jest_POLE_SPISOWE = false;
			v_Zakl_od.isDirty_SY_zakladu_Z = false;
			v_Zakl_do.isDirty_SY_zakladu_Z = false;
			isDirty_v_jest_zaklad = false;
			v_SyStan_od.isDirty_Konto_anal_ = false;
			v_SyStan_do.isDirty_Konto_anal_ = false;
			isDirty_v_jest_stan = false;
			v_SyMod_od.isDirty_Konto_anal_ = false;
			v_SyMod_do.isDirty_Konto_anal_ = false;
			isDirty_v_jest_matodp = false;
			isDirty_v_odp = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableAMParAmorLink3.ResetDirty();
			tableNagInwLink25.ResetDirty();
			tableAMSZaklLink46.ResetDirty();
			tableAMStanKoszLink63.ResetDirty();
			tableAMSMOdLink78.ResetDirty();
		}

		/// <summary>
		/// Each call returns a new, separate form for the given parent.
		/// </summary>
		public static PlusUsuwanie_arkuszy_MENU Provide(object parentControl)
		{
			return new PlusUsuwanie_arkuszy_MENU(parentControl);
		}

		/// <summary>
		/// Binding is off while defaults are set and back on at the end, so the assignments in
		/// between do not rebind controls one by one.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			ProcessKeys(true);
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			// The current v0_Rok_S.Rok is passed in, and the returned RET_Rok.Rok replaces it.
			ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok_S.Rok);
			v0_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			ProcessKeys(true);
			// Default ranges span the full code widths: plants 0..999, and both account ranges
			// 0..9999999.
			v_WszystkieZakres = "W";
			v_Zakl_od.SY_zakladu_Z = 0;
			v_Zakl_do.SY_zakladu_Z = 999;
			v_SyStan_od.Konto_anal_ = 0;
			v_SyStan_do.Konto_anal_ = 9999999;
			v_SyMod_od.Konto_anal_ = 0;
			v_SyMod_do.Konto_anal_ = 9999999;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// The IsActive guard makes this run once per activation. It resets IsActive itself, and
		/// Terminate also calls it.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			// The yes/no question is asked only after OK set vOK.Tak_Nie_P in
			// EventCustomActivationUser_Action_20, and v_odp is passed in as the default answer.
			if (vOK.Tak_Nie_P)
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Usunąć?", v_odp);
				v_odp = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
				// Wykonuj runs only on a yes answer; without OK, or on a no, only the STOP program
				// below runs.
				if (v_odp)
				{
				TaskWykonuj = Wykonuj.Provide(this);
				TaskWykonuj.Run();
				ProcessKeys(true);
				}
			}
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			ProcessKeys(true);
		// Clearing IsActive makes any later call return at the guard above.
		executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord reopens RowFinalize for this row. Year and month come from
		/// tableAMParAmorLink3 as int.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			v_rok.Rok = (int)tableAMParAmorLink3.ROK;
			v_mies.Miesiac = (int)tableAMParAmorLink3.MIES;
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(v_mies.Miesiac, v_nazwa_mies.Nazwa_miesiaca, true);
			// The month program returns both a month number and a name, and both replace the
			// current values. The number is written back, not left as read from the table.
			v_mies.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			v_nazwa_mies.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			recordInitControl.Visible = false;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes this run once per row, though RowLoadData and Terminate can both
		/// call it. Update mode and create mode write the same five links in the same order.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// assign modified fields
			if (executionControl.IsUpdateMode)
			{
				tableAMParAmorLink3.Update();
				tableNagInwLink25.Update();
				tableAMSZaklLink46.Update();
				tableAMStanKoszLink63.Update();
				tableAMSMOdLink78.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableAMParAmorLink3.Update();
				tableNagInwLink25.Update();
				tableAMSZaklLink46.Update();
				tableAMStanKoszLink63.Update();
				tableAMSMOdLink78.Update();
			}
		}

		/// <summary>
		/// Runs NacisnietoButtonOK with the current flag and stores RET_BylOK; TaskFinalize reads
		/// that flag to decide whether to ask the question.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Sends KeyEsc through ProgPlusiNacisnij_klawisz instead of closing the form directly.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Each call creates a new F9 task and replaces the TaskF9 reference, so Terminate and
		/// CloseForm reach only the latest one.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_9()
		{
			TaskF9 = F9.Provide(this);
			TaskF9.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same steps as EventCustomActivationUser_Action_9, reached from the F9 key instead of the
		/// user action.
		/// </summary>
		public virtual void EventCustomKeyF9()
		{
			TaskF9 = F9.Provide(this);
			TaskF9.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// For each of the five links: field list, CreateTable, a where filter on @...Min
		/// parameters, ordering by key 1, then the data source kept in its DataSource field. The
		/// parameter values are supplied later, for example by LoadTableRow25tableNagInw.
		/// </summary>
		private void InitDatabase() {
			tableAMParAmorLink3.SetFields("[Okres_obrot.],ROK,MIES");
			tableAMParAmorLink3.CreateTable();
			tableAMParAmorLink3.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			// This line and the three like it end one link's setup (ordering and data source) and
			// begin the next link's SetFields.
			tableAMParAmorLink3.SetOrder(tableAMParAmorLink3.GetKey(1, true));DataSource3tableAMParAmor = tableAMParAmorLink3.GetSource();tableNagInwLink25.SetFields("Rok,Mies,SyPoSpis,NaPoSpis,Podmiot");
			tableNagInwLink25.CreateTable();
			tableNagInwLink25.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
			tableNagInwLink25.SetOrder(tableNagInwLink25.GetKey(1, true));DataSource25tableNagInw = tableNagInwLink25.GetSource();tableAMSZaklLink46.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink46.CreateTable();
			tableAMSZaklLink46.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink46.SetOrder(tableAMSZaklLink46.GetKey(1, true));DataSource46tableAMSZakl = tableAMSZaklLink46.GetSource();tableAMStanKoszLink63.SetFields("Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink63.CreateTable();
			tableAMStanKoszLink63.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink63.SetOrder(tableAMStanKoszLink63.GetKey(1, true));DataSource63tableAMStanKosz = tableAMStanKoszLink63.GetSource();tableAMSMOdLink78.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink78.CreateTable();
			tableAMSMOdLink78.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink78.SetOrder(tableAMSMOdLink78.GetKey(1, true));DataSource78tableAMSMOd = tableAMSMOdLink78.GetSource();}

		/// <summary>
		/// Handlers are registered before the modal ShowDialog, so changes made while the form is
		/// being set up already reach them.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new  ExecutionControl('M', true, true, true, true
			);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating guards against re-entry. Terminate calls CloseForm, which can call Close;
		/// that raises OnClosed, which calls Terminate again, and the second call returns here.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// RowFinalize runs before TaskFinalize, so the row's links are written before the OK
			// question and Wykonuj.
			RowFinalize();
			TaskFinalize();
			if (TaskF9 != null) { TaskF9.Terminate(); }
			if (TaskWykonuj != null) { TaskWykonuj.Terminate(); }
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) { ProgPlusiZapisz_START_pozycja_menu_PR.Terminate(); }
			if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.Terminate(); }
			if (ProgiTN_decyzja != null) { ProgiTN_decyzja.Terminate(); }
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) { ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate(); }
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.Terminate(); }

			// These child programs are assigned outside this file; each is ended only if it was
			// created.
			if (ProgPlusPola_Spisowe_F5_SL != null) { ProgPlusPola_Spisowe_F5_SL.Terminate(); }
			if (ProgP_Zaklady != null) { ProgP_Zaklady.Terminate(); }
			if (ProgP_Stanowiska_kosztow != null) { ProgP_Stanowiska_kosztow.Terminate(); }
			if (ProgP_Mater_odpowiedzialni != null) { ProgP_Mater_odpowiedzialni.Terminate(); }

			if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.Terminate(); }
			if (ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.Terminate(); }
			// IsActive is cleared before the handlers are removed and the form is closed.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();

			// Nulling each source makes LoadTableRow25tableNagInw a no-op afterwards.
			// ResetIdentity clears the link's current-row identity.
			DataSource3tableAMParAmor = null;
			tableAMParAmorLink3.ResetIdentity();
			DataSource25tableNagInw = null;
			tableNagInwLink25.ResetIdentity();
			DataSource46tableAMSZakl = null;
			tableAMSZaklLink46.ResetIdentity();
			DataSource63tableAMStanKosz = null;
			tableAMStanKoszLink63.ResetIdentity();
			DataSource78tableAMSMOd = null;
			tableAMSMOdLink78.ResetIdentity();}

		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the form of every child that was created, then this form, but only when it is
		/// visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskF9 != null) { TaskF9.CloseForm(); }
			if (TaskWykonuj != null) { TaskWykonuj.CloseForm(); }
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) { ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm(); }
			if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.CloseForm(); }
			if (ProgiTN_decyzja != null) { ProgiTN_decyzja.CloseForm(); }
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) { ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm(); }
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm(); }

			if (ProgPlusPola_Spisowe_F5_SL != null) { ProgPlusPola_Spisowe_F5_SL.CloseForm(); }
			if (ProgP_Zaklady != null) { ProgP_Zaklady.CloseForm(); }
			if (ProgP_Stanowiska_kosztow != null) { ProgP_Stanowiska_kosztow.CloseForm(); }
			if (ProgP_Mater_odpowiedzialni != null) { ProgP_Mater_odpowiedzialni.CloseForm(); }

			if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.CloseForm(); }
			if (ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.CloseForm(); }
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// Clicking the form body returns focus to the current control while the task is active.
		/// </summary>
		private void PlusUsuwanie_arkuszy_MENU_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads data only when no row is current. With CurrentDataRow at -1 and RowNumber 0,
		/// DataInitialize(0) runs and CurrentDataRow becomes 0; on data it binds, clears dirty
		/// flags, runs RowInitialize, binds again and returns true. A later call finds row 0
		/// current, finalizes it and returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during the load and are re-enabled on every return path.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			var result = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (result)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off while DataInitialize fills values, so controls are not refreshed
			// halfway through.
			executionControl.BindControls = false;
			var hasData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (hasData)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				// Controls are bound a second time because RowInitialize changes v_rok, v_mies and
				// the month name after the first bind.
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
