/*
 * Appends the top-of-page records of a report to an output. If no report header has been printed
 * yet, it emits the first full header and advances the shared line counter. Otherwise it ends the
 * current page with a page-end record, has a separate header-line routine rebuild the page
 * heading, and emits one of four header layouts. Run drives the work: it registers an execution
 * control, loads at most one row through RowLoadData, then calls TaskFinalize, where all output
 * happens, and then Terminate. State is shared through the parent chain: counters, flags and print
 * lines sit on the ancestor five parent steps up, the output sink on the one four steps up, and
 * table rows and rule lines on the one three steps up.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Instances come from Provide or from either constructor; both constructors register the
    /// parameter with the FieldStack before any caller can read it.
    /// </summary>
    public class Pocz_STRONY_2
    {
        /// <summary>
        /// Holds the same mask that FormatPAR_Pelny_naglowek returns and that the string property
        /// passes to Language.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";
        /// <summary>
        /// Created fresh in each Run call and pushed onto FormStack while Run lasts; RowLoadData
        /// reads and writes its CurrentDataRow and DisableKeys, so it must exist before the row
        /// loop starts.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Created by RegisterFields in every constructor; it exposes PAR_Pelny_naglowek under a
        /// display name with get, set, raw-set and dirty accessors.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Backing value of PAR_Pelny_naglowek; writing it directly, as the FieldStack raw setter
        /// does, skips both the dirty flag and the update event.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        /// <summary>
        /// Set by the property setter only when the value actually changes, and cleared by
        /// ResetDirty each time RowLoadData initializes a row, so it reports a change made since
        /// that load.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;
        /// <summary>
        /// Start of the ancestor chain that TaskFinalize walks; it stays null with the
        /// parameterless constructor, and TaskFinalize dereferences it with no null test, so Run
        /// needs it assigned.
        /// </summary>
        [ParentProgram(false, true)]
        public Konta_MPK parent;
        /// <summary>
        /// Obtained from ClassRepository only in TaskFinalize's later-page branch and null until
        /// then, which is why Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        /// <summary>
        /// Invoked by the PAR_Pelny_naglowek setter after a change; null while no subscriber is
        /// attached.
        /// </summary>
        private EventHandler updateHandler_PAR_Pelny_naglowek;

        /// <summary>
        /// Leaves parent null, so the instance can hold a parameter value, but TaskFinalize cannot
        /// run until parent is assigned.
        /// </summary>
        public Pocz_STRONY_2()
        {
            RegisterFields();
        }

        /// <summary>
        /// Used by Provide; it sets parent before registering fields, although RegisterFields does
        /// not read it.
        /// </summary>
        public Pocz_STRONY_2(Konta_MPK parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Returns the same mask that the string property passes to Language.Str and
        /// Language.ValBool.
        /// </summary>
        public virtual string FormatPAR_Pelny_naglowek
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// The setter does nothing when the value is unchanged: setting true twice marks dirty and
        /// raises the event only once.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek
        {
            get
            {
                return this.field_PAR_Pelny_naglowek;
            }
            set
            {
                if (this.field_PAR_Pelny_naglowek != value)
                {
                    this.field_PAR_Pelny_naglowek = value;
                    this.isDirty_PAR_Pelny_naglowek = true;
                    if (this.updateHandler_PAR_Pelny_naglowek != null)
                    {
                        // Passes null as the event args, so subscribers must not expect an
                        // EventArgs instance.
                        this.updateHandler_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text form of the flag, converted with mask "X" in both directions; the setter goes
        /// through PAR_Pelny_naglowek, so a text write that changes the value also marks it dirty
        /// and fires the event.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String
        {
            get
            {
                return Language.Str(this.PAR_Pelny_naglowek, "X");
            }
            set
            {
                this.PAR_Pelny_naglowek = Language.ValBool(value, "X", null, false);
            }
        }

        public event EventHandler eventUpdate_PAR_Pelny_naglowek
        {
            // Synchronized on instance accessors locks on this object, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler while the delegates are combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.updateHandler_PAR_Pelny_naglowek += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.updateHandler_PAR_Pelny_naglowek -= value;
            }
        }

        /// <summary>
        /// Runs from both constructors, so reflect exists before any caller can use it.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // The four accessors read through the property, write through the property (dirty flag
            // and event), write straight to the backing field (neither), and query the dirty flag.
            // The unboxing casts throw if val is null or not a boxed bool.
            this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool), () => this.PAR_Pelny_naglowek, delegate (object val) {
                this.PAR_Pelny_naglowek = (bool) val;
            }, delegate (object val) {
                this.field_PAR_Pelny_naglowek = (bool) val;
            }, () => this.isDirty_PAR_Pelny_naglowek);
        }

        /// <summary>
        /// Called on both outcomes of a row initialization, so the dirty flag never carries over
        /// from one row to the next.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Pelny_naglowek = false;
        }

        /// <summary>
        /// Factory that matches the constructor taking a parent.
        /// </summary>
        public static Pocz_STRONY_2 Provide(Konta_MPK parentControl)
        {
            return new Pocz_STRONY_2(parentControl);
        }

        /// <summary>
        /// All output happens here, after the row loop. The first block handles the case where
        /// Czy_byl_NAGL_wydruku is false; the second, where it is true, ends the page and starts
        /// the next. No statement in either block assigns Czy_byl_NAGL_wydruku.
        /// </summary>
        private void TaskFinalize()
        {
            if (!this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // For the first header only P_Szeroki picks the layout; PAR_Pelny_naglowek and
                // P_Nagl_na_stron_ play no part, and the full header is always used.
                if (this.parent.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    // Czy_byl_NAGL_wydruku is false inside this branch, so the ternary yields the
                    // empty string for the first field. The operator line gets a left pad of 0x15
                    // (21) spaces when P_Cechy_odpisu is set and 3 otherwise; the narrow layouts
                    // pass it unpadded.
                    this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_13), new object[] { Language.Str(this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.Repeat(" ", this.parent.parent.parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 0x15 : 3) + this.parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_tyt_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_tyt_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_tyt_3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_pojed_sr_.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_cyferki_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // This is the opposite test, so exactly one of the two first-header records is
                // appended.
                if (!this.parent.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_10), new object[] { Language.Str(this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(this.parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // Counts the full header's lines onto the counter: with v_NR_Lini at 0 and
                // v_dl_nagl_PELNEGO at 8, the counter becomes 8. It adds rather than overwrites
                // because no form feed has been emitted on this path.
                this.parent.parent.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            if (this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // Incremented before the page-end record, so the footer prints the incremented
                // number: a counter of 3 prints 4.
                this.parent.parent.parent.parent.parent.v_NR_Strony_wydruku = this.parent.parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
                // Character code 12 is the ASCII form feed, appended after the page number so the
                // output starts a new page.
                this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_14), new object[] { Language.Str(this.parent.parent.parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
                // Resolved on every pass through this branch and kept in the field, so Terminate,
                // CloseForm and ProcessKeys can reach it.
                this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                // The routine receives the current width, title, page number and header line, with
                // width and page number wrapped as nullable ints.
                this.ProgPlusiNagl_strony_linia_2_PROC.Run(new int?(this.parent.parent.parent.parent.parent.P_szerokosc_wydruku), this.parent.parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, new int?(this.parent.parent.parent.parent.parent.v_NR_Strony_wydruku), this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // These four assignments copy the routine's outputs back over all four inputs, so
                // its width, title, page number and rebuilt header line replace the parent's
                // values before any header record below is built.
                this.parent.parent.parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                this.parent.parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                this.parent.parent.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The four tests below split on P_Szeroki (wide or narrow) and on whether
                // PAR_Pelny_naglowek or P_Nagl_na_stron_ is set (full or short); they are
                // complementary, so each later page gets exactly one header record.
                // Czy_byl_NAGL_wydruku is true here, so the first field carries
                // v_Linia_nagl_strony.
                if (this.parent.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && (this.PAR_Pelny_naglowek || this.parent.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
                {
                    this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_13), new object[] { Language.Str(this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.Repeat(" ", this.parent.parent.parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 0x15 : 3) + this.parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_tyt_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_tyt_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_tyt_3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_pojed_sr_.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_cyferki_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // The short wide layout keeps the rule lines v_podw_gorna and v_podw_dolna but
                // replaces the three title lines, v_pojed_sr_ and v_cyferki_1 with v_cyferki_2
                // alone.
                if (this.parent.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && (!this.PAR_Pelny_naglowek && !this.parent.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
                {
                    this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_13), new object[] { Language.Str(this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.Repeat(" ", this.parent.parent.parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 0x15 : 3) + this.parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_cyferki_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // The narrow layouts carry only the nine leading fields, with no title or rule
                // lines and no padding on the operator line.
                if (!this.parent.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && (this.PAR_Pelny_naglowek || this.parent.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
                {
                    this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_10), new object[] { Language.Str(this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(this.parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // Takes the same fields as the full narrow record; only the report type differs.
                if (!this.parent.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && (!this.PAR_Pelny_naglowek && !this.parent.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
                {
                    this.parent.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_10), new object[] { Language.Str(this.parent.parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(this.parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(this.parent.parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                // Later pages overwrite the line counter instead of adding to it, because the form
                // feed starts a fresh page. Its value follows PAR_Pelny_naglowek or P_Nagl_na_stron_,
                // the same test as the header variant chosen above.
                this.parent.parent.parent.parent.parent.v_NR_Lini = (this.PAR_Pelny_naglowek || this.parent.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? this.parent.parent.parent.parent.parent.v_dl_nagl_PELNEGO : this.parent.parent.parent.parent.parent.v_dl_nagl_KROTK_;
            }
        }

        /// <summary>
        /// The order matters here: the control is created and pushed before rows load because
        /// RowLoadData uses it, TaskFinalize appends its records after the loop, and Terminate
        /// shuts down the header routine before the control leaves FormStack.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // Runs at most one row: once RowLoadData has stored a row number in CurrentDataRow,
            // its next call returns false.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Terminates the header routine, then CloseForm calls the routine's CloseForm, so the
        /// routine receives both calls in that order.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            this.CloseForm();
        }

        /// <summary>
        /// Also reached through Terminate, so by the end of Run the routine's CloseForm has already
        /// been called once.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }

        /// <summary>
        /// Returns true when a row was loaded and the loop should continue. DisableKeys is held
        /// true while it runs and set back to false on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool flag1 = true;
            // Because flag1 is already true, the expression leaves it true without evaluating the
            // right-hand side.
            flag1 = flag1 || Keyboard.PoolEscKey();
            // Any call made after CurrentDataRow holds a row number therefore ends the loop; only
            // a CurrentDataRow of -1 lets a row load.
            if (this.executionControl.CurrentDataRow != -1L)
            {
                if (flag1)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so reaching this point always loads the row.
            bool flag = this.DataInitialize(RowNumber);
            // Recorded before the result is checked; this is what makes the next RowLoadData call
            // stop the loop.
            this.executionControl.CurrentDataRow = RowNumber;
            if (flag)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Has no per-row data to load and reports success for any row number.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards the keys to the header routine when it exists, but ignores the routine's
        /// result.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            // Always false, whether or not a routine received the keys.
            return false;
        }
    }
}
