/*
 * Prints one report line. It takes the text in the shared `v_linia` buffer of the program four
 * parent levels up and has a centring procedure centre it, using the print width and the
 * `P_SZEROKI` flag. It writes the centred text back, appends it to the output engine of the
 * program three levels up, and adds one to the line counter. `Run` pushes an `ExecutionControl`
 * onto `FormStack`, admits a single row, runs `RowInitialize`, then calls `Terminate` and pops the
 * control. A caller fills the buffer first; `Opcje_wydruku` makes a fresh instance for each line.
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

    public class Linia_na_wydruk
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing value of `P_SZEROKI`; defaults to false, so a new instance centres with false
        /// unless `Run(true)` or the setter changes it.
        /// </summary>
        public Boolean field_P_SZEROKI;
        public Boolean isDirty_P_SZEROKI;
        [ParentProgram(false, true)]
        public Opcje_wydruku parent;
        /// <summary>
        /// Stays null until `RowInitialize` runs, so `Terminate`, `CloseForm` and `ProcessKeys` do
        /// nothing before then.
        /// </summary>
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        private const String format_P_SZEROKI = "X";
        public virtual String FormatP_SZEROKI
        {
            get
            {
                return "X";
            }
        }
        public virtual Boolean P_SZEROKI
        {
            get
            {
                return field_P_SZEROKI;
            }
            set
            {
                // Only a real change marks the flag dirty and raises the event, with null event
                // args; setting the same value does nothing.
                if (field_P_SZEROKI != value)
                {
                    field_P_SZEROKI = value;
                    isDirty_P_SZEROKI = true;
                    if (eventUpdate_P_SZEROKI != null)
                        eventUpdate_P_SZEROKI(this, null);
                }
            }
        }
        public virtual String P_SZEROKI_String
        {
            get
            {
                // The text form converts both ways through `Language` with format X; the setter
                // goes through `P_SZEROKI`, so change tracking still applies.
                return Language.Str(P_SZEROKI, "X");
            }
            set
            {
                P_SZEROKI = Language.ValBool(value, "X");
            }
        }
        public event EventHandler eventUpdate_P_SZEROKI;
        public Linia_na_wydruk()
        {
            RegisterFields();
        }
        public Linia_na_wydruk(Opcje_wydruku parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            // Registers a getter, a setter through the property (dirty flag and event), a raw
            // setter that writes the field without either, and a dirty-flag reader.
            reflect.Register("P SZEROKI", null, typeof(Boolean), () => P_SZEROKI, val => P_SZEROKI = (Boolean)val, val => field_P_SZEROKI = (Boolean)val, () => isDirty_P_SZEROKI);
        }
        private void ResetDirty()
        {
            isDirty_P_SZEROKI = false;
        }
        #region " Generacja programu "
        private void RowInitialize()
        {
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // The procedure receives the current buffer text, the print width from the top program
            // and the `P_SZEROKI` flag.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku, P_SZEROKI);
            // The centred `RET_Tekst` replaces the buffer, so the appended line and any later
            // reader see the centred text.
            parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            TextOutputEngine engine = parent.parent.parent.IODrukarkaEkranPlik;
            // The single argument is the buffer text formatted by `Language.Str`; the two other
            // arrays are empty.
            engine.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_Linia), new Object[1] {
                      Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new Object[0], new Object[0]);
            // One increment per printed line, so the counter tracks how many lines this class has
            // appended.
            parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // `RowLoadData(0)` sets `CurrentDataRow` to 0, so the next call sees a value other
            // than -1 and returns false; the body runs at most once per `Run`.
            for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(Boolean? ParamP_SZEROKI)
        {
            // Writes the backing field directly, so no dirty flag or event; null keeps the current
            // value.
            if (ParamP_SZEROKI != null)
                this.field_P_SZEROKI = ParamP_SZEROKI.Value;
            Run();
        }
        #endregion
        #region " Zakończenie programu "
        public virtual void Terminate()
        {
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.Terminate();
        }
        public virtual void CloseForm()
        {
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.CloseForm();
        }
        #endregion
        #region " Pojedyncze przetwarzanie "
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ProcessResult;
            bool transferNextRow = true;
            // Once a row has been loaded, `transferNextRow` is always true here, so this branch
            // ends the loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (transferNextRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // `DataInitialize` always returns true, so when `CurrentDataRow` is -1 the first call
            // admits row 0; both branches clear the dirty flags.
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
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            // Returns false whatever the centring procedure does with the key.
            return false;
        }
        #endregion

        #region " Metody usługowe "
        public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
        {
            return new Linia_na_wydruk(parentControl);
        }
        #endregion
    #pragma warning restore CA1062, CA1812
    }
}
