/*
 * Runs a browsing dialog over TableDalrafenInw rows for the year, month and list chosen in the
 * parent PlusAktualizacja_arkuszy_MENU, with five linked tables read alongside each row. Provide
 * hands out one shared instance, either new or reset through ResetData, and Run shows it as a
 * dialog driven by ExecutionControl. RowLoadData finalizes the previous row, loads the next and
 * calls RowInitialize, which snapshots the row's count and differences. RowFinalize writes the
 * edited count back, recomputes differences and values, adds the change since the snapshot to the
 * parent's totals and saves. Key and user-action handlers open the child tasks F5, F7, F9 and TAB,
 * and Terminate, CloseForm and OnClosed shut them down behind re-entry guards.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	public partial class Browse : Form
	{
		/// <summary>
		/// Reverses the subscriptions made by RegisterUpdateHandlers. Removing with a new
		/// EventHandler works because delegates compare equal by target and method. Any event added
		/// there needs a matching removal here, or a replaced table or a closed form keeps
		/// receiving BindControls calls.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableDalrafenInw.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableDalrafenInw.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_NrDalrafen -= new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_LpDalrafen -= new EventHandler(BindControls);
			tableDalrafenInw.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDalrafenInw);
			tableDalrafenInw.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
			tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDalrafenInw);
			tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableDalrafenInw);
			tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableDalrafenInw);
			tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyModTableDalrafenInw);
			tableDalrafenInw.eventUpdate_IloKs -= new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_IloSp -= new EventHandler(Update_IloSpTableDalrafenInw);
			abe -= new EventHandler(BindControls);
			tableDalrafenInw.eventUpdate_IloRoznica -= new EventHandler(BindControls);
			tableDalrafenInw.WarRoznica.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableDalrafenInw.WarKs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableDalrafenInw.WarSp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
			tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
			tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableDalrafenInw.Kom1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableNagInwLink40.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableNagInwLink40.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableNagInwLink40.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableNagInwLink40.NaPoSpis.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableNagInwLink40.eventUpdate_DzSpisu -= new EventHandler(BindControls);
			tableAMSZaklLink48.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSZaklLink48.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSZaklLink48.eventUpdate_NaZak -= new EventHandler(BindControls);
			tableAMStanKoszLink54.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMStanKoszLink54.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMStanKoszLink54.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMStanKoszLink54.eventUpdate_NaStan -= new EventHandler(BindControls);
			tableAMSMOdLink61.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSMOdLink61.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMSMOdLink61.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMSMOdLink61.eventUpdate_SyMOd -= new EventHandler(BindControls);
			tableAMSMOdLink61.eventUpdate_NaMOd -= new EventHandler(BindControls);
			tableAMNKaSTraLink69.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMNKaSTraLink69.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableAMNKaSTraLink69.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMNKaSTraLink69.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMNKaSTraLink69.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			abf -= new EventHandler(BindControls);
			abg -= new EventHandler(BindControls);
			abh -= new EventHandler(BindControls);
			v_pom_suma_WarRoz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			abi -= new EventHandler(BindControls);
			abj -= new EventHandler(BindControls);
			// The parent's variables and totals outlive this form, so these removals are what stop
			// a closed Browse from being called when the parent changes them.
			parent.v_rok.eventUpdate_Rok -= new EventHandler(BindControls);
			parent.v_mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			parent.v_PoleSpis.eventUpdate_SySlownik -= new EventHandler(BindControls);
			parent.v_nazwa_mies.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			parent.eventUpdate_v_Suma_PozDalrafen -= new EventHandler(BindControls);
			parent.eventUpdate_v_Suma_StanKs -= new EventHandler(BindControls);
			parent.eventUpdate_v_Suma_StanSp -= new EventHandler(BindControls);
			parent.eventUpdate_v_Suma_Roznice -= new EventHandler(BindControls);
			parent.v_Suma_WartRoznicy.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Builds a new FieldStack that maps each field name to a getter, a property setter, a
		/// setter that writes the backing field_ member directly, and a dirty check. Table columns
		/// register themselves. The form's own variables are registered inline. ResetData calls it
		/// after recreating the tables, so the stack refers to the new objects.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDalrafenInw.RegisterRok(reflect);
			tableDalrafenInw.RegisterMies(reflect);
			tableDalrafenInw.RegisterSyPoSpis(reflect);
			tableDalrafenInw.RegisterNrDalrafen(reflect);
			tableDalrafenInw.RegisterLpDalrafen(reflect);
			tableDalrafenInw.RegisterKRST(reflect);
			tableDalrafenInw.RegisterDSP(reflect);
			tableDalrafenInw.RegisterNrInw(reflect);
			tableDalrafenInw.RegisterSyZak(reflect);
			tableDalrafenInw.RegisterSyStan(reflect);
			tableDalrafenInw.RegisterSyMod(reflect);
			tableDalrafenInw.RegisterIloKs(reflect);
			tableDalrafenInw.RegisterIloSp(reflect);
			// v-IloSpis is the editable copy of IloSp: RowInitialize fills it from the table and
			// RowFinalize writes it back.
			reflect.Register("v-IloSpis", null, typeof(int), () =>
			{
				return v_IloSpis;
			}
			, (object val) =>
			{
				v_IloSpis = (int)val;
			}
			, (object val) =>
			{
				field_v_IloSpis = (int)val;
			}
			, () =>
			{
				return isDirty_v_IloSpis;
			}
			);
			tableDalrafenInw.RegisterIloRoznica(reflect);
			tableDalrafenInw.RegisterWarRoznica(reflect);
			tableDalrafenInw.RegisterWarKs(reflect);
			tableDalrafenInw.RegisterWarSp(reflect);
			tableDalrafenInw.RegisterNazwa(reflect);
			tableDalrafenInw.RegisterIloCzSklKs(reflect);
			tableDalrafenInw.RegisterUwagiKom1(reflect);
			tableDalrafenInw.RegisterUwagiKom2(reflect);
			tableDalrafenInw.RegisterKom1(reflect);
			tableDalrafenInw.RegisterPrzeTran(reflect);
			tableNagInwLink40.RegisterRok(reflect);
			tableNagInwLink40.RegisterMies(reflect);
			tableNagInwLink40.RegisterSyPoSpis(reflect);
			tableNagInwLink40.RegisterNaPoSpis(reflect);
			tableNagInwLink40.RegisterDzSpisu(reflect);
			tableAMSZaklLink48.RegisterRok(reflect);
			tableAMSZaklLink48.RegisterSyZak(reflect);
			tableAMSZaklLink48.RegisterNaZak(reflect);
			tableAMStanKoszLink54.RegisterRok(reflect);
			tableAMStanKoszLink54.RegisterSyZak(reflect);
			tableAMStanKoszLink54.RegisterSyStan(reflect);
			tableAMStanKoszLink54.RegisterNaStan(reflect);
			tableAMSMOdLink61.RegisterRok(reflect);
			tableAMSMOdLink61.RegisterSyZak(reflect);
			tableAMSMOdLink61.RegisterSyStan(reflect);
			tableAMSMOdLink61.RegisterSyMOd(reflect);
			tableAMSMOdLink61.RegisterNaMOd(reflect);
			tableAMNKaSTraLink69.RegisterRok(reflect);
			tableAMNKaSTraLink69.RegisterMiesiac(reflect);
			tableAMNKaSTraLink69.RegisterKRST(reflect);
			tableAMNKaSTraLink69.RegisterNrInw(reflect);
			tableAMNKaSTraLink69.RegisterWPBrutto(reflect);
			reflect.Register("v-TAB", null, typeof(string), () =>
			{
				return v_TAB;
			}
			, (object val) =>
			{
				v_TAB = (string)val;
			}
			, (object val) =>
			{
				field_v_TAB = (string)val;
			}
			, () =>
			{
				return isDirty_v_TAB;
			}
			);
			reflect.Register("v-Szuk", null, typeof(string), () =>
			{
				return v_Szuk;
			}
			, (object val) =>
			{
				v_Szuk = (string)val;
			}
			, (object val) =>
			{
				field_v_Szuk = (string)val;
			}
			, () =>
			{
				return isDirty_v_Szuk;
			}
			);
			reflect.Register("v-Klucz", null, typeof(string), () =>
			{
				return v_Klucz;
			}
			, (object val) =>
			{
				v_Klucz = (string)val;
			}
			, (object val) =>
			{
				field_v_Klucz = (string)val;
			}
			, () =>
			{
				return isDirty_v_Klucz;
			}
			);
			// The money snapshot is an object with its own Register method, so it registers itself
			// under the given name.
			data_v_pom_suma_WarRoz.Register(reflect, "v-pom suma WarRoz");
			reflect.Register("v-pom suma IloSp", null, typeof(int), () =>
			{
				return v_pom_suma_IloSp;
			}
			, (object val) =>
			{
				v_pom_suma_IloSp = (int)val;
			}
			, (object val) =>
			{
				field_v_pom_suma_IloSp = (int)val;
			}
			, () =>
			{
				return isDirty_v_pom_suma_IloSp;
			}
			);
			reflect.Register("v-pom suma IloRoz", null, typeof(int), () =>
			{
				return v_pom_suma_IloRoz;
			}
			, (object val) =>
			{
				v_pom_suma_IloRoz = (int)val;
			}
			, (object val) =>
			{
				field_v_pom_suma_IloRoz = (int)val;
			}
			, () =>
			{
				return isDirty_v_pom_suma_IloRoz;
			}
			);
		}

		/// <summary>
		/// Clears the dirty flags of the form's variables and of all six tables. RowLoadData calls
		/// it right after binding a loaded row, so the loaded values do not count as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_IloSpis = false;
			isDirty_v_TAB = false;
			isDirty_v_Szuk = false;
			isDirty_v_Klucz = false;
			v_pom_suma_WarRoz.isDirty_S_Kwota = false;
			isDirty_v_pom_suma_IloSp = false;
			isDirty_v_pom_suma_IloRoz = false;
			tableDalrafenInw.ResetDirty();
			tableNagInwLink40.ResetDirty();
			tableAMSZaklLink48.ResetDirty();
			tableAMStanKoszLink54.ResetDirty();
			tableAMSMOdLink61.ResetDirty();
			tableAMNKaSTraLink69.ResetDirty();
		}

		/// <summary>
		/// Returns the shared Browse for parentControl, reusing the current instance where
		/// possible.
		/// </summary>
		public static Browse Provide(PlusAktualizacja_arkuszy_MENU parentControl)
		{
			// A new form is built when none exists, when Runtime.CheckParent returns true, or when
			// the current one is hidden.
			if (singleton == null || (Runtime.CheckParent(singleton, singleton.parent, parentControl) || (singleton.Visible == false)))
			{
				if (singleton != null && singleton.Visible)
				{
					// Closing runs OnClosed, which clears singleton and terminates the old form
					// before it is replaced.
					singleton.Close();
				}
				singleton = new Browse(parentControl);
			}
			else
			{
				// Reuse path: the existing form is re-enabled, pointed at the new parent and
				// reset, so no data from its last use remains.
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Returns the form to a fresh state: new table objects, default variables, no data
		/// sources, then handlers and fields attached again.
		/// </summary>
		private void ResetData()
		{
			recordInitControl.Visible = true;
			// Must run before the tables are replaced, because the handlers hang on the old table
			// objects.
			UnregisterUpdateHandlers();
			tableDalrafenInw = new RalsaDex.TableDalrafenInw();
			tableNagInwLink40 = new RalsaDex.TableNagInw();
			tableAMSZaklLink48 = new RalsaDex.TableAMSZakl();
			tableAMStanKoszLink54 = new RalsaDex.TableAMStanKosz();
			tableAMSMOdLink61 = new RalsaDex.TableAMSMOd();
			tableAMNKaSTraLink69 = new RalsaDex.TableAMNKaSTra();
			// Numeric variables start at 0; strings start from Language.ZeroStr with each
			// variable's own format.
			field_v_IloSpis = 0;
			field_v_TAB = Language.ZeroStr("", format_v_TAB);
			field_v_Szuk = Language.ZeroStr("", format_v_Szuk);
			field_v_Klucz = Language.ZeroStr("", format_v_Klucz);
			v_pom_suma_WarRoz.Reset();
			field_v_pom_suma_IloSp = 0;
			field_v_pom_suma_IloRoz = 0;
			DataSourcetableDalrafenInw = null;
			DataSource40tableNagInw = null;
			DataSource48tableAMSZakl = null;
			DataSource54tableAMStanKosz = null;
			DataSource61tableAMSMOd = null;
			DataSource69tableAMNKaSTra = null;
			ResetDirty();
			TableBrowse.parentTask = this;
			TableBrowse.ResetData();
			// Registration comes last so that handlers and fields attach to the tables created
			// above.
			RegisterUpdateHandlers();
			RegisterFields();
		}

		/// <summary>
		/// Runs once per activation; a second call finds IsActive false and returns.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive == false)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Re-arms RowFinalize, which returns early while FinalizeRecord is true.
			executionControl.FinalizeRecord = false;
			// These snapshots are taken before the recomputation below, so RowFinalize measures
			// its changes against the stored values. Example: stored IloSp 0, edited to 1, adds 1
			// to the parent's v_Suma_StanSp.
			this.v_IloSpis = tableDalrafenInw.IloSp;
			v_pom_suma_WarRoz.S_Kwota = tableDalrafenInw.WarRoznica.S_Kwota;
			v_pom_suma_IloSp = tableDalrafenInw.IloSp;
			v_pom_suma_IloRoz = tableDalrafenInw.IloRoznica;
			// When the parent requested F5 and this row matches all of the parent's key values,
			// the flag is cleared first, so the keys are queued only once, and then Enter and F5
			// are put into the keyboard queue.
			if ((parent.v_daj_F5 && ((((((tableDalrafenInw.NrDalrafen == parent.v_Dalrafen) && (tableDalrafenInw.LpDalrafen == parent.v_LP)) && (tableDalrafenInw.KRST.KRST == parent.v_KRST.KRST)) && Strings.StrEquals(tableDalrafenInw.NrInw.S_Indeks, parent.v_NrInw.S_Indeks)) && (tableDalrafenInw.SyZak.SY_zakladu_Z == parent.v_Zak.SY_zakladu_Z)) && (tableDalrafenInw.SyStan.Konto_anal_ == parent.v_StanKosz.Konto_anal_)) && (tableDalrafenInw.SyMod.Konto_anal_ == parent.v_MatOdp.Konto_anal_)))
			{
				parent.v_daj_F5 = false;
				Keyboard.KeyPut(EventDefs.KeyEnter + EventDefs.KeyF5);
			}
			// Equal counts: no quantity or value difference, and the counted value equals the book
			// value.
			if (tableDalrafenInw.IloKs == tableDalrafenInw.IloSp)
			{
				tableDalrafenInw.IloRoznica = 0;
			}
			if (tableDalrafenInw.IloKs == tableDalrafenInw.IloSp)
			{
				tableDalrafenInw.WarRoznica.S_Kwota = 0;
			}
			if (tableDalrafenInw.IloKs == tableDalrafenInw.IloSp)
			{
				tableDalrafenInw.WarSp.S_Kwota = tableDalrafenInw.WarKs.S_Kwota;
			}
			// Counts differ but no value difference is stored yet, so the difference takes
			// WPBrutto from the linked TableAMNKaSTra row.
			if ((tableDalrafenInw.IloSp != tableDalrafenInw.IloKs && tableDalrafenInw.WarRoznica.S_Kwota == 0))
			{
				tableDalrafenInw.WarRoznica.S_Kwota = tableAMNKaSTraLink69.WPBrutto;
			}
			if (tableDalrafenInw.IloSp != tableDalrafenInw.IloKs)
			{
				// Computed from the constant 1, not from IloKs: IloSp 0 gives 1 and IloSp 2 gives
				// -1.
				tableDalrafenInw.IloRoznica = 1 - tableDalrafenInw.IloSp;
			}
			// Hides the control that ResetData made visible.
			recordInitControl.Visible = false;
			if (tableDalrafenInw.IloSp != tableDalrafenInw.IloKs)
			{
				// Example: WarKs 100 and WarRoznica 40 give WarSp 60.
				tableDalrafenInw.WarSp.S_Kwota = tableDalrafenInw.WarKs.S_Kwota - tableDalrafenInw.WarRoznica.S_Kwota;
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Saves the current row once: after the first call FinalizeRecord is true and later calls
		/// return until RowInitialize clears it. Both RowLoadData and Terminate call it.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord == true)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// Writes the edited count back first so that every rule below uses it.
			tableDalrafenInw.IloSp = this.v_IloSpis;
			if (tableDalrafenInw.IloKs == tableDalrafenInw.IloSp)
			{
				tableDalrafenInw.IloRoznica = 0;
			}
			if (tableDalrafenInw.IloKs == tableDalrafenInw.IloSp)
			{
				tableDalrafenInw.WarRoznica.S_Kwota = 0;
			}
			if (tableDalrafenInw.IloKs == tableDalrafenInw.IloSp)
			{
				// WarRoznica was just set to 0, so this makes WarSp equal to WarKs.
				tableDalrafenInw.WarSp.S_Kwota = tableDalrafenInw.WarKs.S_Kwota - tableDalrafenInw.WarRoznica.S_Kwota;
			}
			if ((tableDalrafenInw.IloSp != tableDalrafenInw.IloKs && tableDalrafenInw.WarRoznica.S_Kwota == 0))
			{
				tableDalrafenInw.WarRoznica.S_Kwota = tableAMNKaSTraLink69.WPBrutto;
			}
			if (tableDalrafenInw.IloSp != tableDalrafenInw.IloKs)
			{
				tableDalrafenInw.IloRoznica = 1 - tableDalrafenInw.IloSp;
			}
			if (tableDalrafenInw.IloSp != tableDalrafenInw.IloKs)
			{
				tableDalrafenInw.WarSp.S_Kwota = tableDalrafenInw.WarKs.S_Kwota - tableDalrafenInw.WarRoznica.S_Kwota;
			}
			// Each total moves only by the change since RowInitialize. Example: snapshot WarRoz 0
			// and new WarRoznica 50 add 50. Finalizing the same values again adds nothing.
			parent.v_Suma_WartRoznicy.S_Kwota = parent.v_Suma_WartRoznicy.S_Kwota + (tableDalrafenInw.WarRoznica.S_Kwota - v_pom_suma_WarRoz.S_Kwota);
			parent.v_Suma_StanSp = parent.v_Suma_StanSp + tableDalrafenInw.IloSp - v_pom_suma_IloSp;
			parent.v_Suma_Roznice = parent.v_Suma_Roznice + tableDalrafenInw.IloRoznica - v_pom_suma_IloRoz;
			ProcessKeys(true);
			// In update mode the main row is updated and in create mode it is inserted. The five
			// linked tables are updated in both modes.
			if (executionControl.IsUpdateMode)
			{
				tableDalrafenInw.Update();
				tableNagInwLink40.Update();
				tableAMSZaklLink48.Update();
				tableAMStanKoszLink54.Update();
				tableAMSMOdLink61.Update();
				tableAMNKaSTraLink69.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableDalrafenInw.Insert();
				tableNagInwLink40.Update();
				tableAMSZaklLink48.Update();
				tableAMStanKoszLink54.Update();
				tableAMSMOdLink61.Update();
				tableAMNKaSTraLink69.Update();
			}
		}

		/// <summary>
		/// Fetches the message program from ClassRepository and runs it with a fixed text.
		/// Timer5_Tick calls it for rows with PrzeTran set.
		/// </summary>
		public virtual void EventCustomExpr23()
		{
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("Wygenerowano dokument rozchoduniedoboru.&Przed modyfikacją usuń ten dokument");
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// User action 11 and the Tab key share this body. A running TAB task is terminated before
		/// TAB.Provide is asked for another.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_11()
		{
			if (TaskTAB != null)
			{
				TaskTAB.Terminate();
			}
			TaskTAB = TAB.Provide(this);
			TaskTAB.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyTab()
		{
			if (TaskTAB != null)
			{
				TaskTAB.Terminate();
			}
			TaskTAB = TAB.Provide(this);
			TaskTAB.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// User action 9 and the F9 key share this body, replacing any running F9_Klucz task.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_9()
		{
			if (TaskF9_Klucz != null)
			{
				TaskF9_Klucz.Terminate();
			}
			TaskF9_Klucz = F9_Klucz.Provide(this);
			TaskF9_Klucz.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF9()
		{
			if (TaskF9_Klucz != null)
			{
				TaskF9_Klucz.Terminate();
			}
			TaskF9_Klucz = F9_Klucz.Provide(this);
			TaskF9_Klucz.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// User action 7 and the F7 key share this body, replacing any running F7_Szukaj task.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_7()
		{
			if (TaskF7_Szukaj != null)
			{
				TaskF7_Szukaj.Terminate();
			}
			TaskF7_Szukaj = F7_Szukaj.Provide(this);
			TaskF7_Szukaj.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF7()
		{
			if (TaskF7_Szukaj != null)
			{
				TaskF7_Szukaj.Terminate();
			}
			TaskF7_Szukaj = F7_Szukaj.Provide(this);
			TaskF7_Szukaj.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// F5 (the key or user action 5) opens the dialog F5 for the line's count, as F7 opens its
		/// search; true tells ProcessKeys the key is handled.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_5_22()
		{
			if (TaskF5 != null)
			{
				TaskF5.Terminate();
			}
			TaskF5 = F5.Provide(this);
			TaskF5.Run();
			ProcessKeys(true);
			ProcessKeys(true);
			return true;
		}

		/// <summary>
		/// The F5 key goes through the same handler as user action 5 and returns its result.
		/// </summary>
		public virtual bool EventCustomKeyF5_22()
		{
			return EventCustomActivationUser_Action_5_22();
		}

		/// <summary>
		/// Polls the last key. While this form is active and on top of FormStack, a "0" or "1" on a
		/// row whose PrzeTran flag is set shows the message from EventCustomExpr23.
		/// </summary>
		private void Timer5_Tick(object sender, System.EventArgs e)
		{
			if (((executionControl != null && executionControl.IsActive) && FormStack.Stack.IsTopForm(this)))
			{
				if ((Strings.StrEquals(Keyboard.GetLastKey(), "0") || Strings.StrEquals(Keyboard.GetLastKey(), "1")))
				{
					if (tableDalrafenInw.PrzeTran.Tak_Nie_P)
					{
						EventCustomExpr23();
					}
				}
			}
		}

		/// <summary>
		/// Sets columns, filter and order for the main table and the five linked tables, and takes
		/// a data source from each.
		/// </summary>
		private void InitDatabase()
		{
			tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,DSP,NrInw,SyZak,SyStan,SyMod,IloKs,IloSp,IloRoznica,WarRoznica,WarKs,WarSp,Nazwa,IloCzSklKs,UwagiKom1,UwagiKom2,Kom1,PrzeTran");
			tableDalrafenInw.CreateTable();
			// When @SyPoSpisMinOption equals 1 the SyPoSpis clause is satisfied for every row, so
			// only year and month restrict the rows.
			tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@SyPoSpisMinOption = 1) OR ((SyPoSpis = @SyPoSpisMin)))");
			// A custom sort set on executionControl wins. Otherwise the key chosen in the parent's
			// v_klucz gives the order.
			tableDalrafenInw.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDalrafenInw.GetKey(parent.v_klucz, true));
			DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
			if (DataSourcetableDalrafenInw != null)
			{
				// Year and month come from the parent and are cast to decimal for the Prepare
				// methods.
				DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok((decimal)parent.v_rok.Rok));
				DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok((decimal)parent.v_rok.Rok));
				DataSourcetableDalrafenInw.AddQuery("MiesMin", tableDalrafenInw.PrepareMies((decimal)parent.v_mies.Miesiac));
				DataSourcetableDalrafenInw.AddQuery("MiesMax", tableDalrafenInw.PrepareMies((decimal)parent.v_mies.Miesiac));
				DataSourcetableDalrafenInw.AddOption("SyPoSpisMin", tableDalrafenInw.PrepareSyPoSpis(parent.v_PoleSpis.SySlownik));
				DataSourcetableDalrafenInw.AddOption("SyPoSpisMax", tableDalrafenInw.PrepareSyPoSpis(parent.v_PoleSpis.SySlownik));
				DataSourcetableDalrafenInw.InitSource();
			}
			// The linked tables get columns, filter and order here, but no query values are added
			// to their sources in this method.
			tableNagInwLink40.SetFields("Rok,Mies,SyPoSpis,NaPoSpis,DzSpisu");
			tableNagInwLink40.CreateTable();
			tableNagInwLink40.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
			tableNagInwLink40.SetOrder(tableNagInwLink40.GetKey(1, true));
			DataSource40tableNagInw = tableNagInwLink40.GetSource();
			tableAMSZaklLink48.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink48.CreateTable();
			tableAMSZaklLink48.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink48.SetOrder(tableAMSZaklLink48.GetKey(1, true));
			DataSource48tableAMSZakl = tableAMSZaklLink48.GetSource();
			tableAMStanKoszLink54.SetFields("Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink54.CreateTable();
			tableAMStanKoszLink54.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink54.SetOrder(tableAMStanKoszLink54.GetKey(1, true));
			DataSource54tableAMStanKosz = tableAMStanKoszLink54.GetSource();
			tableAMSMOdLink61.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink61.CreateTable();
			tableAMSMOdLink61.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink61.SetOrder(tableAMSMOdLink61.GetKey(1, true));
			DataSource61tableAMSMOd = tableAMSMOdLink61.GetSource();
			tableAMNKaSTraLink69.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto");
			tableAMNKaSTraLink69.CreateTable();
			tableAMNKaSTraLink69.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink69.SetOrder(tableAMNKaSTraLink69.GetKey(1, true));
			DataSource69tableAMNKaSTra = tableAMNKaSTraLink69.GetSource();
		}

		/// <summary>
		/// Creates the ExecutionControl, wires the flow, form-init and terminate callbacks,
		/// attaches the handlers and shows the form as a dialog.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, false, true, false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Re-entry guard: OnClosed and CloseForm can lead back here, and IsTerminating stops the
		/// second pass.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// The current row is saved before the child tasks and handlers are torn down.
			RowFinalize();
			TaskFinalize();
			if (TaskF5 != null)
			{
				TaskF5.Terminate();
			}
			if (TaskF9_Klucz != null)
			{
				TaskF9_Klucz.Terminate();
			}
			if (TaskF7_Szukaj != null)
			{
				TaskF7_Szukaj.Terminate();
			}
			if (TaskTAB != null)
			{
				TaskTAB.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			// Handlers are removed only after the row is saved and IsActive is false, then the
			// form closes.
			TableBrowse.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		/// <summary>
		/// Clears singleton so the next Provide builds a new form, and sets IsOnClosed before
		/// Terminate so that CloseForm does not call Close again.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			Browse.singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes every child task's form, then this form if it is still visible and not already
		/// closing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskF5 != null)
			{
				TaskF5.CloseForm();
			}
			if (TaskF9_Klucz != null)
			{
				TaskF9_Klucz.CloseForm();
			}
			if (TaskF7_Szukaj != null)
			{
				TaskF7_Szukaj.CloseForm();
			}
			if (TaskTAB != null)
			{
				TaskTAB.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (this.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// A click on the form returns focus to the current control while the task is active.
		/// </summary>
		private void Browse_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Reactivating an inactive form reinitializes its dialog through ExecutionControl.
		/// </summary>
		private void Browse_Activated(object sender, System.EventArgs e)
		{
			if (!executionControl.IsActive)
			{
				executionControl.ReinitDialog(this);
			}
		}

		/// <summary>
		/// Moves to RowNumber and returns whether a row was loaded. Keys stay disabled until the
		/// row is set up.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// A CurrentDataRow of -1 means no row is loaded yet, so there is nothing to finalize.
			if (executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			// Control binding is off while DataInitialize fills the tables and back on before the
			// row is shown.
			executionControl.BindControls = false;
			bool available = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool failure = false;
			executionControl.BindControls = true;
			if (available && !failure)
			{
				// The first bind shows the loaded values, and ResetDirty marks them clean. The
				// second bind shows what RowInitialize recomputed.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
			{
				// With no row, RowInitialize is skipped. If a previous row was finalized,
				// FinalizeRecord stays true and a later RowFinalize returns without saving.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
