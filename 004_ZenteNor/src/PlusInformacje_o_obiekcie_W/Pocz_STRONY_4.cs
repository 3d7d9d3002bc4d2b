/*
 * Writes the page header for a printout whose print state is held four parent levels up, on the
 * ancestor reached through parent.parent.parent.parent. Run pushes an execution control onto
 * FormStack and runs the row loop, whose body runs at most once because RowLoadData stops after a
 * row has been recorded. It then calls TaskFinalize, Terminate, and finally removes the control.
 * TaskFinalize reads and writes the ancestor's fields directly: page width, line counter, page
 * number and header lines. When the header flag is already set, it also calls a linked procedure
 * that rebuilds the second header line. The one boolean property is exposed to the runtime through
 * a FieldStack with dirty tracking.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    using System;
    using KMPRuntime.Flow;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using System.Runtime.CompilerServices;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Report;

    #region Main Class
    public class Pocz_STRONY_4
    {
        #region "Local data"

        /// <summary>
        /// Mask returned by FormatPAR_Pelny_naglowek. The string property below repeats the same
        /// literal instead of reading this constant, so the two must be changed together.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";

        /// <summary>
        /// Created anew on each Run and pushed onto FormStack for that run. RowLoadData uses its
        /// CurrentDataRow and DisableKeys, so those methods need Run to have set it first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields in both constructors, so the runtime can reach the property by
        /// its registered name.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value of PAR_Pelny_naglowek. Writing it directly skips the change event and the
        /// dirty flag.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        /// <summary>
        /// Set by the property setter only when the value actually changes, and cleared by
        /// ResetDirty after every row load.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;
        /// <summary>
        /// Link to the owning program. TaskFinalize walks four levels up from here and reads table
        /// records two levels up, so the chain must be complete before Run is called.
        /// </summary>
        [ParentProgram(false, true)]
        public Dokumenty parent;
        // Linked forms
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        #endregion

        #region "Event public members"

        /// <summary>
        /// Raised by the PAR_Pelny_naglowek setter with this as sender and null event args, only
        /// when the value changes.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Pelny_naglowek;
        #endregion


        #region "Property prototypes for implementation in derived class"

        /// <summary>
        /// Virtual so a derived class can supply a different mask. The base version returns the
        /// constant.
        /// </summary>
        public virtual string FormatPAR_Pelny_naglowek
        {
            get { return format_PAR_Pelny_naglowek; }
        }

        /// <summary>
        /// The setter is a no-op when the value is unchanged. Assigning the same value twice
        /// therefore fires no event and leaves the dirty flag untouched.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek
        {
            get { return field_PAR_Pelny_naglowek; }
            set
            {
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;

                    // The event is raised only after the field and the dirty flag are updated, so
                    // handlers already read the new value.
                    if (eventUpdate_PAR_Pelny_naglowek != null)
                        eventUpdate_PAR_Pelny_naglowek(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of the boolean, converted both ways with the mask "X" through Language.Str and
        /// Language.ValBool. The setter goes through the typed property, so a text write also
        /// raises the event and marks the field dirty.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String
        {
            get { return Language.Str(PAR_Pelny_naglowek, "X"); }
            set { PAR_Pelny_naglowek = Language.ValBool(value, "X"); }
        }
        #endregion

        #region "Reflection"

        /// <summary>
        /// Replaces any earlier FieldStack, so calling it twice discards earlier registrations.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this);

            // Registers the field under its display name with four delegates: a getter, a setter
            // through the property that fires the event and sets dirty, a raw setter that writes
            // the backing field only, and a dirty-flag reader.
            reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate() { return PAR_Pelny_naglowek; }, delegate(object val) { PAR_Pelny_naglowek = (bool)val; }, delegate(object val) { field_PAR_Pelny_naglowek = (bool)val; }, delegate() { return isDirty_PAR_Pelny_naglowek; });

        }

        /// <summary>
        /// Called on both exits of RowLoadData, so the dirty flag never carries over from one row
        /// load to the next.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Pelny_naglowek = false;

        }
        #endregion

        #region "Constructors"

        /// <summary>
        /// Leaves parent null. An instance built this way cannot run TaskFinalize until parent is
        /// assigned.
        /// </summary>
        public Pocz_STRONY_4()
        {
            RegisterFields();
        }

        /// <summary>
        /// Sets parent before registering fields. The registered delegates do not depend on parent,
        /// so the order only matters to later calls.
        /// </summary>
        public Pocz_STRONY_4(Dokumenty parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region "Provide"

        /// <summary>
        /// Static factory that builds an instance bound to the given parent.
        /// </summary>
        public static Pocz_STRONY_4 Provide(Dokumenty parentControl)
        {
            return new Pocz_STRONY_4(parentControl);
        }
        #endregion

        #region "Finalize"

        /// <summary>
        /// Header logic in two cases, chosen by Czy_byl_NAGL_wydruku on the top ancestor. When the
        /// flag is clear, only the header is written and the line counter grows by the header
        /// length. When it is set, the page is closed, the header line is rebuilt, the header is
        /// written again and the line counter restarts at the header length.
        /// </summary>
        private void TaskFinalize()
        {
            // Case for a clear header flag. The header-line argument inside each Append below
            // tests the same flag, so here it passes the empty string unless the flag changes in
            // between.
            if (!this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // Tak_Nie_P selects the layout: true uses the wide report with seven fields, false
                // uses the narrow one. The narrow report has six fields and omits the "Mater.odp."
                // field.
                if (this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    // The third field pads the operator line with (width - 9 - 55) spaces; for
                    // example, a width of 132 gives 68 spaces. The plant field is filled for key
                    // C, D or E, the cost-centre field for D or E, and the material field only for
                    // E. Any other key leaves all three empty. The last field is a row of dashes
                    // as long as the print width.
                    this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_szeroki),
                        Language.Str(
                            this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku
                                ? this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            this.parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"),
                        Language.Str(
                            Strings.Repeat(" ", this.parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) +
                            this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "C") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Zakład " + Language.Str(this.parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") +
                                  " " + this.parent.parent.tableAMSZaklLink116.NaZak
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Stan.koszt. " + Language.Str(this.parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") +
                                  " " + this.parent.parent.tableAMStanKoszLink122.NaStan
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Mater.odp." + Language.Str(this.parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " +
                                  this.parent.parent.tableAMSMOdLink130.NaMOd
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.Repeat("-", this.parent.parent.parent.parent.P_szerokosc_wydruku),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                // Uses a separate test rather than an else, so exactly one of the two layouts is
                // printed for each evaluation of the flag.
                if (!this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_waski),
                        Language.Str(
                            this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku
                                ? this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            this.parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"),
                        Language.Str(
                            Strings.Repeat(" ", this.parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) +
                            this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "C") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Zakład " + Language.Str(this.parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") +
                                  " " + this.parent.parent.tableAMSZaklLink116.NaZak
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Stan.koszt. " + Language.Str(this.parent.parent.tableAMStanKoszLink122.SyStan,
                                    "#7P0Z0") + " " + this.parent.parent.tableAMStanKoszLink122.NaStan
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.Repeat("-", this.parent.parent.parent.parent.P_szerokosc_wydruku),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                // Advances the running line counter by the full header length. For example,
                // counter 10 with header length 6 gives 16.
                this.parent.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            // Page-break case. The page is ended first, then the header is rebuilt and printed, so
            // the order of the steps below matters.
            if (this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // The page number is incremented before the end-of-page report is appended, so
                // that report shows the new number. For example, 3 becomes 4 and 4 is printed.
                this.parent.parent.parent.parent.v_NR_Strony_wydruku = this.parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
                // Ends the page with the page number, formatted with a four-character mask, and a
                // character that Language.ToOldChar produces from the number 12.
                this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Koniec_STR_7),
                    Language.Str(this.parent.parent.parent.parent.v_NR_Strony_wydruku, "####"),
                    Language.Str(Language.ToOldChar(12), "X"));
                // The linked procedure is obtained from the repository only here. When this branch
                // is skipped the field stays null and Terminate, CloseForm and ProcessKeys skip
                // it.
                ProgPlusiNagl_strony_linia_2_PROC =
                    ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                // Passes width, title, page number and current header line. The four lines that
                // follow read the same values back from the procedure's properties.
                ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.parent.parent.P_szerokosc_wydruku,
                    this.parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,
                    this.parent.parent.parent.parent.v_NR_Strony_wydruku,
                    this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // Copies the procedure's outputs back onto the ancestor. The most important is
                // RET_Linia_2, which replaces the header line that the reprint below uses as its
                // first field.
                this.parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                this.parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                this.parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // Reprints the header in the layout chosen by Tak_Nie_P. Because the header flag
                // is set in this branch, the first field carries the header line that was just
                // rebuilt.
                if (this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_szeroki),
                        Language.Str(
                            this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku
                                ? this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            this.parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"),
                        Language.Str(
                            Strings.Repeat(" ", this.parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) +
                            this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "C") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Zakład " + Language.Str(this.parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") +
                                  " " + this.parent.parent.tableAMSZaklLink116.NaZak
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Stan.koszt. " + Language.Str(this.parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") +
                                  " " + this.parent.parent.tableAMStanKoszLink122.NaStan
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Mater.odp." + Language.Str(this.parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " +
                                  this.parent.parent.tableAMSMOdLink130.NaMOd
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.Repeat("-", this.parent.parent.parent.parent.P_szerokosc_wydruku),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                // Narrow layout for the reprint, again without the material field.
                if (!this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_waski),
                        Language.Str(
                            this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku
                                ? this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            this.parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"),
                        Language.Str(
                            Strings.Repeat(" ", this.parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) +
                            this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "C") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Zakład " + Language.Str(this.parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") +
                                  " " + this.parent.parent.tableAMSZaklLink116.NaZak
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "D") ||
                            Strings.StrEquals(this.parent.parent.parent.parent.P_Klucz, "E")
                                ? "Stan.koszt. " + Language.Str(this.parent.parent.tableAMStanKoszLink122.SyStan,
                                    "#7P0Z0") + " " + this.parent.parent.tableAMStanKoszLink122.NaStan
                                : "",
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            Strings.Repeat("-", this.parent.parent.parent.parent.P_szerokosc_wydruku),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                // Unlike the clear-flag case, this assigns rather than adds, so the line counter
                // on the new page starts at exactly the header length.
                this.parent.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
        }
        #endregion

        #region "Run"

        /// <summary>
        /// TaskFinalize runs after the row loop and Terminate after TaskFinalize, so the linked
        /// procedure it may create is shut down in the same Run.
        /// </summary>
        public virtual void Run()
        {
            // A fresh control on each Run. The row loop relies on its CurrentDataRow.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
				
            // The first call can return true. After it records row 0, the next call sees a
            // recorded row and returns false, so ApplicationEvents runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
				
				// Runs even when no row was loaded, because the loop result is not checked.
				TaskFinalize();
				
				Terminate();	
				
            FormStack.Stack.Remove(this.executionControl);
        }
        #endregion


        #region "Terminate"

        /// <summary>
        /// Terminates the linked procedure if one was created, then calls CloseForm, which also
        /// closes that procedure. The procedure therefore receives Terminate first and CloseForm
        /// second.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();

				// Virtual, so an override of CloseForm also runs during Terminate.
				CloseForm();

        }
        #endregion

        #region "CloseForm"

        /// <summary>
        /// Only closes the linked procedure. This class has no form of its own to close.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();

        }
        #endregion

        #region "RowLoadData"

        /// <summary>
        /// Returns true when a row was initialised, and false when a break applies or
        /// DataInitialize fails. Keys are disabled during the load and re-enabled on every exit
        /// path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Blocks key handling while the row is prepared. Each of the three return paths below
            // sets it back to false.
            this.executionControl.DisableKeys = true;
            bool RowDataControl;

            bool KeyBreak = true;
            // KeyBreak starts true, so the || short-circuits and KeyBreak stays true. Once any row
            // has been recorded, the check below ends the loop.
            KeyBreak = KeyBreak || Keyboard.PoolEscKey();

            // A CurrentDataRow of -1 means no row has been recorded yet, so the break test applies
            // only from the second call onward.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (KeyBreak)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            // CurrentDataRow is set even when initialisation fails, so the next call would also
            // take the break path.
            RowDataControl = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;

            // Both outcomes reset dirty flags and re-enable keys. They differ only in the returned
            // value.
            if (RowDataControl)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        #endregion

        #region "DataInitialize"

        /// <summary>
        /// Loads no data and always succeeds, so RowLoadData fails only through the break path.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {

            return true;
        }
        #endregion

        #region "PROCESS KEYS - ProcedureEvents"

        /// <summary>
        /// Forwards the key request to the linked procedure when it exists and ignores that
        /// procedure's result.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Underlying processes
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);

            // Always reports that the key was not handled here, whether or not a linked procedure
            // received it.
            return false;
        }
        #endregion
    }
    #endregion
}
