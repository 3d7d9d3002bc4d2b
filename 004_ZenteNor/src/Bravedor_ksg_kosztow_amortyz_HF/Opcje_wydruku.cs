/*
 * Builds the header text lines vLinia1, vLinia2 and vLinia3 on the parent Wydruk from the
 * selection ranges and options held on the grand-grandparent. Run pushes an ExecutionControl onto
 * FormStack and loops through RowLoadData and RowInitialize. There is no database query here:
 * DataInitialize always succeeds, and RowLoadData ends the loop after the first load, so the lines
 * are built at most once per Run. The two month-name fields are registered in the FieldStack and
 * have their dirty flags cleared.
 */
using System;
using System.Collections.Generic;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF {
    public class Opcje_wydruku {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;

        /// <summary>
        /// Registered in reflect under their display names and exposed through the read-only
        /// v_nazwa_mies_od and v_nazwa_mies_do properties.
        /// </summary>
        RalsaDex.DataNazwa_miesiaca data_v_nazwa_mies_od = new RalsaDex.DataNazwa_miesiaca();
        RalsaDex.DataNazwa_miesiaca data_v_nazwa_mies_do = new RalsaDex.DataNazwa_miesiaca();


        public Opcje_wydruku() {
            RegisterFields();
        }


        public Opcje_wydruku(Wydruk parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies_od {
            get {
                return data_v_nazwa_mies_od;
            }
        }

        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies_do {
            get {
                return data_v_nazwa_mies_do;
            }
        }

        void RegisterFields() {
            reflect = new FieldStack(this, false);
            data_v_nazwa_mies_od.Register(reflect, "v-nazwa mies od");
            data_v_nazwa_mies_do.Register(reflect, "v-nazwa mies do");
        }

        /// <summary>
        /// Called by RowLoadData after each load so the month-name fields do not report changes.
        /// </summary>
        void ResetDirty() {
            v_nazwa_mies_od.isDirty_Nazwa_miesiaca = false;
            v_nazwa_mies_do.isDirty_Nazwa_miesiaca = false;
        }


        public static Opcje_wydruku Provide(Wydruk parentControl) {
            return new Opcje_wydruku(parentControl);
        }






        /// <summary>
        /// A range is described only when it differs from its full span: 0 to 999 for the plant and
        /// 0 to 9999999 for the cost position. With both ranges at their defaults, vLinia1 keeps
        /// its previous value.
        /// </summary>
        void RowInitialize() {
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) {
                parent.vLinia1 = "";
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999) {
                    // Equal bounds give the single-number wording, otherwise the from-to wording.
                    // Example: 5 and 5 give the single form, and 1 and 20 give the range form.
                    parent.vLinia1 = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                }

                if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) {
                    // Appended after trimming vLinia1, so when only the cost-position range is set
                    // the line begins with one space.
                    parent.vLinia1 = Strings.STrim(parent.vLinia1) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                }
            }

            // Set only when the range differs from 0 to 999; otherwise vLinia2 keeps its previous
            // value.
            if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) {
                parent.vLinia2 = "";
                parent.vLinia2 = "KRŚT od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
            }

            // A trimmed empty lower bound with ZZZZZZ as the upper bound counts as the full range;
            // the upper bound is compared untrimmed.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_Od.SySlownik), "") || !Strings.StrEquals(parent.parent.parent.P_RoMaj_Do.SySlownik, "ZZZZZZ")) {
                parent.vLinia3 = "Rodzaj majątku od " + parent.parent.parent.P_RoMaj_Od.SySlownik + " do " + parent.parent.parent.P_RoMaj_Do.SySlownik;
            }

            // Runs on every pass and appends to vLinia3 after trimming it, with two spaces
            // between. vLinia3 is not cleared here, so with the default range the text follows
            // whatever the line already held. W selects the first wording, P the second, and any
            // other value the third.
            parent.vLinia3 = Strings.STrim(parent.vLinia3) + "  " + (Strings.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro, "W") ? "Wszystkie wartości" : Strings.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro, "P") ? "Wartości przekazane do FK" : "Wartości nie przekazane do FK");
            // When v_Czy_Opcja is set, the chosen option is appended upper-cased and trimmed.
            if (parent.parent.parent.v_Czy_Opcja) {
                parent.vLinia3 = Strings.STrim(parent.vLinia3) + " z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
            }
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // RowLoadData returns true only for the first load, so RowInitialize runs at most
            // once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
        }

        public virtual void CloseForm() {
        }

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;

            // Once a row is loaded, CurrentDataRow is no longer -1 and the always-true delegate
            // ends the loop.
            if (executionControl.CurrentDataRow == -1) {
            } else {
                if (new Func<bool>(delegate() {
                    return true;
                })()) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            if (DataInitialize(RowNumber)) {
                executionControl.CurrentDataRow = RowNumber;
            } else {
                executionControl.CurrentDataRow = RowNumber;

                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }

        /// <summary>
        /// There is nothing to read, so this always reports success.
        /// </summary>
        bool DataInitialize(int RowNumber) {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
