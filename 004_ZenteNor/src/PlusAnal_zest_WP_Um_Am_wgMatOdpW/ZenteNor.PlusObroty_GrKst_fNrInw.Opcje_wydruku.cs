/*
 * Builds the heading lines of a report from the filter values held three parent levels up,
 * composing each line in that object's shared v_linia buffer and then providing and running a new
 * Linia_na_wydruk task for it. The first line extends v_TYTUL_WYDRUKU with month, month name, year
 * and the Nazwa from tableAMParAmorLink82, and writes the result back into the title. Further
 * lines appear only for filter groups whose ranges differ from their defaults, followed by an
 * optional disposal note, an always-present date range and an optional option line. Run pushes an
 * ExecutionControl onto FormStack, lets RowLoadData admit at most one pass through RowInitialize,
 * then terminates the child tasks and pops the control. The two v_index_pic fields, filled from
 * IPlusiPicture_PROC, are exposed through FieldStack with dirty flags and change events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlTypes;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    public class Opcje_wydruku
    {
        /// <summary>
        /// Created anew in each Run and read by RowLoadData, so RowLoadData must not be called
        /// before Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields, which both constructors call, so every instance has its fields
        /// registered before any other use.
        /// </summary>
        public FieldStack reflect;
        private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Set only by the property setters when the normalized value changes, and cleared by
        /// ResetDirty after every row load.
        /// </summary>
        public bool isDirty_v_index_pic_1, isDirty_v_index_pic_2;
        private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
        /// <summary>
        /// Starts as the empty string passed through the same ZeroStr picture the setter uses, so
        /// it compares consistently with later assignments.
        /// </summary>
        public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// RowInitialize reads every filter through parent.parent.parent, so this must be set; the
        /// parameterless constructor leaves it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Each print step replaces this with a new instance, so Terminate, CloseForm and
        /// ProcessKeys reach only the most recently provided one.
        /// </summary>
        public Linia_na_wydruk TaskLinia_na_wydruk;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        private System.EventHandler updateHandler_v_index_pic_1;
        private System.EventHandler updateHandler_v_index_pic_2;

        /// <summary>
        /// Leaves parent null, so RowInitialize cannot run on an instance built this way until
        /// parent is assigned.
        /// </summary>
        public Opcje_wydruku()
        {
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

        public virtual string Formatv_index_pic_1
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            // The incoming value is normalized with ZeroStr before comparing, so an assignment
            // that normalizes to the current text neither sets the dirty flag nor raises the
            // update event.
            set
            {
                if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_1 = true;
                    // Listeners receive null as the EventArgs, and the event fires only after the
                    // field and dirty flag are already updated.
                    updateHandler_v_index_pic_1?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_index_pic_2
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            // Same pattern as v_index_pic_1: normalize, compare, store, mark dirty, notify, with
            // no action on an unchanged value.
            set
            {
                if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    updateHandler_v_index_pic_2?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Add and remove are synchronized on the instance, so subscribing from another thread
        /// cannot lose a handler while the delegate is being combined.
        /// </summary>
        public event System.EventHandler eventUpdate_v_index_pic_1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.updateHandler_v_index_pic_1 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.updateHandler_v_index_pic_1 -= value;
            }
        }

        public event System.EventHandler eventUpdate_v_index_pic_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.updateHandler_v_index_pic_2 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.updateHandler_v_index_pic_2 -= value;
            }
        }
        /// <summary>
        /// Registers the month-name structure and both index fields under their external names; it
        /// runs in both constructors, before anything reads reflect.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            // The second accessor goes through the property, so a set through reflect marks the
            // field dirty and fires its event; the third writes the backing field directly and
            // does neither.
            reflect.Register("v-index pic 1", null, typeof(string), () => v_index_pic_1, (val) => v_index_pic_1 = (string)val, (val) => field_v_index_pic_1 = (string)val, () => isDirty_v_index_pic_1);
            reflect.Register("v-index pic 2", null, typeof(string), () => v_index_pic_2, (val) => v_index_pic_2 = (string)val, (val) => field_v_index_pic_2 = (string)val, () => isDirty_v_index_pic_2);
        }

        /// <summary>
        /// Clears the nested month-name flag as well as both index flags, so a freshly loaded row
        /// reports no changes.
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
        /// Prints the whole heading in order; the filter blocks reuse v_linia, so each one clears
        /// it first and earlier text cannot leak into a later line.
        /// </summary>
        private void RowInitialize()
        {
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The current month name is passed in, and the result is read back from RET_nazwa on
            // the next line rather than taken from the argument.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // The line is built from the old title before it is overwritten, so the title text
            // appears once, followed by month number, month name in parentheses, year and the
            // table's Nazwa.
            parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " za miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink82.Nazwa);
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run(true);
            // Copying after the print makes the extended line the title from here on, for anything
            // that reads v_TYTUL_WYDRUKU later.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
            // A line is printed only when at least one of the plant range (default 0 to 999) or
            // the two account ranges (default 0 to 9999999) differs from its default.
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999 || parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0 || parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
                {
                    // Equal bounds give the single form: with both bounds 5 the text is "Zakład "
                    // plus 5 formatted; with 5 and 8 it becomes "Zakłady od" 5 "do" 8.
                    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                }
                // v_linia is cleared at the start of the block, so when the plant range is the
                // default this part starts the line.
                if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
                {
                    // Appends to the trimmed current text with a separating space, and uses the
                    // single label when both bounds are equal.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                }
                if (parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0 || parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)
                {
                    // Same append pattern for the P_MatOdp account range.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_MatOdp_od.Konto_anal_ == parent.parent.parent.P_MatOdp_do.Konto_anal_ ? "Mater.odp. " + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") : "Mater.odp." + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_MatOdp_do.Konto_anal_, "#7P0Z0"));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // The inventory range counts as default when the lower bound trims to empty and the
            // upper bound equals the trimmed MaxNrInw; the KRST range defaults to 0 to 999.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink82.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                {
                    // This assigns rather than appends, so an asset-class filter starts a fresh
                    // line. Without it, the inventory text starts the line cleared above.
                    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
                }
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                // The lower index, the table's number pattern and the current picture text go in;
                // the next three lines copy every output back, so all three can change.
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink82.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink82.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                // Assigning through the property marks v_index_pic_1 dirty and fires its event
                // whenever the formatted text differs.
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                // A second instance is provided for the upper bound, and this field keeps only
                // that one afterward.
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink82.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink82.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // The outer block may be entered for a KRST range alone, so the inventory
                // condition is tested again, now on the indices as written back by
                // IPlusiPicture_PROC.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink82.MaxNrInw)))
                {
                    // Whether the single form applies is decided by comparing the raw indices
                    // without trimming, but the text shown is the formatted picture strings.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Dictionary ranges are default when the lower code trims to empty and the upper trims
            // to "ZZZZZZ"; the line appears if either of these two ranges differs.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // Starts the line and compares the untrimmed codes, so bounds that differ only
                    // in padding produce the range form.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Three more dictionary ranges share one line, each with the same empty to "ZZZZZZ"
            // default test.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
                {
                    // The first of the three assigns, and the following two append with a
                    // separating space.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // The note is printed only when Tak_Nie_P is false; when it is true no line is
            // produced.
            if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Unlike the filter lines this one has no default check, so the date range is printed
            // on every run.
            parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
            if (parent.parent.parent.v_Czy_Opcja)
            {
                // The chosen option text is upper-cased and trimmed before it is appended.
                parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
        }

        /// <summary>
        /// Registers the control on FormStack for the duration of the run and removes it only after
        /// the child tasks have been terminated.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            int RowNumber = 0;
            // RowLoadData returns false once CurrentDataRow is no longer -1, and it sets that
            // field to 0 on the first load, so the body runs at most once.
            while (RowLoadData(RowNumber))
            {
                RowInitialize();
                executionControl.ApplicationEvents();
                RowNumber++;
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Only children that were actually created are terminated, since the print task or either
        /// program may never have been provided.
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

        /// <summary>
        /// Forwards the close to whichever child instances currently exist, skipping those never
        /// provided.
        /// </summary>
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
        /// Disables keys while loading and re-enables them on every exit path, including the early
        /// return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool success;
            bool Start = true;
            // Start is always true, so any current row other than -1 ends loading immediately with
            // false.
            if (executionControl.CurrentDataRow != -1)
            {
                if (Start)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            success = DataInitialize(RowNumber);
            // The row number is recorded before the result is checked, so even a failed load stops
            // the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (success)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // Dirty flags are cleared whether or not the load succeeded.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Always reports success, so the only thing that can stop the first row is CurrentDataRow
        /// already being other than -1.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes the flag to each existing child and ignores their results; the return value is
        /// always false.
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
