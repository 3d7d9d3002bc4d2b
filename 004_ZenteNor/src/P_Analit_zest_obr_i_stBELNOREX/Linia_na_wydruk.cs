/*
 * Centres one report line and appends it to the printout, then advances the line counter held by
 * an ancestor program four parent levels up. Run pushes an execution control onto the form stack
 * and loops on RowLoadData, which admits a single row. RowInitialize then obtains the centring
 * procedure and sends it the shared line text, the print width and the P_SZEROKI flag. It writes
 * the centred text back into the shared line, sends it to the parent's text output engine and
 * increments the shared line number.
 */
namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    public class Linia_na_wydruk
    {
        private const string format_P_SZEROKI = "X";

        public ExecutionControl executionControl;

        public FieldStack reflect;

        public bool field_P_SZEROKI;

        public bool isDirty_P_SZEROKI;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Opcje_wydruku parent;

        public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

        private EventHandler handlerUpdate_P_SZEROKI;

        public Linia_na_wydruk()
        {
            RegisterFields();
        }

        public Linia_na_wydruk(Opcje_wydruku parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        public virtual string FormatP_SZEROKI
        {
            get
            {
                return format_P_SZEROKI;
            }
        }

        /// <summary>
        /// Assigning the current value does nothing: no dirty mark and no update event. A change
        /// sets the dirty flag and raises the update event with null event arguments.
        /// </summary>
        public virtual bool P_SZEROKI
        {
            get
            {
                return field_P_SZEROKI;
            }
            set
            {
                if (field_P_SZEROKI != value)
                {
                    field_P_SZEROKI = value;
                    isDirty_P_SZEROKI = true;
                    if (handlerUpdate_P_SZEROKI != null)
                        handlerUpdate_P_SZEROKI(this, null);
                }
            }
        }

        public virtual string P_SZEROKI_String
        {
            get
            {
                return Language.Str(P_SZEROKI, format_P_SZEROKI);
            }
            set
            {
                // The text is parsed with the same format the getter uses, so a string read from
                // P_SZEROKI_String can be assigned back. The change then goes through the
                // P_SZEROKI setter and its event.
                P_SZEROKI = Language.ValBool(value, format_P_SZEROKI, null, false);
            }
        }

        public event EventHandler eventUpdate_P_SZEROKI
        {
            add
            {
                handlerUpdate_P_SZEROKI += value;
            }
            remove
            {
                handlerUpdate_P_SZEROKI -= value;
            }
        }

        void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // The field is registered with four delegates: a getter, a setter through the property
            // that raises the update event, a raw setter that writes the backing field without
            // marking it dirty, and a dirty-flag query.
            this.reflect.Register(
                "P SZEROKI", null, typeof(bool), () => { return P_SZEROKI; }
                , (val) => { P_SZEROKI = (bool)val; }, (val) => { field_P_SZEROKI = (bool)val; }, () => { return this.isDirty_P_SZEROKI; }
            );
        }

        void ResetDirty()
        {
            this.isDirty_P_SZEROKI = false;
        }

        public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
        {
            return new Linia_na_wydruk(parentControl);
        }

        void RowInitialize()
        {
            this.ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
            // The line text, print width and wide flag all come from the ancestor four levels up,
            // and the result replaces that ancestor's line text.
            this.ProgPlusCentruj_tekst_PROC.Run((this.parent.parent.parent.parent.v_linia).Linia_wydruku, new Nullable<int>(this.parent.parent.parent.parent.P_szerokosc_wydruku), new Nullable<bool>(P_SZEROKI));
            (this.parent.parent.parent.parent.v_linia).Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            TextOutputEngine IOF = this.parent.parent.parent.IODrukarkaEkranPlik;
            // The text is formatted with a fixed-width mask before it is appended.
            IOF.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Wydruk_Linia), new object[] { Language.Str((this.parent.parent.parent.parent.v_linia).Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
            (this.parent.parent.parent.parent.v_NR_Lini) = (this.parent.parent.parent.parent.v_NR_Lini + 1);
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl( 'M', true, true, true, true );
            FormStack.Stack.Add(executionControl);
            // RowLoadData is both the loop test and the data loader; the loop ends on its first
            // false result.
            for(int RowNumber=0;RowLoadData(RowNumber);++RowNumber)
            {
                RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            // Terminate must run before the control is removed, because it releases the centring
            // procedure created in RowInitialize.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(Nullable<bool> ParamP_SZEROKI)
        {
            if(ParamP_SZEROKI != null)
                 this.field_P_SZEROKI = ParamP_SZEROKI.Value;
            Run();
        }

        public virtual void Terminate()
        {
            // The procedure exists only if RowInitialize has run, so this null check covers a Run
            // that loaded no row.
            if(this.ProgPlusCentruj_tekst_PROC != null)
                this.ProgPlusCentruj_tekst_PROC.Terminate();
        }

        public virtual void CloseForm()
        {
            if(this.ProgPlusCentruj_tekst_PROC != null)
                this.ProgPlusCentruj_tekst_PROC.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            // Once a row has been loaded, CurrentDataRow holds that row's number rather than -1.
            // For example, after row 0 it is 0, so the call for row 1 returns false here and the
            // loop in Run stops after one row.
            if(this.executionControl.CurrentDataRow != -1)
            {
                bool L0_1 = true;
                if(L0_1)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool DataReady = DataInitialize(RowNumber);
            // CurrentDataRow is set even when no data is ready, so the next call still stops at
            // the check above.
            this.executionControl.CurrentDataRow = RowNumber;
            if (DataReady)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(this.ProgPlusCentruj_tekst_PROC != null)
                this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            // Keys go to the centring procedure if it exists, and the method returns false in
            // every case.
            return false;
        }
    }
}
