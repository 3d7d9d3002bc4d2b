/*
 * Builds the frame lines of a tabular printout on the parent program: border, column-name and
 * column-number lines for three fixed leading columns, plus one extra column for each definition
 * row read from tableDefPrzegl. Run pushes an ExecutionControl onto FormStack, lays down the fixed
 * 27-character start in TaskInitialize, and opens the filtered, ordered data source in
 * InitDatabase. For each loaded row, RowInitialize widens every line and P_szerokosc_wydruku.
 * After the last row, TaskFinalize closes the line ends and warns when the total width passes 272.
 * The parent's v_Ramka_* lines and P_szerokosc_wydruku are the state shared across these steps.
 */
namespace ZenteNor.PlusDokOper_WYDR {
    using System.Data;
    using System.Collections;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using ZenteNor.AllPrograms;
    
    
    public class Szer_Wydruku {
        
        /// <summary>
        /// Created only in Run; InitDatabase, RowLoadData and DataInitialize dereference it, so
        /// they must not be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        [ParentProgram(false, true)]
        public PlusDokOper_WYDR parent;
        
        /// <summary>
        /// Holds the fields of the current definition row; DataInitialize overwrites them for every
        /// row before RowInitialize reads them.
        /// </summary>
        public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
        
        public DataEngine DataSourcetableDefPrzegl;
        
        /// <summary>
        /// Stays null until the width check in TaskFinalize fires, which is why Terminate,
        /// CloseForm and ProcessKeys test it first.
        /// </summary>
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        
        /// <summary>
        /// Scratch line used by RowInitialize to carry the column number through the centring
        /// procedure.
        /// </summary>
        private RalsaDex.DataLinia_wydruku data_v_text = new RalsaDex.DataLinia_wydruku();
        
        /// <summary>
        /// Leaves parent null, and TaskInitialize writes through parent, so parent must be assigned
        /// before Run.
        /// </summary>
        public Szer_Wydruku() {
            this.RegisterFields();
        }
        
        public Szer_Wydruku(PlusDokOper_WYDR parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        public virtual RalsaDex.DataLinia_wydruku v_text {
            get {
                return this.data_v_text;
            }
        }
        
        /// <summary>
        /// Registers every table field and v_text with the FieldStack; both constructors call it so
        /// field access works before any row is read.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
            this.tableDefPrzegl.RegisterBAZA(this.reflect);
            this.tableDefPrzegl.RegisterSymbol(this.reflect);
            this.tableDefPrzegl.RegisterNrKolumny(this.reflect);
            this.tableDefPrzegl.RegisterOpisKolumny(this.reflect);
            this.tableDefPrzegl.RegisterSzerKolumny(this.reflect);
            this.data_v_text.Register(this.reflect, "v-text");
        }
        
        private void ResetDirty() {
            this.v_text.isDirty_Linia_wydruku = false;
            this.tableDefPrzegl.ResetDirty();
        }
        
        public static Szer_Wydruku Provide(PlusDokOper_WYDR parentControl) {
            return new Szer_Wydruku(parentControl);
        }
        
        /// <summary>
        /// Each frame line starts exactly 27 characters wide, matching P_szerokosc_wydruku:
        /// 1+5+1+6+1+12+1 for the dash lines, and the name and digit lines line up with pipes at
        /// positions 1, 7, 14 and 27.
        /// </summary>
        private void TaskInitialize() {
            this.parent.P_szerokosc_wydruku = 27;
            this.parent.v_Ramka_Nazwy.Linia_wydruku = "| L.p.| KRŚT |Nr inwetarz.|";
            this.parent.v_Ramka_Top.Linia_wydruku = string.Concat("-", KMPRuntime.Lang.Strings.Repeat("-", 5), "-", KMPRuntime.Lang.Strings.Repeat("-", 6), "-", KMPRuntime.Lang.Strings.Repeat("-", 12), "-");
            this.parent.v_Ramka_Srodek.Linia_wydruku = string.Concat("-", KMPRuntime.Lang.Strings.Repeat("-", 5), "-", KMPRuntime.Lang.Strings.Repeat("-", 6), "-", KMPRuntime.Lang.Strings.Repeat("-", 12), "-");
            this.parent.v_Ramka_Cyferki.Linia_wydruku = "|  1  |   2  |      3     |";
            this.parent.v_Ramka_Bottom.Linia_wydruku = string.Concat("-", KMPRuntime.Lang.Strings.Repeat("-", 5), "-", KMPRuntime.Lang.Strings.Repeat("-", 6), "-", KMPRuntime.Lang.Strings.Repeat("-", 12), "-");
        }
        
