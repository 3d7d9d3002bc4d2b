/*
 * Prints the header lines of a report that describe the chosen period and filters. Run pushes an
 * execution control onto the form stack and loads one row, and RowInitialize then composes each
 * line in the owning Wydruk's v_linia before running a Linia_na_wydruk task. The first line is
 * also written back as the report title. Most filter lines are printed only when a range differs
 * from its full-range default. The month-name record and the two v_index_pic values are registered
 * with a FieldStack, so the runtime can read, set and dirty-check them by name.
 */
using System;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using Flow = KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;

namespace ZenteNor.PlusKaOpis_WYDR
{
    public class Opcje_wydruku
    {
        /// <summary>
        /// The owning Wydruk. RowInitialize reads and writes its v_linia and reaches every report
        /// parameter through parent.parent.parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Filled in RowInitialize from the month-name program's result and registered with reflect
        /// under "v-nazwa miesiaca".
        /// </summary>
        private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
        /// <summary>
        /// Created in Run. RowLoadData dereferences it, so RowLoadData must not be called before
        /// Run.
        /// </summary>
        public Flow.ExecutionControl executionControl;
        /// <summary>
        /// Child tasks stay null until RowInitialize provides them, which is why Terminate,
        /// CloseForm and ProcessKeys check each one for null first.
        /// </summary>
        public Linia_na_wydruk TaskLinia_na_wydruk;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        private const String format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        private const String format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        private EventHandler handlerUpdate_v_index_pic_1;
        private EventHandler handlerUpdate_v_index_pic_2;
        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty. FieldStack reads
        /// it through the dirty getter passed in RegisterFields.
        /// </summary>
        public bool isDirty_v_index_pic_1;
        public bool isDirty_v_index_pic_2;
        /// <summary>
        /// This constructor leaves parent null, so parent must be assigned before Run, because
        /// RowInitialize dereferences it.
        /// </summary>
        public Opcje_wydruku()
        {
            // Field initializers have already run at this point, so data_v_nazwa_miesiaca exists
            // when RegisterFields registers it.
            RegisterFields();
        }
        public Opcje_wydruku(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual DataNazwa_miesiaca v_nazwa_miesiaca
        {
            get
            {
                return data_v_nazwa_miesiaca;
            }
        }

        public virtual String Formatv_index_pic_1
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        /// <summary>
        /// The starting value goes through the same Language.ZeroStr call with the 20-character
        /// mask that the setter applies to every assigned value.
        /// </summary>
        public String field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public virtual String v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            set
            {
                // The comparison uses the normalized value. Assigning something that normalizes to
                // the current content neither marks the field dirty nor raises the event.
                if (field_v_index_pic_1 != (Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")))
                {
                    field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_1 = true;
                    // Raised with null EventArgs after the field and the dirty flag are updated,
                    // so handlers see the new value.
                    if (handlerUpdate_v_index_pic_1 != null) handlerUpdate_v_index_pic_1(this, null);
                }
            }
        }
        /// <summary>
        /// Subscribers are kept in handlerUpdate_v_index_pic_1. Combine and Remove return new
        /// delegates, and removing the last subscriber leaves null, which the setter checks before
        /// invoking.
        /// </summary>
        public event EventHandler eventUpdate_v_index_pic_1 { add { handlerUpdate_v_index_pic_1 = (EventHandler)EventHandler.Combine(handlerUpdate_v_index_pic_1, value); } remove { handlerUpdate_v_index_pic_1 = (EventHandler)Delegate.Remove(handlerUpdate_v_index_pic_1, value); } }

        public virtual String Formatv_index_pic_2
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        public String field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public virtual String v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            set
            {
                if (field_v_index_pic_2 != (Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")))
                {
                    field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    if (handlerUpdate_v_index_pic_2 != null) handlerUpdate_v_index_pic_2(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_index_pic_2 { add { handlerUpdate_v_index_pic_2 = (EventHandler)EventHandler.Combine(handlerUpdate_v_index_pic_2, value); } remove { handlerUpdate_v_index_pic_2 = (EventHandler)Delegate.Remove(handlerUpdate_v_index_pic_2, value); } }

        public FieldStack reflect;
        /// <summary>
        /// Each FieldStack entry gets a name, a getter, a setter that goes through the property
        /// (dirty flag and event), a raw setter that writes the backing field and skips both, and a
        /// dirty-flag getter.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            reflect.Register("v-index pic 1", null, typeof(String), () => v_index_pic_1, v => v_index_pic_1 = (String)v, v => field_v_index_pic_1 = (String)v, () => isDirty_v_index_pic_1);
            reflect.Register("v-index pic 2", null, typeof(String), () => v_index_pic_2, v => v_index_pic_2 = (String)v, v => field_v_index_pic_2 = (String)v, () => isDirty_v_index_pic_2);
        }
        /// <summary>
        /// RowLoadData calls this after every load, so values set during loading are not reported
        /// as changes.
        /// </summary>
        private void ResetDirty()
        {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }
        public static Opcje_wydruku Provide(Wydruk parentControl)
        {
            return new Opcje_wydruku(parentControl);
        }
        /// <summary>
        /// Prints the header lines in a fixed order: the title, plants and cost centres, the
        /// materially responsible range, KRST and inventory numbers, asset group and kind, SSGW
        /// with activity and type, disposals, commissioning dates, fully depreciated only, and the
        /// chosen option. Each line is staged in parent.v_linia just before a fresh Linia_na_wydruk
        /// task is provided and run.
        /// </summary>
        private void RowInitialize()
        {
            ProgPlusiDaj_nazwe_miesiaca_nr = Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Passes the selected month and the current month-name record. The name is then read
            // back from RET_nazwa rather than from the argument.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // The title line joins the trimmed report title, the month number, the month name in
            // parentheses, the year and the trimmed Nazwa of tableAMParAmorLink78.
            parent.v_linia = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink78.Nazwa);
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            // Only the title line is run with true. Every later line uses the parameterless Run.
            TaskLinia_na_wydruk.Run(true);
            // Stores the composed line as the report title after it is printed, so later readers
            // of v_TYTUL_WYDRUKU see the period text.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.v_linia;
            // The defaults are plants 0..999 and cost centres 0..9999999, and the block runs when
            // any bound differs. For example, plants 0..999 with cost centres 100..100 clears the
            // line, skips the plant text and adds the single cost-centre text.
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
            {
                parent.v_linia = "";
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
                {
                    // Equal bounds give one plant number. For example, 5..5 gives "Zakład"
                    // followed by the number, while 5..12 gives the "od … do" range form.
                    if (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z)
                    {
                        parent.v_linia = "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0");
                    }
                    else
                    {
                        parent.v_linia = "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                    }
                }
                if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
                {
                    // This appends to the plant text or the cleared line, so plants and cost centres
                    // share one line. It uses a single value when both bounds match, or a range
                    // when they differ.
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Assigns v_linia outright instead of appending, so the materially responsible range
            // is always printed on its own line.
            if (parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0 || parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)
            {
                parent.v_linia = parent.parent.parent.P_MatOdp_od.Konto_anal_ == parent.parent.parent.P_MatOdp_do.Konto_anal_ ? "Materialnie odpowiedzialny " + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") : "Materialnie odpowiedzialni od " + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_MatOdp_do.Konto_anal_, "#7P0Z0");
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Entered when the inventory range differs from "" to the trimmed MaxNrInw, or when
            // KRST differs from 0..999. The KRST text is written first and the inventory text is
            // appended to it.
            if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink78.MaxNrInw))) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
            {
                parent.v_linia = "";
                if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                {
                    if (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do)
                    {
                        // The single-value form uses the mask "#3Z0", while the range form uses
                        // "#3P0Z0".
                        parent.v_linia = "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0");
                    }
                    else
                    {
                        parent.v_linia = "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
                    }
                }
                // Runs for both bounds even when only KRST triggered the block. Each call writes
                // back PAR_VAR to S_Indeks and PAR_PIC to WzorNrInw, and the second call receives
                // the pattern as updated by the first.
                ProgPlusiPicture_PROC = Flow.ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                // The formatted lower bound is kept in v_index_pic_1 for the text built below.
                // Going through the setter marks it dirty and raises its event when it changes.
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                ProgPlusiPicture_PROC = Flow.ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // Re-tests the inventory bounds using the S_Indeks values written back above, so
                // only the inventory part decides whether "Nr inw" text is appended.
                if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink78.MaxNrInw))))
                {
                    // The single-or-range choice compares the untrimmed S_Indeks values, but the
                    // printed text uses the formatted v_index_pic strings.
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // For dictionary filters the defaults are "" to "ZZZZZZ" after trimming. Asset group
            // and asset kind share one line, and the kind text is appended after the group text.
            if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")))
            {
                parent.v_linia = "";
                if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")))
                {
                    // A range such as "A".."A" gives the single "Grupa majątku" form, and "A".."C"
                    // gives the "od … do" form.
                    parent.v_linia = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
                }
                if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")))
                {
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Same scheme for three dictionaries on one line: SSGW, then activity kind, then type,
            // each added only when its own range is not the default.
            if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")))
            {
                parent.v_linia = "";
                if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")))
                {
                    parent.v_linia = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
                }
                if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")))
                {
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
                }
                if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) || !(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")))
                {
                    parent.v_linia = Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // The disposal flag prints a line only when it is false, which states that assets
            // disposed of in earlier months are excluded.
            if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
            {
                parent.v_linia = "Bez obiektów rozchodowanych w ub. miesiącach";
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Printed unconditionally. Both dates are formatted "DD.MM.YYYY" with no default
            // check.
            parent.v_linia = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
            if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
            {
                parent.v_linia = "Tylko całkowicie umorzone";
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            if (parent.parent.parent.v_Czy_Opcja)
            {
                // The option name is upper-cased and then trimmed before it is printed.
                parent.v_linia = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
        }
        /// <summary>
        /// Pushes the execution control, lets RowLoadData decide whether the single row is
        /// processed, then terminates the child tasks and pops the control. The removal needs the
        /// same instance that was added.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new Flow.ExecutionControl('M', true, true, true, true);
            Flow.FormStack.Stack.Add(executionControl);
            // RowLoadData(0) loads only while CurrentDataRow is -1 and then sets it to 0. The next
            // call sees 0 and returns false, so the body runs at most once.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                // Lets the runtime process pending application events after the header lines are
                // printed.
                executionControl.ApplicationEvents();
            }
            // Child tasks are terminated while this control is still on the form stack, and
            // removed from it afterwards.
            Terminate();
            Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Terminates only the child instances currently held in the fields. Each Provide call in
        /// RowInitialize replaces the previous Linia_na_wydruk instance.
        /// </summary>
        public virtual void Terminate()
        {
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
        /// Keys are disabled while the row loads and re-enabled on every return path. A row is
        /// loaded only when no row is current yet.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            bool DataAvail = DataInitialize(RowNumber);
            // Set whether or not data was found, which is what stops the loop in Run on the next
            // call.
            executionControl.CurrentDataRow = RowNumber;
            if (DataAvail)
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
        /// Always reports data available, so row availability depends only on the CurrentDataRow
        /// check in RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Forwards the key request to every child created so far, ignores their answers, and
        /// always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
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
