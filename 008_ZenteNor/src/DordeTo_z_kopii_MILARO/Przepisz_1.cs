/*
 * Runs a loop that copies one field-buffer value per pass. Each pass reads the slot at
 * FieldNum(48) plus an offset and writes it to the slot at FieldNum(72) plus the same offset. The
 * vi counter Nr_kolejny supplies that offset and also drives the stop test in RowLoadData, so the
 * loop continues while the counter is at most 22. Each pass also sets v_ok_rozkosz on the task
 * three parent levels up.
 */
using RalsaDex;
using KMPRuntime.Flow;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZenteNor.DordeTo_z_kopii_MILARO {
    // Przepisz_1
    public class Przepisz_1 {
        // Control, settings
        public ExecutionControl executionControl;
        // Automatic buffer
        public KMPRuntime.Lang.FieldStack reflect;
        // Link to parent tasks
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Rozdzielnik_Pisz parent;
        // Data vars
        private DataNr_kolejny data_vi = new DataNr_kolejny();

        // Task constructors
        public Przepisz_1() {
            RegisterFields();
        }

        // Task constructor for subtasks
        public Przepisz_1(Rozdzielnik_Pisz parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        // Access to the vi data
        public virtual DataNr_kolejny vi {
            get { return data_vi; }
        }

        // Prepare the automatic field buffer (global for all tasks)
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_vi.Register(reflect, "vi");
        }

        // Global dirty reset
        private void ResetDirty() {
            vi.isDirty_Nr_kolejny = false;
        }

        // Task static methods
        public static Przepisz_1 Provide(Rozdzielnik_Pisz parentControl) {
            return new Przepisz_1(parentControl);
        }

        private void TaskInitialize() {
            // The counter starts at 1, so the first pass copies from offset 0 of each base.
            vi.Nr_kolejny = 1;
        }

        private void RowInitialize() {
            // Example: with Nr_kolejny = 3, the value at FieldNum(48) + 2 is written to
            // FieldNum(72) + 2. The counter is raised only after the copy, so the offset and the
            // stop test stay in step.
            reflect.FieldSetCurr(reflect.FieldNum(72) + vi.Nr_kolejny - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(48) + vi.Nr_kolejny - 1));
            vi.Nr_kolejny = vi.Nr_kolejny + 1;
            parent.parent.parent.v_ok_rozkosz = true;
        }

        // Run the task
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();

            for (int iRow = 0; RowLoadData(iRow); iRow++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        // General termination method
        public virtual void Terminate() {
        }

        // Close the form ASAP
        public virtual void CloseForm() {
        }

        // Save data in task
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;

            // The first call always loads, because the counter is still 1. After that,
            // CurrentDataRow holds the last row number, so the loop ends once the counter reaches
            // 23, right after the pass that copied offset 21.
            if (executionControl.CurrentDataRow != -1 && vi.Nr_kolejny > 22)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            bool OkData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (OkData) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        // Task generated code
        private bool DataInitialize(int RowNumber) {
            // This always succeeds, so only the counter check in RowLoadData ends the loop.
            return true;
        }

        // Process keyboard
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
