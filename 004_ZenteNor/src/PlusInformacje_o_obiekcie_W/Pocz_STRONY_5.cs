/*
 * Appends a page-end record and page header lines to the print output held by its ancestor
 * programs, as one step of a larger report run. Run pushes a fresh execution control onto the form
 * stack, drives a row-load loop, then calls TaskFinalize, which does the real work. When the
 * ancestor flag Czy_byl_NAGL_wydruku is false, it appends the header and advances the line
 * counter. When the flag is true, it bumps the page number, appends a page-end record, lets a
 * separately provided procedure rebuild the header line, appends the header and restarts the line
 * counter. All report state it reads and writes lives on ancestors reached through the parent
 * chain, so it needs a parent.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    using System;

    public class Pocz_STRONY_5
    {
        /// <summary>
        /// Picture string handed to Language.Str and Language.ValBool for the boolean field's text
        /// form; it is read through the virtual FormatPAR_Pelny_naglowek, so a subclass can supply
        /// another.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";
        /// <summary>
        /// Created anew by each Run and kept on the form stack only while Run executes; RowLoadData
        /// reads and writes it, so RowLoadData cannot run before Run has set it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields from both constructors; it gives the runtime name-based access
        /// to the single boolean field.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        public bool field_PAR_Pelny_naglowek;
        /// <summary>
        /// Set only by the property setter when the value changes; ResetDirty clears it after each
        /// row load, and the raw setter registered in RegisterFields never touches it.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;
        /// <summary>
        /// Assigned only by the one-argument constructor; TaskFinalize walks it up to four levels,
        /// so an instance without a parent fails there with a NullReferenceException.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Cz_3_Notes parent;
        /// <summary>
        /// Stays null until the second branch of TaskFinalize fetches it from the class repository;
        /// Terminate, CloseForm and ProcessKeys test for null, so they work whether or not it was
        /// fetched.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        #region Constructors

        /// <summary>
        /// Leaves parent null; Run would then fail in TaskFinalize unless the public parent field
        /// is assigned first.
        /// </summary>
        public Pocz_STRONY_5()
        {
            RegisterFields();
        }

        public Pocz_STRONY_5(Cz_3_Notes parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        #endregion


        #region FieldProperties

        #region PAR_Pelny_naglowek format

        // Format Property for X
        public virtual string FormatPAR_Pelny_naglowek
        {
            get { return format_PAR_Pelny_naglowek; }
        }

        #endregion

        #region PAR_Pelny_naglowek

        // Property for field_PAR_Pelny_naglowek
        public virtual bool PAR_Pelny_naglowek
        {
            get { return field_PAR_Pelny_naglowek; }
            // Assigning the current value does nothing. Changing false to true stores it, sets the
            // dirty flag and raises the update event with null event arguments; assigning true
            // again stays silent.
            set
            {
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;
                    if (eventUpdate_PAR_Pelny_naglowek != null)
                        eventUpdate_PAR_Pelny_naglowek(this, null);
                }
            }
        }

        // String Property for field_PAR_Pelny_naglowek
        public virtual string PAR_Pelny_naglowek_String
        {
            // Converts through the runtime helpers with the same picture string both ways, so text
            // written here is parsed as a boolean before it reaches the checked setter.
            get { return KMPRuntime.Lang.Language.Str(this.PAR_Pelny_naglowek, this.FormatPAR_Pelny_naglowek); }
            set { this.PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, this.FormatPAR_Pelny_naglowek); }
        }

        // Event for field_PAR_Pelny_naglowek
        public event EventHandler eventUpdate_PAR_Pelny_naglowek;

        #endregion

        #endregion

        #region Constructor RegisterFields() method
        /// <summary>
        /// Registers the field under its display name with four delegates: a getter, a setter
        /// through the property (dirty flag and event), a raw setter that writes the backing field
        /// with neither, and a dirty query. Both setters cast with (bool)val, so a non-boolean
        /// value throws InvalidCastException and null throws NullReferenceException.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this);
            reflect.Register("PAR -Pelny naglowek", null, typeof(bool),
                new KMPRuntime.Lang.FieldStack.GetValue(delegate()
                {
                    return this.PAR_Pelny_naglowek;
                }),
                new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
                {
                    this.PAR_Pelny_naglowek = (bool)val;
                }),
                new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
                {
                    this.field_PAR_Pelny_naglowek = (bool)val;
                }),
                new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
                {
                    return this.isDirty_PAR_Pelny_naglowek;
                })
            );
        }
        #endregion
        #region ResetDirty method
        /// <summary>
        /// Called on both exits of RowLoadData after the row is initialized, so a change made
        /// during loading is not reported as dirty.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Pelny_naglowek = false;
        }
        #endregion


        /// <summary>
        /// Static factory that always builds a new instance tied to the given parent; it caches
        /// nothing.
        /// </summary>
        public static Pocz_STRONY_5 Provide(Cz_3_Notes parentControl)
        {
            return new Pocz_STRONY_5(parentControl);
        }

        /// <summary>
        /// Two separate if blocks test the same ancestor flag. The first assigns nothing to the
        /// flag, so unless an Append call changes it, exactly one block runs. The first adds the
        /// header length to the line counter; the second starts a new page and sets the counter to
        /// that length.
        /// </summary>
        private void TaskFinalize()
        {
            // Inside this block the flag is false, so the first header argument's conditional
            // always yields an empty string and the header-line slot prints blank.
            if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == false)
            {

                //IODrukarkaEkranPlik W
                if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == true)
                {
                    // The wide layout gets seven fields. The third field is padded with width
                    // minus 64 spaces, so a width of 132 gives 68 spaces before the operator line.
                    // P_Klucz cascades: "C" fills only the Zakład field, "D" adds Stan.koszt., "E"
                    // adds Mater.odp., and any other key leaves all three empty. The last field is
                    // a run of dashes as long as the print width.
                    parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_szeroki), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55)) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Zakład " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true ? "Mater.odp." + KMPRuntime.Lang.Language.Str(parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink130.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }

                //IODrukarkaEkranPlik W
                if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P != true)
                {
                    // The narrow layout gets the same arguments as the wide one except the
                    // Mater.odp. field, so it carries six fields even when P_Klucz is "E".
                    parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_waski), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55)) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Zakład " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // Accumulates rather than resets; a counter of 10 with a header length of 7
                // becomes 17.
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            #region ENDIF

            // A plain if rather than an else, evaluated after the first block; this is the branch
            // taken for every header after the flag has been set.
            if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true)
            {
                // The page number is raised before the page-end record is appended, so that record
                // carries the new number, e.g. 3 becomes 4.
                parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;

                //IODrukarkaEkranPlik W
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_7), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "####"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X") }, new object[0], new object[0]);

                //IPlusiNagl_strony_linia_2_PROC
                ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);

                // The procedure is fetched again on each call and gets width, title, page number
                // and current header line as inputs.
                ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // The four outputs are copied back, so the procedure may change the width, title,
                // page number or header line. Each value used from here on comes from its results.
                parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

                //IODrukarkaEkranPlik W
                if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == true)
                {
                    // Here the header-line slot is filled, because the flag is true. It reads the
                    // line copied back from the procedure, so moving the copy-back below this call
                    // would print the previous line.
                    parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_szeroki), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55)) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Zakład " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true ? "Mater.odp." + KMPRuntime.Lang.Language.Str(parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink130.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }

                //IODrukarkaEkranPlik W
                if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P != true)
                {
                    parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_waski), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55)) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Zakład " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") == true) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E") == true) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // Assigns rather than adds, so the counter restarts at the header length; 58
                // becomes 7 when the header length is 7.
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            #endregion

        }

        /// <summary>
        /// The order is fixed: register the control, load rows, emit the report lines, release the
        /// procedure, then unregister the control.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            // Each successful row load lets the control process pending application events; the
            // loop ends on the first false from RowLoadData. If CurrentDataRow starts at -1, that
            // happens on the second call, so the body runs once.
            for (int i = 0; RowLoadData(i); i++)
            {
                executionControl.ApplicationEvents();
            }

            // TaskFinalize runs only after the loop has ended, and Terminate follows before the
            // control leaves the form stack.
            TaskFinalize();

            Terminate();
            #region CloseForm

            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            #endregion
        }

        /// <summary>
        /// Forwards termination to the procedure if it was fetched, then calls CloseForm, which
        /// forwards to the procedure again.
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
        /// Only forwards to the procedure; this class holds no form resources of its own.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }

        }

        /// <summary>
        /// Keys are disabled for the duration and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool retVal;
            executionControl.DisableKeys = true;

            bool condition = true;
            // The true on the left short-circuits the OR, so PoolEscKey is never evaluated and the
            // condition is always true.
            condition = condition || KMPRuntime.Lang.Keyboard.PoolEscKey();
            // The only real gate is the row marker. Once any row has been recorded the call
            // returns false: starting from -1, row 0 loads and sets the marker to 0, so row 1
            // stops the loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (condition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // The marker is updated whatever DataInitialize returns, so a later call always sees a
            // recorded row.
            retVal = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Both branches reset the dirty flag and re-enable keys; they differ only in the
            // returned value.
            if (retVal)
            {
                #region ResetDirty
                ResetDirty();
                #endregion
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                #region ResetDirty
                ResetDirty();
                #endregion
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Returns true for every row number without loading anything, so in RowLoadData only the
        /// marker check can end the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes the key flag on to the procedure if it was fetched, ignores what it returns, and
        /// always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }

            return false;
        }


    }
}
