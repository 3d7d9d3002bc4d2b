/*
 * Prints one report line. It centres the shared text line to the current print width, appends it
 * to the output engine through a report template, counts the line, and then, if Escape was the
 * last key, asks whether to stop printing. No print state lives here: the text line, print width,
 * line counter and Escape flag sit on parent.parent.parent.parent, and the output engine sits on
 * parent.parent.parent. Run pushes an ExecutionControl onto the form stack and runs a single-row
 * loop of RowInitialize then RowFinalize. It then terminates the child programs and pops the
 * control. The P_SZEROKI flag only matters as the third input of the centring program.
 */
namespace ZenteNor.PlusHistoria_przesuniec_W
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using System.Timers;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using ZenteNor.AllPrograms;
    using Attribute = KMPRuntime.Attribute;
    
    public class Linia_na_wydruk
    {
        private const string format_P_SZEROKI = "X";
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Backing value of P_SZEROKI; writing it directly, as Run(bool?) and the raw reflect
        /// setter do, skips both the dirty mark and the update event.
        /// </summary>
        public bool field_P_SZEROKI;
        
        /// <summary>
        /// Set by the P_SZEROKI setter only when the value really changes, and cleared by
        /// ResetDirty at the end of every RowLoadData call.
        /// </summary>
        public bool isDirty_P_SZEROKI;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusHistoria_przesuniec_W.Opcje_wydruku parent;
        
        /// <summary>
        /// Child programs are fetched from the class repository when first needed and stay null
        /// until then, which is why Terminate, CloseForm and ProcessKeys test them before
        /// forwarding.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        
        private System.EventHandler handlerUpdate_P_SZEROKI;
        
        public Linia_na_wydruk()
        {
            RegisterFields();
        }
        
        public Linia_na_wydruk(ZenteNor.PlusHistoria_przesuniec_W.Opcje_wydruku parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        
        public virtual string FormatP_SZEROKI
        {
            get
            {
                return format_P_SZEROKI;
            }
        }
        
        public virtual bool P_SZEROKI
        {
            get
            {
                return this.field_P_SZEROKI;
            }
            set
            {
                // Assigning the value already held is a no-op: no dirty mark and no event.
                if ((this.field_P_SZEROKI != value))
                {
                    this.field_P_SZEROKI = value;
                    this.isDirty_P_SZEROKI = true;
                    if ((this.handlerUpdate_P_SZEROKI != null))
                    {
                        // Subscribers get this instance as sender and null event arguments.
                        this.handlerUpdate_P_SZEROKI(this, null);
                    }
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
                // Goes through the property rather than the field, so a parsed value that differs
                // from the current one marks the field dirty and raises the update event.
                P_SZEROKI = Language.ValBool(value, format_P_SZEROKI, null, false);
            }
        }
        
        public event System.EventHandler eventUpdate_P_SZEROKI
        {
            // Synchronized accessors lock the instance, so concurrent subscribe and unsubscribe
            // calls cannot overwrite each other's Delegate.Combine or Remove result.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_P_SZEROKI = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_P_SZEROKI, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_P_SZEROKI = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_P_SZEROKI, value)));
            }
        }
        
        private void RegisterFields()
        {
            // Registers the flag under the name "P SZEROKI" with four accessors: a read, a write
            // through the property (dirty mark and event), a raw write to the backing field
            // (neither), and the dirty query.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.reflect.Register("P SZEROKI", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {
                        return ((object)(this.P_SZEROKI));
                    })
                    , new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.P_SZEROKI = ((bool)(val));
                    })
                    , new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.field_P_SZEROKI = ((bool)(val));
                    })
                    , new KMPRuntime.Lang.FieldStack.IsDirty(() => {
                        return this.isDirty_P_SZEROKI;
                    }));
        }
        
        private void ResetDirty()
        {
            this.isDirty_P_SZEROKI = false;
        }
        
        public static ZenteNor.PlusHistoria_przesuniec_W.Linia_na_wydruk Provide(ZenteNor.PlusHistoria_przesuniec_W.Opcje_wydruku parentControl)
        {
            return new ZenteNor.PlusHistoria_przesuniec_W.Linia_na_wydruk(parentControl);
        }
        
        private void RowInitialize()
        {
            this.ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
            // Inputs are the shared text line, the shared print width and this program's wide
            // flag; the result is read from RET_Tekst.
            this.ProgPlusCentruj_tekst_PROC.Run(this.parent.parent.parent.parent.v_linia.Linia_wydruku, this.parent.parent.parent.parent.P_szerokosc_wydruku, this.P_SZEROKI);
            // The centred text replaces the shared line before formatting, so the appended row and
            // any later reader see the centred version.
            this.parent.parent.parent.parent.v_linia.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
            KMPRuntime.Report.TextOutputEngine e = this.parent.parent.parent.IODrukarkaEkranPlik;
            System.Type @as = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_PlusHistoria_przesuniec_W_Linia);
            object[] a = new object[1];
            a[0] = Language.Str(this.parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
            e.Append(@as, a, new object[0], new object[0]);
            // Counts the printed line on the shared counter, for example 10 becomes 11.
            this.parent.parent.parent.parent.v_NR_Lini = (this.parent.parent.parent.parent.v_NR_Lini + 1);
        }
        
        private void RowFinalize()
        {
            // Only an Escape as the last key opens the yes/no question; otherwise the shared
            // Escape flag keeps its value.
            if (Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Naciśnięto ESC.&Czy przerwać wydruk?", this.parent.parent.parent.parent.v_Czy_nacis_ESC);
                // The answer overwrites the shared flag that the ancestor programs hold.
                this.parent.parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        public virtual void Run()
        {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // The control stays on the form stack for the whole run and is removed only after
            // Terminate.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // On the first call, RowLoadData loads row 0 and stores 0 as CurrentDataRow if
            // CurrentDataRow was -1. Every later call then returns false, because e is true, so
            // the body runs at most once per Run.
            for (int a = 0; RowLoadData(a); a = (a + 1))
            {
                RowInitialize();
                RowFinalize();
                this.executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Run(bool? ParamP_SZEROKI)
        {
            if (ParamP_SZEROKI.HasValue)
            {
                // Writes the backing field directly, so a passed value neither marks the field
                // dirty nor raises the update event; null keeps the current value.
                this.field_P_SZEROKI = ParamP_SZEROKI.Value;
            }
            Run();
        }
        
        public virtual void Terminate()
        {
            // Only terminates the child programs; their forms are closed by the separate CloseForm
            // call.
            if ((this.ProgPlusCentruj_tekst_PROC != null))
            {
                this.ProgPlusCentruj_tekst_PROC.Terminate();
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((this.ProgPlusCentruj_tekst_PROC != null))
            {
                this.ProgPlusCentruj_tekst_PROC.CloseForm();
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on every return path.
            this.executionControl.DisableKeys = true;
            bool a = false;
            bool e = true;
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (e)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            a = DataInitialize(RowNumber);
            // CurrentDataRow is set even when loading fails, so the next call takes the early
            // false return.
            this.executionControl.CurrentDataRow = RowNumber;
            if (a)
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
            if ((this.ProgPlusCentruj_tekst_PROC != null))
            {
                this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            // Keys are forwarded to whichever child programs exist; the result is false whatever
            // they do.
            return false;
        }
    }
}
