/*
 * Produces a paged text printout of TableAMSSGW rows for one year by appending every line to a
 * TextOutputEngine, then generating the output once at the end. Run sets the order. TaskInitialize
 * builds the first-page header through helper sub-programs, and InitDatabase opens a filtered,
 * sorted row source. Then, for each row, RowLoadData loads it, RowInitialize prints it with page
 * breaks, and RowFinalize checks for an Esc interrupt. TaskFinalize prints either a closing block
 * or an interrupt banner, and Terminate shuts the helpers down. The print width, line and page
 * counters, header lines and interrupt flag all live on the parent Drukuj and are shared by these
 * steps.
 */
namespace ZenteNor.P_SSGW
{
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System.Collections;
    using System.Data;

    public class Wydruk
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextOutputEngine IOWydruk;
        /// <summary>
        /// Owning program. Most of the state read and written here belongs to it, and the year
        /// filter and sort key are reached three levels up through parent.parent.parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Drukuj parent;
        /// <summary>
        /// Row source built by InitDatabase. It is null before that and again after Terminate, and
        /// DataInitialize treats null as having no rows.
        /// </summary>
        public DataEngine DataSourcetableAMSSGW;
        private Report_Wydruk_Naglowek_7 textDataWydruk_Naglowek_7;
        private Report_Wydruk_Naglowek_5_7 textDataWydruk_Naglowek_5_7;
        private Report_Wydruk_Naglowek_6_7 textDataWydruk_Naglowek_6_7;
        private Report_Wydruk_Pocz_str_1_7 textDataWydruk_Pocz_str_1_7;
        private Report_Wydruk_Pocz_str_2__7 textDataWydruk_Pocz_str_2__7;
        private Report_Wydruk_Linia_8 textDataWydruk_Linia_8;
        private Report_Wydruk_Koniec_wydruku_7 textDataWydruk_Koniec_wydruku_7;
        private Report_Wydruk_Przerawanie_wydruku_7 textDataWydruk_Przerawanie_wydruku_7;
        // === Plusi nazwa_operatora_w_nagl-PROC.
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        // === Plusi naglowek_wydruku-WYDRUK. Tworzenie nagłówka wydruku.
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        // === Plus stopka_wydruku-ZENREREX.
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        // === Plusi nagl_strony_linia_2-PROC.
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        // === iTN_decyzja-PROC.
        public IiTN_decyzja ProgiTN_decyzja;
        /// <summary>
        /// Current row buffer. DataInitialize fills Rok, SyGoWy, NaGoWy and Opis, RowInitialize
        /// prints them, and Run calls Insert, Update or Delete on it depending on the mode.
        /// </summary>
        public TableAMSSGW tableAMSSGW = new TableAMSSGW();
        public Wydruk()
        {
            RegisterFields();
        }

        /// <summary>
        /// Used by Provide. Run and every task and row step read parent, so an instance from the
        /// parameterless constructor needs parent set before Run.
        /// </summary>
        public Wydruk(Drukuj parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Both constructors call this, so the FieldStack exists and the four table columns are
        /// registered on it before Run.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMSSGW.RegisterRok(reflect);
            tableAMSSGW.RegisterSyGoWy(reflect);
            tableAMSSGW.RegisterNaGoWy(reflect);
            tableAMSSGW.RegisterOpis(reflect);
        }

        /// <summary>
        /// RowLoadData calls this on both its success and failure paths, so each freshly loaded row
        /// starts with no changes marked.
        /// </summary>
        private void ResetDirty()
        {
            tableAMSSGW.ResetDirty();
        }

