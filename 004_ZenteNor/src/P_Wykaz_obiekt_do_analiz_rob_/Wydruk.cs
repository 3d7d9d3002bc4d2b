/*
 * Prints a filtered list of rows from tableAMNKaSTra by appending one formatted record line per
 * row to parent.IODrukarkaEkranPlik. Run wires ExecutionControl callbacks and shows the form.
 * InitializeForm, registered as the form-init callback, builds the query in InitDatabase and then
 * loops RowLoadData, RowInitialize, RowContent and RowFinalize until no row is left or the Esc
 * flag is set. Print state is read and written on parent.parent: the line counter, record number,
 * header flag, header lines and running totals. Terminate tears down child programs, event
 * handlers and the data source, and it may be reached from several paths.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Report;
using ZenteNor.P_Wykaz_obiekt_do_analiz_rob_;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;

namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
    /// <summary>
    /// Create instances through Provide or the Selekcja constructor, because RowFinalize and
    /// InitDatabase dereference parent.parent.
    /// </summary>
    public class Wydruk : Form
    {
        /// <summary>
        /// Created in Run. Until then it is null, and only BindControls checks for that.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields. Every table column is registered on it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// parent.parent holds the shared print state and the filter values that this form reads
        /// and updates.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Stays null when GetSource returns null. DataInitialize then returns false, so the print
        /// loop ends before any row.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        /// <summary>
        /// Holds the current row's column values, filled by DataInitialize and formatted by
        /// RowFinalize.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Created in Run and set to null on Terminate and after the loop.
        /// </summary>
        private Report_Wydruk_Rekordy textDataWydruk_Rekordy;
        private Report_Wydruk_Linia_pusta textDataWydruk_Linia_pusta;
        /// <summary>
        /// Created on demand in RowFinalize when a page break is needed. Stays null until then,
        /// which is why Terminate, CloseForm and ProcessKeys check it.
        /// </summary>
        public Pocz_STRONY_1 TaskPocz_STRONY_1;
        /// <summary>
        /// Obtained from ClassRepository the first time a header is printed. Its RET_ outputs are
        /// copied back into parent.parent.
        /// </summary>
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        /// <summary>
        /// Obtained only when Esc was the last key. It asks whether to stop printing.
        /// </summary>
        public IiTN_decyzja ProgiTN_decyzja;
        private IContainer components;
        /// <summary>
        /// Shows the current row's KRST. It is read-only in select mode and limited to 0..999 by
        /// InitializeComponent.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_KRST;
        public TextEditor EdittableAMNKaSTra_NrInw;
        /// <summary>
        /// Off-screen controls placed at -500,-500. recordInitControl is passed to CanAcceptKeys,
        /// and reaching recordFinalizeControl's tab index makes PerformGUI wrap focus.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run is called.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Makes each of the 15 column update events refresh the editors. Since += on an event adds
        /// a duplicate handler, each call must be balanced by UnregisterUpdateHandlers.
        /// DataInitialize does that for every row, so exactly one subscription remains.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_Rok += BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
            tableAMNKaSTra.eventUpdate_KRST += BindControls;
            tableAMNKaSTra.eventUpdate_DSP += BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
            tableAMNKaSTra.eventUpdate_NrInw += BindControls;
            tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod += BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod += BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod += BindControls;
            tableAMNKaSTra.eventUpdate_WPBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
        }

        /// <summary>
        /// Removing a handler that is not subscribed does nothing, so it is harmless to call this
        /// before RegisterUpdateHandlers.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_Rok -= BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTra.eventUpdate_KRST -= BindControls;
            tableAMNKaSTra.eventUpdate_DSP -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
            tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
        }

        /// <summary>
        /// Called from both constructors. Each call replaces reflect with a new FieldStack and
        /// registers all 15 columns on it.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterWPBOMM(reflect);
            tableAMNKaSTra.RegisterUmBOMM(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
        }

        /// <summary>
        /// Marks the just-loaded values as unchanged, so values read from the row are not taken for
        /// user edits.
        /// </summary>
        private void ResetDirty()
        {
            tableAMNKaSTra.ResetDirty();
        }

        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Idempotent: a second call returns early once IsActive is false.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clears FinalizeRecord so that RowFinalize prints this row exactly once.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord guard stops a second print when Terminate calls this again after the
        /// last row has already been finalized.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            // The flag lives on parent.parent, so the header is printed once for the whole
            // printout rather than once per Wydruk instance.
            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                parent.parent.Czy_byl_NAGL_wydruku = true;
                ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
                // Passes the current width, printer codes, line count, timestamp and header lines
                // L1..L6 to the header program. The following lines copy its results back.
                ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
                parent.parent.v_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
                parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
                parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
                parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
                parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
                parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
                parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
                parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
                parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
                parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
                ProcessKeys(true);
                // L1 to L4 are always printed.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__L1), new object[] {  Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__L2), new object[] {  Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__L3), new object[] {  Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__L4), new object[] {  Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                // L5 and L6 depend on the line count returned by the header program. For example,
                // 5 prints L1..L5 and 6 prints all six lines.
                if (parent.parent.v_NR_Lini > 4L)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__L5), new object[] {  Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                }
                if (parent.parent.v_NR_Lini > 5L)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__L6), new object[] {  Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                }
                // Title line: the trimmed title is padded with width/4 - length/2 spaces and
                // wrapped in control characters. With width 136 and a 20-character title that is
                // 34 - 10 = 24 spaces. The range line is centred with (width - length)/2 spaces,
                // so width 136 and a 40-character range gives 48 spaces.
                object[] _ = new object[] {
                    Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.v_szerokosc_wydruku, 4) - (int)Numbers.div(Strings.SLength(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.v_Linia_ZAKRES.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.v_Linia_ZAKRES.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.parent.v_Symbol_WYDRUKU, "UUUUUUUUUUU"),
                    Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                };
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__Naglowek_WYDRUKU), _, new object[] {  }, new object[] {  });
                // Advances the line counter by the header length, so page breaks count the header
                // rows.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_WYDRUKU;
            }
            // Sequence number printed in the first column of each record line.
            parent.parent.v_LP = parent.parent.v_LP + 1L;
            // Page break check before writing the record. With page length 60, a counter of 59
            // gives 59 + 1 >= 60, so Pocz_STRONY_1 runs first.
            if (parent.parent.v_NR_Lini + 1L >= parent.parent.v_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
                ProcessKeys(true);
            }
            // The third column shows SyRodzWNP when KRST is 0 and DSP otherwise. The 11th column
            // is WPBOMM - UmBOMM. The last column is "R" when WskRozchCa is true and empty
            // otherwise.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy), new object[] {  Language.Str(parent.parent.v_LP, "#####"), Language.Str(tableAMNKaSTra.KRST, "###Z0"), Language.Str(tableAMNKaSTra.KRST == 0 ? tableAMNKaSTra.SyRodzWNP : tableAMNKaSTra.DSP, "XXXXXX"), Language.Str(tableAMNKaSTra.NrInw, "UUUUUUUUUU"), Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableAMNKaSTra.StopaPod, "###.##"), Language.Str(tableAMNKaSTra.WspPodwPod, "#.#"), Language.Str(tableAMNKaSTra.MetodaPod, "XX"), Language.Str(tableAMNKaSTra.WPBOMM, "N#########.##C"), Language.Str(tableAMNKaSTra.UmBOMM, "N#########.##C"), Language.Str(tableAMNKaSTra.WPBOMM - tableAMNKaSTra.UmBOMM, "N#########.##C"), Language.Str((object)tableAMNKaSTra.DzEkspl, "DD/MM/YYYYZ"), Language.Str(tableAMNKaSTra.StopaBil, "###.##"), Language.Str(tableAMNKaSTra.WskRozchCa ? "R" : "", "X") }, new object[] {  }, new object[] {  });
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1L;
            // Any v_Znak other than a single space prints an underline of that character repeated
            // to the print width. The underline adds one more line to the counter.
            if (!Strings.StrEquals(parent.parent.v_Znak, " "))
            {
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__Podkreslenie), new object[] {  Language.Str(Strings.Repeat(parent.parent.v_Znak, parent.parent.v_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1L;
            }
            // Running totals of WPBOMM and UmBOMM across all printed rows.
            parent.parent.v_S9.Obroty = parent.parent.v_S9.Obroty + tableAMNKaSTra.WPBOMM;
            parent.parent.v_S10.Obroty = parent.parent.v_S10.Obroty + tableAMNKaSTra.UmBOMM;
            // On Esc the user is asked whether to stop. The answer goes to v_Czy_nacis_ESC, which
            // RowLoadData treats as the stop flag, so a yes ends the loop at the next row.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Builds the row query. It keeps rows of the chosen year and month. KRST &gt; 0 rows are
        /// included when v_Sr_Trwale = 1, and KRST = 0 rows when v_Wnp = 1, in both cases only
        /// within v_Od_KRST..v_Do_KRST. v_Zuzycie 'A' keeps rows where WPBOMM &gt; UmBOMM, 'B'
        /// keeps rows where they are equal, and any other value keeps all rows. Example: Sr_Trwale
        /// 1, Wnp 0, range 1..999 keeps only KRST 1..999.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,DSP,SyRodzWNP,NrInw,Nazwa,StopaPod,WspPodwPod,MetodaPod,WPBOMM,UmBOMM,DzEkspl,StopaBil,WskRozchCa");
            tableAMNKaSTra.CreateTable();
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND ((((((case when (@parent_parent_v_Sr_Trwale = 1) then (case when (KRST > 0) then 1 else 0 end) else 0 end) = 1) OR ((case when (@parent_parent_v_Wnp = 1) then (case when (KRST = 0) then 1 else 0 end) else 0 end) = 1)) AND (KRST >= @parent_parent_v_Od_KRST)) AND (KRST <= @parent_parent_v_Do_KRST)) AND ((case when (@parent_parent_v_Zuzycie = 'A') then (case when (WPBOMM > UmBOMM) then 1 else 0 end) else (case when (@parent_parent_v_Zuzycie = 'B') then (case when (WPBOMM = UmBOMM) then 1 else 0 end) else 1 end) end) = 1))");
            // Uses the custom sort when one is set, otherwise the table's key 1.
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // When no source is available, no parameters are bound and InitSource is skipped.
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.parent.v_Rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok((decimal)parent.parent.v_Rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.v_Mc.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.v_Mc.Miesiac));
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Sr_Trwale", parent.parent.v_Sr_Trwale);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Wnp", parent.parent.v_Wnp);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Od_KRST", parent.parent.v_Od_KRST);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Do_KRST", parent.parent.v_Do_KRST);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Zuzycie", parent.parent.v_Zuzycie);
                DataSourcetableAMNKaSTra.InitSource();
            }
        }

        /// <summary>
        /// The callbacks must be set on executionControl before ShowDialog, because the runtime
        /// drives the form through them.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            textDataWydruk_Rekordy = new Report_Wydruk_Rekordy(this);
            textDataWydruk_Linia_pusta = new Report_Wydruk_Linia_pusta(this);
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// The IsTerminating guard makes repeated calls no-ops. This matters because CloseForm can
        /// close the form, and OnClosed calls Terminate again. The order is: finish the pending
        /// row, stop the children, then unhook the handlers, close the form and drop the data
        /// source.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            if (TaskPocz_STRONY_1 != null)
                TaskPocz_STRONY_1.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
            textDataWydruk_Rekordy = null;
            textDataWydruk_Linia_pusta = null;
        }

        /// <summary>
        /// Sets IsOnClosed first so that CloseForm, reached through Terminate, does not call Close
        /// on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes child program forms first. It closes this form only while it is visible and not
        /// already in OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPocz_STRONY_1 != null)
                TaskPocz_STRONY_1.CloseForm();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// A click on the form returns focus to the current control while the task is active.
        /// </summary>
        private void Wydruk_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// Loads row RowNumber into tableAMNKaSTra. Keys and binding are disabled during the read.
        /// It returns true only when the row exists and the user has not chosen to stop. The dirty
        /// state is reset on both paths and keys are re-enabled on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool success = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool stop = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            if (success && !stop)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// In create mode it fills blank defaults. Otherwise it reads identity and all 15 columns
        /// from the row. It returns false when there is no source or no such row. Update handlers
        /// are off during the read so that setting each field does not rebind the editors, and
        /// every return path registers them again.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableAMNKaSTra.ResetIdentity();
                if (DataSourcetableAMNKaSTra == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(row);
                tableAMNKaSTra.ReadRok(row);
                tableAMNKaSTra.ReadMiesiac(row);
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadDSP(row);
                tableAMNKaSTra.ReadSyRodzWNP(row);
                tableAMNKaSTra.ReadNrInw(row);
                tableAMNKaSTra.ReadNazwa(row);
                tableAMNKaSTra.ReadStopaPod(row);
                tableAMNKaSTra.ReadWspPodwPod(row);
                tableAMNKaSTra.ReadMetodaPod(row);
                tableAMNKaSTra.ReadWPBOMM(row);
                tableAMNKaSTra.ReadUmBOMM(row);
                tableAMNKaSTra.ReadDzEkspl(row);
                tableAMNKaSTra.ReadStopaBil(row);
                tableAMNKaSTra.ReadWskRozchCa(row);
            }
            else
            {
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.WPBOMM = 0;
                tableAMNKaSTra.UmBOMM = 0;
                tableAMNKaSTra.DzEkspl = Dates.InitialDate;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.WskRozchCa = false;
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Forwards to child programs, then takes at most one key from the buffer and handles it.
        /// The main program gets the first chance, then close, cancel, exit, refresh, previous and
        /// next field, then global handlers. After the finally block it calls itself to drain the
        /// next key, and it stops when the buffer is empty or keys are not accepted. It returns
        /// true only when next-field moved focus and sendKeyBack is false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            string key;
            try
            {
                if (TaskPocz_STRONY_1 != null)
                    TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                if (ProgiTN_decyzja != null)
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                // When keys cannot be accepted, the buffer is cleared so that stale keys do not
                // run later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();
                // A key consumed by the main program becomes null, so none of the checks below
                // match it.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel and refresh both rebuild the query and reload from row 0. If no row is
                // found, the form terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                            return true;
                    }
                    key = null;
                }
                // Whatever the global handlers leave unhandled is sent back only when sendKeyBack
                // is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                    Keyboard.SendKeys(key);
            }
            finally
            {
                // Runs on every exit path, including the early returns, so keys are never left
                // disabled.
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Pushes executionControl on the form stack, builds the query and processes rows from 0
        /// until RowLoadData fails. After each row it calls Insert, Update or Delete according to
        /// the mode. ApplicationEvents lets the UI run between rows.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate runs RowFinalize again, but FinalizeRecord is already set by the last row,
            // so nothing is printed twice.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataWydruk_Rekordy = null;
            textDataWydruk_Linia_pusta = null;
            executionControl.IsActive = false;
            if (Visible)
                Close();
        }

        /// <summary>
        /// When focus reaches recordFinalizeControl (tab index 17), it calls itself with 0 and
        /// moves focus to the next control. Because 0 is not 17, the recursion stops after one
        /// level. It always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the key and handles it without sending it back to the form.
        /// </summary>
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Adapter that lets the column update events share the parameterless BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing before Run or while RowLoadData has binding turned off. The
        /// Set...IfDifferent calls leave an editor untouched when its value already matches.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
                return;
            ControlBox = false;
            EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal val1 = (decimal)tableAMNKaSTra.KRST;
            EdittableAMNKaSTra_KRST.SetValueIfDifferent(val1);
            EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
            string val2 = tableAMNKaSTra.NrInw;
            EdittableAMNKaSTra_NrInw.SetTextIfDifferent(val2);
            Runtime.UpdateActiveControl(this);
        }

        private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes KRST back only when the editor is enabled, editable and changed by the user. It
        /// then records focus and hands off to ExecuteFlow.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
                {
                    tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
                }
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same rule as the KRST handler, applied to NrInw.
        /// </summary>
        private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
                {
                    tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
                }
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Runs the flow only when the previous control was a different one, so repeated validation
        /// of the park control does not run it again.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys marked to be ignored go straight to the base class. Any other key is queued and
        /// processed, and the result is reported as handled when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The KRST range is built from decimal bits: {999,0,0,0} gives 999 and all zeros gives 0.
        /// Both editors start read-only. The park controls sit off-screen at tab indexes 0 and 17.
        /// </summary>
        private void InitializeComponent()
        {
            EdittableAMNKaSTra_KRST = new NumberEditor();
            EdittableAMNKaSTra_NrInw = new TextEditor();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            SuspendLayout();
            EdittableAMNKaSTra_KRST.BackColor = SystemColors.ButtonFace;
            EdittableAMNKaSTra_KRST.Border3DStyle = Border3DStyle.SunkenOuter;
            EdittableAMNKaSTra_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMNKaSTra_KRST.ForeColor = SystemColors.WindowText;
            EdittableAMNKaSTra_KRST.Location = new Point(20, 13);
            NumberEditor numberEditor1 = EdittableAMNKaSTra_KRST;
            int[] bits1 = { 999, 0, 0, 0 };
            numberEditor1.Maximum = new decimal(bits1);
            NumberEditor numberEditor2 = EdittableAMNKaSTra_KRST;
            int[] bits2 = { 0, 0, 0, 0 };
            numberEditor2.Minimum = new decimal(bits2);
            EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            EdittableAMNKaSTra_KRST.ReadOnly = true;
            EdittableAMNKaSTra_KRST.Size = new Size(28, 15);
            EdittableAMNKaSTra_KRST.TabIndex = 3;
            EdittableAMNKaSTra_KRST.TabStop = true;
            EdittableAMNKaSTra_KRST.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_KRST.Enter += EdittableAMNKaSTra_KRST_Enter;
            EdittableAMNKaSTra_KRST.Validated += EdittableAMNKaSTra_KRST_Validated;
            EdittableAMNKaSTra_NrInw.BackColor = SystemColors.ButtonFace;
            EdittableAMNKaSTra_NrInw.Border3DStyle = Border3DStyle.SunkenOuter;
            EdittableAMNKaSTra_NrInw.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMNKaSTra_NrInw.ForeColor = SystemColors.WindowText;
            EdittableAMNKaSTra_NrInw.Location = new Point(65, 13);
            EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUU";
            EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            EdittableAMNKaSTra_NrInw.ReadOnly = true;
            EdittableAMNKaSTra_NrInw.Size = new Size(78, 15);
            EdittableAMNKaSTra_NrInw.TabIndex = 6;
            EdittableAMNKaSTra_NrInw.TabStop = true;
            EdittableAMNKaSTra_NrInw.Enter += EdittableAMNKaSTra_NrInw_Enter;
            EdittableAMNKaSTra_NrInw.Validated += EdittableAMNKaSTra_NrInw_Validated;
            recordFinalizeControl.Location = new Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new Size(10, 20);
            recordFinalizeControl.TabIndex = 17;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
            recordInitControl.Location = new Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new Size(10, 20);
            recordInitControl.TabIndex = 0;
            AutoScroll = true;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(161, 32);
            Controls.Add(EdittableAMNKaSTra_NrInw);
            Controls.Add(EdittableAMNKaSTra_KRST);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = SystemColors.WindowText;
            FormBorderStyle = FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new Point(310, 286);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(1, 1);
            Name = "Wydruk";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "DRUKUJE";
            Click += new System.EventHandler(Wydruk_Click);
            Shown += new System.EventHandler(Wydruk_Shown);
            ResumeLayout(false);
            PerformLayout();
        }

        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }
    }
}
