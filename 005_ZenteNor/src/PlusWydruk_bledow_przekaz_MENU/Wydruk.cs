/*
 * Prints a report of error rows for the current user, one numbered line per row, with a one-time
 * report header, page breaks and an Esc prompt to stop. Wydruk.Run pushes an ExecutionControl, and
 * InitDatabase opens a filtered, sorted source over tableRaport. Each RowLoadData then fills
 * tableRaport, and RowFinalize appends its lines to parent.IODrukarkaEkranPlik. The print state
 * (line counter, row counter, header flag, page number, widths, header lines) is shared through
 * fields on parent.parent. Pocz_STRONY_1 runs at each page break and resets the line counter. The
 * two TextOutputForm classes lay out fixed 273-column records.
 */
using System;
using System.Security.Permissions;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{
    /// <remarks>
    /// Klasa Wydruk
    /// </remarks>
    
    public class Wydruk
    {
        /// <summary>
        /// Holds only the current row's Operator, Klucz, SOpis and NrBledu; DataInitialize refills
        /// it for each row before RowFinalize and the Insert, Update or Delete calls read it.
        /// </summary>
        public TableRaport tableRaport = new TableRaport();
        /// <summary>
        /// Created in Run, so InitDatabase, RowLoadData and DataInitialize may only run after Run
        /// has started.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        
        /// <summary>
        /// RowFinalize reads and writes print state through parent.parent, so this must be set, via
        /// Provide or the dependent constructor, before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// Stays null until InitDatabase; if GetSource returns null, DataInitialize returns false
        /// on row 0 and nothing is printed.
        /// </summary>
        public DataEngine DataSourcetableRaport;

        private Report_Wydruk_Rekordy_6 textDataWydruk_Rekordy_6;
        private Report_Wydruk_Linia_pusta_6 textDataWydruk_Linia_pusta_6;

        /// <summary>
        /// Child programs are kept in fields so Terminate, CloseForm and ProcessKeys can forward to
        /// them; each stays null until its first use.
        /// </summary>
        public Pocz_STRONY_1 TaskPocz_STRONY_1 = null;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK = null;
        public IiTN_decyzja ProgiTN_decyzja = null;
        public Wydruk()
        {
          // Konstruktor globalny
            RegisterFields();
        }

        
        public Wydruk(Selekcja parentControl)
        {
          // Konstruktor zalezny
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the four row columns with the field stack; InitDatabase later names the same
        /// four columns in SetFields.
        /// </summary>
        private void RegisterFields()
        {
          // Inicializacja struktur danych
            reflect = new FieldStack(this, false);
            tableRaport.RegisterOperator(reflect);
            tableRaport.RegisterKlucz(reflect);
            tableRaport.RegisterSOpis(reflect);
            tableRaport.RegisterNrBledu(reflect);
        }

        private void ResetDirty()
        {
          // Ustawia wszystkie pola jako czyste
            tableRaport.ResetDirty();
        }

        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Prints one detail row. The report header is printed first if no header has been printed
        /// for the job yet. A page break runs first when the next line would reach the page length.
        /// Afterwards it asks whether to stop if Esc was the last key.
        /// </summary>
        private void RowFinalize()
        {
          // Utrwalenie wiersza po jego zatwierdzeniu

            if (parent.parent.Czy_byl_NAGL_wydruku == false)
            {
                // The flag lives on the shared grandparent, not on this instance, so the header is
                // printed once per whole job; setting it first keeps it from repeating.
                parent.parent.Czy_byl_NAGL_wydruku = true;

                // The header program takes the current width, printer codes, line number,
                // timestamp and lines L1 to L6, and returns updated values; the assignments below
                // copy each one back into the shared fields.
                ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
                ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
                parent.parent.v_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
                parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
                // The returned row count becomes the line counter; it also decides below whether
                // L5 and L6 are printed.
                parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
                parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
                parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
                parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
                parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
                parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
                parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
                parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
                // Header lines L1 to L4 are appended every time the header is printed.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L1), new object[]
                {
                    Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[]
                {
                }, new object[]
                {
                });
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L2), new object[]
                {
                    Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[]
                {
                }, new object[]
                {
                });
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L3), new object[]
                {
                    Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[]
                {
                }, new object[]
                {
                });
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L4), new object[]
                {
                    Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[]
                {
                }, new object[]
                {
                });
                // L5 is printed only when the counter exceeds 4, and L6 only when it exceeds 5;
                // for example a returned count of 5 prints L1 to L5 but not L6.
                if (parent.parent.v_NR_Lini > 4L)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L5), new object[]
                    {
                        Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[]
                    {
                    }, new object[]
                    {
                    });
                }
                if (parent.parent.v_NR_Lini > 5L)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L6), new object[]
                    {
                        Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[]
                    {
                    }, new object[]
                    {
                    });
                }
                // The title is centred by prefixing div(width, 4) minus div(trimmed title length,
                // 2) spaces, so a width of 136 and a 20-character title give 34 − 10 = 24 spaces
                // when div returns the quotient. The trimmed title is placed between two control
                // sequences built with ToOldChar.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU), new object[]
                {
                    Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.v_szerokosc_wydruku, 4) - (int)Numbers.div(Strings.SLength(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                    Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[]
                {
                }, new object[]
                {
                });
                // After the header, the counter moves past the header's height.
                parent.parent.v_NR_Lini += parent.parent.v_dl_nagl_WYDRUKU;
            }
            // The row number grows before the page check, so a row moved to a new page keeps its
            // number.
            parent.parent.v_LP = parent.parent.v_LP + 1L;
            // Breaks when the next line would reach the page length; with a page length of 60 and
            // the counter at 59, 60 ≥ 60 starts a new page. Pocz_STRONY_1 resets the counter to
            // the page-header height, and a new instance replaces the stored one at each break.
            if (parent.parent.v_NR_Lini + 1L >= parent.parent.v_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
            }
            // Klucz.Komentarz is cut into seven consecutive slices (start,length): (1,4), (5,2),
            // (7,3), (10,6), (16,3), (19,3), (22,10). These cover positions 1 to 31 when
            // SSubstring takes a 1-based start. Numeric slices go through Val and back through
            // Str. The last slice is formatted with the trimmed WzorNrInw. The ten values become
            // Data[0] to Data[9] in Report_Wydruk_Rekordy_6.Generate.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_6), new object[]
            {
                Language.Str(parent.parent.v_LP, "#####"),
                Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4), "####"), "####"),
                Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 2), "##"), "##"),
                Language.Str(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 3), "XXX"),
                Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 10, 6), "#6"), "######"),
                Language.Str(Strings.SSubstring(tableRaport.Klucz.Komentarz, 16, 3), "XXX"),
                Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 19, 3), "#3Z0"), "###"),
                Language.Str(Strings.SSubstring(tableRaport.Klucz.Komentarz, 22, 10), Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)),
                Language.Str(tableRaport.NrBledu, "##"),
                Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[]
            {
            }, new object[]
            {
            });
            // One detail line was written, so the counter advances by one; the next row's page
            // check uses this value.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1L;
            // The answer is stored in v_Czy_nacis_ESC, which RowLoadData checks before the next
            // row, so a yes answer ends the loop there.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                // The shared flag's current value is passed in with the question; the program's
                // Odpowiedz then replaces it.
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }

        /// <summary>
        /// Sets up the row source. Mode is restored, then the columns, table, filter and order are
        /// set. The source is built and given its options before InitSource, so the options are in
        /// place when the source initialises.
        /// </summary>
        private void InitDatabase()
        {
          // Wprowadzanie danych

            executionControl.RestoreCurrentMode();
            tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaport.CreateTable();
            // When @OperatorMinOption equals 1 every row passes; otherwise only rows whose
            // Operator equals @OperatorMin pass.
            tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
            // A custom sort from executionControl wins; otherwise rows are ordered by key 1.
            tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));
            DataSourcetableRaport = tableRaport.GetSource();

            if (DataSourcetableRaport != null)
            {
                // Both options get the current user's name upper-cased and passed through
                // PrepareOperator.
                DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
                DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
                DataSourcetableRaport.InitSource();
            }
        }

        public virtual void Run()
        {
            // Mode 'Q' drives the create, update and delete checks in the loop below and in
            // DataInitialize.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            textDataWydruk_Rekordy_6 = new Report_Wydruk_Rekordy_6(this);
            textDataWydruk_Linia_pusta_6 = new Report_Wydruk_Linia_pusta_6(this);
            // The control stays on FormStack for the whole loop and Terminate, and is removed only
            // after Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            int RowNumber = 0;
            // The post-increment reads rows 0, 1, 2 and so on until RowLoadData returns false.
            while (RowLoadData(RowNumber++))
            {
                // The row is printed before any Insert, Update or Delete for it runs.
                RowFinalize();
                // Each table operation runs only if executionControl reports the matching mode for
                // this row.
                if (executionControl.IsCreateMode)
                {
                    tableRaport.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableRaport.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableRaport.Delete();
                }
                // Runs pending application events once per row, between rows.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);

            // The report forms created at the start of Run are released once the run is over.
            textDataWydruk_Rekordy_6 = null;
            textDataWydruk_Linia_pusta_6 = null;
        }

        /// <summary>
        /// Terminates each child that was started, then closes them through CloseForm. It then
        /// drops the data source and resets the table identity, so a later Run starts from
        /// InitDatabase again.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskPocz_STRONY_1 != null)
            {
                TaskPocz_STRONY_1.Terminate();
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            }

            CloseForm();
            DataSourcetableRaport = null;
            tableRaport.ResetIdentity();
        }

        public virtual void CloseForm()
        {
          // Zamkniecie okna programu
            if (TaskPocz_STRONY_1 != null)
            {
                TaskPocz_STRONY_1.CloseForm();
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.CloseForm();
            }
        }

        /// <summary>
        /// Loads one row and reports whether printing should go on. Keys are disabled while
        /// loading, and dirty flags are cleared and keys re-enabled on both return paths. The
        /// result is true only when the row was loaded and neither the Esc flag nor a polled Esc
        /// key is set.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool Result;
            executionControl.DisableKeys = true;
            Result = DataInitialize(RowNumber);
            // CurrentDataRow is updated even when loading failed or Esc stops the loop.
            executionControl.CurrentDataRow = RowNumber;
            bool escPressed = parent.parent.v_Czy_nacis_ESC || Keyboard.PoolEscKey();
            if (Result && !escPressed)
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
        /// Outside create mode it reads row RowNumber from the source into tableRaport, returning
        /// false for a null source or a missing row. In create mode it blanks the fields and
        /// returns true, so the loop then ends only through Esc.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableRaport.ResetIdentity();
                if (DataSourcetableRaport == null)
                {
                    return false;
                }
                else
                {
                    if (!DataSourcetableRaport.HasRow(RowNumber))
                    {
                        return false;
                    }
                    else
                    {
                        // The identity is read with the four columns, so Update and Delete in Run
                        // act on the row just read.
                        var currentRow = DataSourcetableRaport.ReadRow(RowNumber);
                        tableRaport.ReadIdentity(currentRow);
                        tableRaport.ReadOperator(currentRow);
                        tableRaport.ReadKlucz(currentRow);
                        tableRaport.ReadSOpis(currentRow);
                        tableRaport.ReadNrBledu(currentRow);
                    }
                }
            }
            else
            {
                tableRaport.ResetIdentity();
                tableRaport.Operator.Operator = "";
                tableRaport.Klucz.Komentarz = "";
                tableRaport.SOpis.S_Opis = "";
                tableRaport.NrBledu = default(int);
            }
            return true;
        }

        /// <summary>
        /// Passes the key to each started child but ignores their results; it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
          // Obsluga klawiszy funkcyjnych

            if (TaskPocz_STRONY_1 != null)
            {
                TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false; /* klawisz nie rozpoznany */
        }
    } /* Koniec klasy Wydruk */


    /// <remarks>
    /// Klasa Report_Wydruk_Rekordy_6
    /// </remarks>
    public class Report_Wydruk_Rekordy_6 : TextOutputForm
    {
        /// <summary>
        /// Set by the Wydruk constructor overload; Read goes through it to Wydruk's table and the
        /// shared print state.
        /// </summary>
        private Wydruk parent;

        public Report_Wydruk_Rekordy_6()
        {
        }

        public Report_Wydruk_Rekordy_6(Wydruk parent)
        {
            this.parent = parent;
        }

        
        protected override int[] GetSize()
        {
            return new int[]
            {
                273,
                1
            };
        }

        /// <summary>
        /// Lays out Data[0] to Data[9] in fixed columns. The row number is right-aligned at column
        /// 1, and the six key parts from column 8 are separated by commas at 12, 15, 19, 26, 30 and
        /// 34. The last key part is at 35, width 12, NrBledu at 48 and the description at 51, width
        /// 60.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
          // Formatowanie wiersza wydruku
            TextField(1, 0, 5, 1, record.Data[0].ToString(), TextOutputForm.HorizontalAlign.Right);
            TextField(8, 0, 4, 1, record.Data[1].ToString(), TextOutputForm.HorizontalAlign.Right);
            TextField(12, 0, 1, 1, ",");
            TextField(13, 0, 2, 1, record.Data[2].ToString(), TextOutputForm.HorizontalAlign.Right);
            TextField(15, 0, 1, 1, ",");
            TextField(16, 0, 3, 1, record.Data[3].ToString());
            TextField(19, 0, 1, 1, ",");
            TextField(20, 0, 6, 1, record.Data[4].ToString(), TextOutputForm.HorizontalAlign.Right);
            TextField(26, 0, 1, 1, ",");
            TextField(27, 0, 3, 1, record.Data[5].ToString());
            TextField(30, 0, 1, 1, ",");
            TextField(31, 0, 3, 1, record.Data[6].ToString(), TextOutputForm.HorizontalAlign.Right);
            TextField(34, 0, 1, 1, ",");
            TextField(35, 0, 12, 1, record.Data[7].ToString());
            TextField(48, 0, 2, 1, record.Data[8].ToString(), TextOutputForm.HorizontalAlign.Right);
            TextField(51, 0, 60, 1, record.Data[9].ToString());
        }

        /// <summary>
        /// Parses the row number, error number and description back from the same columns Generate
        /// used; the description is converted with the table's own S_Opis format.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
            parent.tableRaport.NrBledu_String = TextRead(48, 0, 2, 1);
            parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(51, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
        }
    }


    /// <remarks>
    /// Klasa Report_Wydruk_Linia_pusta_6
    /// </remarks>
    public class Report_Wydruk_Linia_pusta_6 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Linia_pusta_6()
        {
        }

        public Report_Wydruk_Linia_pusta_6(Wydruk parent)
        {
            this.parent = parent;
        }

        
        /// <summary>
        /// Same one-line, 273-column size as the detail record.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[]
            {
                273,
                1
            };
        }

        /// <summary>
        /// Generates nothing; the record takes up one line with no fields.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
        }

        public override void Read()
        {
        }
    }


    /// <remarks>
    /// Klasa Pocz_STRONY_1
    /// </remarks>
    
    public class Pocz_STRONY_1
    {
        /// <summary>
        /// Created in Run with mode 'M'; RowLoadData reads its CurrentDataRow.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        
        /// <summary>
        /// Must be the Wydruk being printed; parent.parent.parent reaches the same shared print
        /// state that Wydruk reaches through parent.parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;

        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC = null;
        public Pocz_STRONY_1()
        {
          // Konstruktor globalny
            RegisterFields();
        }

        
        public Pocz_STRONY_1(Wydruk parentControl)
        {
          // Konstruktor zalezny
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
          // Inicializacja struktur danych
            reflect = new FieldStack(this, false);
        }

        public static Pocz_STRONY_1 Provide(Wydruk parentControl)
        {
            return new Pocz_STRONY_1(parentControl);
        }

        /// <summary>
        /// Starts a new page. It increments the page number, then the page-header program returns
        /// width, title, page number and header line, which are copied back. It then appends the
        /// page-start record and sets the line counter to the page-header height.
        /// </summary>
        private void TaskFinalize()
        {
          // Zakonczenie wykonywania zadania

            parent.parent.parent.v_NR_Strony_wydruku += 1;
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.v_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            parent.parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The page-start record holds the page number, a single control character from
            // ToOldChar, the print symbol, the timestamp and the built header line.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony), new object[]
            {
                Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"),
                Language.Str(Language.ToOldChar(12), "X"),
                Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                Language.Str(parent.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
                Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[]
            {
            }, new object[]
            {
            });
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_dl_nagl_STRONY;
        }

        /// <summary>
        /// The row loop lets application events run before the page is started; TaskFinalize then
        /// always runs once per Run.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            int RowNumber = 0;
            while (RowLoadData(RowNumber++))
            {
                executionControl.ApplicationEvents();
            }

            TaskFinalize();

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            CloseForm();
        }

        public virtual void CloseForm()
        {
          // Zamkniecie okna programu
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }

        /// <summary>
        /// If CurrentDataRow is -1 on entry, the first call loads row 0 and sets it to 0, so the
        /// second call returns false; the loop body thus runs at most once.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool Result;
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// There is no data source, so every row counts as loaded.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards the key to the page-header program if it was started; it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
          // Obsluga klawiszy funkcyjnych

            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false; /* klawisz nie rozpoznany */
        }
    } /* Koniec klasy Pocz_STRONY_1 */
} /* Koniec modulu PlusWydruk_bledow_przekaz_MENU */
