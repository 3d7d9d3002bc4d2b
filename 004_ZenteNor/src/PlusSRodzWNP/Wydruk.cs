/*
 * Builds a printed text listing of the table rows for one year and writes it to the file whose
 * path the parent holds, sharing page width, line and page counters, header lines and the Esc
 * answer with that parent. Run drives everything: it creates the execution control and the output
 * engine, then TaskInitialize gets the operator line and header lines from child programs and
 * appends the first-page heading. InitDatabase opens the filtered, ordered source, and the loop
 * reads each row, prints it with page breaks and offers to stop on Esc. TaskFinalize appends
 * either a closing block or an interrupted block, Terminate releases the children, and Generate
 * writes out everything appended.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusSRodzWNP
{
   /// <summary>
   /// Every field is marked NonSerialized, so a serialized instance carries none of this state; Run
   /// rebuilds what it needs each time.
   /// </summary>
   [Serializable()]
   public class Wydruk
   {
      //Global declarations
      [NonSerialized()]
      public ExecutionControl executionControl;

      [NonSerialized()]
      public FieldStack reflect;

      [NonSerialized()]
      public TextOutputEngine IOWydruk;

      [NonSerialized()]
      [ParentProgram(false, true)]
      public ZenteNor.PlusSRodzWNP.Drukuj parent;

      [NonSerialized()]
      public KMPRuntime.Database.DataEngine DataSourcetableAMRodzWNP;

      /// <summary>
      /// These layout objects are created in Run and set to null after Generate; Append refers to
      /// each one by its type.
      /// </summary>
      [NonSerialized()]
      private Report_Wydruk_Naglowek_10 textDataWydruk_Naglowek_10;

      [NonSerialized()]
      private Report_Wydruk_Naglowek_5_10 textDataWydruk_Naglowek_5_10;

      [NonSerialized()]
      private Report_Wydruk_Naglowek_6_10 textDataWydruk_Naglowek_6_10;

      [NonSerialized()]
      private Report_Wydruk_Pocz_str_1_10 textDataWydruk_Pocz_str_1_10;

      [NonSerialized()]
      private Report_Wydruk_Pocz_str_2__10 textDataWydruk_Pocz_str_2__10;

      [NonSerialized()]
      private Report_Wydruk_Linia_11 textDataWydruk_Linia_11;

      [NonSerialized()]
      private Report_Wydruk_Koniec_wydruku_10 textDataWydruk_Koniec_wydruku_10;

      [NonSerialized()]
      private Report_Wydruk_Przerawanie_wydruku_10 textDataWydruk_Przerawanie_wydruku_10;

      /// <summary>
      /// Each child program is fetched only when the step that needs it runs, so some may still be
      /// null; Terminate, CloseForm and ProcessKeys skip the null ones.
      /// </summary>
      [NonSerialized()]
      public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;

      [NonSerialized()]
      public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

      [NonSerialized()]
      public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

      [NonSerialized()]
      public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

      [NonSerialized()]
      public IiTN_decyzja ProgiTN_decyzja;

      /// <summary>
      /// Buffer for the current row: DataInitialize fills it, RowInitialize prints from it, and the
      /// row loop inserts, updates or deletes from it.
      /// </summary>
      [NonSerialized()]
      public RalsaDex.TableAMRodzWNP tableAMRodzWNP = new RalsaDex.TableAMRodzWNP();

      /// <summary>
      /// Leaves parent null, but every task step reads parent, so Run needs an instance built with
      /// a parent.
      /// </summary>
      public Wydruk() : base()
      {
         RegisterFields();
      }

      public Wydruk(ZenteNor.PlusSRodzWNP.Drukuj parentControl) : base()
      {
         parent = parentControl;
         RegisterFields();
      }

      /// <summary>
      /// Registers the same seven columns, in the same order, that InitDatabase passes to
      /// SetFields.
      /// </summary>
      private void RegisterFields()
      {
         reflect = new FieldStack(this, false);
         tableAMRodzWNP.RegisterRok(reflect);
         tableAMRodzWNP.RegisterSyRodzWNP(reflect);
         tableAMRodzWNP.RegisterNaRodzWNP(reflect);
         tableAMRodzWNP.RegisterSyGrWNP(reflect);
         tableAMRodzWNP.RegisterIloMies(reflect);
         tableAMRodzWNP.RegisterMinIloMies(reflect);
         tableAMRodzWNP.RegisterOpis(reflect);
      }

      /// <summary>
      /// RowLoadData calls this on both its paths, so each row starts with the buffer marked clean.
      /// </summary>
      private void ResetDirty()
      {
         tableAMRodzWNP.ResetDirty();
      }

      /// <summary>
      /// Factory used to get an instance bound to the given parent.
      /// </summary>
      public static ZenteNor.PlusSRodzWNP.Wydruk Provide(ZenteNor.PlusSRodzWNP.Drukuj parentControl)
      {
         return new ZenteNor.PlusSRodzWNP.Wydruk(parentControl);
      }

      /// <summary>
      /// Sets up the first page; it must run before the row loop because it sets the line and page
      /// counters that RowInitialize tests.
      /// </summary>
      private void TaskInitialize()
      {
         //Call the launch function for the child process
         ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
         //Call the Run function for the child process
         ProgPlusiNazwa_operatora_w_nagl_PROC.Run(
         parent.v_operator,
         50);
         // The operator name is replaced by the child's formatted line, and that line goes into
         // the 50-character field of the first-page heading.
         parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
         //Call the launch function for the child process
         ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
         //Call the Run function for the child process
         ProgPlusiNaglowek_wydruku_WYDRUK.Run(
         parent.v_szer_wydr,
         parent.v_kody.Kody_ster_drukarki,
         parent.v_dl_nagl,
         parent.v_czasdata.CzasData_wydruk,
         parent.v_N1.Linia_wydruku,
         parent.V_N2.Linia_wydruku,
         parent.v_N3.Linia_wydruku,
         parent.v_N4.Linia_wydruku,
         parent.v_N5.Linia_wydruku,
         parent.v_N6.Linia_wydruku);
         // Every parameter is copied back, so the header child can change the width, control
         // codes, header length, timestamp and all six header lines.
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
         // The line counter starts past the header rows plus 8; for example v_dl_nagl 6 gives 14.
         parent.v_nr_linii = (parent.v_dl_nagl + 8);
         // The first page is numbered 1; RowInitialize increments this on each new page.
         parent.v_nr_strony = 1;
         // The first four header lines are always printed, whatever v_dl_nagl holds.
         IOWydruk.Append(typeof(Report_Wydruk_Naglowek_10), new object[] {
      Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
         },
         new object[] {
         },
         new object[] {
         }
      );
         // Line five is printed only when the header has more than four rows.
         if (parent.v_dl_nagl>4)
         {
            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_10), new object[] {
         Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[] {
            },
            new object[] {
            }
         );
         }
         // Line six needs more than two rows, so with v_dl_nagl 3 or 4 line six is printed but
         // line five is not.
         if (parent.v_dl_nagl>2)
         {
            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_10), new object[] {
         Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[] {
            },
            new object[] {
            }
         );
         }
         // Titles are centred by padding: the first gets (width minus trimmed title length) div 4
         // spaces and is wrapped in control characters, the second gets div 2; for width 80 and
         // 20-character titles that is 15 and 30 spaces.
         IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_10), new object[] {
      Language.Str(String.Concat(new string[] {Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr-Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku)), 4)), Language.ToOldChar(27), Language.ToOldChar(87), Language.ToOldChar(1), Strings.STrim(parent.v_tytul.Linia_wydruku), Language.ToOldChar(27), Language.ToOldChar(87), Language.ToOldChar(0)}), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr-Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku)), 2))+Strings.STrim(parent.v_tytul_2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
      Language.Str(parent.v_symbol.Symbol_wydawnictwa, new string('U', 9)),
      Language.Str(parent.v_operator, new string('X', 50))
      },
         new object[] {
         },
         new object[] {
         }
      );
      }

      /// <summary>
      /// Closes the listing; the two tests on Tak_Nie_P use opposite conditions, so exactly one
      /// closing block is appended.
      /// </summary>
      private void TaskFinalize()
      {
         //Call the launch function for the child process
         ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
         //Call the Run function for the child process
         ProgPlusStopka_wydruku_ZENREREX.Run(
         parent.v_szer_wydr,
         parent.v_N6.Linia_wydruku);
         // The footer child may change the width and returns the footer text in v_N6, which the
         // normal closing block prints.
         parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
         parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
         if  (!parent.v_ESC.Tak_Nie_P)
         {
            // Normal end: a dash rule as wide as the page, then the footer line.
            IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_10), new object[] {
         Language.Str(Strings.Repeat("-", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
         Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[] {
            },
            new object[] {
            }
         );
         }
         if  (parent.v_ESC.Tak_Nie_P)
         {
            // Interrupted end: two rows of '!' around a centred word; with width 80 each gap is 80
            // div 2 minus 8 = 32 spaces, so 3+32+10+32+3 = 80 characters.
            IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_10), new object[] {
         Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
         Language.Str("!!!"+Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr, 2)-8)+"PRZERWANO "+Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr, 2)-8)+"!!!", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
         Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            },
            new object[] {
            },
            new object[] {
            }
         );
         }
      }

      /// <summary>
      /// Starts a new page when the counter plus 3 would pass the page length; for page length 66
      /// and counter 64, 67 &gt; 66 triggers it.
      /// </summary>
      private void RowInitialize()
      {
         if (parent.v_nr_linii+3>parent.v_dl_str.DL_strony_wydruku)
         {
            // The page number is raised before the child runs, and the child may hand back a
            // changed value.
            parent.v_nr_strony = (parent.v_nr_strony+1);
            //Call the launch function for the child process
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            //Call the Run function for the child process
            ProgPlusiNagl_strony_linia_2_PROC.Run(
            parent.v_szer_wydr,
            parent.v_tytul.Linia_wydruku,
            parent.v_nr_strony,
            parent.v_N6.Linia_wydruku);
            parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The page heading shows page number, timestamp and the child's second header line in
            // v_N6.
            IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__10), new object[] {
         Language.Str(parent.v_nr_strony, new string('#', 3)),
         Language.Str(Language.ToOldChar(12), new string('X', 1)),
         Language.Str(parent.v_czasdata.CzasData_wydruk, new string('X', 17)),
         Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
         },
         new object[] {
         },
         new object[] {
         }
      );
            // After the page heading the counter restarts at 5.
            parent.v_nr_linii = 5;
         }
         // The row line starts with the Runtime.IterCount value; Rok and MinIloMies are read into
         // the buffer but not printed.
         IOWydruk.Append(typeof(Report_Wydruk_Linia_11), new object[] {
      Language.Str(Runtime.IterCount(this, 0), new string('#', 4)),
      Language.Str(tableAMRodzWNP.SyRodzWNP, new string('U', 6)),
      Language.Str(tableAMRodzWNP.SyGrWNP, new string('U', 6)),
      Language.Str(tableAMRodzWNP.IloMies, new string('#', 3)),
      Language.Str(tableAMRodzWNP.NaRodzWNP, new string('U', 1)+new string('X', 29)),
      Language.Str(tableAMRodzWNP.Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
         },
         new object[] {
         },
         new object[] {
         }
      );
         // Each printed row counts as two lines toward the page length.
         parent.v_nr_linii = (parent.v_nr_linii+2);
      }

      /// <summary>
      /// Runs after the row is printed; only an Esc key leads to the yes/no question, and its
      /// answer in v_ESC.Tak_Nie_P stops the loop in RowLoadData and picks the closing block in
      /// TaskFinalize.
      /// </summary>
      private void RowFinalize()
      {
         if (Strings.StrEquals(Keyboard.GetLastKey(),"<Esc>"))
         {
            //Call the launch function for the child process
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            //Call the Run function for the child process
            ProgiTN_decyzja.Run(
            "Czy przerwać drukowanie?",
            parent.v_ESC.Tak_Nie_P,
            false,
            true);
            parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
         }
      }

      /// <summary>
      /// Opens the row source for one year; the field list matches RegisterFields.
      /// </summary>
      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         tableAMRodzWNP.SetFields("Rok,SyRodzWNP,NaRodzWNP,SyGrWNP,IloMies,MinIloMies,Opis");
         tableAMRodzWNP.CreateTable();
         tableAMRodzWNP.SetWhereFilter("(Rok = @RokMin)");
         // A custom sort wins when set; otherwise the order is the table key chosen by
         // parent.parent.parent.v0_klucz.
         tableAMRodzWNP.SetOrder((executionControl.IsCustomSort==true)?executionControl.CustomSort:tableAMRodzWNP.GetKey(parent.parent.parent.v0_klucz,true));
         DataSourcetableAMRodzWNP = tableAMRodzWNP.GetSource();
         // If no source is returned, no parameters are bound and the loop finds no rows.
         if  (DataSourcetableAMRodzWNP!=null)
         {
            // Both parameters get the same year, and the filter above uses only RokMin.
            DataSourcetableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNP.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
            DataSourcetableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNP.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
            DataSourcetableAMRodzWNP.InitSource();
         }
      }

      /// <summary>
      /// Steps must stay in this order: heading before rows, source before the loop, footer before
      /// Terminate, and Generate last.
      /// </summary>
      public virtual void Run()
      {
         executionControl = new ExecutionControl('M',true,true,true,true);
         // Output goes to the full file path held in parent.v_plik_wydr_.Pelny_plik.
         IOWydruk = new TextOutputEngine(this,parent.v_plik_wydr_.Pelny_plik,false,true);
         textDataWydruk_Naglowek_10 = new Report_Wydruk_Naglowek_10(this);
         textDataWydruk_Naglowek_5_10 = new Report_Wydruk_Naglowek_5_10(this);
         textDataWydruk_Naglowek_6_10 = new Report_Wydruk_Naglowek_6_10(this);
         textDataWydruk_Pocz_str_1_10 = new Report_Wydruk_Pocz_str_1_10(this);
         textDataWydruk_Pocz_str_2__10 = new Report_Wydruk_Pocz_str_2__10(this);
         textDataWydruk_Linia_11 = new Report_Wydruk_Linia_11(this);
         textDataWydruk_Koniec_wydruku_10 = new Report_Wydruk_Koniec_wydruku_10(this);
         textDataWydruk_Przerawanie_wydruku_10 = new Report_Wydruk_Przerawanie_wydruku_10(this);
         // The control stays registered for the whole run and is removed before Generate.
         FormStack.Stack.Add(executionControl);
         TaskInitialize();
         InitDatabase();
         // Ends when RowLoadData returns false: no more rows, or the user chose to stop.
         for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
         {
            RowInitialize();
            RowFinalize();
            // Write-back happens only when the control reports create, update or delete mode;
            // otherwise rows are only printed.
            if ( executionControl.IsCreateMode )
            {
               tableAMRodzWNP.Insert();
            }
            if ( executionControl.IsUpdateMode )
            {
               tableAMRodzWNP.Update();
            }
            if ( executionControl.IsDeleteMode )
            {
               tableAMRodzWNP.Delete();
            }
            executionControl.ApplicationEvents();
         }
         // TaskFinalize still needs the footer child, which Terminate then releases.
         TaskFinalize();
         Terminate();
         FormStack.Stack.Remove(executionControl);
         // Generate writes everything appended; afterwards the engine and layouts are dropped.
         if  (IOWydruk!=null)
         {
            IOWydruk.Generate();
         }
         IOWydruk = null;
         textDataWydruk_Naglowek_10 = null;
         textDataWydruk_Naglowek_5_10 = null;
         textDataWydruk_Naglowek_6_10 = null;
         textDataWydruk_Pocz_str_1_10 = null;
         textDataWydruk_Pocz_str_2__10 = null;
         textDataWydruk_Linia_11 = null;
         textDataWydruk_Koniec_wydruku_10 = null;
         textDataWydruk_Przerawanie_wydruku_10 = null;
      }

      /// <summary>
      /// Terminates each child that was created, then CloseForm closes them, the source is dropped
      /// and the buffer's identity reset.
      /// </summary>
      public virtual void Terminate()
      {
         if  (ProgPlusiNazwa_operatora_w_nagl_PROC!=null)
         {
            ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
         }
         if  (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
         {
            ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
         }
         if  (ProgPlusStopka_wydruku_ZENREREX!=null)
         {
            ProgPlusStopka_wydruku_ZENREREX.Terminate();
         }
         if  (ProgPlusiNagl_strony_linia_2_PROC!=null)
         {
            ProgPlusiNagl_strony_linia_2_PROC.Terminate();
         }
         if  (ProgiTN_decyzja!=null)
         {
            ProgiTN_decyzja.Terminate();
         }
         CloseForm();
         DataSourcetableAMRodzWNP = null;
         tableAMRodzWNP.ResetIdentity();
      }

      /// <summary>
      /// Closes only the children that exist; Terminate calls this after terminating them.
      /// </summary>
      public virtual void CloseForm()
      {
         if  (ProgPlusiNazwa_operatora_w_nagl_PROC!=null)
         {
            ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
         }
         if  (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
         {
            ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
         }
         if  (ProgPlusStopka_wydruku_ZENREREX!=null)
         {
            ProgPlusStopka_wydruku_ZENREREX.CloseForm();
         }
         if  (ProgPlusiNagl_strony_linia_2_PROC!=null)
         {
            ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
         }
         if  (ProgiTN_decyzja!=null)
         {
            ProgiTN_decyzja.CloseForm();
         }
      }

      /// <summary>
      /// Keys stay disabled while the row loads, and CurrentDataRow is set even when no row
      /// follows.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         executionControl.DisableKeys = true;
         bool DataAvailable = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         // The Esc answer is read here, so a stop chosen in RowFinalize takes effect before the
         // next row is printed.
         Boolean Esc = parent.v_ESC.Tak_Nie_P;
         if ( DataAvailable && !Esc )
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
         }
         else
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
      }

   #region Data Retrieval

      /// <summary>
      /// Outside create mode this reads the row from the source; in create mode it blanks the
      /// buffer and always returns true, so the loop then ends only through Esc.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         if  (!executionControl.IsCreateMode)
         {
            // The identity is cleared first so a failed read leaves no key from the previous row.
            tableAMRodzWNP.ResetIdentity();
            if  (DataSourcetableAMRodzWNP==null)
            {
               // No source means no rows.
               return false;
            }
            // Past the last row the loop ends here.
            if  (!DataSourcetableAMRodzWNP.HasRow(RowNumber))
            {
               return false;
            }
            // Identity is read before the column values, then each of the seven columns.
            System.Data.DataRowView dr = DataSourcetableAMRodzWNP.ReadRow(RowNumber);
            tableAMRodzWNP.ReadIdentity(dr);
            tableAMRodzWNP.ReadRok(dr);
            tableAMRodzWNP.ReadSyRodzWNP(dr);
            tableAMRodzWNP.ReadNaRodzWNP(dr);
            tableAMRodzWNP.ReadSyGrWNP(dr);
            tableAMRodzWNP.ReadIloMies(dr);
            tableAMRodzWNP.ReadMinIloMies(dr);
            tableAMRodzWNP.ReadOpis(dr);
         }
         else
         {
            // Create mode gives a blank buffer: zero numbers and empty strings.
            tableAMRodzWNP.ResetIdentity();
            tableAMRodzWNP.Rok = 0;
            tableAMRodzWNP.SyRodzWNP = "";
            tableAMRodzWNP.NaRodzWNP = "";
            tableAMRodzWNP.SyGrWNP = "";
            tableAMRodzWNP.IloMies = 0;
            tableAMRodzWNP.MinIloMies = 0;
            tableAMRodzWNP.Opis = "";
         }
         return true;
      }

   #endregion Data Retrieval

      /// <summary>
      /// Passes the key handling to every child that exists, ignores their results and always
      /// returns false.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         //Send keys for the child process
         if  (ProgPlusiNazwa_operatora_w_nagl_PROC!=null)
         {
            ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
         }
         //Send keys for the child process
         if  (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
         {
            ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
         }
         //Send keys for the child process
         if  (ProgPlusStopka_wydruku_ZENREREX!=null)
         {
            ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
         }
         //Send keys for the child process
         if  (ProgPlusiNagl_strony_linia_2_PROC!=null)
         {
            ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
         }
         //Send keys for the child process
         if  (ProgiTN_decyzja!=null)
         {
            ProgiTN_decyzja.ProcessKeys(sendKeyBack);
         }
         return false;
      }
   }
}
