/*
 * Prints the closing summary block of a report from totals that the parent already holds. When
 * PAR_Co is "Z" it prints a Zaklad section and when it is "O" an Ogolem section, and flags on
 * parent.parent.parent choose a wide or narrow layout and whether ST, WNP or both groups appear.
 * Run creates an ExecutionControl, pushes it onto FormStack, runs the RowLoadData/RowInitialize
 * loop, and then terminates the page task and pops the control. Amounts and separator strings are
 * read from parent, records go to parent.parent.IODrukarkaEkranPlik, and the shared line counter
 * and page length sit on parent.parent.parent. PAR_Co is the only own field: it is normalized
 * through Language.ZeroStr, tracked by a dirty flag and exposed through a FieldStack.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    using ZenteNor;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    ///<summary>
    ///<para>Ogolem</para>
    ///</summary>
    public class Ogolem
    {
        ///<summary>
        ///Format dla PAR_Co
        ///</summary>
        private const string format_PAR_Co = "X";
        ///<summary>
        ///<para>Obiekt kontrolujący wykonywanie kodu.</para>
        ///</summary>
        public ExecutionControl executionControl;
        ///<summary>
        ///<para>Obiekt zawierający referencje do wszystkich pól.</para>
        ///</summary>
        public FieldStack reflect;
        ///<summary>
        ///Różnica w PAR_Co
        ///</summary>
        public bool isDirty_PAR_Co;
        ///<summary>
        ///<para>PAR_Co: Parametr tekstowy (znakowy 1)</para>
        ///</summary>
        public string field_PAR_Co = Language.ZeroStr(string.Empty, format_PAR_Co);
        ///<summary>
        ///<para>parent</para>
        ///</summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Zaklad_szeroki_3"
        ///</summary>
        private Report_Ogolem_Zaklad_szeroki_3 textDataOgolem_Zaklad_szeroki_3;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Zaklad_szeroki_1_1"
        ///</summary>
        private Report_Ogolem_Zaklad_szeroki_1_1 textDataOgolem_Zaklad_szeroki_1_1;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Zaklad_waski_6"
        ///</summary>
        private Report_Ogolem_Zaklad_waski_6 textDataOgolem_Zaklad_waski_6;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Zaklad_waski_2_1"
        ///</summary>
        private Report_Ogolem_Zaklad_waski_2_1 textDataOgolem_Zaklad_waski_2_1;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Ogolem_WNP_szeroki"
        ///</summary>
        private Report_Ogolem_Ogolem_WNP_szeroki textDataOgolem_Ogolem_WNP_szeroki;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Ogolem_ST_szeroki"
        ///</summary>
        private Report_Ogolem_Ogolem_ST_szeroki textDataOgolem_Ogolem_ST_szeroki;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Ogolem_szeroki"
        ///</summary>
        private Report_Ogolem_Ogolem_szeroki textDataOgolem_Ogolem_szeroki;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Ogolem_WNP_waski"
        ///</summary>
        private Report_Ogolem_Ogolem_WNP_waski textDataOgolem_Ogolem_WNP_waski;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Ogolem_ST_waski"
        ///</summary>
        private Report_Ogolem_Ogolem_ST_waski textDataOgolem_Ogolem_ST_waski;
        ///<summary>
        ///Definicja wydruku "TextDataOgolem_Ogolem_waski"
        ///</summary>
        private Report_Ogolem_Ogolem_waski textDataOgolem_Ogolem_waski;
        ///<summary>
        ///Zadanie "Pocz_STRONY_1"
        ///</summary>
        public Pocz_STRONY_1 TaskPocz_STRONY_1;
        ///<summary>
        ///<para>Ogolem</para>
        ///</summary>
        public Ogolem()
        {
            // Leaves parent null. RowInitialize walks parent three levels up, so an object built
            // this way needs parent assigned before Run is called.
            RegisterFields();
        }

        ///<summary>
        ///<para>Ogolem - ustawienie parent</para>
        ///</summary>
        public Ogolem(Wydruk parentControl)
        {
            // Provide uses this constructor. The stored Wydruk is the root of every parent chain
            // that RowInitialize reads for totals, output and page state.
            this.parent = parentControl;
            // Builds reflect. Both constructors do this because reflect is otherwise null and
            // nothing else creates it.
            RegisterFields();
        }

        ///<summary>
        ///Formatuje PAR_Co
        ///</summary>
        public virtual string FormatPAR_Co
        {
            // Run(string) normalizes its argument through this overridable member. An override
            // changes only that path, because the setter and the field initializer use the
            // constant directly.
            get
            {
                return format_PAR_Co;
            }
        }

        ///<summary>
        ///<para>Odczytuje/ustawia wartość pola PAR_Co</para>
        ///</summary>
        public virtual string PAR_Co
        {
            get
            {
                // Returns the stored value, which is already normalized, with no further
                // conversion.
                return field_PAR_Co;
            }

            set
            {
                // Both sides go through ZeroStr with the same format, so a value that normalizes
                // to what is already stored does nothing: the dirty flag is not set and no event
                // is raised. Setting the same value twice raises the event once.
                if (field_PAR_Co != Language.ZeroStr(value, format_PAR_Co))
                {
                    // The stored value is the ZeroStr result, never the raw argument. ZeroStr is
                    // called a second time here instead of reusing the value from the comparison.
                    field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
                    // Marks the change so the IsDirty delegate in RegisterFields reports it.
                    // ResetDirty clears it on the next RowLoadData.
                    isDirty_PAR_Co = true;

                    // Raised only for changes made through this property. Direct writes to
                    // field_PAR_Co, from Run(string) or from the raw setter registered below, skip
                    // it. The sender is this object and the event arguments are null.
                    if (eventUpdate_PAR_Co != null)
                        eventUpdate_PAR_Co(this, null);
                }
            }
        }

        ///<summary>
        ///<para>Event wywoływany, kiedy pole ulega zmianie poprzez interfejs PAR_Co</para>
        ///</summary>
        public event System.EventHandler eventUpdate_PAR_Co;

        ///<summary>
        ///<para>Rejestruje wszystkie pola w obiekcie, używane do ich odczytu i ustawiania w pętlach.</para>
        ///</summary>
        private void RegisterFields()
        {
            // Each call replaces reflect with a new FieldStack bound to this instance, so the
            // stack holds only what is registered afterwards.
            this.reflect = new FieldStack(this, false);
            // Registers PAR_Co under the name "PAR Co", with a space and not an underscore, so
            // lookups by name must use that spaced form. Four delegates are passed: a getter, a
            // setter that goes through the property, a raw field setter and a dirty query.
            this.reflect.Register("PAR Co", null, typeof(string), new FieldStack.GetValue(delegate()
            {
                return this.PAR_Co;
            })
            , new FieldStack.SetValue(delegate(object val)
            {
                // Goes through the property, so the value is normalized, and the dirty flag is set
                // and eventUpdate_PAR_Co raised only when it changes. A boxed value that is not a
                // string throws InvalidCastException at the cast.
                this.PAR_Co = (string)val;
            })
            , new FieldStack.SetValue(delegate(object val)
            {
                // Writes the field directly, with no ZeroStr normalization, no dirty flag and no
                // event. Callers of this delegate must pass a value that is already in the stored
                // form.
                this.field_PAR_Co = (string)val;
            })
            , new FieldStack.IsDirty(delegate()
            {
                // Reports only the flag, which stays true until ResetDirty runs.
                return this.isDirty_PAR_Co;
            }));
        }

        ///<summary>
        ///<para>Resetuje flagi Różnicy dla wszystkich wierszy oraz dla kontekstu.</para>
        ///</summary>
        private void ResetDirty()
        {
            // Only one flag is reset because PAR_Co is the only field registered in
            // RegisterFields.
            this.isDirty_PAR_Co = false;
        }

        ///<summary>
        ///Tworzy nowy obiekt
        ///</summary>
        public static Ogolem Provide(Wydruk parentControl)
        {
            // Factory for the parented constructor. Each call returns a new instance with its own
            // FieldStack and no page task yet.
            return new Ogolem(parentControl);
        }

        /// <summary>
        /// Emits the output for the current row. PAR_Co picks the section: "Z" prints the Zaklad
        /// block, "O" prints the Ogolem block, and any other value prints nothing. Inside each
        /// section, P_Szeroki picks the wide or narrow layout, and P_WNP and P_ST pick between the
        /// combined records and the single-type records. The two top-level ifs are independent, but
        /// one value cannot match both.
        /// </summary>
        private void RowInitialize()
        {
            // Zaklad section. Unlike the Ogolem section below, it makes no page-fit check and does
            // not advance v_NR_Lini.
            if (Strings.StrEquals(this.PAR_Co, "Z"))
            {
                // Wide layout. The narrow layout follows as a separate if on the negated flag, so
                // exactly one of the two blocks runs.
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    // Both WNP and ST are set. One record carries ST totals, WNP totals and
                    // combined totals in that order, and each group is followed by its own
                    // v_linijka separator string.
                    if (this.parent.parent.parent.P_WNP.Tak_Nie_P && this.parent.parent.parent.P_ST.Tak_Nie_P)
                    {
                        // Append takes the report type, the formatted values in the layout's field
                        // order, and two empty arrays. The order must match what
                        // Report_Ogolem_Zaklad_szeroki_3 expects. The first two values are SyZak
                        // and NaZak from parent's tables.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_szeroki_3), new object[] { Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink55.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                    }

                    // Exclusive-or of the two flags, true when exactly one is set. When neither is
                    // set, both this branch and the one above are skipped, so the Zaklad section
                    // prints nothing.
                    if (this.parent.parent.parent.P_WNP.Tak_Nie_P && !this.parent.parent.parent.P_ST.Tak_Nie_P || this.parent.parent.parent.P_ST.Tak_Nie_P && !this.parent.parent.parent.P_WNP.Tak_Nie_P)
                    {
                        // Prints only the combined v_ZAK_ totals, labelled by the third value: "
                        // ST" when ST alone is set and "WNP" when WNP alone is set. The
                        // empty-label fallback is not reached here because the enclosing condition
                        // guarantees exactly one flag.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_szeroki_1_1), new object[] { Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink55.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.P_ST.Tak_Nie_P && !this.parent.parent.parent.P_WNP.Tak_Nie_P ? " ST" : !this.parent.parent.parent.P_ST.Tak_Nie_P && this.parent.parent.parent.P_WNP.Tak_Nie_P ? "WNP" : "", "XXX"), Language.Str(this.parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                    }
                }

                // Narrow layout, with the same flag logic as the wide branch. Each group is split
                // over two lines, first Brutto, Umorzenie, UmBiez_M and AmBil_M, then Netto,
                // UmBiez_R and AmBil_R, and each line ends with a v_linijka separator.
                if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    if (this.parent.parent.parent.P_WNP.Tak_Nie_P && this.parent.parent.parent.P_ST.Tak_Nie_P)
                    {
                        // Two lines each for the ST, WNP and combined groups, so all six
                        // separators from v_linijka_1 to v_linijka_6 are used, in that order.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_waski_6), new object[] { Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink55.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_ST_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_WNP_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_5, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_6, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                    }

                    // Same exclusive-or test as in the wide branch.
                    if (this.parent.parent.parent.P_WNP.Tak_Nie_P && !this.parent.parent.parent.P_ST.Tak_Nie_P || this.parent.parent.parent.P_ST.Tak_Nie_P && !this.parent.parent.parent.P_WNP.Tak_Nie_P)
                    {
                        // Prints the combined v_ZAK_ totals over two lines. It reuses v_linijka_5
                        // and v_linijka_6, the same separators as the combined part of the
                        // six-line record.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_waski_2_1), new object[] { Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink55.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.P_ST.Tak_Nie_P && !this.parent.parent.parent.P_WNP.Tak_Nie_P ? " ST" : !this.parent.parent.parent.P_ST.Tak_Nie_P && this.parent.parent.parent.P_WNP.Tak_Nie_P ? "WNP" : "", "XXX"), Language.Str(this.parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_5, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_ZAK_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_6, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                    }
                }
            }

            // Ogolem section, printing grand totals from parent's v_OG_ fields. Each block first
            // checks that it fits on the current page and then advances the shared line counter by
            // its own fixed count.
            if (Strings.StrEquals(this.PAR_Co, "O"))
            {
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    // Both flags set. ST, WNP and combined records are printed, each preceded by a
                    // dash separator.
                    if (this.parent.parent.parent.P_WNP.Tak_Nie_P && this.parent.parent.parent.P_ST.Tak_Nie_P)
                    {
                        // Page-fit test. With v_NR_Lini at 60 and DL_strony_wydruku at 66, 60 + 8
                        // = 68 > 66, so the page task runs before printing. At 58 the sum equals
                        // 66, which is not greater, so printing continues on the current page.
                        if (this.parent.parent.parent.v_NR_Lini + 8 > this.parent.parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            // The task is kept in TaskPocz_STRONY_1 so Terminate, CloseForm and
                            // ProcessKeys can reach it. A later page break in another block
                            // replaces it with a new instance.
                            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                            this.TaskPocz_STRONY_1.Run();
                        }

                        // The separator is P_szerokosc_wydruku dashes, passed through the long X
                        // format. It comes before each of the three total groups.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        // Wide ST record: seven amounts on one line followed by the v_linijka_1
                        // separator string.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_szeroki), new object[] { Language.Str(this.parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_szeroki), new object[] { Language.Str(this.parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_szeroki), new object[] { Language.Str(this.parent.v_OG_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        // Adds 6 to the counter, while the margin tested above is 8. These are
                        // separate numbers in the code, and both must track the report layouts if
                        // those change.
                        this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 6;
                    }

                    // True when at least one flag is clear. This includes the case where neither
                    // is set: then only the separator prints, and the counter still advances by 2.
                    if (!this.parent.parent.parent.P_WNP.Tak_Nie_P || !this.parent.parent.parent.P_ST.Tak_Nie_P)
                    {
                        // This block uses a smaller margin of 4. For example, a counter of 63 with
                        // a page of 66 gives 67 > 66 and starts a new page.
                        if (this.parent.parent.parent.v_NR_Lini + 4 > this.parent.parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                            this.TaskPocz_STRONY_1.Run();
                        }

                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

                        // ST and WNP print only when their own flag is set. No combined total
                        // record is printed in this block.
                        if (this.parent.parent.parent.P_ST.Tak_Nie_P)
                            this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_szeroki), new object[] { Language.Str(this.parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

                        if (this.parent.parent.parent.P_WNP.Tak_Nie_P)
                            this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_szeroki), new object[] { Language.Str(this.parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

                        // Advances by 2 no matter which single report was printed.
                        this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 2;
                    }
                }

                // Narrow Ogolem layout. It has the same structure as the wide one, but each total
                // record spans two lines and uses the _waski report types.
                if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    if (this.parent.parent.parent.P_WNP.Tak_Nie_P && this.parent.parent.parent.P_ST.Tak_Nie_P)
                    {
                        // Margin of 11 for the narrow block with both groups. For example, a
                        // counter of 56 with a page of 66 gives 67 > 66 and starts a new page
                        // first.
                        if (this.parent.parent.parent.v_NR_Lini + 11 > this.parent.parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                            this.TaskPocz_STRONY_1.Run();
                        }

                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        // Narrow ST record: two lines of amounts closed by v_linijka_1 and
                        // v_linijka_2.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_waski), new object[] { Language.Str(this.parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        // Narrow WNP record, closed by v_linijka_3 and v_linijka_4.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_waski), new object[] { Language.Str(this.parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        // Narrow combined total record, closed by v_linijka_5 and v_linijka_6.
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_waski), new object[] { Language.Str(this.parent.v_OG_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_5, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_OG_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_6, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                        // Advances by 9, against the margin of 11 tested above.
                        this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 9;
                    }

                    // At least one flag is clear. As in the wide branch, when neither is set only
                    // the separator prints.
                    if (!this.parent.parent.parent.P_WNP.Tak_Nie_P || !this.parent.parent.parent.P_ST.Tak_Nie_P)
                    {
                        // Margin of 5 for the narrow single-group block.
                        if (this.parent.parent.parent.v_NR_Lini + 5 > this.parent.parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                            this.TaskPocz_STRONY_1.Run();
                        }

                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__1), new object[] { Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

                        // Prints only when ST is set. No combined totals are printed in this
                        // block.
                        if (this.parent.parent.parent.P_ST.Tak_Nie_P)
                            this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_waski), new object[] { Language.Str(this.parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_ST_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

                        if (this.parent.parent.parent.P_WNP.Tak_Nie_P)
                            this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_waski), new object[] { Language.Str(this.parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_Umorzenie.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_M.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_UmBiez_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_OG_WNP_AmBil_R.S_Kwota, "N#########.##C"), Language.Str(this.parent.v_linijka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

                        // Advances by 3 no matter which record printed.
                        this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 3;
                    }
                }
            }
        }

        ///<summary>
        ///<para>Uruchamia formularz</para>
        ///</summary>
        public virtual void Run()
        {
            // A new control is created on every Run. Its CurrentDataRow decides how many rows
            // RowLoadData lets through.
            this.executionControl = new ExecutionControl('M', true, true, true, true);

            // Report objects are created with this form as owner for the length of Run. The Append
            // calls in RowInitialize pass report types, not these instances.
            this.textDataOgolem_Zaklad_szeroki_3 = new Report_Ogolem_Zaklad_szeroki_3(this);
            this.textDataOgolem_Zaklad_szeroki_1_1 = new Report_Ogolem_Zaklad_szeroki_1_1(this);
            this.textDataOgolem_Zaklad_waski_6 = new Report_Ogolem_Zaklad_waski_6(this);
            this.textDataOgolem_Zaklad_waski_2_1 = new Report_Ogolem_Zaklad_waski_2_1(this);
            this.textDataOgolem_Ogolem_WNP_szeroki = new Report_Ogolem_Ogolem_WNP_szeroki(this);
            this.textDataOgolem_Ogolem_ST_szeroki = new Report_Ogolem_Ogolem_ST_szeroki(this);
            this.textDataOgolem_Ogolem_szeroki = new Report_Ogolem_Ogolem_szeroki(this);
            this.textDataOgolem_Ogolem_WNP_waski = new Report_Ogolem_Ogolem_WNP_waski(this);
            this.textDataOgolem_Ogolem_ST_waski = new Report_Ogolem_Ogolem_ST_waski(this);
            this.textDataOgolem_Ogolem_waski = new Report_Ogolem_Ogolem_waski(this);

            // The control is on the shared FormStack only while rows are processed. The Remove
            // below must pair with this Add.
            FormStack.Stack.Add(this.executionControl);

            // RowLoadData is called with i = 0, 1 and so on until it returns false. If the new
            // control starts with CurrentDataRow at -1, then i = 0 loads and sets it to 0, the
            // body runs once, and i = 1 returns false, which ends the loop.
            for (int i = 0 ; this.RowLoadData(i) ; i++)
            {
                // Prints this row's summary block according to PAR_Co and the parent's flags.
                this.RowInitialize();
                // Called after each printed row and before the next RowLoadData.
                this.executionControl.ApplicationEvents();
            }

            // Terminate runs before the control is removed, so the page task is ended while this
            // form is still on FormStack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);

            // Clears the report objects, so a later Run starts with fresh instances built by the
            // assignments above.
            this.textDataOgolem_Zaklad_szeroki_3 = null;
            this.textDataOgolem_Zaklad_szeroki_1_1 = null;
            this.textDataOgolem_Zaklad_waski_6 = null;
            this.textDataOgolem_Zaklad_waski_2_1 = null;
            this.textDataOgolem_Ogolem_WNP_szeroki = null;
            this.textDataOgolem_Ogolem_ST_szeroki = null;
            this.textDataOgolem_Ogolem_szeroki = null;
            this.textDataOgolem_Ogolem_WNP_waski = null;
            this.textDataOgolem_Ogolem_ST_waski = null;
            this.textDataOgolem_Ogolem_waski = null;
        }

        ///<summary>
        ///<para>Uruchamia formularz i przekazuje parametr. Zapewnia, że poprawnie sformatuje argument przed przekazaniem go do funkcji Run().</para>
        ///<param name="ParamPAR_Co">Parametr tekstowy (znakowy 1)</param>
        ///</summary>
        public virtual void Run(string ParamPAR_Co)
        {
            // Normalizes through FormatPAR_Co and writes the field directly, so eventUpdate_PAR_Co
            // is not raised and no dirty flag is set. RowLoadData would clear that flag anyway.
            this.field_PAR_Co = Language.ZeroStr(ParamPAR_Co, this.FormatPAR_Co);
            // Continues with the parameterless Run, which now sees the new PAR_Co.
            Run();
        }

        ///<summary>
        ///<para>Zwalnia wszystkie obiekty używane przez ten formularz.</para>
        ///</summary>
        public virtual void Terminate()
        {
            // Only the page task is terminated. If no page break happened during this run, the
            // field is null and nothing is called.
            if (this.TaskPocz_STRONY_1 != null) this.TaskPocz_STRONY_1.Terminate();
        }

        ///<summary>
        ///<para>Zmusza wszystkie podrzędne formularze do zamknięcia</para>
        ///</summary>
        public virtual void CloseForm()
        {
            // Forwards the close to the page task, if one was ever created.
            if (this.TaskPocz_STRONY_1 != null) this.TaskPocz_STRONY_1.CloseForm();
        }

        ///<summary>
        ///<para>Pobiera dane ze źródła danych do aktualnego wiersza obiektu, inicjuje dane zmiennych.</para>
        ///</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled while the row loads and re-enabled on every return path below.
            this.executionControl.DisableKeys = true;

            // A row already recorded in the control stops loading at once, whatever RowNumber is
            // asked for.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    // Keys are re-enabled before the early return so the form does not stay
                    // locked.
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            
            // DataInitialize ignores RowNumber and always returns true.
            bool retVal = DataInitialize(RowNumber);
            // Recorded before the result is checked, so the next call sees a row other than -1 and
            // returns false.
            this.executionControl.CurrentDataRow = RowNumber;

            if (retVal)
            {
                // Dirty state is cleared after each load, so changes are measured from this row.
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            // Same cleanup for a failed load. With the DataInitialize shown this path is not
            // reached.
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Reads no data source and returns true for every row number. The number of rows is
        /// therefore limited only by the CurrentDataRow check in RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        ///<summary>
        ///<para>Obsługuje klawisze.</para>
        ///<param name="sendKeyBack">Parametr wyjściowy: Odeślij klawisze do nadrzędnego</param>
        ///</summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards keys to the page task if one was ever created. Its return value is
            // discarded.
            if (this.TaskPocz_STRONY_1 != null)
                this.TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);

            // Returns false on every call, whatever the page task did with the keys.
            return false;
        }
    }
}
