/*
 * Builds the option-description lines of a printout in one pass. The first line is a title made
 * from the month, the month name, the year and a table name. One line follows for each filter
 * whose range is narrower than its full default, plus fixed notes for some flags and the
 * commissioning-date range. Each line's text is placed in parent.v_linia, and a new
 * Linia_na_wydruk task created with this object then runs. Run pushes an ExecutionControl onto the
 * form stack, lets RowLoadData admit at most one pass into RowInitialize, then calls Terminate and
 * removes the control. All filter values are read three parent levels up.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System;

namespace BribeVan_EVRAZO
{

    public class Opcje_wydruku
    {
        /// <summary>
        /// Holds the month name. It is registered with the field stack under its own prefix and is
        /// filled from the month-name program in RowInitialize.
        /// </summary>
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();

        // members
        private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Starts as Language.ZeroStr of an empty string under the 20-character picture, which is
        /// the same call the setter makes on each assigned value.
        /// </summary>
        public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// Created anew by each Run and kept on FormStack for the run's duration; RowLoadData reads
        /// its CurrentDataRow and toggles DisableKeys around each load.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        // constructors
        public Opcje_wydruku()
        {
            RegisterFields();
        }

        /// <summary>
        /// Used by Provide. The parent link is set before RegisterFields and is the chain
        /// RowInitialize walks to reach the printout parameters and the line buffer.
        /// </summary>
        public Opcje_wydruku(BribeVan_KASTRA.Wydruk parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <remarks>
        /// Provider
        /// </remarks>
        public static BribeVan_EVRAZO.Opcje_wydruku Provide(BribeVan_KASTRA.Wydruk parentControl)
        {
            return new BribeVan_EVRAZO.Opcje_wydruku(parentControl);
        }

        // fields

        /// <summary>
        /// nazwa miesiąca
        /// </summary>
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
        {
            get
            {
                return this.data_v_nazwa_miesiaca;
            }
        }

        /// <summary>
        /// Created in RegisterFields; it exposes the fields to the runtime by the names given
        /// there.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        public virtual string Formatv_index_pic_1
        {
            get
            {
                return format_v_index_pic_1;
            }
        }

        /// <summary>
        /// Set by the setter only when the stored value actually changes, and cleared by ResetDirty
        /// after each load.
        /// </summary>
        public bool isDirty_v_index_pic_1 = false;

        private System.EventHandler eventUpdate_v_index_pic_1_Event;

        public virtual string v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            set
            {
                // The incoming value goes through Language.ZeroStr with the picture before the
                // comparison, so the check and the stored value use the same form; an equal value
                // leaves the flag and event untouched.
                if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
                {
                    field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);

                    isDirty_v_index_pic_1 = true;
                    // Raised with null event arguments; handlers run inside the setter, after the
                    // field and dirty flag are already updated.
                    if (eventUpdate_v_index_pic_1_Event != null)
                    { eventUpdate_v_index_pic_1_Event(this, null); }
                }
            }
        }

        public virtual string Formatv_index_pic_2
        {
            get
            {
                return format_v_index_pic_2;
            }
        }

        public bool isDirty_v_index_pic_2 = false;

        private System.EventHandler eventUpdate_v_index_pic_2_Event;

        public virtual string v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            set
            {
                // Same change check, dirty flag and event as v_index_pic_1, under its own picture
                // constant.
                if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
                {
                    field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);

                    isDirty_v_index_pic_2 = true;
                    if (eventUpdate_v_index_pic_2_Event != null)
                    { eventUpdate_v_index_pic_2_Event(this, null); }
                }
            }
        }

        /// <summary>
        /// CustomControlEvent: ProcedureCall
        /// </summary>
        public event System.EventHandler eventUpdate_v_index_pic_1
        {
            add
            {
                eventUpdate_v_index_pic_1_Event += value;
            }
            remove
            {
                eventUpdate_v_index_pic_1_Event -= value;
            }
        }

        /// <summary>
        /// CustomControlEvent: ProcedureCall
        /// </summary>
        public event System.EventHandler eventUpdate_v_index_pic_2
        {
            add
            {
                eventUpdate_v_index_pic_2_Event += value;
            }
            remove
            {
                eventUpdate_v_index_pic_2_Event -= value;
            }
        }

        /// <summary>
        /// Register all fields in the fields collection,
        /// so it can be reached to processed by the runtime engine.
        /// </summary>
        private void RegisterFields()
        {
            // The second constructor argument is passed as false; the stack is rebuilt each time
            // RegisterFields runs.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);

            data_v_nazwa_miesiaca.Register(this.reflect, "v-nazwa miesiaca");
            // Each registration supplies a getter, a setter routed through the property so the
            // dirty flag and event fire, a raw setter that writes the backing field with neither,
            // and a dirty probe.
            this.reflect.Register("v-index pic 1", null, typeof(string), () => { return v_index_pic_1; }, val => { v_index_pic_1 = (string)val; }, val => { field_v_index_pic_1 = (string)val; }, () => { return isDirty_v_index_pic_1; });
            this.reflect.Register("v-index pic 2", null, typeof(string), () => { return v_index_pic_2; }, val => { v_index_pic_2 = (string)val; }, val => { field_v_index_pic_2 = (string)val; }, () => { return isDirty_v_index_pic_2; });
        }

        /// <remarks>
        /// Form parent
        /// </remarks>
        [ParentProgram(false, true)]
        public BribeVan_KASTRA.Wydruk parent;

        public Linia_na_wydruk TaskLinia_na_wydruk;
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;

        /// <summary>
        /// Clears the dirty flags of all three registered fields, the nested month-name one
        /// included, so changes are counted from the last load.
        /// </summary>
        private void ResetDirty()
        {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }

        /// <summary>
        /// Emits heading lines in a fixed order. Each line is built in parent.v_linia before a new
        /// Linia_na_wydruk instance runs, and only the last instance stays in TaskLinia_na_wydruk
        /// for Terminate, CloseForm and ProcessKeys.
        /// </summary>
        private void RowInitialize()
        {
            ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The month number and the current name are passed in; the name is then taken from the
            // program's RET_nazwa rather than from the field passed.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Layout: trimmed title, " miesiąc ", the month under picture "##", the trimmed name
            // in parentheses, the year under "####", " r. roku obrotowego " and the trimmed table
            // name.
            parent.v_linia = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink78.Nazwa);
            TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
            // This first line runs with an argument of true; all later lines call Run with no
            // arguments.
            TaskLinia_na_wydruk.Run(true);
            // Copied back after the task has run, so the stored title takes whatever
            // parent.v_linia holds at that point.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.v_linia;
            // Full defaults are plant 0 to 999 and cost position 0 to 9999999; the line is emitted
            // only when at least one of these ranges is narrowed.
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
            {
                // Cleared so that a line with only a cost-position part does not carry the title
                // text.
                parent.v_linia = "";
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
                {
                    // Equal bounds give the singular form: for example, 12 to 12 gives "Zakład "
                    // plus 12 under picture "#3P0Z0". Different bounds give "Zakłady od … do …".
                    parent.v_linia = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                }
                if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
                {
                    // Appended after the trimmed plant text with one separating space, so without
                    // a plant part the line begins with that space.
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                }
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Same 0 to 9999999 default as cost positions; this line has a single part, so it is
            // assigned directly.
            if (parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0 || parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)
            {
                parent.v_linia = parent.parent.parent.P_MatOdp_od.Konto_anal_ == parent.parent.parent.P_MatOdp_do.Konto_anal_ ? "Materialnie odpowiedzialny " + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") : "Materialnie odpowiedzialni od " + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_MatOdp_do.Konto_anal_, "#7P0Z0");
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Inventory numbers default to blank through the table's MaxNrInw, and KRST to 0
            // through 999; narrowing either one triggers this line.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink78.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
            {
                parent.v_linia = "";
                if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                {
                    // A single KRST value uses picture "#3Z0", while both bounds of a range use
                    // "#3P0Z0".
                    parent.v_linia = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
                }
                // The picture program runs for both bounds even when only KRST is narrowed; only
                // the inventory-number part below uses its results.
                ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
                // Index, pattern and current picture field go in. Afterwards PAR_VAR and PAR_PIC
                // are copied back over the parameter and the table pattern, and RET_STRING becomes
                // the formatted bound.
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;

                ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
                // Same call for the upper bound, using the pattern as the first call left it.
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // Rechecked against the values copied back from the picture program, since those
                // have replaced the parameters.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink78.MaxNrInw)))
                {
                    // The singular-or-range choice compares the untrimmed raw indices, while the
                    // printed text shows the formatted pictures.
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
                }
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Dictionary filters default to blank through "ZZZZZZ"; the line appears if either the
            // group range or the kind range is narrowed.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
            {
                parent.v_linia = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // Equal codes give the singular text with one trimmed code; otherwise both
                    // trimmed bounds are shown.
                    parent.v_linia = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // Appended with one space after the trimmed text so far, in the same way as
                    // cost positions.
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Same blank-to-"ZZZZZZ" rule for three dictionaries, joined in the order SSGW,
            // activity kind, type, each after a space.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
            {
                parent.v_linia = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
                {
                    parent.v_linia = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
                {
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
                {
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
                }
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // The note is printed when P_Rozchodow_.Tak_Nie_P is false.
            if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
            {
                parent.v_linia = "Bez obiektów rozchodowanych w ub. miesiącach";
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Always printed, whether or not the dates differ from any default; both dates use
            // format "DD.MM.YYYY".
            parent.v_linia = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
            TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
            // Printed only when the flag is true, the reverse of the check above.
            if (parent.parent.parent.P_Tylko_calk_umorz.Tak_Nie_P)
            {
                parent.v_linia = "Tylko całkowicie umorzone";
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            if (parent.parent.parent.v_Czy_Opcja)
            {
                // The chosen option name is upper-cased and trimmed before it is appended.
                parent.v_linia = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
                TaskLinia_na_wydruk = BribeVan_EVRAZO.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
        }

        /// <summary>
        /// Main execution loop
        /// </summary>
        public virtual void Run()
        {
            // A new control for each run; it stays on the global form stack until it is removed
            // after Terminate.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            // Load the first data row
            for (int MainLoopVariable = 0; RowLoadData(MainLoopVariable); MainLoopVariable++)
            {
                RowInitialize();

                // Do not allow to create infinite loop
                executionControl.ApplicationEvents();
            }

            // Terminate runs before the removal, while the control is still on the stack.
            Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <remarks>
        /// Terminate program
        /// </remarks>
        public virtual void Terminate()
        {
            // Ends only the children that were created; each field holds the most recent instance,
            // so earlier line tasks are not reached here.
            if (TaskLinia_na_wydruk != null)
            {
                TaskLinia_na_wydruk.Terminate();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            // Forwards the close to the same children Terminate covers, skipping any that were
            // never created.
            if (TaskLinia_na_wydruk != null)
            {
                TaskLinia_na_wydruk.CloseForm();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.CloseForm();
            }
        }

        /// <summary>
        /// Load the first valid record available by parent parameters from the data table
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Do not allow to react on server triggers
            executionControl.DisableKeys = true;

            bool res;
            bool oneTime = true;
            // The loop body runs once and acts as a single guard that refuses any load after the
            // first.
            while (oneTime)
            {
                if (executionControl.CurrentDataRow != -1)
                {
                    oneTime = false;
                    executionControl.DisableKeys = false;
                    return false;
                }

                oneTime = false;
            }

            // DataInitialize always returns true, so every load that passes the guard succeeds.
            res = DataInitialize(RowNumber);
            // Recording the row number is what makes the next call fail the guard.
            executionControl.CurrentDataRow = RowNumber;

            if (res)
            {
                // Dirty flags are cleared and keys re-enabled on both outcomes, so DisableKeys
                // never stays set after a load.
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

        /// <summary>
        /// Has no data source and reports success for any row number.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Process keys from runtime engine
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Passes the key flag to every created child; their results are ignored and false is
            // always returned.
            if (TaskLinia_na_wydruk != null)
            {
                TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
