/*
 * Emits the legend block into the report output once, without reading any rows. Run builds an
 * execution control and a Report_Legenda_Legenda, puts the control on the shared FormStack, and
 * runs a row loop that ends on its first test. TaskFinalize then appends the legend form type to
 * the output reached through the grandparent of the owning Wydruk. Terminate runs while the
 * control is still on the stack, and only afterwards is the control removed and the form reference
 * dropped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Legenda {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        private Report_Legenda_Legenda textDataLegenda_Legenda;
        public Legenda() {
            RegisterFields();
        }
        public Legenda(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
        }
        public static Legenda Provide(Wydruk parentControl) {
            return new Legenda(parentControl);
        }
        private void TaskFinalize() {
            // The three empty arrays mean the appended legend carries no data values. parent is
            // set only by the Wydruk constructor, so it must be supplied that way before Run
            // reaches this call.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Legenda), new object[0], new object[0], new object[0]);
        }
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            textDataLegenda_Legenda = new Report_Legenda_Legenda(this);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataLegenda_Legenda = null;
        }
        public virtual void Terminate() {
            CloseForm();
        }
        public virtual void CloseForm() {}
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool eOF = true;
            // eOF is fixed at true, so RowLoadData returns false on its first call after marking
            // row 0 as current, and Run's loop body never executes.
            if (ret && !eOF) {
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
