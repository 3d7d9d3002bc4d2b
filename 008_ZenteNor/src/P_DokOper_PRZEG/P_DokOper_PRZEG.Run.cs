/*
 * Runs a document browse program. Run pushes an execution control onto the form stack, then
 * TaskInitialize fills in defaults for the dictionary, operator and year, builds the columns and
 * the centred header, and InitDatabase sets up seven table links. It then loops rows through
 * RowLoadData. On each pass RowInitialize opens the Browse task, or shows a message if the user
 * lacks the right. After the loop it runs TaskFinalize and Terminate and pops the stack. The
 * overloaded Run methods only copy caller arguments into fields before calling the parameterless
 * Run, so those fields are in place before TaskInitialize reads them.
 */
namespace ZenteNor.P_DokOper_PRZEG {
	using System; 
	using System.Data.OleDb; 
	using System.Windows.Forms; 
	using KMPRuntime;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Auth;
	using ZenteNor.Const;
	using RalsaDex;
	
	public partial class P_DokOper_PRZEG : ZenteNor.AllPrograms.IP_DokOper_PRZEG {
		private void TaskInitialize() {
			// The START menu-position program runs first, before any defaults are filled in or
			// child tasks are started.
			ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// A dictionary symbol that trims to empty, whether blank or all spaces, is replaced
			// with "DOKUM".
			if (Strings.StrEquals(Strings.STrim(P_Baza.SySlownik), "")) {
				P_Baza.SySlownik = "DOKUM";
			}
			// A blank operator is replaced with the current user name in upper case. Only in this
			// case is Zapisz_def_ provided and run; when the caller supplies an operator it never
			// starts.
			if (Strings.StrEquals(Strings.STrim(P_Ident.Operator), "")) {
				P_Ident.Operator = Users.User(0).ToUpper();
				TaskZapisz_def_ = ZenteNor.P_DokOper_PRZEG.Zapisz_def_.Provide(this);
				TaskZapisz_def_.Run();
			}
			// The year starts from the value held in RET_Rok_S, which the long Run overloads may
			// have set from ParamRET_Rok_S.
			v0_Rok.Rok = RET_Rok_S.Rok;
			// A year of zero means none was passed in, so it is fetched from Daj_Rok_ZENREREX
			// instead.
			if (v0_Rok.Rok == 0) {
				ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
				v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			// The resolved year is copied to v_Rok_S before any of the tasks below are started.
			v_Rok_S.Rok = v0_Rok.Rok;
			TaskGeneruj_kolumny = ZenteNor.P_DokOper_PRZEG.Generuj_kolumny.Provide(this);
			TaskGeneruj_kolumny.Run();
			// Builds "symbol: operator" from trimmed parts, e.g. "DOKUM" and "ABC" give "DOKUM:
			// ABC". Centruj_tekst_PROC then centres it to width 80, and RET_Tekst replaces the
			// uncentred text.
			v_naglowek = Strings.STrim(P_Baza.SySlownik)+": "+Strings.STrim(P_Ident.Operator);
			ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			ProgPlusCentruj_tekst_PROC.Run(v_naglowek, 80);
			v_naglowek = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			// Sets the starting column number to 1 before Pierwszy_Link runs.
			v_kol_od.Nr_kolejny = 1;
			TaskPierwszy_Link = ZenteNor.P_DokOper_PRZEG.Pierwszy_Link.Provide(this);
			TaskPierwszy_Link.Run();
			v_klucz = 4;
			ProgPlusCzy_Wydruk_Dokum_AktywPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_Wydruk_Dokum_AktywPROC>(this);
			// The current flag is passed in, and RET_Aktywne then overwrites it with the program's
			// answer.
			ProgPlusCzy_Wydruk_Dokum_AktywPROC.Run(v_Aktywny_wydruk_dok);
			v_Aktywny_wydruk_dok = ProgPlusCzy_Wydruk_Dokum_AktywPROC.RET_Aktywne;
		}
		
		/// <summary>
		/// Runs the STOP menu-position program, the counterpart of the START program run at the top
		/// of TaskInitialize. Run calls it after the row loop and before Terminate.
		/// </summary>
		private void TaskFinalize() {
			ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}
		
		/// <summary>
		/// Clears v_modyfikacja on every pass. RowLoadData reads that flag, so unless something
		/// sets it back to true before the next check, the loop stops after this row.
		/// </summary>
		private void RowInitialize() {
			v_modyfikacja = false;
			// Any Browse task left from an earlier pass is terminated before a new one is
			// provided, so at most one instance is held in TaskBrowse.
			if ((Users.HasRight(AccessRights.ST_PRZDOK))) {
				if ((TaskBrowse != null)) {
					TaskBrowse.Terminate();
				}
				TaskBrowse = ZenteNor.P_DokOper_PRZEG.Browse.Provide(this);
				TaskBrowse.Run();
			}
			// The right is checked a second time instead of using an else. A user without
			// ST_PRZDOK gets only the message and no browse.
			if (!(Users.HasRight(AccessRights.ST_PRZDOK))) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do przeglądania&dokumentów.");
			}
		}
		
