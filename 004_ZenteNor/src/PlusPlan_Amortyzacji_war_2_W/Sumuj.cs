/*
 * Walks forty groups of seven numbered fields, starting at field number 119 and spaced seven
 * apart. On each of six passes it combines every group's first field into one of that group's six
 * following slots with Language.AddObj. The counter v_i picks the slot: TaskInitialize sets it to
 * 1, RowInitialize uses it and then increments it, and RowLoadData ends the loop once it reaches
 * 7. As a result, slots one to six are each visited once per Run. Run keeps its ExecutionControl
 * on FormStack.Stack for the length of the loop.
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
    public class Sumuj {
        
        /// <summary>
        /// Format string handed to Language.Str and Language.ValInt whenever v_i is shown or parsed
        /// as text.
        /// </summary>
        private const string format_v_i = "##";
        
        /// <summary>
        /// Created anew on every Run and kept on FormStack.Stack only while that Run's loop is
        /// going. RowLoadData reads and writes its DisableKeys and CurrentDataRow.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Field registry built in RegisterFields; RowInitialize addresses fields through it by
        /// number rather than by name.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Backing value of v_i. Writing it directly, as the registry's raw setter does, skips both
        /// the dirty flag and the update event.
        /// </summary>
        public int field_v_i;
        /// <summary>
        /// Set by the v_i setter only on a real change, and cleared by ResetDirty after each row
        /// load.
        /// </summary>
        public bool isDirty_v_i;
        
        [ParentProgram(false, true)]
        public Wydruk parent;
        
        public Sumuj() {
            RegisterFields();
        }
        
        public Sumuj(Wydruk parentControl) {
            this.parent=parentControl;
            RegisterFields();
        }
        
        public virtual string Formatv_i {
            get {
                return format_v_i;
            }
        }
        /// <summary>
        /// Assigning the value the counter already holds does nothing: it sets no dirty flag and
        /// raises no eventUpdate_v_i.
        /// </summary>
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
        /// <summary>
        /// Text form of v_i, formatted and parsed with format_v_i. Setting it goes through the v_i
        /// setter, so a change marks the field dirty and raises the event.
        /// </summary>
        public virtual string v_i_String {
            get {
                return KMPRuntime.Lang.Language.Str(v_i, format_v_i);
            }
            set {
                v_i=KMPRuntime.Lang.Language.ValInt(value, format_v_i, null);
            }
        }
        
        public event EventHandler eventUpdate_v_i;
        
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Registers v-i with four accessors: a getter, a setter through the property (dirty
            // flag and event), a raw setter on the field that bypasses both, and a reader of the
            // dirty flag.
            this.reflect.Register("v-i", null, typeof(int), () => this.v_i, val => this.v_i = (int)val, val => this.field_v_i = (int)val, () => this.isDirty_v_i);
        }
        
        /// <summary>
        /// Called by RowLoadData on both its true and false paths, after DataInitialize has run for
        /// the row.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_i = false;
        }
        
        /// <summary>
        /// Static factory that does the same as the constructor taking the parent.
        /// </summary>
        public static Sumuj Provide(Wydruk parentControl) {
            return new Sumuj(parentControl);
        }
        
        /// <summary>
        /// Starts the slot counter at 1, so the first pass targets the slot right after each
        /// group's first field.
        /// </summary>
        private void TaskInitialize() {
            v_i = 1;
        }
        
        private void RowInitialize() {
            // Each of the forty lines handles one group: the field at FieldNum(base-1) is combined
            // by AddObj into the field at FieldNum(base)+v_i-1. For example, in the first group on
            // pass v_i = 3, FieldNum(120)+2 receives AddObj of its own value and FieldNum(119).
            // The bases run 120, 127, and so on up to 393, each seven past the last. Each group
            // therefore holds its source and six target slots, and no two groups overlap.
            reflect.FieldSetCurr(reflect.FieldNum(120)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(120)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(119))));
            reflect.FieldSetCurr(reflect.FieldNum(127)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(127)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(126))));
            reflect.FieldSetCurr(reflect.FieldNum(134)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(134)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(133))));
            reflect.FieldSetCurr(reflect.FieldNum(141)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(141)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(140))));
            reflect.FieldSetCurr(reflect.FieldNum(148)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(148)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(147))));
            reflect.FieldSetCurr(reflect.FieldNum(155)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(155)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(154))));
            reflect.FieldSetCurr(reflect.FieldNum(162)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(162)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(161))));
            reflect.FieldSetCurr(reflect.FieldNum(169)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(169)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(168))));
            reflect.FieldSetCurr(reflect.FieldNum(176)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(176)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(175))));
            reflect.FieldSetCurr(reflect.FieldNum(183)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(183)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(182))));
            reflect.FieldSetCurr(reflect.FieldNum(190)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(190)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(189))));
            reflect.FieldSetCurr(reflect.FieldNum(197)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(197)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(196))));
            reflect.FieldSetCurr(reflect.FieldNum(204)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(204)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(203))));
            reflect.FieldSetCurr(reflect.FieldNum(211)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(211)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(210))));
            reflect.FieldSetCurr(reflect.FieldNum(218)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(218)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(217))));
            reflect.FieldSetCurr(reflect.FieldNum(225)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(225)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(224))));
            reflect.FieldSetCurr(reflect.FieldNum(232)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(232)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(231))));
            reflect.FieldSetCurr(reflect.FieldNum(239)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(239)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(238))));
            reflect.FieldSetCurr(reflect.FieldNum(246)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(246)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(245))));
            reflect.FieldSetCurr(reflect.FieldNum(253)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(253)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(252))));
            reflect.FieldSetCurr(reflect.FieldNum(260)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(260)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(259))));
            reflect.FieldSetCurr(reflect.FieldNum(267)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(267)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(266))));
            reflect.FieldSetCurr(reflect.FieldNum(274)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(274)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(273))));
            reflect.FieldSetCurr(reflect.FieldNum(281)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(281)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(280))));
            reflect.FieldSetCurr(reflect.FieldNum(288)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(288)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(287))));
            reflect.FieldSetCurr(reflect.FieldNum(295)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(295)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(294))));
            reflect.FieldSetCurr(reflect.FieldNum(302)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(302)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(301))));
            reflect.FieldSetCurr(reflect.FieldNum(309)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(309)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(308))));
            reflect.FieldSetCurr(reflect.FieldNum(316)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(316)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(315))));
            reflect.FieldSetCurr(reflect.FieldNum(323)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(323)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(322))));
            reflect.FieldSetCurr(reflect.FieldNum(330)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(330)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(329))));
            reflect.FieldSetCurr(reflect.FieldNum(337)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(337)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(336))));
            reflect.FieldSetCurr(reflect.FieldNum(344)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(344)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(343))));
            reflect.FieldSetCurr(reflect.FieldNum(351)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(351)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(350))));
            reflect.FieldSetCurr(reflect.FieldNum(358)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(358)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(357))));
            reflect.FieldSetCurr(reflect.FieldNum(365)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(365)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(364))));
            reflect.FieldSetCurr(reflect.FieldNum(372)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(372)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(371))));
            reflect.FieldSetCurr(reflect.FieldNum(379)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(379)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(378))));
            reflect.FieldSetCurr(reflect.FieldNum(386)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(386)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(385))));
            reflect.FieldSetCurr(reflect.FieldNum(393)+v_i-1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(393)+v_i-1), reflect.FieldGetCurr<object>(reflect.FieldNum(392))));
            // Moves on to the next slot; RowLoadData stops the loop when this value reaches 7.
            v_i=v_i+1;
        }
        
        /// <summary>
        /// TaskInitialize runs before the first RowLoadData, so the stop test first sees v_i = 1.
        /// Terminate runs while the control is still on FormStack.Stack, and the control is removed
        /// only afterwards.
        /// </summary>
        public virtual void Run() {
            executionControl  = new KMPRuntime.Flow.ExecutionControl('M', false, false, true, false);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            
            TaskInitialize();
            // The increment part of the loop also calls ApplicationEvents after each pass, before
            // the next RowLoadData check.
            for (int row = 0; RowLoadData(row); ++row, executionControl.ApplicationEvents()) {
                RowInitialize();
            }
            Terminate();
            
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Empty here, but virtual, so a subclass can add work that runs after the last pass while
        /// the control is still on the stack.
        /// </summary>
        public virtual void Terminate() {
        }
        
        public virtual void CloseForm(){
        }
        
        /// <summary>
        /// Keys are disabled for the whole of this call and re-enabled on every return. The stop
        /// test needs both v_i at 7 or more and a row other than -1 already recorded. Because
        /// DataInitialize always returns true, that test alone ends the loop. Trace: rows 0 to 5
        /// load with v_i 1 to 6, and the call for row 6 sees v_i = 7 with CurrentDataRow = 5, so it
        /// returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber){
            executionControl.DisableKeys = true;
            if ((v_i>=7) && (executionControl.CurrentDataRow!=-1)) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool dataState;
            dataState = DataInitialize(RowNumber);
            // Recorded before returning, so the next call's stop test sees this row rather than
            // -1.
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
        /// There is no data to load, so this always reports success and RowLoadData's stop test
        /// alone decides how long the loop runs.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
    #endregion
    
}
