/*
 * Prints the heading block of the report. It starts with the title line, centred with the wide
 * flag set. Then comes one line for each group of filters whose range differs from its full
 * default, and last a line with the `P_DzEkspl` date range. Each line is built in the shared
 * `v_linia` buffer of the program three parent levels up and handed to a fresh `Linia_na_wydruk`,
 * which centres it, writes the centred text back and appends it to the output. Inventory-number
 * bounds pass through a picture procedure that returns their display text in `v_index_pic_1` and
 * `v_index_pic_2` and may rewrite the bounds and the pattern. `Run` admits a single row, as
 * `Linia_na_wydruk` does, and then calls `Terminate`.
 */
#pragma warning disable CA1062, CA1812

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    using ZenteNor.AllPrograms;
    using System;
    using System.Collections.Generic;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Opcje_wydruku
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Set by the `v_index_pic_1` setter on a real change; cleared by `ResetDirty`.
        /// </summary>
        public Boolean isDirty_v_index_pic_1;
        public Boolean isDirty_v_index_pic_2;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Replaced by each printed line, so `Terminate`, `CloseForm` and `ProcessKeys` reach only
        /// the line printer created last.
        /// </summary>
        public Linia_na_wydruk TaskLinia_na_wydruk;
        /// <summary>
        /// Likewise, this holds only the picture procedure from the second inventory-number call.
        /// </summary>
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        private const String format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Month-name records registered with `reflect` under their own names; their dirty flags
        /// are cleared in `ResetDirty`.
        /// </summary>
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca_od = new RalsaDex.DataNazwa_miesiaca();
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca_do = new RalsaDex.DataNazwa_miesiaca();
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca_od
        {
            get
            {
                return data_v_nazwa_miesiaca_od;
            }
        }
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca_do
        {
            get
            {
                return data_v_nazwa_miesiaca_do;
            }
        }
        /// <summary>
        /// Starts as the empty string normalised by `ZeroStr` with the 20-character format, the
        /// same form the setter stores.
        /// </summary>
        public String field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public virtual String Formatv_index_pic_1
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        public virtual String v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            set
            {
                // The incoming value is normalised before the comparison, so a value differing
                // only in what `ZeroStr` normalises is not a change: no dirty flag and no event.
                if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_1 = true;
                    if (eventUpdate_v_index_pic_1 != null)
                        eventUpdate_v_index_pic_1(this, null);
                }
            }
        }
        private const String format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        public String field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public virtual String Formatv_index_pic_2
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        public virtual String v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            set
            {
                // Same normalise, compare and store rule as `v_index_pic_1`, with its own flag and
                // event.
                if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    if (eventUpdate_v_index_pic_2 != null)
                        eventUpdate_v_index_pic_2(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_index_pic_1;
        public event EventHandler eventUpdate_v_index_pic_2;
        public Opcje_wydruku()
        {
            RegisterFields();
        }
        public Opcje_wydruku(Wydruk parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            data_v_nazwa_miesiaca_od.Register(reflect, "v-nazwa miesiaca od");
            data_v_nazwa_miesiaca_do.Register(reflect, "v-nazwa miesiaca do");
            // For each picture field this registers a getter, a setter through the property, a raw
            // field setter that skips tracking, and a dirty-flag reader.
            reflect.Register("v-index pic 1", null, typeof(String), () => v_index_pic_1, val => v_index_pic_1 = (String)val, val => field_v_index_pic_1 = (String)val, () => isDirty_v_index_pic_1);
            reflect.Register("v-index pic 2", null, typeof(String), () => v_index_pic_2, val => v_index_pic_2 = (String)val, val => field_v_index_pic_2 = (String)val, () => isDirty_v_index_pic_2);
        }
        private void ResetDirty()
        {
            v_nazwa_miesiaca_od.isDirty_Nazwa_miesiaca = false;
            v_nazwa_miesiaca_do.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }
        #region " Generacja programu "
        private void RowInitialize()
        {
            // The title is copied into the working buffer because `Linia_na_wydruk` centres and
            // prints whatever the buffer holds, and it overwrites the buffer with the centred
            // text.
            parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku;
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            // Only the title is printed with `P_SZEROKI` true; later lines use `Run()` on new
            // instances, so their flag stays false.
            TaskLinia_na_wydruk.Run(true);
            // Plants 0 to 999 means no filter and no line. With 3 to 3 the line is "Zakład" and
            // the formatted 3; with 1 to 20 it is "Zakłady od", 1, " do ", 20.
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
            {
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                }

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }

            // One line combines the classification range (0 to 999 means unfiltered) and the
            // inventory number range (empty up to MaxNrInw means unfiltered). The buffer is
            // cleared first, so the inventory text never follows the previous line's text.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink70.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
                }

                // A new procedure instance is obtained for each bound.
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                // Arguments are the lower bound, the inventory-number pattern and the current
                // picture text; all three come back as results.
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink70.WzorNrInw, v_index_pic_1);
                // Every output is copied back: the bound from `PAR_VAR`, the pattern from
                // `PAR_PIC` and the display text from `RET_STRING` into `v_index_pic_1`.
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink70.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                // This call sees the pattern as returned by the first call, and its results go to
                // the upper bound and `v_index_pic_2`.
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink70.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink70.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // Tested again on the values the procedure returned. If only KRST is filtered, the
                // line holds just the KRST text or stays empty.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink70.MaxNrInw)))
                {
                    // Text is appended to whatever the buffer holds, the KRST text or an empty
                    // buffer, separated by one space.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
                }

                // Printed once for the combined KRST and inventory-number line.
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }

            // Asset group and kind share one line; each is unfiltered when its trimmed bounds are
            // empty and "ZZZZZZ".
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // Equal raw bounds give the single form; for example, A to C gives "Grupy
                    // majątku od A do C".
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
                }

                // The kind is appended after the group text. If the group is unfiltered, it
                // follows the cleared buffer.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // With groups A to C and kind B, the buffer becomes "Grupy majątku od A do C
                    // Rodzaj majątku B".
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }

            // Three filters share this line, each unfiltered when its trimmed bounds are empty and
            // "ZZZZZZ"; the line is printed if any one is set.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
            {
                // Cleared so that text from the previous line does not lead this one when `SSGW`
                // is unfiltered.
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
                }

                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
                {
                    // Activity-kind text is appended after whatever the buffer holds, the `SSGW`
                    // text or the cleared buffer, separated by one space.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
                }

                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
                {
                    // Type text is appended last in the same way, so a present `SSGW`, activity
                    // kind and type appear in that order.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
                }

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }

            // The date line has no filter test; it is always the last heading line, with both
            // dates formatted as DD.MM.YYYY.
            parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // `RowLoadData(0)` sets `CurrentDataRow` to 0 and the next call then returns false, so
            // the heading block is printed at most once per `Run`.
            for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            // Closes the last line printer and the last picture procedure while this control is
            // still on `FormStack`.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        #endregion
        #region " Zakończenie programu "
        public virtual void Terminate()
        {
            // Both children are null until `RowInitialize` has created them, so the null checks
            // cover a `Run` that printed nothing.
            if (TaskLinia_na_wydruk != null)
                TaskLinia_na_wydruk.Terminate();
            if (ProgPlusiPicture_PROC != null)
                ProgPlusiPicture_PROC.Terminate();
        }
        public virtual void CloseForm()
        {
            if (TaskLinia_na_wydruk != null)
                TaskLinia_na_wydruk.CloseForm();
            if (ProgPlusiPicture_PROC != null)
                ProgPlusiPicture_PROC.CloseForm();
        }
        #endregion
        #region " Pojedyncze przetwarzanie "
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ProcessResult;
            bool transferNextRow = true;
            if (executionControl.CurrentDataRow != -1)
            {
                // After one loaded row this branch always returns false, because `transferNextRow`
                // is never set to false.
                if (transferNextRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // `DataInitialize` always returns true, so the first call admits row 0 and resets all
            // dirty flags, including those of the month-name records.
            ProcessResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ProcessResult)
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

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        #endregion
        #region " Sterowanie klawiszami "
        /// <summary>
        /// Forwards the key to both children if present and returns false whatever they do.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLinia_na_wydruk != null)
                TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
            if (ProgPlusiPicture_PROC != null)
                ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion

        #region " Metody usługowe "
        public static Opcje_wydruku Provide(Wydruk parentControl)
        {
            return new Opcje_wydruku(parentControl);
        }
        #endregion
    #pragma warning restore CA1062, CA1812
    }
}
