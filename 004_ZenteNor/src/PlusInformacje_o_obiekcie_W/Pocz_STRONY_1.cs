/*
 * Emits page-header and page-break records into a report output stream as part of a larger report
 * run, reading and updating shared print state four parent levels up (line counter, page number,
 * width, header lines). Run pushes an ExecutionControl onto the form stack and pumps application
 * events while RowLoadData keeps returning true. It then calls TaskFinalize, which either prints
 * the first full header or closes the current page and prints the next page's header, then
 * Terminate and CloseForm. The header-line subprogram is created lazily inside TaskFinalize, so
 * the cleanup and key methods check it for null.
 */
#region Uzyte_przestrzenie_nazw

using System;
using System.Data;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

#endregion

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    #region Interfejs_programu

    #region Program_Pocz_STRONY_1

    /// <summary>
    /// One header step of the report, built by its Dekretacja parent through Provide and driven
    /// only through Run. It holds one boolean parameter plus a lazily obtained helper program.
    /// </summary>
    public class Pocz_STRONY_1
    {
        #region Pola_i_wlasciwosci

        /// <summary>
        /// Format mask passed to Language.Str and Language.ValBool when PAR_Pelny_naglowek is
        /// turned to or from text.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";

        /// <summary>
        /// Created fresh in each Run call, so RowLoadData and the key handling only work after Run
        /// has started.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of this step's fields. It is filled once per constructor by RegisterFields.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value of PAR_Pelny_naglowek. Writing it directly skips the dirty flag and the
        /// update event.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty after each row
        /// load.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;

        /// <summary>
        /// Parent step. Its own parent chain gives the data tables (two levels up), the output
        /// writer (three levels up) and the print state (four levels up).
        /// </summary>
        [ParentProgram(false, true)]
        public Dekretacja parent;

        /// <summary>
        /// Stays null until TaskFinalize reaches the page-break branch. Terminate, CloseForm and
        /// ProcessKeys skip it while null.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        /// <summary>
        /// Raised with a null EventArgs only when the boolean value actually changes.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Pelny_naglowek;

        /// <summary>
        /// Leaves parent null. TaskFinalize dereferences parent, so this instance must receive a
        /// parent before Run.
        /// </summary>
        public Pocz_STRONY_1()
        {
            RegisterFields();
        }

        /// <summary>
        /// Stores the parent before registering fields. The registered delegates only touch this
        /// instance, so the order does not matter to them.
        /// </summary>
        public Pocz_STRONY_1(Dekretacja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Virtual so a derived step can expose a different mask. The String property still uses
        /// the constant directly.
        /// </summary>
        public virtual string FormatPAR_Pelny_naglowek
        {
            get { return format_PAR_Pelny_naglowek; }
        }

        /// <summary>
        /// Setting the same value is a no-op: no dirty mark and no event.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek
        {
            get { return field_PAR_Pelny_naglowek; }
            set
            {
                // The change test keeps repeated assignments from marking the field dirty or
                // firing listeners.
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;

                    // Listeners run after the field and dirty flag are updated, so they see the
                    // new value.
                    if (eventUpdate_PAR_Pelny_naglowek != null)
                    {
                        eventUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text view of the flag. The setter parses through Language.ValBool with the same mask and
        /// routes through the boolean property, so a parsed change marks dirty and raises the
        /// event.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String
        {
            get { return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek); }
            set { PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false); }
        }

        /// <summary>
        /// Replaces any earlier registry with a new one that exposes the single parameter under its
        /// display name.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Registers a getter, a setter through the property (dirty plus event), a raw setter
            // that writes only the backing field, and a dirty probe. Callers choose between the
            // two setters depending on whether side effects are wanted.
            reflect.Register("PAR -Pelny naglowek", null, typeof(bool),
                new FieldStack.GetValue(() => PAR_Pelny_naglowek),
                new FieldStack.SetValue(val => { PAR_Pelny_naglowek = (bool)val; }),
                new FieldStack.SetValue(val => { field_PAR_Pelny_naglowek = (bool)val; }),
                new FieldStack.IsDirty(() => isDirty_PAR_Pelny_naglowek));
        }

        /// <summary>
        /// Called after every DataInitialize, whether it succeeds or not, so dirtiness never
        /// survives from one row to the next.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Pelny_naglowek = false;
        }

        /// <summary>
        /// Factory for the parent to obtain a fully registered instance bound to itself.
        /// </summary>
        public static Pocz_STRONY_1 Provide(Dekretacja parentControl)
        {
            return new Pocz_STRONY_1(parentControl);
        }

        #endregion

        #region Metody_zdarzeniowe

        /// <summary>
        /// Writes header records through the output writer three levels up, depending on whether a
        /// header has already been printed (Czy_byl_NAGL_wydruku) and on the wide or narrow print
        /// mode (P_Szeroki).
        /// </summary>
        private void TaskFinalize()
        {
            // First-header path. Inside it the flag is false, so the ternary in the first column
            // of each record evaluates to an empty string.
            if (!parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
            
            #region Dla_szerokiego_wydruku

            // In wide mode the record has seven columns: header line, publication symbol,
            // right-padded operator line, plant line (key C, D or E), cost-centre line (key D or
            // E), material line (key E only), and a dash rule the full print width long.
            if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // The padding before the operator line is width minus 64 spaces. For example, a
                // width of 132 gives 68 spaces, then the operator line.
                parent.parent.parent.IODrukarkaEkranPlik.Append(

                    typeof(Report_Wydruk_Naglowek_STR_szeroki),
                    new object[]
                    {
                        Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku
                                         ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU"),

                        Language.Str(Strings.Repeat(" ", parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D")  || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0")+ " " + parent.parent.tableAMSZaklLink116.NaZak : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Mater.odp." + Language.Str(parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink130.NaMOd : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    },
                    new object[0], new object[0]
                );
            }
            #endregion

            #region Dla_waskiego_wydruku

            // Narrow mode uses the same columns but has no material line, so key E prints plant
            // and cost centre only.
            if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
            {
                parent.parent.parent.IODrukarkaEkranPlik.Append(

                    typeof(Report_Wydruk_Naglowek_STR_waski),
                    new object[]
                    {
                        Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku
                                         ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU"),

                        Language.Str(Strings.Repeat(" ", parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0")+ " " + parent.parent.tableAMSZaklLink116.NaZak : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    },
                    new object[0], new object[0]
                );
            }
            #endregion

            // Advances the line counter by the full header length. For example, with 3 lines used
            // and a header length of 7, it becomes 10.
            parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }

            // Page-break path. The flag is read again here, not taken as the else of the check
            // above.
            if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                #region Zwiększenie_nr_strony_i_naglowek

                // The new page number is used in the closing record and then handed to the
                // header-line subprogram.
                parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;

                // Closes the current page. The two columns are the page number formatted with the
                // "####" mask and a single character made from code 12.
                parent.parent.parent.IODrukarkaEkranPlik.Append(

                    typeof(Report_Wydruk_Koniec_STR_7),
                    new object[]
                    {
                        Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "####"),
                        Language.Str(Language.ToOldChar(12), "X")
                    },
                    new object[0], new object[0]
                );

                #region 1   ==== Linia 110402 
                // Obtained from the repository with this instance as context on every page break.
                // It replaces any earlier reference without terminating it.
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                ProgPlusiNagl_strony_linia_2_PROC.Run(

                    parent.parent.parent.parent.P_szerokosc_wydruku,
                    parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,
                    parent.parent.parent.parent.v_NR_Strony_wydruku,
                    parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku
                );

                // The subprogram's outputs overwrite all four shared values, so any change it
                // makes to width, title, page number or second header line is seen by the header
                // printed next.
                parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

                #endregion


                #region Dla_szerokiego_wydruku

                // Reprints the wide header for the new page. Here the flag is true, so the first
                // column carries the header line just rebuilt by the subprogram.
                if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    parent.parent.parent.IODrukarkaEkranPlik.Append(

                        typeof(Report_Wydruk_Naglowek_STR_szeroki),
                        new object[]
                        {
                            Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                            Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU"),

                            Language.Str(Strings.Repeat(" ", parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                            Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0")+ " " + parent.parent.tableAMSZaklLink116.NaZak : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                            Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                            Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Mater.odp." + Language.Str(parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink130.NaMOd : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                            Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0], new object[0]
                    );
                }
                #endregion

                #region Dla_waskiego_wydruku

                // Narrow variant of the new-page header, again without the material column.
                if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
                {
                    parent.parent.parent.IODrukarkaEkranPlik.Append(

                        typeof(Report_Wydruk_Naglowek_STR_waski),
                    new object[]
                    {
                        Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU"),

                        Language.Str(Strings.Repeat(" ", parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0")+ " " + parent.parent.tableAMSZaklLink116.NaZak : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),

                        Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    },
                    new object[0], new object[0]
                );
                }
                #endregion

                // Starts the new page's line count at the header length, not adding to the old
                // count. For example, with a header length of 7 the counter becomes 7 whatever it
                // was before.
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_dl_nagl_PELNEGO;

                #endregion
            }
        }

        #endregion

        #region Inicjalizacja_i_terminacja

        /// <summary>
        /// Fixed order: register control, load rows, finalize headers, terminate, unregister.
        /// TaskFinalize must run before Terminate because it may create the subprogram that
        /// Terminate releases.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // DataInitialize always returns true, so the loop stops only when RowLoadData takes
            // its escape exit. Each pass lets pending application events run.
            for (int i = 0; RowLoadData(i); i++)
            {
                executionControl.ApplicationEvents();
            }
            // Runs once after row loading, so each Run emits at most one header or page-break
            // sequence.
            TaskFinalize();

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates the subprogram, if one was created, before closing forms. This keeps its
        /// termination ahead of its own CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }

            CloseForm();
        }


        /// <summary>
        ///     Funkcja powinna tylko zamknac zasoby formy, nie wykonuje zapisow i innych zadan
        ///     CloseForm jest wywolywana zawsze po Terminate, w trybach normalnych i zasilania modelu
        ///     Do samego zamykania formy nie powinno byc logiki zapisu
        ///     Na dobrym ustawieniu tej zasady polega tryb zasilania modelu
        /// </summary>
        public virtual void CloseForm()
        {
            // Forwarded only when TaskFinalize created the subprogram.
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }
        #endregion

        #region Odczyt_danych

        /// <summary>
        /// Keys stay disabled while the row is prepared and are enabled again on every return path.
        /// Otherwise the key-disabled state would leak past this call.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Set before the escape check so no key handling overlaps the row switch.
            executionControl.DisableKeys = true;

            // uwaga na kolejnosc
            bool result;
            bool flagEscape = true;

            #region Sprawdzanie_czy_byl_esc

            flagEscape = flagEscape || Keyboard.PoolEscKey();

            // The escape exit applies only once a row has been recorded. CurrentDataRow of -1
            // means no row yet, so the first call always reaches DataInitialize.
            if (executionControl.CurrentDataRow != -1)
            {
                if (flagEscape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            #endregion

            // Row content is prepared before CurrentDataRow is updated, so a failed initialization
            // still records the row as current.
            result = DataInitialize(RowNumber);

            // From this point the escape check is armed for the next call.
            executionControl.CurrentDataRow = RowNumber;

            // Both outcomes clear dirtiness and re-enable keys. Only the returned value differs,
            // and that value decides whether Run keeps looping.
            if (result)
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
        /// Loads nothing and reports success for every row number, including zero and negative
        /// ones.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        #endregion

        #region Obsuga_zdarze_klawiaturowych

        /// <summary>
        /// Passes the key request to the subprogram when it exists and ignores its result.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            #region Odbior_i_wyslanie_klucza

            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            #endregion

            // Always reports the key as not handled here, whatever the subprogram did.
            return false;
        }

        #endregion


    }
    #endregion

    #endregion

}
