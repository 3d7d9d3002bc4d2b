/*
 * Builds the page-start output for an error printout and defines the line layouts used with it.
 * Report_Wydruk_Rekordy_7 places the ten values of a record at fixed columns of a one-row form 273
 * columns wide, and reads those columns back into the owning program's variables.
 * Report_Wydruk_Linia_pusta_7 is a form of the same size that has no fields. Pocz_STRONY_1 (nested
 * in Wydruk) and Pocz_STRONY (owned by Selekcja) follow the same steps: Run registers an
 * ExecutionControl on FormStack and passes through the row loop. TaskFinalize then advances the
 * page number, runs the page-header sub-program, appends the page-start record and resets
 * v_NR_Lini, after which Terminate shuts the sub-program down.
 */
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1 {
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Wydruk {
    /// <summary>
    /// Fixed-column text layout for one record line. Generate and Read use the same column and
    /// width pairs, so a line written by one can be read back by the other.
    /// </summary>
    public class Report_Wydruk_Rekordy_7 : TextOutputForm {

        private Wydruk parent;

        public Report_Wydruk_Rekordy_7() {
        }

        public Report_Wydruk_Rekordy_7(Wydruk parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Returns {273, 1}. Every field in Generate fits inside these 273 columns; the widest runs
        /// from column 52 to 111.
        /// </summary>
        protected override int[] GetSize() {
            int[] result = new int[2];
            result[0] = 273;
            result[1] = 1;
            return result;
        }

        protected override void Generate(OutputRecord record) {
            // Each call places a value at (column, row, width, height), and right-aligned values
            // are padded on the left. For example, Data[1] = "12" and Data[2] = "5" render as "
            // 12, 5" across columns 6 to 12. Every Data entry is cast to string, so a non-string
            // value throws InvalidCastException.
            TextField(0, 0, 5, 1, ((string)(record.Data[0])), HorizontalAlign.Right);
            TextField(6, 0, 4, 1, ((string)(record.Data[1])), HorizontalAlign.Right);
            // This is the only constant field. Read skips column 10, so the comma never reaches a
            // variable.
            TextField(10, 0, 1, 1, ",");
            TextField(11, 0, 2, 1, ((string)(record.Data[2])), HorizontalAlign.Right);
            TextField(14, 0, 6, 1, ((string)(record.Data[3])));
            TextField(21, 0, 3, 1, ((string)(record.Data[4])), HorizontalAlign.Right);
            TextField(25, 0, 5, 1, ((string)(record.Data[5])), HorizontalAlign.Right);
            TextField(31, 0, 3, 1, ((string)(record.Data[6])), HorizontalAlign.Right);
            TextField(35, 0, 12, 1, ((string)(record.Data[7])));
            TextField(48, 0, 3, 1, ((string)(record.Data[8])), HorizontalAlign.Right);
            TextField(52, 0, 60, 1, ((string)(record.Data[9])));
        }

        /// <summary>
        /// Mirrors Generate's positions. The first value goes three parent levels up and the rest
        /// go to the direct Wydruk parent, so parent must have been set through the one-argument
        /// constructor.
        /// </summary>
        public override void Read() {
            this.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
            this.parent.v_rok.Rok_String = TextRead(6, 0, 4, 1);
            this.parent.v_mies.Miesiac_String = TextRead(11, 0, 2, 1);
            // Fields that have a format property pass the read text through Language.ValStr with
            // that format instead of assigning it as raw text.
            this.parent.v_SyPoSpis.SySlownik = Language.ValStr(TextRead(14, 0, 6, 1), this.parent.v_SyPoSpis.FormatSySlownik);
            this.parent.v_NrAkr_String = TextRead(21, 0, 3, 1);
            this.parent.v_LP_Dalrafen_String = TextRead(25, 0, 5, 1);
            this.parent.v_KRST.KRST_String = TextRead(31, 0, 3, 1);
            this.parent.v_NrInw.S_Indeks = Language.ValStr(TextRead(35, 0, 12, 1), this.parent.v_NrInw.FormatS_Indeks);
            this.parent.tableRaport.NrBledu_String = TextRead(48, 0, 3, 1);
            this.parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(52, 0, 60, 1), this.parent.tableRaport.SOpis.FormatS_Opis);
        }
    }
    }
}
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1 {
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Wydruk {
    /// <summary>
    /// Blank one-row layout of the same 273-column size. Generate and Read are empty, so it carries
    /// no data and changes no variable.
    /// </summary>
    public class Report_Wydruk_Linia_pusta_7 : TextOutputForm {

        private Wydruk parent;

        public Report_Wydruk_Linia_pusta_7() {
        }

        public Report_Wydruk_Linia_pusta_7(Wydruk parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Contains output format size.
        /// </summary>
        protected override int[] GetSize() {
            int[] result = new int[2];
            result[0] = 273;
            result[1] = 1;
            return result;
        }

        /// <summary>
        /// Called from generated code to generate output data.
        /// </summary>
        /// <param name="record">Contains output data.</param>
        protected override void Generate(OutputRecord record) {
        }

        /// <summary>
        /// Called from generated code to read data to variables.
        /// </summary>
        public override void Read() {
        }
    }
    }
}
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1 {
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Wydruk {
    /// <summary>
    /// Page-start step used inside Wydruk. It reaches the printout variables at
    /// parent.parent.parent and the output engine at parent.parent.
    /// </summary>
    public class Pocz_STRONY_1 {

        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// Reference to parent program execution control.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;

        /// <summary>
        /// Assigned only in TaskFinalize and null until then, which is why Terminate, CloseForm and
        /// ProcessKeys check it first.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        #region Constructors

        public Pocz_STRONY_1() {
            this.RegisterFields();
        }

        public Pocz_STRONY_1(Wydruk parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
        }

        #endregion

        public static Pocz_STRONY_1 Provide(Wydruk parentControl) {
            return new Pocz_STRONY_1(parentControl);
        }

        private void TaskFinalize() {
            // The page number is raised before the sub-program runs, so the sub-program receives
            // the new value: page 3 becomes 4, and 4 is passed.
            this.parent.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.parent.v_NR_Strony_wydruku + 1);
            this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.parent.v_szerokosc_wydruku, this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.parent.v_NR_Strony_wydruku, this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            // The sub-program's results overwrite all four values it was given, including the page
            // number. The number it returns is the one printed below.
            this.parent.parent.parent.v_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            this.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // Appends to the engine owned two levels up, using the report class shared by both
            // page-start classes.
            TextOutputEngine IODrukarkaEkranPlik_p0 = this.parent.parent.IODrukarkaEkranPlik;
            System.Type curClass = typeof(Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1);
            object[] fieldValues = new object[5];
            // The five values must follow the field order of
            // Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1. Each is formatted by
            // Language.Str with a mask; "####" gives the page number four positions.
            fieldValues[0] = Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, "####");
            // A one-character field built from character code 12 through Language.ToOldChar.
            fieldValues[1] = Language.Str(Language.ToOldChar(12), "X");
            fieldValues[2] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
            fieldValues[3] = Language.Str(this.parent.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX");
            fieldValues[4] = Language.Str(this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
            IODrukarkaEkranPlik_p0.Append(curClass, fieldValues, new object[0], new object[0]);
            // Runs after the header record is appended, so later work on v_NR_Lini starts from
            // v_dl_nagl_STRONY rather than from the old count.
            this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_dl_nagl_STRONY;
            // Generate end.
        }

        /// <summary>
        /// Order matters here. The control is pushed onto FormStack before the loop and removed
        /// only after TaskFinalize and Terminate, so it stays registered while the header is
        /// produced.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // Assuming CurrentDataRow starts at -1, row 0 passes and the body runs once; row 1
            // then returns false. If it starts at any other value, the body never runs.
            // TaskFinalize follows in both cases.
            for (int diskRow = 0; this.RowLoadData(diskRow); diskRow++) {
                // Check events in interface part.
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Terminates the sub-program and then calls CloseForm, which closes it as well, so the
        /// sub-program receives Terminate followed by CloseForm.
        /// </summary>
        public virtual void Terminate() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            this.CloseForm();
        }

        public virtual void CloseForm() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }

        /// <summary>
        /// abortProgram is true, so the || short-circuits and Keyboard.PoolEscKey is never called.
        /// The method returns false as soon as CurrentDataRow differs from -1; otherwise it stores
        /// RowNumber there and returns DataInitialize's result.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row loads. Every return path sets DisableKeys back to
            // false.
            this.executionControl.DisableKeys = true;
            bool returnValue;
            // Check Esc key.
            bool abortProgram = true;
            if ((abortProgram || Keyboard.PoolEscKey())) {
                if ((this.executionControl.CurrentDataRow != -1)) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            returnValue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (returnValue) {
                this.executionControl.DisableKeys = false;
                return true;
            }
            else {
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Always true. With no data source, the loop can end only through the CurrentDataRow
        /// check.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }

        /// <summary>
        /// Forwards the key handling to the sub-program when it exists. The forwarded result is
        /// ignored and false is always returned.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
    }
}
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1 {
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Windows.Forms;

    /// <summary>
    /// Same page-start steps as Pocz_STRONY_1, but owned by Selekcja. The printout variables sit at
    /// parent.parent and the output engine on parent itself.
    /// </summary>
    public class Pocz_STRONY {

        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// Reference to parent program execution control.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        #region Constructors

        public Pocz_STRONY() {
            this.RegisterFields();
        }

        public Pocz_STRONY(Selekcja parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
        }

        #endregion

        public static Pocz_STRONY Provide(Selekcja parentControl) {
            return new Pocz_STRONY(parentControl);
        }

        private void TaskFinalize() {
            // Incrementing before the call means the header sub-program receives the raised page
            // number, e.g. 7 becomes 8 and 8 is passed.
            this.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.v_NR_Strony_wydruku + 1);
            this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.v_szerokosc_wydruku, this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.v_NR_Strony_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            // Copies the sub-program's outputs back over the four shared values, so its returned
            // page number replaces the one just passed in.
            this.parent.parent.v_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            this.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The engine is read from the direct Selekcja parent, one level less than in
            // Pocz_STRONY_1.
            TextOutputEngine IODrukarkaEkranPlik_p0 = this.parent.IODrukarkaEkranPlik;
            System.Type curClass = typeof(Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1);
            object[] fieldValues = new object[5];
            // The values follow the field order of
            // Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony_1. Each is shaped by a
            // Language.Str mask whose length sets the field width.
            fieldValues[0] = Language.Str(this.parent.parent.v_NR_Strony_wydruku, "####");
            fieldValues[1] = Language.Str(Language.ToOldChar(12), "X");
            fieldValues[2] = Language.Str(this.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
            fieldValues[3] = Language.Str(this.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX");
            fieldValues[4] = Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
            IODrukarkaEkranPlik_p0.Append(curClass, fieldValues, new object[0], new object[0]);
            // Set only after the header record is appended, so v_NR_Lini restarts from
            // v_dl_nagl_STRONY.
            this.parent.parent.v_NR_Lini = this.parent.parent.v_dl_nagl_STRONY;
            // Generate end.
        }

        /// <summary>
        /// Registers the control, runs the row loop at most once when CurrentDataRow starts at -1,
        /// then finalizes, terminates and unregisters, in that order.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            for (int diskRow = 0; this.RowLoadData(diskRow); diskRow++) {
                // Check events in interface part.
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            this.CloseForm();
        }

        public virtual void CloseForm() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool returnValue;
            // Check Esc key.
            bool abortProgram = true;
            if ((abortProgram || Keyboard.PoolEscKey())) {
                // With abortProgram true, this check alone decides: any CurrentDataRow other than
                // -1 ends the loop.
                if ((this.executionControl.CurrentDataRow != -1)) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            returnValue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (returnValue) {
                this.executionControl.DisableKeys = false;
                return true;
            }
            else {
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Always true, so RowLoadData's CurrentDataRow check is what stops the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }

        /// <summary>
        /// Passes the key flag on to the sub-program when it exists and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
