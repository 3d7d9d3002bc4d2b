/*
 * Builds and prints one totals line for a level chosen by PAR_OnChange. Run calls TaskInitialize,
 * which puts the level's label into the parent's v_podsumowanie and sets vi to 27, the column
 * where the totals start. InitDatabase then opens the column definitions and prepares the sums
 * query. For each definition row, DataInitialize loads the column and its total for this level,
 * and RowInitialize appends it to v_podsumowanie, moving vi on by the column width. Finally
 * TaskFinalize sends the line, with rules or frame lines chosen by level and order, to the output
 * object reached through parent.parent. v_podsumowanie and vi are the state these steps share.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusDokOper_WYDR
{
    /// <summary>
    /// Prints the totals of one level (PAR_OnChange): "3" the document symbol, "2" and "1" the
    /// groups the order (P_Klucz) makes of plant, cost centre, class group or inventory number, "O"
    /// the whole printout. The line starts with the name of the level over the three fixed columns
    /// and carries, under each column of the definition (DefPrzegl) that is summed, the total kept
    /// for that level in ROB_Sumy_wydruku; the other columns stay blank.
    /// </summary>
    public class Ogolem
    {
        /// <summary>
        /// Every value set through PAR_OnChange or the parameterised Run is normalised with this
        /// format by Language.ZeroStr.
        /// </summary>
        private const string format_PAR_OnChange = "X";
        /// <summary>
        /// Every line handed to the report goes through Language.Str with this format.
        /// </summary>
        private const string format_wiersz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk_ parent;
        /// <summary>
        /// The definitions source is opened once in InitDatabase; the sums source below is
        /// re-queried for every definition row.
        /// </summary>
        public DataEngine DataSourcetableDefPrzegl;
        private DataEngine DataSource10tableROB_Sumy_wydruku;
        public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
        public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink10 = new TableROB_Sumy_wydruku();
        public string field_PAR_OnChange = Language.ZeroStr("", format_PAR_OnChange);
        private DataNr_kolejny data_vi = new DataNr_kolejny();

        public virtual string FormatPAR_OnChange { get { return format_PAR_OnChange; } }
        public virtual string PAR_OnChange { get { return field_PAR_OnChange; } set { field_PAR_OnChange = Language.ZeroStr(value, format_PAR_OnChange); } }
        public virtual DataNr_kolejny vi { get { return data_vi; } }

        public Ogolem() { RegisterFields(); }

        public Ogolem(Wydruk_ parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableDefPrzegl.RegisterNrKolumny(reflect);
            tableDefPrzegl.RegisterPicturea(reflect);
            tableDefPrzegl.RegisterSzerKolumny(reflect);
            tableDefPrzegl.RegisterPodsumowywac(reflect);
            tableROB_Sumy_wydrukuLink10.RegisterWartosc(reflect);
            data_vi.Register(reflect, "vi");
        }

        public static Ogolem Provide(Wydruk_ parentControl) { return new Ogolem(parentControl); }

        /// <summary>
        /// The name of the level, as wide as the three fixed columns (L.p., KRŚT, Nr inwentarzowy).
        /// </summary>
        private void TaskInitialize()
        {
            // P_Klucz decides whether levels "1" and "2" mean plant, cost centre, class group or
            // object.
            string klucz = parent.parent.parent.P_Klucz;
            string nazwa;
            // The tests run in this order, so "3" and "O" win first. Then "1" with key C or "2"
            // with key B is the plant, "2" with C is the cost centre, and any other "2" is the
            // object. Everything left, including "1" under other keys, is the class group. Labels
            // that start with "|" are the ones TaskFinalize frames.
            if (Strings.StrEquals(PAR_OnChange, "3"))
                nazwa = "Ogółem dokumenty " + Strings.STrim(parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z);
            else if (Strings.StrEquals(PAR_OnChange, "O"))
                nazwa = "|Ogółem wydruk ";
            else if ((Strings.StrEquals(PAR_OnChange, "1") && Strings.StrEquals(klucz, "C")) || (Strings.StrEquals(PAR_OnChange, "2") && Strings.StrEquals(klucz, "B")))
                nazwa = "|Ogółem zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0");
            else if (Strings.StrEquals(PAR_OnChange, "2") && Strings.StrEquals(klucz, "C"))
                nazwa = "|Ogółem stan.kosztów " + Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0");
            else if (Strings.StrEquals(PAR_OnChange, "2"))
                nazwa = "Ogółem obiekt " + Strings.STrim(parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks);
            else
                nazwa = "Ogółem grupa " + Language.Str(Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#1P0Z0");
            // Totals start after the first 27 characters, so the label is cut to that width and vi
            // points just past it.
            vi.Nr_kolejny = 27;
            parent.v_podsumowanie = Strings.SSubstring(nazwa, 1, 27);
        }

        /// <summary>
        /// The plant and printout totals go between two full frame lines, the cost centre between
        /// the frame lines of the page, the class group under a full dashed line, the object under
        /// a broken one and the document under a sparse one.
        /// </summary>
        private void TaskFinalize()
        {
            int szer = parent.parent.parent.P_szerokosc_wydruku;
            string klucz = parent.parent.parent.P_Klucz;
            // A full-width rule: one dash, szer - 2 dashes and one dash, so szer 132 gives 132
            // dashes.
            string kreska = "-" + Strings.Repeat("-", szer - 2) + "-";
            if (Strings.StrEquals(PAR_OnChange, "3"))
            {
                // Under a document total goes a sparse rule, "-  " repeated szer / 3 times; szer
                // 132 gives 44 repeats.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_2), new object[] { Language.Str(parent.v_podsumowanie, format_wiersz), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(szer, 3)), format_wiersz) }, new object[0], new object[0]);
            }
            else if (Strings.StrEquals(PAR_OnChange, "O") || (Strings.StrEquals(PAR_OnChange, "1") && Strings.StrEquals(klucz, "C")) || (Strings.StrEquals(PAR_OnChange, "2") && Strings.StrEquals(klucz, "B")))
            {
                // The line is cut to szer - 1 characters and closed with "|", so the frame ends
                // exactly at column szer.
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, szer - 1) + "|";
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_6), new object[] { Language.Str(kreska, format_wiersz), Language.Str(parent.v_podsumowanie, format_wiersz), Language.Str(kreska, format_wiersz) }, new object[0], new object[0]);
            }
            else if (Strings.StrEquals(PAR_OnChange, "2") && Strings.StrEquals(klucz, "C"))
            {
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, szer - 1) + "|";
                // This level reuses the parent's top and bottom frame lines instead of building
                // its own rules.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Stanowisko_2), new object[] { Language.Str(parent.v_linia_TOP_Ramka, format_wiersz), Language.Str(parent.v_podsumowanie, format_wiersz), Language.Str(parent.v_linia_BOTTOM_Ramka, format_wiersz) }, new object[0], new object[0]);
            }
            else if (Strings.StrEquals(PAR_OnChange, "2"))
            {
                // Under an object total goes "- " repeated szer / 2 times.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Podgrupa_2), new object[] { Language.Str(parent.v_podsumowanie, format_wiersz), Language.Str(Strings.Repeat("- ", (int)Numbers.div(szer, 2)), format_wiersz) }, new object[0], new object[0]);
            }
            else
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_2), new object[] { Language.Str(parent.v_podsumowanie, format_wiersz), Language.Str(Strings.Repeat("-", szer), format_wiersz) }, new object[0], new object[0]);
            }
        }

        /// <summary>
        /// One column of the definition: its total of the level, or blanks where it is not summed.
        /// </summary>
        private void RowInitialize()
        {
            // Keeps the first vi characters of the line and appends either the column's total,
            // formatted with its trimmed picture, or as many blanks as the column is wide. A
            // separating space follows. Example: vi 27 and width 12 put the next column at 27 + 12
            // + 1 = 40.
            parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + (tableDefPrzegl.Podsumowywac.Tak_Nie_P ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
            vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
        }

        private void InitDatabase()
        {
            tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
            tableDefPrzegl.CreateTable();
            // Only the Min parameters appear in the filter; when the matching Option parameter is
            // 1, the BAZA or Symbol test is dropped. Columns numbered below 1 are never read.
            tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
            tableDefPrzegl.SetOrder(tableDefPrzegl.GetKey(1, true));
            DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
            // When no source comes back, DataInitialize stops at the first row, so only the label
            // line and its rules are printed.
            if (DataSourcetableDefPrzegl != null)
            {
                DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1));
                DataSourcetableDefPrzegl.InitSource();
            }
            tableROB_Sumy_wydrukuLink10.SetFields("NrSumy,ZnakOnChange,Wartosc");
            tableROB_Sumy_wydrukuLink10.CreateTable();
            // This filter picks one total per column and level; its parameters are bound afresh
            // for each row in DataInitialize.
            tableROB_Sumy_wydrukuLink10.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
            tableROB_Sumy_wydrukuLink10.SetOrder(tableROB_Sumy_wydrukuLink10.GetKey(1, true));
            DataSource10tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink10.GetSource();
        }

        public virtual void Run()
        {
            // The control stays on FormStack for the whole of Run and is removed only after
            // Terminate.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            // TaskInitialize must come before the loop, because RowInitialize extends the line it
            // starts and relies on vi being 27.
            TaskInitialize();
            InitDatabase();
            for (int RowNumber = 0; DataInitialize(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_OnChange)
        {
            // A null argument keeps the current level.
            if (ParamPAR_OnChange != null) field_PAR_OnChange = Language.ZeroStr(ParamPAR_OnChange, format_PAR_OnChange);
            Run();
        }

        public virtual void Terminate() { }

        public virtual void CloseForm() { }

        /// <summary>
        /// Reads the column definition of the row and the total of that column for the level.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Both identities are cleared first, so a row that fails to read leaves no values from
            // the previous column.
            tableDefPrzegl.ResetIdentity();
            tableROB_Sumy_wydrukuLink10.ResetIdentity();
            if (DataSourcetableDefPrzegl == null || !DataSourcetableDefPrzegl.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableDefPrzegl.ReadRow(RowNumber);
            tableDefPrzegl.ReadIdentity(row);
            tableDefPrzegl.ReadNrKolumny(row);
            tableDefPrzegl.ReadPicturea(row);
            tableDefPrzegl.ReadSzerKolumny(row);
            tableDefPrzegl.ReadPodsumowywac(row);
            // The column number ties each definition row to its total row.
            DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy(tableDefPrzegl.NrKolumny.Nr_kolejny));
            DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
            DataSource10tableROB_Sumy_wydruku.ReinitSource();
            if (DataSource10tableROB_Sumy_wydruku.HasRow(0))
            {
                DataRowView sumRow = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
                tableROB_Sumy_wydrukuLink10.ReadIdentity(sumRow);
                tableROB_Sumy_wydrukuLink10.ReadWartosc(sumRow);
            }
            else
            {
                // When a column has no total for this level it prints as zero rather than keeping
                // the previous column's amount.
                tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota = 0;
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
    }
}
