/*
 * Adds the current row's amounts into one of several nine-field blocks of running totals. Run
 * pushes an execution control onto FormStack and repeats RowInitialize until RowLoadData reports
 * the end, then pops the control. Terminate does nothing, and nothing is printed here.
 * RowInitialize picks the block from Runtime.IterCount(this, 0) and adds values read from the
 * owning Wydruk and its tableROB_KASTRA into the fields reached through reflect.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Sumuj_Op {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        public Sumuj_Op() {
            RegisterFields();
        }
        public Sumuj_Op(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
        }
        public static Sumuj_Op Provide(Wydruk parentControl) {
            return new Sumuj_Op(parentControl);
        }
        private void RowInitialize() {
            // Each line addresses field FieldNum(n) + (IterCount − 1) × 9, so the nine indices 164
            // to 172 form one block per count: a count of 1 uses offset 0 and a count of 3 uses
            // offset 18. The count must be at least 1 here, since 0 would give an offset of −9.
            reflect.FieldSetCurr(reflect.FieldNum(164) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(164) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_BO_P12.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(165) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(165) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Am_Pod_BO_P13.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(166) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(166) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_Przych_P14.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(167) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(167) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_OG_Rozch_P15.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(168) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(168) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_CZ_Rozch_P16.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(169) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(169) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_AmBiezZaOkres_P17.S_Kwota));
            // This slot uses decimal arithmetic instead of Language.AddObj. It adds WPBrutto less
            // AmPodNarast unless v_Brutto_AK on parent.parent.parent is true. With WPBrutto 1000
            // and AmPodNarast 300 it grows by 700 when the flag is false and by 1000 when it is
            // true.
            reflect.FieldSetCurr(reflect.FieldNum(170) + (Runtime.IterCount(this, 0) - 1) * 9, reflect.FieldGetCurr<decimal>(reflect.FieldNum(170) + (Runtime.IterCount(this, 0) - 1) * 9) + parent.tableROB_KASTRA.WPBrutto.S_Kwota - (parent.parent.parent.v_Brutto_AK ? new decimal(0) : parent.tableROB_KASTRA.AmPodNarast.S_Kwota));
            // The next two slots add AmPodNarast and AmBilNarast in full, whatever v_Brutto_AK is.
            reflect.FieldSetCurr(reflect.FieldNum(171) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(171) + (Runtime.IterCount(this, 0) - 1) * 9), parent.tableROB_KASTRA.AmPodNarast.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(172) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172) + (Runtime.IterCount(this, 0) - 1) * 9), parent.tableROB_KASTRA.AmBilNarast.S_Kwota));
        }
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() {}
        public virtual void CloseForm() {}
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool ret;
            bool eOF = Runtime.IterCount(this, 0) >= 6;
            // The end test is skipped while CurrentDataRow is -1, so a call made before any row
            // was recorded always loads a row. After that, each call stops the loop once IterCount
            // is 6 or more.
            if (executionControl.CurrentDataRow != -1) {
                if (eOF) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret) {
                executionControl.DisableKeys = false;
                return true;
            } else {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