        public static Wydruk Provide(Drukuj parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Must run before InitDatabase and the row loop, because it sets the line counter and page
        /// number that RowInitialize relies on.
        /// </summary>
        private void TaskInitialize()
        {
            // === Plusi nazwa_operatora_w_nagl-PROC.
            ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
            // parent.v_operator is replaced by the line the helper returns, so the title block
            // below prints that result rather than the value passed in.
            ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
            parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
            // === Plusi naglowek_wydruku-WYDRUK. Tworzenie nagłówka wydruku.
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            // Width, printer codes, header length, timestamp and six header lines go in, and every
            // one is copied back because the helper may change any of them. v_dl_nagl comes back
            // as the number of header lines produced.
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr, parent.v_kody.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.V_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
            parent.v_szer_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.v_kody.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.V_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            // The first page's count starts at the header length plus 8. For example, a 4-line
            // header gives v_nr_linii 12 and a 6-line header gives 14.
            parent.v_nr_linii = parent.v_dl_nagl + 8;
            parent.v_nr_strony = 1;
            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_7), new object[] {
                Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[0], new object[0]);
            // Header line 5 is printed only for headers longer than 4 lines, and line 6 for
            // headers longer than 5, so the printed lines match v_dl_nagl.
            if (parent.v_dl_nagl > 4)
            {
                IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_7), new object[] {
                    Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[0], new object[0]);
            }
            if (parent.v_dl_nagl > 5)
            {
                IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_7), new object[] {
                    Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[0], new object[0]);
            }
            // The first title is indented by a quarter of the free width and wrapped in two
            // control sequences that differ only in their last code. The second title is indented
            // by half the free width. With v_szer_wydr 272 and trimmed titles of 40 characters,
            // the first gets (272 - 40) / 4 = 58 spaces and the second gets (272 - 40) / 2 = 116.
            // The symbol and operator name follow.
            IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_7), new object[] {
                Language.Str(Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku)), 4)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.v_tytul.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku)), 2)) + Strings.STrim(parent.v_tytul_2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"),
                Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[0], new object[0]);
        }

        /// <summary>
        /// The footer helper returns its line into v_N6, reusing the sixth header slot. Then
        /// exactly one of two endings is printed, chosen by the interrupt flag that RowFinalize
        /// sets.
        /// </summary>
        private void TaskFinalize()
        {
            // === Plus stopka_wydruku-ZENREREX.
            ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
            ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
            parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            // Normal end: a rule of v_szer_wydr dashes, then the footer line.
            if (!parent.v_ESC.Tak_Nie_P)
            {
                IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_7), new object[] {
                    Language.Str(Strings.Repeat("-", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[0], new object[0]);
            }
            // Interrupted end. Each side of the message is padded with v_szer_wydr / 2 - 8 spaces.
            // For width 272 that is 128 spaces, and 3 + 128 + 10 + 128 + 3 = 272, so the middle
            // line is as long as the rules of v_szer_wydr characters above and below it.
            if (parent.v_ESC.Tak_Nie_P)
            {
                IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_7), new object[] {
                    Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str("!!!" + Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr, 2) - 8) + "PRZERWANO " + Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr, 2) - 8) + "!!!", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[0], new object[0]);
            }
        }

        /// <summary>
        /// Breaks the page when the current line plus 3 would exceed the page length. With
        /// DL_strony_wydruku 66 and a starting v_nr_linii of 12, the counter reaches 64 after 26
        /// rows. Since 64 + 3 &gt; 66, the 27th row starts page 2.
        /// </summary>
        private void RowInitialize()
        {
            if (parent.v_nr_linii+3 > parent.v_dl_str.DL_strony_wydruku)
            {
                parent.v_nr_strony = parent.v_nr_strony+1;
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                // The page number is incremented before this call, and the helper may return a
                // changed width, title and page number, which are copied back before printing. Its
                // second header line comes back in v_N6.
                ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_strony, parent.v_N6.Linia_wydruku);
                parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The page header carries the page number, the character with code 12, the
                // first-page timestamp and the line from v_N6.
                IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__7), new object[] {
                    Language.Str(parent.v_nr_strony, "###"),
                    Language.Str(Language.ToOldChar(12), "X"),
                    Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[0], new object[0]);
                // The count restarts at 5 rather than at the first-page value, so later pages fit
                // more rows than the first.
                parent.v_nr_linii = 5;
            }
            // The first column prints Runtime.IterCount(this, 0), followed by the row's SyGoWy,
            // NaGoWy and Opis.
            IOWydruk.Append(typeof(Report_Wydruk_Linia_8), new object[] {
                Language.Str(Runtime.IterCount(this, 0), "####"),
                Language.Str(tableAMSSGW.SyGoWy, "UUUUUU"),
                Language.Str(tableAMSSGW.NaGoWy, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(tableAMSSGW.Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[0], new object[0]);
            // Each data row takes two lines of the page count, which the page-break example above
            // relies on.
            parent.v_nr_linii = parent.v_nr_linii+2;
        }

        /// <summary>
        /// Runs after each printed row. Only an Esc key press leads to the yes/no prompt. Its
        /// answer becomes v_ESC.Tak_Nie_P, which RowLoadData reads before the next row and
        /// TaskFinalize reads to choose the ending.
        /// </summary>
        private void RowFinalize()
        {
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                // === iTN_decyzja-PROC.
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy przerwać drukowanie?", parent.v_ESC.Tak_Nie_P, false, true);
                parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
            }
        }

        /// <summary>
        /// Selects the four columns and filters on Rok equal to the year from
        /// parent.parent.parent.v0_rok. It sorts by the custom sort when one is active, otherwise
        /// by the key derived from v0_klucz.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMSSGW.SetFields("Rok,SyGoWy,NaGoWy,Opis");
            tableAMSSGW.CreateTable();
            tableAMSSGW.SetWhereFilter("(Rok = @RokMin)");
            tableAMSSGW.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSSGW.GetKey(parent.parent.parent.v0_klucz, true));
            DataSourcetableAMSSGW = tableAMSSGW.GetSource();
            // When GetSource gives null, the parameters are skipped and DataInitialize reports no
            // rows. The report then has its header and ending but no data lines.
            if (DataSourcetableAMSSGW != (DataEngine) null)
            {
                // RokMin and RokMax receive the same prepared year, and the filter text refers to
                // @RokMin.
                DataSourcetableAMSSGW.AddQuery("RokMin", tableAMSSGW.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSourcetableAMSSGW.AddQuery("RokMax", tableAMSSGW.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSourcetableAMSSGW.InitSource();
            }
        }

        /// <summary>
        /// The output engine and layouts must exist before TaskInitialize appends to IOWydruk, and
        /// the source must be open before the first RowLoadData.
        /// </summary>
        public virtual void Run()
        {
            // ==* Inicjacja
            executionControl = new ExecutionControl('M', true, true, true, true);
            IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);
            textDataWydruk_Naglowek_7 = new Report_Wydruk_Naglowek_7(this);
            textDataWydruk_Naglowek_5_7 = new Report_Wydruk_Naglowek_5_7(this);
            textDataWydruk_Naglowek_6_7 = new Report_Wydruk_Naglowek_6_7(this);
            textDataWydruk_Pocz_str_1_7 = new Report_Wydruk_Pocz_str_1_7(this);
            textDataWydruk_Pocz_str_2__7 = new Report_Wydruk_Pocz_str_2__7(this);
            textDataWydruk_Linia_8 = new Report_Wydruk_Linia_8(this);
            textDataWydruk_Koniec_wydruku_7 = new Report_Wydruk_Koniec_wydruku_7(this);
            textDataWydruk_Przerawanie_wydruku_7 = new Report_Wydruk_Przerawanie_wydruku_7(this);
            // Stays on the FormStack for the whole run and is removed after Terminate.
            FormStack.Stack.Add(executionControl);
            // ==* Początek
            TaskInitialize();
            // ==* Zainicjuj połączenie
            InitDatabase();
            // ==* Dla każdego wiersza danych
            int iter = 0;
            // The loop ends when DataInitialize finds no row at iter, or when the user has chosen
            // to interrupt.
            while (RowLoadData(iter))
            {
                // ==* Wiersz
                RowInitialize();
                RowFinalize();
                // After printing, the row buffer is written back according to the execution mode,
                // with each mode checked separately.
                if (executionControl.IsCreateMode)
                {
                    tableAMSSGW.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMSSGW.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSSGW.Delete();
                }
                executionControl.ApplicationEvents();
                ++iter;
            }
            // ==* Zakończ
            TaskFinalize();
            // Helpers are shut down before output is generated. All report lines, including the
            // ending from TaskFinalize, have been appended by this point.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if (IOWydruk != null)
            {
                // Output is produced here from everything appended since the engine was created in
                // Run.
                IOWydruk.Generate();
            }
            // References are cleared afterwards, so a later Run creates fresh ones.
            IOWydruk = null;
            textDataWydruk_Naglowek_7 = null;
            textDataWydruk_Naglowek_5_7 = null;
            textDataWydruk_Naglowek_6_7 = null;
            textDataWydruk_Pocz_str_1_7 = null;
            textDataWydruk_Pocz_str_2__7 = null;
            textDataWydruk_Linia_8 = null;
            textDataWydruk_Koniec_wydruku_7 = null;
            textDataWydruk_Przerawanie_wydruku_7 = null;
        }
    
        /// <summary>
        /// Helpers are fetched only when needed: the page-header helper only on a page break, the
        /// prompt only after Esc. Each is therefore null-checked before Terminate, and the data
        /// source is dropped afterwards.
        /// </summary>
        public virtual void Terminate()
        {
            // === Plusi nazwa_operatora_w_nagl-PROC.
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != (IPlusiNazwa_operatora_w_nagl_PROC) null)
            {
                ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            }
            // === Plusi naglowek_wydruku-WYDRUK. Tworzenie nagłówka wydruku.
            if (ProgPlusiNaglowek_wydruku_WYDRUK != (IPlusiNaglowek_wydruku_WYDRUK) null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            // === Plus stopka_wydruku-ZENREREX.
            if (ProgPlusStopka_wydruku_ZENREREX != (IPlusStopka_wydruku_ZENREREX) null)
            {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            // === Plusi nagl_strony_linia_2-PROC.
            if (ProgPlusiNagl_strony_linia_2_PROC != (IPlusiNagl_strony_linia_2_PROC) null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            // === iTN_decyzja-PROC.
            if (ProgiTN_decyzja != (IiTN_decyzja) null)
            {
                ProgiTN_decyzja.Terminate();
            }
            CloseForm();
            DataSourcetableAMSSGW = null;
            tableAMSSGW.ResetIdentity();
        }

        /// <summary>
        /// Called from Terminate after the helpers' own Terminate calls, so each helper that exists
        /// receives Terminate and then CloseForm.
        /// </summary>
        public virtual void CloseForm()
        {
            // === Plusi nazwa_operatora_w_nagl-PROC.
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != (IPlusiNazwa_operatora_w_nagl_PROC) null)
            {
                ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            }
            // === Plusi naglowek_wydruku-WYDRUK. Tworzenie nagłówka wydruku.
            if (ProgPlusiNaglowek_wydruku_WYDRUK != (IPlusiNaglowek_wydruku_WYDRUK) null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            // === Plus stopka_wydruku-ZENREREX.
            if (ProgPlusStopka_wydruku_ZENREREX != (IPlusStopka_wydruku_ZENREREX) null)
            {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            // === Plusi nagl_strony_linia_2-PROC.
            if (ProgPlusiNagl_strony_linia_2_PROC != (IPlusiNagl_strony_linia_2_PROC) null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
            // === iTN_decyzja-PROC.
            if (ProgiTN_decyzja != (IiTN_decyzja) null)
            {
                ProgiTN_decyzja.CloseForm();
            }
        }

        /// <summary>
        /// Keys are disabled while the row is read and re-enabled on both return paths. A row that
        /// loads still ends the loop if the interrupt flag is set, so the row read after an Esc
        /// confirmation is not printed.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool interrupt = parent.v_ESC.Tak_Nie_P;
            if (result && !interrupt)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Outside create mode, the row at RowNumber is read from the source, and false means no
        /// such row. In create mode the buffer is blanked and the method always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                // Identity is cleared before each read, so a failed lookup leaves no key from the
                // previous row.
                tableAMSSGW.ResetIdentity();
                if (DataSourcetableAMSSGW == (DataEngine) null)
                {
                    return false;
                }
                if (!DataSourcetableAMSSGW.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView row = DataSourcetableAMSSGW.ReadRow(RowNumber);
                tableAMSSGW.ReadIdentity(row);
                tableAMSSGW.ReadRok(row);
                tableAMSSGW.ReadSyGoWy(row);
                tableAMSSGW.ReadNaGoWy(row);
                tableAMSSGW.ReadOpis(row);
            }
            else
            {
                tableAMSSGW.ResetIdentity();
                tableAMSSGW.Rok = 0L;
                tableAMSSGW.SyGoWy = "";
                tableAMSSGW.NaGoWy = "";
                tableAMSSGW.Opis = "";
            }
            return true;
        }

        /// <summary>
        /// Forwards the request to each helper that exists, ignores their results, and always
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // === Plusi nazwa_operatora_w_nagl-PROC.
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != (IPlusiNazwa_operatora_w_nagl_PROC) null)
            {
                ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
            }
            // === Plusi naglowek_wydruku-WYDRUK. Tworzenie nagłówka wydruku.
            if (ProgPlusiNaglowek_wydruku_WYDRUK != (IPlusiNaglowek_wydruku_WYDRUK) null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            // === Plus stopka_wydruku-ZENREREX.
            if (ProgPlusStopka_wydruku_ZENREREX != (IPlusStopka_wydruku_ZENREREX) null)
            {
                ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            }
            // === Plusi nagl_strony_linia_2-PROC.
            if (ProgPlusiNagl_strony_linia_2_PROC != (IPlusiNagl_strony_linia_2_PROC) null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            // === iTN_decyzja-PROC.
            if (ProgiTN_decyzja != (IiTN_decyzja) null)
            {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