		private void RowContent() {
		}
		
		/// <summary>
		/// Each link gets its field list, creates its table, a filter with @...Min parameters, and
		/// an order from key 1. Its data source is then stored in the matching DataSource field.
		/// Run calls this after TaskInitialize, so the tasks started there run before these links
		/// exist.
		/// </summary>
		private void InitDatabase() {
			tableAMParAmorLink21.SetFields("[Okres_obrot.],WzorNrInw,KRSTwNrInw,NrInwUniq,ROK,MIES");
			tableAMParAmorLink21.CreateTable();
			tableAMParAmorLink21.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink21.SetOrder(tableAMParAmorLink21.GetKey(1, true));
			DataSource21tableAMParAmor = tableAMParAmorLink21.GetSource();
			// The six DefPrzegl links, numbered 50 to 105, share the same field list and the same
			// filter on BAZA, Symbol and NrKolumny, each as a separate link.
			tableDefPrzeglLink50.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
			tableDefPrzeglLink50.CreateTable();
			tableDefPrzeglLink50.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink50.SetOrder(tableDefPrzeglLink50.GetKey(1, true));
			DataSource50tableDefPrzegl = tableDefPrzeglLink50.GetSource();
			tableDefPrzeglLink61.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
			tableDefPrzeglLink61.CreateTable();
			tableDefPrzeglLink61.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink61.SetOrder(tableDefPrzeglLink61.GetKey(1, true));
			DataSource61tableDefPrzegl = tableDefPrzeglLink61.GetSource();
			tableDefPrzeglLink72.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
			tableDefPrzeglLink72.CreateTable();
			tableDefPrzeglLink72.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink72.SetOrder(tableDefPrzeglLink72.GetKey(1, true));
			DataSource72tableDefPrzegl = tableDefPrzeglLink72.GetSource();
			tableDefPrzeglLink83.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
			tableDefPrzeglLink83.CreateTable();
			tableDefPrzeglLink83.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink83.SetOrder(tableDefPrzeglLink83.GetKey(1, true));
			DataSource83tableDefPrzegl = tableDefPrzeglLink83.GetSource();
			tableDefPrzeglLink94.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
			tableDefPrzeglLink94.CreateTable();
			tableDefPrzeglLink94.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink94.SetOrder(tableDefPrzeglLink94.GetKey(1, true));
			DataSource94tableDefPrzegl = tableDefPrzeglLink94.GetSource();
			tableDefPrzeglLink105.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
			tableDefPrzeglLink105.CreateTable();
			tableDefPrzeglLink105.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
			tableDefPrzeglLink105.SetOrder(tableDefPrzeglLink105.GetKey(1, true));
			DataSource105tableDefPrzegl = tableDefPrzeglLink105.GetSource();
		}
		
