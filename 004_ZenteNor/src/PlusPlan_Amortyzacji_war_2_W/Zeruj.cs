/*
 * Sets to 0 one field in each of forty groups of field numbers spaced seven apart from 119,
 * picking the position inside each group by the offset PAR_Przesuniecie. TaskInitialize starts the
 * counter v_i at 1, or at 2 when the offset is 0. RowInitialize clears one group and increments
 * v_i, and RowLoadData ends the loop once v_i reaches 41. Run(int?) can set the offset before
 * running the same loop.
 */
#pragma warning disable 0162,0219,0168,0649

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
    using System;
    
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Report;
    
    #region Process data
    public class Zeruj {
        
        private const string format_PAR_Przesuniecie = "##";
        private const string format_v_i = "##";
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Offset added inside each group of seven. Run(int?) writes this field directly, bypassing
        /// both the dirty flag and eventUpdate_PAR_Przesuniecie.
        /// </summary>
        public int field_PAR_Przesuniecie;
        public bool isDirty_PAR_Przesuniecie;
        
        public int field_v_i;
        public bool isDirty_v_i;
        
        [ParentProgram(false, true)]
        public Wydruk parent;
        
        public Zeruj() {
            RegisterFields();
        }
        
        public Zeruj(Wydruk parentControl) {
            this.parent=parentControl;
            RegisterFields();
        }
        
        public virtual string FormatPAR_Przesuniecie {
            get {
                return format_PAR_Przesuniecie;
            }
        }
        public virtual int PAR_Przesuniecie {
            get {
                return field_PAR_Przesuniecie;
            }
            set {
                if (this.field_PAR_Przesuniecie!=value) {
                    this.field_PAR_Przesuniecie=value;
                    this.isDirty_PAR_Przesuniecie=true;
                    if (eventUpdate_PAR_Przesuniecie!=null) {
                        eventUpdate_PAR_Przesuniecie(this, null);
                    }

                }
            }
        }
        public virtual string PAR_Przesuniecie_String {
            get {
                return KMPRuntime.Lang.Language.Str(PAR_Przesuniecie, format_PAR_Przesuniecie);
            }
            set {
                PAR_Przesuniecie=KMPRuntime.Lang.Language.ValInt(value, format_PAR_Przesuniecie, null);
            }
        }
        
        public virtual string Formatv_i {
            get {
                return format_v_i;
            }
        }
        public virtual int v_i {
            get {
                return field_v_i;
            }
            set {
                if (this.field_v_i!=value) {
                    this.field_v_i=value;
                    this.isDirty_v_i=true;
                    if (eventUpdate_v_i!=null) {
                        eventUpdate_v_i(this, null);
                    }

                }
            }
        }
        public virtual string v_i_String {
            get {
                return KMPRuntime.Lang.Language.Str(v_i, format_v_i);
            }
            set {
                v_i=KMPRuntime.Lang.Language.ValInt(value, format_v_i, null);
            }
        }
        
        public event EventHandler eventUpdate_PAR_Przesuniecie;
        public event EventHandler eventUpdate_v_i;
        
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Both fields are registered the same way: a getter, a property setter that sets the
            // dirty flag and raises the event, a raw field setter that does neither, and a
            // dirty-flag reader.
            this.reflect.Register("PAR Przesuniecie", null, typeof(int), () => this.PAR_Przesuniecie, val => this.PAR_Przesuniecie = (int)val, val => this.field_PAR_Przesuniecie = (int)val, () => this.isDirty_PAR_Przesuniecie);
            this.reflect.Register("v-i", null, typeof(int), () => this.v_i, val => this.v_i = (int)val, val => this.field_v_i = (int)val, () => this.isDirty_v_i);
        }
        
        private void ResetDirty() {
            isDirty_PAR_Przesuniecie = false;
            isDirty_v_i = false;
        }
        
        public static Zeruj Provide(Wydruk parentControl) {
            return new Zeruj(parentControl);
        }
        
        /// <summary>
        /// With offset 0 the first group is skipped: v_i starts at 2, so 39 fields are cleared,
        /// from FieldNum(119)+7 to FieldNum(119)+273. Any other offset clears all 40.
        /// </summary>
        private void TaskInitialize() {
            v_i = 1;
            if (PAR_Przesuniecie==0) {
                v_i=v_i+1;
            }
        }
        
        private void RowInitialize() {
            // The target is FieldNum(119) + offset + (v_i-1)*7. For example, with offset 2, v_i =
            // 1 writes FieldNum(119)+2 and v_i = 40 writes FieldNum(119)+275.
            reflect.FieldSetCurr(reflect.FieldNum(119)+PAR_Przesuniecie+(v_i-1)*7, 0);
            v_i=v_i+1;
        }
        
        public virtual void Run() {
            executionControl  = new KMPRuntime.Flow.ExecutionControl('M', false, false, true, false);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            
            TaskInitialize();
            for (int row = 0; RowLoadData(row); ++row, executionControl.ApplicationEvents()) {
                RowInitialize();
            }
            Terminate();
            
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// A null argument leaves the offset as it was, which is 0 on a new instance.
        /// </summary>
        public virtual void Run(int? ParamPAR_Przesuniecie) {
            if (ParamPAR_Przesuniecie!=null) {
                field_PAR_Przesuniecie = (int)ParamPAR_Przesuniecie;
            }
            Run();
        }
        
        public virtual void Terminate() {
        }
        
        public virtual void CloseForm(){
        }
        
        public virtual bool RowLoadData(int RowNumber){
            executionControl.DisableKeys = true;
            // Stops once v_i reaches 41, so the last group cleared is the one for v_i = 40. Keys
            // stay disabled only for the duration of this call.
            if ((v_i>=41) && (executionControl.CurrentDataRow!=-1)) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool dataState;
            dataState = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (dataState) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Always succeeds, leaving the v_i bound as the only thing that ends the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
    #endregion
    
}
