/*
 * Drives a modal dialog that adds or edits one component-part line of a document, reading defaults
 * and limits from the parent list's parent (the PAR_ values and running totals). Run sets up the
 * execution control and shows the dialog; RowLoadData loads the single row, clears dirty flags and
 * applies defaults through RowInitialize. RowFinalize validates the entry and, once OK is
 * confirmed, saves it and updates the parent's part count and running totals. Terminate and
 * CloseForm shut down every sub-task or program this form has created before the table links are
 * released.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	public partial class Edycja: Form
	{
		/// <summary>
		/// Clears the dirty flag of every edited field and of the three table links; RowLoadData
		/// calls it after DataInitialize so freshly loaded values do not count as user edits.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_P_Modyfikacja = false;
			this.v_NrKolCzSklad.isDirty_NrCzSkl = false;
			this.isDirty_v_jest_cz_skl_KASTRA = false;
			this.isDirty_v_jest_juz_w_dok = false;
			this.isDirty_v_ilosc = false;
			this.v_cena.isDirty_Cena = false;
			this.v_wartosc.isDirty_Cena = false;
			this.isDirty_v_odp_TN = false;
			this.v_umorzenie.isDirty_Cena = false;
			this.v_Rok.isDirty_Rok = false;
			this.v_M_c.isDirty_Miesiac = false;
			this.v_dostawca.isDirty_Konto_anal_ = false;
			this.isDirty_v_jest_DOSTAWCA = false;
			this.v_nazwa.isDirty_NZ_asortymentu = false;
			this.v_nr_fabr.isDirty_NrFabr = false;
			this.v_opis_1.isDirty_S_Opis = false;
			this.v_opis_2.isDirty_S_Opis = false;
			this.v_DzZak.isDirty_Data = false;
			this.v_DzPrzych.isDirty_Data = false;
			this.v_DzEkspl.isDirty_Data = false;
			this.v_Dz_Rozch.isDirty_Data = false;
			this.isDirty_v_pytac = false;
			this.isDirty_v_odp = false;
			this.isDirty_v_byl_update = false;
			this.isDirty_v_MilaroCz_do_CZESCI = false;
			this.isDirty_vButtonOK = false;
			this.vOK.isDirty_Tak_Nie_P = false;
			this.tableAMCzSklLink17.ResetDirty();
			this.tableCzSklaDok_KOPLink42.ResetDirty();
			this.tableAMSlDostLink113.ResetDirty();
		}


				/// <summary>
				/// Factory used by the parent list; the new form keeps the parent to reach the
				/// current document row and the outer PAR_ settings.
				/// </summary>
				public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		private void TaskInitialize()
		{
			// Binding is off while fields are filled below and switched back on at the end, so
			// controls are not refreshed for each single assignment.
			this.executionControl.BindControls = false;
			// A new entry outside income mode runs Test_CZSKL before any field is set.
			if (!this.parent.parent.PAR_Przychod && !this.P_Modyfikacja) {
				this.TaskTest_CZSKL = Test_CZSKL.Provide(this);
				this.TaskTest_CZSKL.Run();
				this.ProcessKeys(true);
			}
			// In modification mode every field is copied from the parent's current document row,
			// so the dialog opens with the stored values.
			if (this.P_Modyfikacja) {
				this.v_NrKolCzSklad.NrCzSkl = this.parent.tableCzSklaDok_KOP.NrCzSkl.NrCzSkl;
				this.v_ilosc = this.parent.tableCzSklaDok_KOP.Ilo;
				this.v_cena.Cena = this.parent.tableCzSklaDok_KOP.Cena.Cena;
				this.v_wartosc.Cena = this.parent.tableCzSklaDok_KOP.WPBrutto.wartosc;
				this.v_umorzenie.Cena = this.parent.tableCzSklaDok_KOP.UmNarast.wartosc;
				this.v_Rok.Rok = this.parent.tableCzSklaDok_KOP.RokProd.Rok;
				this.v_M_c.Miesiac = this.parent.tableCzSklaDok_KOP.McProd.Miesiac;
				this.v_dostawca.Konto_anal_ = this.parent.tableCzSklaDok_KOP.SDostaw.Konto_anal_;
				this.v_nazwa.NZ_asortymentu = this.parent.tableCzSklaDok_KOP.Nazwa.NZ_asortymentu;
				this.v_nr_fabr.NrFabr = this.parent.tableCzSklaDok_KOP.NrFabr.NrFabr;
				this.v_opis_1.S_Opis = this.parent.tableCzSklaDok_KOP.Opis1.S_Opis;
				this.v_opis_2.S_Opis = this.parent.tableCzSklaDok_KOP.Opis2.S_Opis;
				this.v_DzZak.Data = this.parent.tableCzSklaDok_KOP.DzZakup;
				this.v_DzPrzych.Data = this.parent.tableCzSklaDok_KOP.DzPrzych;
				this.v_DzEkspl.Data = this.parent.tableCzSklaDok_KOP.DzEkspl;
				this.v_Dz_Rozch.Data = this.parent.tableCzSklaDok_KOP.DzRozch;
			}
			// A new entry in income mode with PAR_Calkowity set asks Wolny_numer for a free part
			// number, starting from the current one, and takes the quantity (1), production year
			// and month, supplier and dates from the outer PAR_ settings.
			if (!this.P_Modyfikacja && this.parent.parent.PAR_Przychod && this.parent.parent.PAR_Calkowity) {
				this.TaskWolny_numer = Wolny_numer.Provide(this);
				this.TaskWolny_numer.Run(this.v_NrKolCzSklad.NrCzSkl);
				this.v_NrKolCzSklad.NrCzSkl = this.TaskWolny_numer.RET_Wolny_numer.NrCzSkl;
				this.ProcessKeys(true);
				this.v_ilosc = 1;
				this.v_Rok.Rok = this.parent.parent.PAR_Rok_prod.Rok;
				this.v_M_c.Miesiac = this.parent.parent.PAR_Mc_prod.Miesiac;
				this.v_dostawca.Konto_anal_ = this.parent.parent.PAR_Dostawca.Konto_anal_;
				this.v_DzZak.Data = this.parent.parent.PAR_Dz_Zakup.Data;
				this.v_DzPrzych.Data = this.parent.parent.PAR_Dz_Przych.Data;
			}
			// OK starts unset, so RowFinalize saves nothing until the OK action sets vOK.
			this.vOK.Tak_Nie_P = false;
			this.executionControl.BindControls = true;
		}

		public virtual void TaskFinalize()
		{
			// The IsActive flag makes repeat calls harmless; only the first call clears it.
			if (!this.executionControl.IsActive) {
				return;
			}
			this.executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Re-arms RowFinalize, which runs its body only while this flag is false.
			this.executionControl.FinalizeRecord = false;
			// Name and factory number are defaulted from the object only for a new first part
			// (number 1) whose trimmed field is empty, so text the user already typed is kept.
			if (Strings.StrEquals(Strings.STrim(this.v_nazwa.NZ_asortymentu), "") && !this.P_Modyfikacja && this.v_NrKolCzSklad.NrCzSkl == 1) {
				this.v_nazwa.NZ_asortymentu = this.parent.parent.PAR_Nazwa.NZ_asortymentu;
			}
			if (Strings.StrEquals(Strings.STrim(this.v_nr_fabr.NrFabr), "") && !this.P_Modyfikacja && this.v_NrKolCzSklad.NrCzSkl == 1) {
				this.v_nr_fabr.NrFabr = this.parent.parent.PAR_Nr_Fabr.NrFabr;
			}
			this.recordInitControl.Visible = false;
			// For new entries the purchase, income and operation dates are always reset to the
			// object's dates.
			if (!this.P_Modyfikacja) {
				this.v_DzZak.Data = this.parent.parent.PAR_Dz_Zakup.Data;
				this.v_DzPrzych.Data = this.parent.parent.PAR_Dz_Przych.Data;
				this.v_DzEkspl.Data = this.parent.parent.PAR_Dz_Ekspl.Data;
			}
			this.ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// The flag is set before any check, so each row is finalized once; a later call, such
			// as the one from Terminate, returns at once even when a check below failed.
			if (this.executionControl.FinalizeRecord) {
				return;
			}
			this.executionControl.FinalizeRecord = true;
			// Each check below posts a status message and returns before saving or updating
			// tables; all except the negative-quantity test are skipped when the last key was Esc.
			if (!this.v_jest_cz_skl_KASTRA && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !this.parent.parent.PAR_Przychod) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Numer cz.składowej nie występuje");
				return;
			}
			if (!this.parent.parent.PAR_Przychod && this.v_jest_juz_w_dok && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !this.P_Modyfikacja) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Numer części składowej już występuje na tym dokumencie");
				return;
			}
			// The && operators bind before ||, so the last-key test applies only to the second
			// alternative. Zero quantity passes only when v_MilaroCz_do_CZESCI is set; a negative
			// quantity never passes.
			if (this.v_ilosc <= 0 && !this.v_MilaroCz_do_CZESCI || this.v_ilosc < 0 && this.v_MilaroCz_do_CZESCI && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Ilość musi być większa od 0");
				return;
			}
			// Outside income mode the quantity may not exceed the quantity in the linked part
			// record; for example, a record quantity of 3 with 5 entered is rejected.
			if (!this.parent.parent.PAR_Przychod && this.v_ilosc > this.tableAMCzSklLink17.Ilo && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Ta część nie występuje w takiej ilości");
				return;
			}
			// A negative value always fails unless Esc was pressed; zero fails only when the outer
			// vs_Brutto0 flag is off.
			if (this.v_wartosc.Cena < 0m || this.v_wartosc.Cena == 0m && !this.parent.parent.vs_Brutto0) {
				if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Wartość musi być większa od 0");
					return;
				}
			}
			// The projected total of part values is the running total plus the new value, minus
			// the row's old value when modifying; for example, 800 + 400 − 300 = 900 passes
			// against an object value of 1000, while 800 + 400 = 1200 for a new part would fail.
			if ((this.parent.parent.v0_wartosc_w_czskld.Cena + this.v_wartosc.Cena - (this.P_Modyfikacja ? this.parent.tableCzSklaDok_KOP.WPBrutto.wartosc : 0m)) > this.parent.parent.PAR_Brutto.Cena && this.parent.parent.PAR_Przychod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Wartość początkowa części składowych przekracza wartość początkową całego obiektu");
				return;
			}
			// Same projection as the value check, applied to accumulated depreciation against the
			// object's depreciation.
			if ((this.parent.parent.v0_UmPrzych_w_czskla.Cena + this.v_umorzenie.Cena - (this.P_Modyfikacja ? this.parent.tableCzSklaDok_KOP.UmNarast.wartosc : 0m)) > this.parent.parent.PAR_Umorzenie.Cena && this.parent.parent.PAR_Przychod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychcz.cz skład. przekracza umorz.dotychcz. całego obiektu");
				return;
			}
			// Month and year are built into first-of-month date strings and parsed, so the
			// comparison is chronological; an object produced in 03 of a year rejects a part dated
			// 02 of the same year.
			if (Language.DVal("01." + Language.Str(this.parent.parent.PAR_Mc_prod.Miesiac, "##") + "." + Language.Str(this.parent.parent.PAR_Rok_prod.Rok, "####"), "DD.MM.YYYY") > Language.DVal("01." + Language.Str(this.v_M_c.Miesiac, "##") + "." + Language.Str(this.v_Rok.Rok, "####"), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Rok i miesiąc produkcji wcześniejszy niż podano przy całym obiekcie");
				return;
			}
			if (!this.v_jest_DOSTAWCA && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Dostawca nie występuje w słowniku");
				return;
			}
			// Each of the three dates may not fall before the corresponding date given for the
			// whole object.
			if (this.v_DzZak.Data < this.parent.parent.PAR_Dz_Zakup.Data && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Data zakupu wcześniejsza niż podano przy obiekcie");
				return;
			}
			if (this.v_DzPrzych.Data < this.parent.parent.PAR_Dz_Przych.Data && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu wcześniejsza niż podano przy całym obiekcie");
				return;
			}
			if (this.v_DzEkspl.Data < this.parent.parent.PAR_Dz_Ekspl.Data && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Data przyjęcia do esploatacji wcześniejsza niż podano przy całym obiekcie");
				return;
			}
			// Saving happens only after OK; Zapisz writes the entry and the outer state is then
			// updated to match.
			if (this.vOK.Tak_Nie_P) {
				this.TaskZapisz = Zapisz.Provide(this);
				this.TaskZapisz.Run();
				this.ProcessKeys(true);
				// The part count grows only for new parts; modified parts keep their slot.
				this.parent.parent.v0_NrKolCzSklad.NrCzSkl = this.v_NrKolCzSklad.NrCzSkl;
				if (!this.P_Modyfikacja) {
					this.parent.parent.RET_IloCzSklad.NrCzSkl = this.parent.parent.RET_IloCzSklad.NrCzSkl + 1;
				}
				// Running totals swap the row's old amount for the new one: total 800, old 300,
				// new 400 gives 900.
				this.parent.parent.v0_wartosc_w_czskld.Cena = this.parent.parent.v0_wartosc_w_czskld.Cena - (this.P_Modyfikacja ? this.parent.tableCzSklaDok_KOP.WPBrutto.wartosc : 0m) + this.v_wartosc.Cena;
				this.parent.parent.v0_UmPrzych_w_czskla.Cena = this.parent.parent.v0_UmPrzych_w_czskla.Cena - (this.P_Modyfikacja ? this.parent.tableCzSklaDok_KOP.UmNarast.wartosc : 0m) + this.v_umorzenie.Cena;
				this.parent.parent.v0_modyfikacja = true;
				// If the parts' total value is still below the object's value in income mode, the
				// user is asked whether to add another part and the answer is stored in vs_daj_F4.
				this.v_pytac = (this.parent.parent.PAR_Brutto.Cena > this.parent.parent.v0_wartosc_w_czskld.Cena) && this.parent.parent.PAR_Przychod;
				if (this.v_pytac) {
					this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
					this.ProgiTN_decyzja.Run("Wartość początkowa części składowych jest mniejsza&od wartości początkowej obiektu.&Czy dopisać kolejną część?", this.parent.parent.vs_daj_F4, true);
					this.parent.parent.vs_daj_F4 = this.ProgiTN_decyzja.Odpowiedz;
					this.ProcessKeys(true);
				}
				// When the parent reports existing records, an Esc keystroke is queued after the
				// save.
				if (this.parent.V_Sa_rekordy.Tak_Nie_P) {
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}
			this.ProcessKeys(true);
			// The linked tables are written in update or create mode, and only when every check
			// above passed.
			if (this.executionControl.IsUpdateMode) {
				this.tableAMCzSklLink17.Update();
				this.tableCzSklaDok_KOPLink42.Update();
				this.tableAMSlDostLink113.Update();
			}
			if (this.executionControl.IsCreateMode) {
				this.tableAMCzSklLink17.Update();
				this.tableCzSklaDok_KOPLink42.Update();
				this.tableAMSlDostLink113.Update();
			}
		}

		/// <summary>
		/// Cancel action: runs the Anuluj task.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_12()
		{
			this.TaskAnuluj = Anuluj.Provide(this);
			this.TaskAnuluj.Run();
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// OK action: NacisnietoButtonOK receives the current OK state and its RET_BylOK result
		/// replaces vOK, which RowFinalize reads to decide whether to save.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_11()
		{
			this.ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			this.ProgNacisnietoButtonOK.Run(this.vOK.Tak_Nie_P);
			this.vOK.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Each link is limited to the fields it needs and filtered to one key by its @...Min
		/// parameters; the data sources kept here are released again in Terminate.
		/// </summary>
		private void InitDatabase()
		{
			this.tableAMCzSklLink17.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			this.tableAMCzSklLink17.CreateTable();
			this.tableAMCzSklLink17.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
			this.tableAMCzSklLink17.SetOrder(this.tableAMCzSklLink17.GetKey(1, true));
			this.DataSource17tableAMCzSkl = this.tableAMCzSklLink17.GetSource();
			this.tableCzSklaDok_KOPLink42.SetFields("Rok,GrNum,NrDok,NrCzSkl,Miesiac,KRST,NrInw,SyDok");
			this.tableCzSklaDok_KOPLink42.CreateTable();
			this.tableCzSklaDok_KOPLink42.SetWhereFilter("(Rok = @RokMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (NrCzSkl = @NrCzSklMin)");
			this.tableCzSklaDok_KOPLink42.SetOrder(this.tableCzSklaDok_KOPLink42.GetKey(4, true));
			this.DataSource42tableCzSklaDok_KOP = this.tableCzSklaDok_KOPLink42.GetSource();
			this.tableAMSlDostLink113.SetFields("Rok,Dostawca");
			this.tableAMSlDostLink113.CreateTable();
			this.tableAMSlDostLink113.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
			this.tableAMSlDostLink113.SetOrder(this.tableAMSlDostLink113.GetKey(1, true));
			this.DataSource113tableAMSlDost = this.tableAMSlDostLink113.GetSource();
		}

		/// <summary>
		/// Wires the GUI flow, form-init and terminate delegates and registers update handlers
		/// before the dialog is shown modally.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// A null argument keeps the current modification flag; any other value replaces it before
		/// the dialog runs.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null) {
				this.field_P_Modyfikacja = ParamP_Modyfikacja.Value;
			}
			this.Run();
		}

		/// <summary>
		/// The IsTerminating guard lets Terminate run once even though OnClosed and other paths can
		/// call it; the row is finalized before the task and its children are shut down.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating) {
				return;
			}
			this.executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			if (this.TaskZapisz != null) {
				this.TaskZapisz.Terminate();
			}
			if (this.TaskWolny_numer != null) {
				this.TaskWolny_numer.Terminate();
			}
			if (this.TaskWolny_nr_czkastra != null) {
				this.TaskWolny_nr_czkastra.Terminate();
			}
			if (this.TaskWczytaj_cz_skl != null) {
				this.TaskWczytaj_cz_skl.Terminate();
			}
			if (this.TaskTest_CZSKL != null) {
				this.TaskTest_CZSKL.Terminate();
			}
			if (this.TaskAnuluj != null) {
				this.TaskAnuluj.Terminate();
			}
			if (this.ProgCzesci_skladowe != null) {
				this.ProgCzesci_skladowe.Terminate();
			}
			if (this.ProgiTN_decyzja != null) {
				this.ProgiTN_decyzja.Terminate();
			}
			if (this.ProgP_Dostawcy != null) {
				this.ProgP_Dostawcy.Terminate();
			}
			if (this.ProgNacisnietoButtonOK != null) {
				this.ProgNacisnietoButtonOK.Terminate();
			}
			// Handlers are unregistered and forms closed before the data sources are dropped and
			// link identities reset.
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();
			this.DataSource17tableAMCzSkl = null;
			this.tableAMCzSklLink17.ResetIdentity();
			this.DataSource42tableCzSklaDok_KOP = null;
			this.tableCzSklaDok_KOPLink42.ResetIdentity();
			this.DataSource113tableAMSlDost = null;
			this.tableAMSlDostLink113.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set first so CloseForm, reached through Terminate, does not call Close
			// again on a form that is already closing.
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (this.TaskZapisz != null) {
				this.TaskZapisz.CloseForm();
			}
			if (this.TaskWolny_numer != null) {
				this.TaskWolny_numer.CloseForm();
			}
			if (this.TaskWolny_nr_czkastra != null) {
				this.TaskWolny_nr_czkastra.CloseForm();
			}
			if (this.TaskWczytaj_cz_skl != null) {
				this.TaskWczytaj_cz_skl.CloseForm();
			}
			if (this.TaskTest_CZSKL != null) {
				this.TaskTest_CZSKL.CloseForm();
			}
			if (this.TaskAnuluj != null) {
				this.TaskAnuluj.CloseForm();
			}
			if (this.ProgCzesci_skladowe != null) {
				this.ProgCzesci_skladowe.CloseForm();
			}
			if (this.ProgiTN_decyzja != null) {
				this.ProgiTN_decyzja.CloseForm();
			}
			if (this.ProgP_Dostawcy != null) {
				this.ProgP_Dostawcy.CloseForm();
			}
			if (this.ProgNacisnietoButtonOK != null) {
				this.ProgNacisnietoButtonOK.CloseForm();
			}
			// Close is called only for a visible form that is not already inside OnClosed.
			if (this.Visible && !this.executionControl.IsOnClosed) {
				this.Close();
			}
		}

		/// <summary>
		/// While the task is active, a click on the form returns focus to the current control.
		/// </summary>
		private void Edycja_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive) {
				this.executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during loading; every return path below enables them again.
			this.executionControl.DisableKeys = true;
			if (this.executionControl.CurrentDataRow != -1) {
				this.RowFinalize();
			}
			bool result;
			bool disableNavigation = true;
			// With disableNavigation set, a call made while a row is current only finalizes that
			// row and returns false, so the dialog never moves to another row.
			if (this.executionControl.CurrentDataRow != -1) {
				if (disableNavigation) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			this.executionControl.BindControls = false;
			result = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			this.executionControl.BindControls = true;
			// Controls are bound with the loaded data, dirty flags are cleared, and RowInitialize
			// then applies defaults; the second BindControls shows those defaults in the controls.
			if (result) {
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.RowInitialize();
				this.BindControls();
				return true;
			} else {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