		public virtual void Run() {
			// The handlers are registered and the control is pushed onto the form stack before any
			// initialisation, so child tasks started in TaskInitialize run with this control
			// already on the stack.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData both loads the row and decides whether the loop continues. RowCounter
			// only gives the row number passed to DataInitialize.
			for (int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
				RowInitialize();
				RowContent();
				// The create, update and delete checks are independent, so all seven links are
				// flushed once for each mode flag that is set.
				if (executionControl.IsCreateMode) {
					tableAMParAmorLink21.Update();
					tableDefPrzeglLink50.Update();
					tableDefPrzeglLink61.Update();
					tableDefPrzeglLink72.Update();
					tableDefPrzeglLink83.Update();
					tableDefPrzeglLink94.Update();
					tableDefPrzeglLink105.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMParAmorLink21.Update();
					tableDefPrzeglLink50.Update();
					tableDefPrzeglLink61.Update();
					tableDefPrzeglLink72.Update();
					tableDefPrzeglLink83.Update();
					tableDefPrzeglLink94.Update();
					tableDefPrzeglLink105.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMParAmorLink21.Update();
					tableDefPrzeglLink50.Update();
					tableDefPrzeglLink61.Update();
					tableDefPrzeglLink72.Update();
					tableDefPrzeglLink83.Update();
					tableDefPrzeglLink94.Update();
					tableDefPrzeglLink105.Update();
				}
				// Application events are processed once per row pass, after any table updates.
				executionControl.ApplicationEvents();
			}
			// The cleanup order matters: TaskFinalize runs the STOP program while child objects
			// still exist, Terminate then closes and releases them, and only after that is the
			// control removed from the form stack.
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// A nullable argument without a value leaves its field unchanged, so callers can pass null
		/// to keep a current setting. String arguments go through ZeroStr with the field's format.
		/// </summary>
		public virtual void Run(string ParamP_Baza, string ParamP_Ident, System.Nullable<int> ParamP_Rok, System.Nullable<int> ParamP_Mc, System.Nullable<int> ParamRET_Rok_S, string ParamRET_GrNum, string ParamRET_SyDok, System.Nullable<int> ParamRET_NrDok, System.Nullable<bool> ParamP_Czy_slownik, System.Nullable<bool> ParamP_PrzychCalk, System.Nullable<bool> ParamP_PrzychCz, System.Nullable<bool> ParamP_RozchCalk, System.Nullable<bool> ParamP_RozchCz, string ParamP_Przerzuty, System.Nullable<bool> ParamP_SpecjalneODPISY, System.Nullable<bool> ParamP_Przekazane, System.Nullable<bool> ParamP_Nieprzekazane) {
			P_Baza.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
			P_Ident.field_Operator = KMPRuntime.Lang.Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
			if (ParamP_Rok.HasValue) {
				P_Rok.field_Rok = ParamP_Rok.Value;
			}
			if (ParamP_Mc.HasValue) {
				P_Mc.field_Miesiac = ParamP_Mc.Value;
			}
			if (ParamRET_Rok_S.HasValue) {
				RET_Rok_S.field_Rok = ParamRET_Rok_S.Value;
			}
			field_RET_GrNum = KMPRuntime.Lang.Language.ZeroStr(ParamRET_GrNum, FormatRET_GrNum);
			field_RET_SyDok = KMPRuntime.Lang.Language.ZeroStr(ParamRET_SyDok, FormatRET_SyDok);
			if (ParamRET_NrDok.HasValue) {
				RET_NrDok.field_NR_dokumentu = ParamRET_NrDok.Value;
			}
			if (ParamP_Czy_slownik.HasValue) {
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			}
			if (ParamP_PrzychCalk.HasValue) {
				field_P_PrzychCalk = ParamP_PrzychCalk.Value;
			}
			if (ParamP_PrzychCz.HasValue) {
				field_P_PrzychCz = ParamP_PrzychCz.Value;
			}
			if (ParamP_RozchCalk.HasValue) {
				field_P_RozchCalk = ParamP_RozchCalk.Value;
			}
			if (ParamP_RozchCz.HasValue) {
				field_P_RozchCz = ParamP_RozchCz.Value;
			}
			field_P_Przerzuty = KMPRuntime.Lang.Language.ZeroStr(ParamP_Przerzuty, FormatP_Przerzuty);
			if (ParamP_SpecjalneODPISY.HasValue) {
				field_P_SpecjalneODPISY = ParamP_SpecjalneODPISY.Value;
			}
			if (ParamP_Przekazane.HasValue) {
				field_P_Przekazane = ParamP_Przekazane.Value;
			}
			if (ParamP_Nieprzekazane.HasValue) {
				field_P_Nieprzekazane = ParamP_Nieprzekazane.Value;
			}
			Run();
		}
		
		/// <summary>
		/// Same as the longer overload, except that P_Przekazane and P_Nieprzekazane are not
		/// touched and keep whatever values they held.
		/// </summary>
		public virtual void Run(string ParamP_Baza, string ParamP_Ident, System.Nullable<int> ParamP_Rok, System.Nullable<int> ParamP_Mc, System.Nullable<int> ParamRET_Rok_S, string ParamRET_GrNum, string ParamRET_SyDok, System.Nullable<int> ParamRET_NrDok, System.Nullable<bool> ParamP_Czy_slownik, System.Nullable<bool> ParamP_PrzychCalk, System.Nullable<bool> ParamP_PrzychCz, System.Nullable<bool> ParamP_RozchCalk, System.Nullable<bool> ParamP_RozchCz, string ParamP_Przerzuty, System.Nullable<bool> ParamP_SpecjalneODPISY) {
			P_Baza.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
			P_Ident.field_Operator = KMPRuntime.Lang.Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
			if (ParamP_Rok.HasValue) {
				P_Rok.field_Rok = ParamP_Rok.Value;
			}
			if (ParamP_Mc.HasValue) {
				P_Mc.field_Miesiac = ParamP_Mc.Value;
			}
			if (ParamRET_Rok_S.HasValue) {
				RET_Rok_S.field_Rok = ParamRET_Rok_S.Value;
			}
			field_RET_GrNum = KMPRuntime.Lang.Language.ZeroStr(ParamRET_GrNum, FormatRET_GrNum);
			field_RET_SyDok = KMPRuntime.Lang.Language.ZeroStr(ParamRET_SyDok, FormatRET_SyDok);
			if (ParamRET_NrDok.HasValue) {
				RET_NrDok.field_NR_dokumentu = ParamRET_NrDok.Value;
			}
			if (ParamP_Czy_slownik.HasValue) {
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			}
			if (ParamP_PrzychCalk.HasValue) {
				field_P_PrzychCalk = ParamP_PrzychCalk.Value;
			}
			if (ParamP_PrzychCz.HasValue) {
				field_P_PrzychCz = ParamP_PrzychCz.Value;
			}
			if (ParamP_RozchCalk.HasValue) {
				field_P_RozchCalk = ParamP_RozchCalk.Value;
			}
			if (ParamP_RozchCz.HasValue) {
				field_P_RozchCz = ParamP_RozchCz.Value;
			}
			field_P_Przerzuty = KMPRuntime.Lang.Language.ZeroStr(ParamP_Przerzuty, FormatP_Przerzuty);
			if (ParamP_SpecjalneODPISY.HasValue) {
				field_P_SpecjalneODPISY = ParamP_SpecjalneODPISY.Value;
			}
			Run();
		}
		
		/// <summary>
		/// Sets only the dictionary and operator, and every other input keeps its value. If either
		/// ends up blank after trimming, TaskInitialize replaces it with its default.
		/// </summary>
		public virtual void Run(string ParamP_Baza, string ParamP_Ident) {
			P_Baza.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
			P_Ident.field_Operator = KMPRuntime.Lang.Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
			Run();
		}
		
		/// <summary>
		/// Each child task or program is terminated only if it was provided, so ones never started
		/// are skipped. For example, Daj_Rok_ZENREREX is skipped when the year was non-zero, and
		/// the message program is skipped when the right was present.
		/// </summary>
		public virtual void Terminate() {
			if ((TaskZapisz_def_ != null)) {
				TaskZapisz_def_.Terminate();
			}
			if ((TaskPierwszy_Link != null)) {
				TaskPierwszy_Link.Terminate();
			}
			if ((TaskGeneruj_kolumny != null)) {
				TaskGeneruj_kolumny.Terminate();
			}
			if ((TaskBrowse != null)) {
				TaskBrowse.Terminate();
			}
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null)) {
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if ((ProgPlusDaj_Rok_ZENREREX != null)) {
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if ((ProgPlusCentruj_tekst_PROC != null)) {
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
			if ((ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)) {
				ProgPlusCzy_Wydruk_Dokum_AktywPROC.Terminate();
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null)) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if ((ProgSlownikPodgrupKRST != null)) {
				ProgSlownikPodgrupKRST.Terminate();
			}
			// This mirrors RegisterUpdateHandlers in Run and comes before the forms are closed and
			// the links are released.
			UnregisterUpdateHandlers();
			CloseForm();
			// Each data source reference is cleared before its link's identity is reset, releasing
			// what InitDatabase set up.
			DataSource21tableAMParAmor = null;
			tableAMParAmorLink21.ResetIdentity();
			DataSource50tableDefPrzegl = null;
			tableDefPrzeglLink50.ResetIdentity();
			DataSource61tableDefPrzegl = null;
			tableDefPrzeglLink61.ResetIdentity();
			DataSource72tableDefPrzegl = null;
			tableDefPrzeglLink72.ResetIdentity();
			DataSource83tableDefPrzegl = null;
			tableDefPrzeglLink83.ResetIdentity();
			DataSource94tableDefPrzegl = null;
			tableDefPrzeglLink94.ResetIdentity();
			DataSource105tableDefPrzegl = null;
			tableDefPrzeglLink105.ResetIdentity();
		}
		
		/// <summary>
		/// Closes the forms of every provided child in the same order as Terminate. It does not
		/// touch this program's own table links.
		/// </summary>
		public virtual void CloseForm() {
			if ((TaskZapisz_def_ != null)) {
				TaskZapisz_def_.CloseForm();
			}
			if ((TaskPierwszy_Link != null)) {
				TaskPierwszy_Link.CloseForm();
			}
			if ((TaskGeneruj_kolumny != null)) {
				TaskGeneruj_kolumny.CloseForm();
			}
			if ((TaskBrowse != null)) {
				TaskBrowse.CloseForm();
			}
			if ((ProgPlusiZapisz_START_pozycja_menu_PR != null)) {
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if ((ProgPlusDaj_Rok_ZENREREX != null)) {
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if ((ProgPlusCentruj_tekst_PROC != null)) {
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if ((ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)) {
				ProgPlusCzy_Wydruk_Dokum_AktywPROC.CloseForm();
			}
			if ((ProgPlusiZapisz_STOP_pozycja_menu_PR != null)) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if ((ProgSlownikPodgrupKRST != null)) {
				ProgSlownikPodgrupKRST.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the stop condition is checked and the row is loaded, and
			// every return path re-enables them.
			executionControl.DisableKeys = true;
			// Because of the short-circuit, the Esc key is polled only when v_modyfikacja is true.
			// If it is false, the stop is decided without reading the keyboard.
			bool stopLoop = (!(v_modyfikacja) || KMPRuntime.Lang.Keyboard.PoolEscKey());
			// The stop check applies only when CurrentDataRow is not -1. After the first pass it
			// holds that pass's row number, which is 0 or more, so a later call with stopLoop true
			// ends the loop.
			if ((executionControl.CurrentDataRow != -1)) {
				if (stopLoop) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool loaded = DataInitialize(RowNumber);
			// The row number is recorded even when DataInitialize reports no data.
			executionControl.CurrentDataRow = RowNumber;
			// Both branches reset the dirty state and re-enable keys. The return value is exactly
			// what DataInitialize reported.
			if (loaded) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
