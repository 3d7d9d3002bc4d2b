/*
 * Runs one screen task from start to end: Run pushes a new ExecutionControl onto FormStack, then
 * calls TaskInitialize to fill defaults and start helper programs, then InitDatabase to set up
 * seven table links, then repeats RowLoadData, RowInitialize, RowContent and per-mode table
 * updates until RowLoadData returns false. RegisterFields exposes the task's variables and table
 * columns to the FieldStack in reflect by name. ResetDirty clears the matching change flags after
 * every row load. TaskFinalize, Terminate and the FormStack removal close the task in that order.
 * Child tasks and programs are kept in fields, so Terminate and CloseForm can reach whichever of
 * them were created.
 */
using System;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using ZenteNor.Const;
using KMPRuntime.Auth;
namespace ZenteNor.P_Kartoteka_PRZEG {
    public partial class P_Kartoteka_PRZEG : IP_Kartoteka_PRZEG {
        /// <summary>
        /// Builds reflect and registers every task variable and table column in it. Each inline
        /// Register call gets a display name, a type, a getter, a setter that goes through the
        /// property, a setter that writes the field_ member directly, and a check of the isDirty
        /// flag. Members named data_ and the table links register themselves through their own
        /// methods. The names are passed exactly as written, inner spaces included.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_P_Baza.Register(reflect, "P Baza");
            data_P_Ident.Register(reflect, "P Ident");
            data_P_Rok.Register(reflect, "P Rok");
            data_P_Mc.Register(reflect, "P Mc");
            data_RET_KRST.Register(reflect, "RET KRST");
            data_RET_NrInw.Register(reflect, "RET NrInw");
            // Fields with no data_ wrapper are registered inline with their four delegates. This
            // is the pattern to copy when adding a plain bool, string or int variable.
            reflect.Register("P Czy slownik", null, typeof(bool), delegate { return P_Czy_slownik; }, delegate (object val) { P_Czy_slownik = (bool)val; }, delegate (object val) { field_P_Czy_slownik = (bool)val; }, delegate { return isDirty_P_Czy_slownik; });
            data_v0_Rok.Register(reflect, "v0-Rok");
            // These four columns of the AMParAmor link match the field list set in InitDatabase.
            tableAMParAmorLink10.RegisterOkres_obrot(reflect);
            tableAMParAmorLink10.RegisterWzorNrInw(reflect);
            tableAMParAmorLink10.RegisterKRSTwNrInw(reflect);
            tableAMParAmorLink10.RegisterNrInwUniq(reflect);
            reflect.Register("v-naglowek", null, typeof(string), delegate { return v_naglowek; }, delegate (object val) { v_naglowek = (string)val; }, delegate (object val) { field_v_naglowek = (string)val; }, delegate { return isDirty_v_naglowek; });
            data_v_kol_od.Register(reflect, "v-kol od");
            reflect.Register("v-klucz", null, typeof(int), delegate { return v_klucz; }, delegate (object val) { v_klucz = (int)val; }, delegate (object val) { field_v_klucz = (int)val; }, delegate { return isDirty_v_klucz; });
            reflect.Register("v-modyfikacja", null, typeof(bool), delegate { return v_modyfikacja; }, delegate (object val) { v_modyfikacja = (bool)val; }, delegate (object val) { field_v_modyfikacja = (bool)val; }, delegate { return isDirty_v_modyfikacja; });
            data_v_Rok.Register(reflect, "v-Rok");
            data_v_Mc.Register(reflect, "v-Mc");
            data_v_KRST.Register(reflect, "v-KRST");
            data_v_NrInw.Register(reflect, "v-NrInw");
            data_v_Zakl.Register(reflect, "v-Zakl");
            data_v_Stan.Register(reflect, "v-Stan");
            // Each flag from v_1_ to v_6_ is registered just before the seven columns of one
            // DefPrzegl link, 32 through 87 in turn, so the flags and links pair up by position in
            // this list.
            reflect.Register("v       -1-", null, typeof(bool), delegate { return v_1_; }, delegate (object val) { v_1_ = (bool)val; }, delegate (object val) { field_v_1_ = (bool)val; }, delegate { return isDirty_v_1_; });
            tableDefPrzeglLink32.RegisterBAZA(reflect);
            tableDefPrzeglLink32.RegisterSymbol(reflect);
            tableDefPrzeglLink32.RegisterNrKolumny(reflect);
            tableDefPrzeglLink32.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink32.RegisterPicturea(reflect);
            tableDefPrzeglLink32.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink32.RegisterSzerKolumny(reflect);
            reflect.Register("v       -2-", null, typeof(bool), delegate { return v_2_; }, delegate (object val) { v_2_ = (bool)val; }, delegate (object val) { field_v_2_ = (bool)val; }, delegate { return isDirty_v_2_; });
            tableDefPrzeglLink43.RegisterBAZA(reflect);
            tableDefPrzeglLink43.RegisterSymbol(reflect);
            tableDefPrzeglLink43.RegisterNrKolumny(reflect);
            tableDefPrzeglLink43.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink43.RegisterPicturea(reflect);
            tableDefPrzeglLink43.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink43.RegisterSzerKolumny(reflect);
            reflect.Register("v       -3-", null, typeof(bool), delegate { return v_3_; }, delegate (object val) { v_3_ = (bool)val; }, delegate (object val) { field_v_3_ = (bool)val; }, delegate { return isDirty_v_3_; });
            tableDefPrzeglLink54.RegisterBAZA(reflect);
            tableDefPrzeglLink54.RegisterSymbol(reflect);
            tableDefPrzeglLink54.RegisterNrKolumny(reflect);
            tableDefPrzeglLink54.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink54.RegisterPicturea(reflect);
            tableDefPrzeglLink54.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink54.RegisterSzerKolumny(reflect);
            reflect.Register("v       -4-", null, typeof(bool), delegate { return v_4_; }, delegate (object val) { v_4_ = (bool)val; }, delegate (object val) { field_v_4_ = (bool)val; }, delegate { return isDirty_v_4_; });
            tableDefPrzeglLink65.RegisterBAZA(reflect);
            tableDefPrzeglLink65.RegisterSymbol(reflect);
            tableDefPrzeglLink65.RegisterNrKolumny(reflect);
            tableDefPrzeglLink65.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink65.RegisterPicturea(reflect);
            tableDefPrzeglLink65.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink65.RegisterSzerKolumny(reflect);
            reflect.Register("v       -5-", null, typeof(bool), delegate { return v_5_; }, delegate (object val) { v_5_ = (bool)val; }, delegate (object val) { field_v_5_ = (bool)val; }, delegate { return isDirty_v_5_; });
            tableDefPrzeglLink76.RegisterBAZA(reflect);
            tableDefPrzeglLink76.RegisterSymbol(reflect);
            tableDefPrzeglLink76.RegisterNrKolumny(reflect);
            tableDefPrzeglLink76.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink76.RegisterPicturea(reflect);
            tableDefPrzeglLink76.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink76.RegisterSzerKolumny(reflect);
            reflect.Register("v       -6-", null, typeof(bool), delegate { return v_6_; }, delegate (object val) { v_6_ = (bool)val; }, delegate (object val) { field_v_6_ = (bool)val; }, delegate { return isDirty_v_6_; });
            tableDefPrzeglLink87.RegisterBAZA(reflect);
            tableDefPrzeglLink87.RegisterSymbol(reflect);
            tableDefPrzeglLink87.RegisterNrKolumny(reflect);
            tableDefPrzeglLink87.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink87.RegisterPicturea(reflect);
            tableDefPrzeglLink87.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink87.RegisterSzerKolumny(reflect);
            reflect.Register("v-naglowek TXT", null, typeof(string), delegate { return v_naglowek_TXT; }, delegate (object val) { v_naglowek_TXT = (string)val; }, delegate (object val) { field_v_naglowek_TXT = (string)val; }, delegate { return isDirty_v_naglowek_TXT; });
            reflect.Register("v-kreska   Top", null, typeof(string), delegate { return v_kreska_Top; }, delegate (object val) { v_kreska_Top = (string)val; }, delegate (object val) { field_v_kreska_Top = (string)val; }, delegate { return isDirty_v_kreska_Top; });
            reflect.Register("v-kreska   Mid", null, typeof(string), delegate { return v_kreska_Mid; }, delegate (object val) { v_kreska_Mid = (string)val; }, delegate (object val) { field_v_kreska_Mid = (string)val; }, delegate { return isDirty_v_kreska_Mid; });
            reflect.Register("v-kreska   Bottom", null, typeof(string), delegate { return v_kreska_Bottom; }, delegate (object val) { v_kreska_Bottom = (string)val; }, delegate (object val) { field_v_kreska_Bottom = (string)val; }, delegate { return isDirty_v_kreska_Bottom; });
            reflect.Register("v-kreski   I", null, typeof(string), delegate { return v_kreski_I; }, delegate (object val) { v_kreski_I = (string)val; }, delegate (object val) { field_v_kreski_I = (string)val; }, delegate { return isDirty_v_kreski_I; });
            data_v_FILTR.Register(reflect, "v-FILTR");
            reflect.Register("v-WielePrzerz", null, typeof(bool), delegate { return v_WielePrzerz; }, delegate (object val) { v_WielePrzerz = (bool)val; }, delegate (object val) { field_v_WielePrzerz = (bool)val; }, delegate { return isDirty_v_WielePrzerz; });
        }
        /// <summary>
        /// Clears the change flags of every field registered in RegisterFields, then lets each
        /// table link clear its own. RowLoadData calls it after every DataInitialize, loaded or
        /// not, so each row starts with no field marked as changed.
        /// </summary>
        private void ResetDirty()
        {
            // The wrapped fields are reached through their properties, and the flag name follows
            // the inner field, not the registered name. For example, RET_NrInw uses S_Indeks,
            // v_Stan uses Konto_anal_ and v_FILTR uses NZ_asortymentu. A new field must be added
            // here as well as in RegisterFields.
            P_Baza.isDirty_SySlownik = false;
            P_Ident.isDirty_Operator = false;
            P_Rok.isDirty_Rok = false;
            P_Mc.isDirty_Miesiac = false;
            RET_KRST.isDirty_KRST = false;
            RET_NrInw.isDirty_S_Indeks = false;
            isDirty_P_Czy_slownik = false;
            v0_Rok.isDirty_Rok = false;
            isDirty_v_naglowek = false;
            v_kol_od.isDirty_Nr_kolejny = false;
            isDirty_v_klucz = false;
            isDirty_v_modyfikacja = false;
            v_Rok.isDirty_Rok = false;
            v_Mc.isDirty_Miesiac = false;
            v_KRST.isDirty_KRST = false;
            v_NrInw.isDirty_S_Indeks = false;
            v_Zakl.isDirty_SY_zakladu_Z = false;
            v_Stan.isDirty_Konto_anal_ = false;
            isDirty_v_1_ = false;
            isDirty_v_2_ = false;
            isDirty_v_3_ = false;
            isDirty_v_4_ = false;
            isDirty_v_5_ = false;
            isDirty_v_6_ = false;
            isDirty_v_naglowek_TXT = false;
            isDirty_v_kreska_Top = false;
            isDirty_v_kreska_Mid = false;
            isDirty_v_kreska_Bottom = false;
            isDirty_v_kreski_I = false;
            v_FILTR.isDirty_NZ_asortymentu = false;
            isDirty_v_WielePrzerz = false;
            // All seven links registered in RegisterFields and set up in InitDatabase are reset
            // here. Leaving one out would keep its flags from the previous row.
            tableAMParAmorLink10.ResetDirty();
            tableDefPrzeglLink32.ResetDirty();
            tableDefPrzeglLink43.ResetDirty();
            tableDefPrzeglLink54.ResetDirty();
            tableDefPrzeglLink65.ResetDirty();
            tableDefPrzeglLink76.ResetDirty();
            tableDefPrzeglLink87.ResetDirty();
        }
        /// <summary>
        /// Returns a new instance on every call, bound to the given parent control.
        /// </summary>
        public static P_Kartoteka_PRZEG Provide(object parentControl) {
            return new P_Kartoteka_PRZEG(parentControl);
        }
        /// <summary>
        /// Runs once per Run, before InitDatabase, so the helper programs and child tasks here work
        /// before this task's table links have fields, filters or sources.
        /// </summary>
        private void TaskInitialize()
        {
            // The START program runs first. Its STOP counterpart runs in TaskFinalize.
            ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            // A trimmed value equal to the empty string falls back to the literal "KASTRA". A
            // value of only spaces counts as blank too.
            if (Strings.StrEquals(Strings.STrim(P_Baza.SySlownik), "")) {
                P_Baza.SySlownik = "KASTRA";
            }
            // A blank operator becomes the upper-cased name from Users.User(0). Only in this case
            // is Zapisz_def_ created and run, so TaskZapisz_def_ stays null otherwise and
            // Terminate must check for null.
            if (Strings.StrEquals(Strings.STrim(P_Ident.Operator), "")) {
                P_Ident.Operator = Users.User(0).ToUpper();
                TaskZapisz_def_ = Zapisz_def_.Provide(this);
                TaskZapisz_def_.Run();
            }
            // Generuj_kolumny and Pierwszy_Link are kept in fields so that Terminate and CloseForm
            // can reach them.
            TaskGeneruj_kolumny = Generuj_kolumny.Provide(this);
            TaskGeneruj_kolumny.Run();
            // Builds the header from trimmed values. For example, base "KASTRA" and operator
            // "ADMIN" give "KASTRA: ADMIN". That string is then passed with 80 to the
            // Centruj_tekst program and replaced by its RET_Tekst result.
            v_naglowek = Strings.STrim(P_Baza.SySlownik) + ": " + Strings.STrim(P_Ident.Operator);
            ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(v_naglowek, 80);
            v_naglowek = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            v_kol_od.Nr_kolejny = 1;
            ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            // v0_Rok.Rok is passed in and overwritten with RET_Rok.Rok. Below it is overwritten
            // again from PAR_Rok, so the year used later is the one after both calls.
            ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
            v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            TaskPierwszy_Link = Pierwszy_Link.Provide(this);
            TaskPierwszy_Link.Run();
            // v_klucz is set to 1 only after Pierwszy_Link has run.
            v_klucz = 1;
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // The current v_WielePrzerz is passed in together with the year. Both values are then
            // read back, the flag from RET_LOG.Tak_Nie_P.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok.Rok, "WIELEPRZ", v_WielePrzerz);
            v0_Rok.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            v_WielePrzerz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        }
        /// <summary>
        /// Runs once, after the row loop ends and before Terminate.
        /// </summary>
        private void TaskFinalize()
        {
            ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }
        /// <summary>
        /// Runs for each row RowLoadData accepts. It first clears v_modyfikacja, so the next
        /// RowLoadData ends the loop unless something sets the flag back to true during the row.
        /// </summary>
        private void RowInitialize()
        {
            v_modyfikacja = false;
            // Users.HasRight is called in two separate checks. If it returns the same answer both
            // times, exactly one branch runs.
            if (Users.HasRight(AccessRights.ST_PRZKART)) {
                // Any Bowse left from an earlier row is terminated before a new one is provided.
                // This keeps a single Bowse in TaskBowse.
                if (TaskBowse != null) {
                    TaskBowse.Terminate();
                }
                TaskBowse = Bowse.Provide(this);
                TaskBowse.Run();
            }
            // Without the right, Bowse is never created and only the message program runs.
            // TaskBowse then stays null unless an earlier row created it.
            if (! Users.HasRight(AccessRights.ST_PRZKART)) {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnienia do przeglądania&Kartoteki ST/WNP");
            }
        }
        private void RowContent()
        {
        }
        /// <summary>
        /// Sets up the seven table links in a fixed sequence: column list, CreateTable, a WHERE
        /// filter with @-parameters, ascending order on key 1, and finally the data source kept in
        /// a DataSource field. Terminate later clears these fields and calls ResetIdentity on each
        /// link.
        /// </summary>
        private void InitDatabase()
        {
            // The AMParAmor link is filtered to rows whose [Okres_obrot.] equals @Okres_obrotMin.
            // The square brackets are needed because the column name contains a dot.
            tableAMParAmorLink10.SetFields("[Okres_obrot.],WzorNrInw,KRSTwNrInw,NrInwUniq");
            tableAMParAmorLink10.CreateTable();
            tableAMParAmorLink10.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink10.SetOrder(tableAMParAmorLink10.GetKey(1, true));
            DataSource10tableAMParAmor = tableAMParAmorLink10.GetSource();
            // The six DefPrzegl links use the same column list, the same equality filter on BAZA,
            // Symbol and NrKolumny, and the same order. They differ only in the link instance and
            // the DataSource field they fill.
            tableDefPrzeglLink32.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
            tableDefPrzeglLink32.CreateTable();
            tableDefPrzeglLink32.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink32.SetOrder(tableDefPrzeglLink32.GetKey(1, true));
            DataSource32tableDefPrzegl = tableDefPrzeglLink32.GetSource();
            tableDefPrzeglLink43.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
            tableDefPrzeglLink43.CreateTable();
            tableDefPrzeglLink43.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink43.SetOrder(tableDefPrzeglLink43.GetKey(1, true));
            DataSource43tableDefPrzegl = tableDefPrzeglLink43.GetSource();
            tableDefPrzeglLink54.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
            tableDefPrzeglLink54.CreateTable();
            tableDefPrzeglLink54.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink54.SetOrder(tableDefPrzeglLink54.GetKey(1, true));
            DataSource54tableDefPrzegl = tableDefPrzeglLink54.GetSource();
            tableDefPrzeglLink65.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
            tableDefPrzeglLink65.CreateTable();
            tableDefPrzeglLink65.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink65.SetOrder(tableDefPrzeglLink65.GetKey(1, true));
            DataSource65tableDefPrzegl = tableDefPrzeglLink65.GetSource();
            tableDefPrzeglLink76.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
            tableDefPrzeglLink76.CreateTable();
            tableDefPrzeglLink76.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink76.SetOrder(tableDefPrzeglLink76.GetKey(1, true));
            DataSource76tableDefPrzegl = tableDefPrzeglLink76.GetSource();
            tableDefPrzeglLink87.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny");
            tableDefPrzeglLink87.CreateTable();
            tableDefPrzeglLink87.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink87.SetOrder(tableDefPrzeglLink87.GetKey(1, true));
            DataSource87tableDefPrzegl = tableDefPrzeglLink87.GetSource();
        }
        /// <summary>
        /// Drives the whole task. The ExecutionControl built here is what RowLoadData and the mode
        /// checks read, so it must exist before the row loop. The control is removed from FormStack
        /// only after TaskFinalize and Terminate.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // The loop stops as soon as RowLoadData returns false. Row numbers start at 0 and rise
            // by one per pass.
            for (int row = 0; RowLoadData(row); row++) {
                RowInitialize();
                RowContent();
                // In create, update and delete modes alike, Update is called on all seven links.
                // The flags are tested one after another, so if more than one is true, the updates
                // run more than once.
                if (executionControl.IsCreateMode) {
                    tableAMParAmorLink10.Update();
                    tableDefPrzeglLink32.Update();
                    tableDefPrzeglLink43.Update();
                    tableDefPrzeglLink54.Update();
                    tableDefPrzeglLink65.Update();
                    tableDefPrzeglLink76.Update();
                    tableDefPrzeglLink87.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMParAmorLink10.Update();
                    tableDefPrzeglLink32.Update();
                    tableDefPrzeglLink43.Update();
                    tableDefPrzeglLink54.Update();
                    tableDefPrzeglLink65.Update();
                    tableDefPrzeglLink76.Update();
                    tableDefPrzeglLink87.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMParAmorLink10.Update();
                    tableDefPrzeglLink32.Update();
                    tableDefPrzeglLink43.Update();
                    tableDefPrzeglLink54.Update();
                    tableDefPrzeglLink65.Update();
                    tableDefPrzeglLink76.Update();
                    tableDefPrzeglLink87.Update();
                }
                // ApplicationEvents runs once per row, after the updates and before the next
                // RowLoadData.
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Writes the parameters into the field_ members directly, the same path the third delegate
        /// in RegisterFields uses, rather than through the properties. A null nullable parameter
        /// leaves the current value unchanged. The strings always go through Language.ZeroStr with
        /// that field's format, then the parameterless Run is called.
        /// </summary>
        public virtual void Run(string ParamP_Baza, string ParamP_Ident, int? ParamP_Rok, int? ParamP_Mc, int? ParamRET_KRST, string ParamRET_NrInw, bool? ParamP_Czy_slownik) {
            P_Baza.field_SySlownik = Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
            P_Ident.field_Operator = Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
            if (ParamP_Rok != null) {
                P_Rok.field_Rok = ParamP_Rok.Value;
            }
            if (ParamP_Mc != null) {
                P_Mc.field_Miesiac = ParamP_Mc.Value;
            }
            if (ParamRET_KRST != null) {
                RET_KRST.field_KRST = ParamRET_KRST.Value;
            }
            RET_NrInw.field_S_Indeks = Language.ZeroStr(ParamRET_NrInw, RET_NrInw.FormatS_Indeks);
            if (ParamP_Czy_slownik != null) {
                field_P_Czy_slownik = ParamP_Czy_slownik.Value;
            }
            Run();
        }
        /// <summary>
        /// Short form that sets only the base and the operator before calling Run.
        /// </summary>
        public virtual void Run(string ParamP_Baza, string ParamP_Ident) {
            P_Baza.field_SySlownik = Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
            P_Ident.field_Operator = Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
            Run();
        }
        /// <summary>
        /// Every child is checked for null first, because several are created only on some paths.
        /// Zapisz_def_ exists only when the operator was blank, Bowse only with the right, the
        /// message program only without it, and the STOP program only after TaskFinalize.
        /// </summary>
        public virtual void Terminate() {
            if (TaskZapisz_def_ != null) {
                TaskZapisz_def_.Terminate();
            }
            if (TaskPierwszy_Link != null) {
                TaskPierwszy_Link.Terminate();
            }
            if (TaskGeneruj_kolumny != null) {
                TaskGeneruj_kolumny.Terminate();
            }
            if (TaskBowse != null) {
                TaskBowse.Terminate();
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusCentruj_tekst_PROC != null) {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null) {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            // After the children are terminated, the update handlers registered in Run are removed
            // and CloseForm runs. Then each DataSource field from InitDatabase is set to null and
            // its link's ResetIdentity is called.
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource10tableAMParAmor = null;
            tableAMParAmorLink10.ResetIdentity();
            DataSource32tableDefPrzegl = null;
            tableDefPrzeglLink32.ResetIdentity();
            DataSource43tableDefPrzegl = null;
            tableDefPrzeglLink43.ResetIdentity();
            DataSource54tableDefPrzegl = null;
            tableDefPrzeglLink54.ResetIdentity();
            DataSource65tableDefPrzegl = null;
            tableDefPrzeglLink65.ResetIdentity();
            DataSource76tableDefPrzegl = null;
            tableDefPrzeglLink76.ResetIdentity();
            DataSource87tableDefPrzegl = null;
            tableDefPrzeglLink87.ResetIdentity();
        }
        /// <summary>
        /// Calls CloseForm on every child that was created, in the same order as Terminate.
        /// Terminate calls this method after terminating those same children.
        /// </summary>
        public virtual void CloseForm() {
            if (TaskZapisz_def_ != null) {
                TaskZapisz_def_.CloseForm();
            }
            if (TaskPierwszy_Link != null) {
                TaskPierwszy_Link.CloseForm();
            }
            if (TaskGeneruj_kolumny != null) {
                TaskGeneruj_kolumny.CloseForm();
            }
            if (TaskBowse != null) {
                TaskBowse.CloseForm();
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusCentruj_tekst_PROC != null) {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null) {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        /// <summary>
        /// Decides whether the row loop goes on. If CurrentDataRow is not -1 and either
        /// v_modyfikacja is false or Esc is pending, it returns false without loading. Otherwise it
        /// calls DataInitialize and returns its result. For example, if row 0 loads and
        /// RowInitialize clears v_modyfikacja, the call for row 1 sees cancelRow true and ends the
        /// loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the decision and loading run. Every return path turns them
            // back on.
            executionControl.DisableKeys = true;
            bool rowLoaded;
            bool cancelRow = (! v_modyfikacja);
            // Keyboard.PoolEscKey is called on every pass, even when v_modyfikacja has already
            // cancelled the row.
            cancelRow = cancelRow || Keyboard.PoolEscKey();
            // The cancel check is skipped while CurrentDataRow is -1, so in that state
            // DataInitialize is always reached.
            if (executionControl.CurrentDataRow != - 1) {
                if (cancelRow) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            rowLoaded = DataInitialize(RowNumber);
            // CurrentDataRow is set to the requested row whether it loaded or not. Later calls
            // therefore apply the cancel check.
            executionControl.CurrentDataRow = RowNumber;
            if (rowLoaded) {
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