        /// <summary>
        /// Runs once, after every column has been appended.
        /// </summary>
        private void TaskFinalize() {
            // On each line, everything but the last character of the trimmed text is kept and a
            // closing "-" is added; the name line ends with "|" instead.
            this.parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Top.Linia_wydruku), 1, (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Top.Linia_wydruku)) - 1)) + "-";
            this.parent.v_Ramka_Srodek.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Srodek.Linia_wydruku), 1, (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Srodek.Linia_wydruku)) - 1)) + "-";
            this.parent.v_Ramka_Cyferki.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Cyferki.Linia_wydruku), 1, (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Srodek.Linia_wydruku)) - 1)) + "-";
            this.parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Bottom.Linia_wydruku), 1, (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Bottom.Linia_wydruku)) - 1)) + "-";
            this.parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Nazwy.Linia_wydruku, 1, (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Nazwy.Linia_wydruku)) - 1)) + "|";
            // 272 is the limit named in the message, which says wider output can only go to a
            // file; the message program is obtained only in this case.
            if ((this.parent.P_szerokosc_wydruku > 272)) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Szerokość zdefiniowanego wydruku przekracza&maksymalną szerokość wydruku t.j. 272 znaków.&Przy aktualnej szerokości można drukować jedynie do pliku");
            }
        }
        
        /// <summary>
        /// Appends one column to every frame line. Example: at width 27 with SzerKolumny 10, the
        /// top line becomes its first 27 characters plus ten dashes plus "-", 38 characters in all.
        /// </summary>
        private void RowInitialize() {
            this.parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Top.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
            this.parent.v_Ramka_Srodek.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Srodek.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
            // Adding 3 numbers the defined columns after the three fixed ones, so NrKolumny 1 is
            // labelled 4 in the digit line.
            this.v_text.Linia_wydruku = KMPRuntime.Lang.Language.Str((this.tableDefPrzegl.NrKolumny.Nr_kolejny + 3), "#2");
            this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // The centring procedure gets the label and the column width, and returns the centred
            // text in RET_Tekst and a width in PAR_Szer.
            this.ProgPlusCentruj_tekst_PROC.Run(this.v_text.Linia_wydruku, this.tableDefPrzegl.SzerKolumny.Nr_kolejny);
            this.v_text.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
            // From here on, the column width is the one returned by the procedure. The digit line,
            // bottom line, name line and the running width all use this value, while the top and
            // middle lines were built with the width read from the row.
            this.tableDefPrzegl.SzerKolumny.Nr_kolejny = this.ProgPlusCentruj_tekst_PROC.PAR_Szer;
            this.parent.v_Ramka_Cyferki.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Cyferki.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.SSubstring(this.v_text.Linia_wydruku, 1, this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "|";
            this.parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Bottom.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
            // The description is appended and then clipped to the column width by the next line
            // before the closing "|".
            this.parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Nazwy.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + this.tableDefPrzegl.OpisKolumny.NazwaTresc_operacji;
            this.parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Nazwy.Linia_wydruku, 1, (this.parent.P_szerokosc_wydruku + this.tableDefPrzegl.SzerKolumny.Nr_kolejny)) + "|";
            // The extra 1 counts the separator character, so 27 + 10 + 1 gives 38, the new line
            // length that the next column cuts back to.
            this.parent.P_szerokosc_wydruku = ((this.parent.P_szerokosc_wydruku + this.tableDefPrzegl.SzerKolumny.Nr_kolejny) 
                        + 1);
        }
        
        /// <summary>
        /// Restores the control's mode, then defines fields, filter and sort before the source is
        /// fetched.
        /// </summary>
        private void InitDatabase() {
            this.executionControl.RestoreCurrentMode();
            this.tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,OpisKolumny,SzerKolumny");
            this.tableDefPrzegl.CreateTable();
            // The BAZA and Symbol equality tests are each bypassed when their option parameter
            // equals 1. Rows must also have NrKolumny at least the NrKolumnyMin query value.
            this.tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @Sy" +
                    "mbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
            // A custom sort on the ExecutionControl takes precedence over the table's first key.
            this.tableDefPrzegl.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDefPrzegl.GetKey(1, true));
            this.DataSourcetableDefPrzegl = this.tableDefPrzegl.GetSource();
            // With no source, no parameters are bound, and DataInitialize then returns false for
            // row 0, so no columns are added.
            if ((this.DataSourcetableDefPrzegl != null)) {
                this.DataSourcetableDefPrzegl.AddOption("BAZAMin", this.tableDefPrzegl.PrepareBAZA(this.parent.PAR_Baza.SySlownik));
                this.DataSourcetableDefPrzegl.AddOption("BAZAMax", this.tableDefPrzegl.PrepareBAZA(this.parent.PAR_Baza.SySlownik));
                this.DataSourcetableDefPrzegl.AddOption("SymbolMin", this.tableDefPrzegl.PrepareSymbol(this.parent.PAR_Ident_.Operator));
                this.DataSourcetableDefPrzegl.AddOption("SymbolMax", this.tableDefPrzegl.PrepareSymbol(this.parent.PAR_Ident_.Operator));
                // A minimum of 1 excludes definition rows numbered 0 or below.
                this.DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", this.tableDefPrzegl.PrepareNrKolumny(1));
                this.DataSourcetableDefPrzegl.InitSource();
            }
        }
        
        /// <summary>
        /// The order matters: fixed frame first, then the data source, then one RowInitialize per
        /// row, then TaskFinalize and Terminate. The control is removed from FormStack at the end.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            // The loop stops at the first row that fails to load or when Esc is detected.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = (RowNumber + 1)) {
                this.RowInitialize();
                // Any combination of the three mode flags can apply to one row, and they are
                // tested in the order insert, update, delete.
                if (this.executionControl.IsCreateMode) {
                    this.tableDefPrzegl.Insert();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableDefPrzegl.Update();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableDefPrzegl.Delete();
                }
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Forwards termination only to child programs that were actually obtained.
        /// </summary>
        public virtual void Terminate() {
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if ((this.ProgPlusCentruj_tekst_PROC != null)) {
                this.ProgPlusCentruj_tekst_PROC.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if ((this.ProgPlusCentruj_tekst_PROC != null)) {
                this.ProgPlusCentruj_tekst_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys are disabled while the row loads and re-enabled on both exits. Dirty flags are
        /// cleared whether or not the row loaded.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            bool Reload = default(bool);
            bool EscKey = default(bool);
            this.executionControl.DisableKeys = true;
            Reload = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            EscKey = false;
            // A pending Esc makes the load report false even when a row exists, which ends the
            // loop in Run.
            EscKey = (EscKey || KMPRuntime.Lang.Keyboard.PoolEscKey());
            if ((Reload && !(EscKey))) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Outside create mode, it reads identity and the five fields of row RowNumber, returning
        /// false when there is no source or no such row. In create mode it blanks the fields and
        /// returns true for every row number, so only Esc ends the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            DataRowView readRow = default(DataRowView);
            if ((this.executionControl.IsCreateMode == false)) {
                this.tableDefPrzegl.ResetIdentity();
                if ((this.DataSourcetableDefPrzegl == null)) {
                    return false;
                }
                if ((this.DataSourcetableDefPrzegl.HasRow(RowNumber) == false)) {
                    return false;
                }
                readRow = this.DataSourcetableDefPrzegl.ReadRow(RowNumber);
                this.tableDefPrzegl.ReadIdentity(readRow);
                this.tableDefPrzegl.ReadBAZA(readRow);
                this.tableDefPrzegl.ReadSymbol(readRow);
                this.tableDefPrzegl.ReadNrKolumny(readRow);
                this.tableDefPrzegl.ReadOpisKolumny(readRow);
                this.tableDefPrzegl.ReadSzerKolumny(readRow);
            }
            else {
                this.tableDefPrzegl.ResetIdentity();
                this.tableDefPrzegl.BAZA.SySlownik = "";
                this.tableDefPrzegl.Symbol.Operator = "";
                this.tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
                this.tableDefPrzegl.OpisKolumny.NazwaTresc_operacji = "";
                this.tableDefPrzegl.SzerKolumny.Nr_kolejny = 0;
            }
            return true;
        }
        
        /// <summary>
        /// Passes keys to each child program that exists and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgPlusCentruj_tekst_PROC != null)) {
                this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
