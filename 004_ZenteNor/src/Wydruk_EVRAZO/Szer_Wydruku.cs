/*
 * Lays out the parent's printout frame lines (column titles, top, middle, number row and bottom)
 * by starting with three fixed 27-character columns and adding one column for each matching
 * TableDefPrzegl row. Run sets up the fixed part, opens the data source with the same filter as
 * DEF, and for each row lets RowInitialize add a column. Each added column is as wide as
 * SzerKolumny, as adjusted by the centring program, plus one separator. The parent's
 * P_szerokosc_wydruku holds the width built so far. Each line is cut to that width before a column
 * is appended, so the lines must keep exactly that length. TaskFinalize then rewrites the last
 * character of each line and warns when the total width is over 272.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.Wydruk_EVRAZO
{
    public class Szer_Wydruku
    {
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        public virtual DataLinia_wydruku v_text
        {
            get
            {
                return data_v_text;
            }
        }
        /// <summary>
        /// Scratch line that holds the centred column number. It is registered as "v-text", and its
        /// dirty flag is cleared with the table's.
        /// </summary>
        private DataLinia_wydruku data_v_text = new DataLinia_wydruku();
        [ParentProgram()]
        public BribeVan_KASTRA.Wydruk_KASTRA parent;
        public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
        public Szer_Wydruku()
        {
            RegisterFields();
        }
        public Szer_Wydruku(BribeVan_KASTRA.Wydruk_KASTRA parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this);
            this.tableDefPrzegl.RegisterBAZA(reflect);
            this.tableDefPrzegl.RegisterSymbol(reflect);
            this.tableDefPrzegl.RegisterNrKolumny(reflect);
            this.tableDefPrzegl.RegisterOpisKolumny(reflect);
            this.tableDefPrzegl.RegisterSzerKolumny(reflect);
            this.v_text.Register(reflect, "v-text");
        }
        private void ResetDirty()
        {
            this.v_text.isDirty_Linia_wydruku = false;
            this.tableDefPrzegl.ResetDirty();
        }
        public static Szer_Wydruku Provide(BribeVan_KASTRA.Wydruk_KASTRA parentControl)
        {
            return new Szer_Wydruku(parentControl);
        }
        public DataEngine DataSourcetableDefPrzegl;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        /// <summary>
        /// Each frame line is 27 characters long, for example 1+5+1+6+1+12+1 for the top line,
        /// which matches the starting width of 27.
        /// </summary>
        private void TaskInitialize()
        {
            this.parent.P_szerokosc_wydruku = 27;
            this.parent.v_Ramka_Nazwy.Linia_wydruku = "| L.p.| KRŚT |Nr inwetarz.|";
            this.parent.v_Ramka_Top.Linia_wydruku = "-" + KMPRuntime.Lang.Strings.Repeat("-", 5) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 6) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 12) + "-";
            this.parent.v_Ramka_Srodek.Linia_wydruku = "-" + KMPRuntime.Lang.Strings.Repeat("-", 5) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 6) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 12) + "-";
            this.parent.v_Ramka_Cyferki.Linia_wydruku = "|  1  |   2  |      3     |";
            this.parent.v_Ramka_Bottom.Linia_wydruku = "-" + KMPRuntime.Lang.Strings.Repeat("-", 5) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 6) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 12) + "-";
        }
        
        /// <summary>
        /// Each line is trimmed, its last character is dropped, and "-" is added (or "|" for the
        /// number and title rows). The number row takes its length from the trimmed middle line.
        /// </summary>
        private void TaskFinalize()
        {
            this.parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Top.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Top.Linia_wydruku)) - 1) + "-";
            this.parent.v_Ramka_Srodek.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Srodek.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Srodek.Linia_wydruku)) - 1) + "-";
            this.parent.v_Ramka_Cyferki.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Cyferki.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Srodek.Linia_wydruku)) - 1) + "|";
            this.parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Bottom.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Bottom.Linia_wydruku)) - 1) + "-";
            this.parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Nazwy.Linia_wydruku, 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.v_Ramka_Nazwy.Linia_wydruku)) - 1) + "|";
            // At this point P_szerokosc_wydruku is the full width: 27 plus, for each column, its
            // width plus one.
            if (this.parent.P_szerokosc_wydruku > 272)
            {
                // The message program is only obtained here, so it stays null when the width is
                // 272 or less.
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Szerokość zdefiniowanego wydruku przekracza&maksymalną szerokość wydruku t.j. 272 znaków.&Przy aktualnej szerokości można drukować jedynie do pliku.");
            }
        }
        /// <summary>
        /// Appends one column to every frame line. For example, with width 27 and SzerKolumny 10,
        /// the top line is kept at 27 characters and 11 dashes are appended, giving 38, and
        /// P_szerokosc_wydruku becomes 38.
        /// </summary>
        private void RowInitialize()
        {
            this.parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Top.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
            this.parent.v_Ramka_Srodek.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Srodek.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
            // Adding 3 numbers the columns after the three fixed ones, so NrKolumny 1 is printed
            // as column 4.
            this.v_text.Linia_wydruku = Language.Str(this.tableDefPrzegl.NrKolumny.Nr_kolejny+3, "#2");
            // A new centring program is obtained for every row, and the field keeps only the last
            // one for Terminate, CloseForm and ProcessKeys.
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(this.v_text.Linia_wydruku, this.tableDefPrzegl.SzerKolumny.Nr_kolejny);
            this.v_text.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            // The width returned by the centring program replaces SzerKolumny, so the lines
            // appended below and the running width all use the returned value.
            this.tableDefPrzegl.SzerKolumny.Nr_kolejny = ProgPlusCentruj_tekst_PROC.PAR_Szer;
            // The centred number is cut to the column width before the "|" separator, so the
            // number row grows by the same amount as the dash lines.
            this.parent.v_Ramka_Cyferki.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Cyferki.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.SSubstring(this.v_text.Linia_wydruku, 1, this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "|";
            this.parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Bottom.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
            // The description is appended in full, and the next line cuts it back to the column
            // width before the separator.
            this.parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Nazwy.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku) + this.tableDefPrzegl.OpisKolumny.NazwaTresc_operacji;
            this.parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(this.parent.v_Ramka_Nazwy.Linia_wydruku, 1, this.parent.P_szerokosc_wydruku + this.tableDefPrzegl.SzerKolumny.Nr_kolejny) + "|";
            // Moved last because every line above cuts to the width that was current before this
            // column was added.
            this.parent.P_szerokosc_wydruku = this.parent.P_szerokosc_wydruku + this.tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
        }
        /// <summary>
        /// Uses the same filter and order as DEF, but reads OpisKolumny instead of the field,
        /// picture and summary columns.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,OpisKolumny,SzerKolumny");
            tableDefPrzegl.CreateTable();
            tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
            tableDefPrzegl.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true)));
            this.DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
            if ((DataSourcetableDefPrzegl != null))
            {
                DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(this.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(this.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(this.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(this.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1));
                DataSourcetableDefPrzegl.InitSource();
            }
        }
        
        /// <summary>
        /// Unlike DEF, this calls TaskFinalize after the row loop and before Terminate, so the
        /// closing characters and the width check see every column.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for (int rowNumber=0; RowLoadData(rowNumber); rowNumber++) {
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableDefPrzegl.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableDefPrzegl.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableDefPrzegl.Delete();
                }
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Releases only the helper programs that were obtained. The null checks cover runs where
        /// the width warning never fired or no row was read.
        /// </summary>
        public virtual void Terminate()
        {
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if ((ProgPlusCentruj_tekst_PROC != null))
            {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
        }
        public virtual void CloseForm()
        {
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if ((ProgPlusCentruj_tekst_PROC != null))
            {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
        }
        /// <summary>
        /// Returns true only when a row was loaded and Esc was not pressed. It resets dirty flags,
        /// including v_text's, on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool throwKeyCol = false;
            throwKeyCol = throwKeyCol || Keyboard.PoolEscKey();
            if (result && !throwKeyCol) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Outside create mode, this copies the identity and five columns from the row at
        /// RowNumber, or returns false when there is no source or no such row. In create mode it
        /// blanks the fields and returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if ((!executionControl.IsCreateMode))
            {
                tableDefPrzegl.ResetIdentity();
                if ((DataSourcetableDefPrzegl == null))
                {
                    return false;
                }
                if ((!DataSourcetableDefPrzegl.HasRow(RowNumber)))
                {
                    return false;
                }
                System.Data.DataRowView data = DataSourcetableDefPrzegl.ReadRow(RowNumber);
                tableDefPrzegl.ReadIdentity(data);
                tableDefPrzegl.ReadBAZA(data);
                tableDefPrzegl.ReadSymbol(data);
                tableDefPrzegl.ReadNrKolumny(data);
                tableDefPrzegl.ReadOpisKolumny(data);
                tableDefPrzegl.ReadSzerKolumny(data);
            }
            else
            {
                tableDefPrzegl.ResetIdentity();
                tableDefPrzegl.BAZA.SySlownik = "";
                tableDefPrzegl.Symbol.Operator = "";
                tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
                tableDefPrzegl.OpisKolumny.NazwaTresc_operacji = "";
                tableDefPrzegl.SzerKolumny.Nr_kolejny = 0;
            }
            return true;
        }
        
        /// <summary>
        /// Forwards the keys to each helper program that exists, ignores their results, and always
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusCentruj_tekst_PROC != null))
            {
                ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
