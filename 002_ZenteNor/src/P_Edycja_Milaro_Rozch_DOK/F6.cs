/*
 * Sets the edit program's v_Drukuj flag and reports OK without a form or data source. Run
 * registers an ExecutionControl and makes one empty pass through the row loop. TaskFinalize then
 * sets the parent's v_Drukuj, sets RET_vOK to true and queues the close event. The control leaves
 * FormStack after Terminate.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public class F6
    {
        public KMPRuntime.Flow.ExecutionControl executionControl = null;
        public FieldStack reflect;
        [ParentProgram(false, true)] public P_Edycja_Milaro_Rozch_DOK parent;

        #region Data declarations

        private DataTak_Nie_P data_RET_vOK = new DataTak_Nie_P();

        public F6() { RegisterFields(); }

        public F6(P_Edycja_Milaro_Rozch_DOK parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataTak_Nie_P RET_vOK { get { return data_RET_vOK; } }

        #endregion

        #region Register fields

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_RET_vOK.Register(reflect, "RET vOK");
        }

        #endregion

        #region ResetDirty

        private void ResetDirty()
        {
            RET_vOK.isDirty_Tak_Nie_P = false;
        }

        #endregion

        public static F6 Provide(P_Edycja_Milaro_Rozch_DOK parentControl)
        {
            return new F6(parentControl);
        }

        #region TaskFinalize

        /// <summary>
        /// Runs after the loop on every Run, so each completed run sets both v_Drukuj and RET_vOK
        /// to true whatever RET_vOK came in as.
        /// </summary>
        private void TaskFinalize()
        {
            parent.v_Drukuj = true;
            RET_vOK.Tak_Nie_P = true;
            Keyboard.KeyPut(EventDefs.EventClose);
        }

        #endregion

        #region RunTaskAgainst (controls)

        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // Row 0 loads, CurrentDataRow becomes 0, and the second call returns false, so events
            // are processed once before TaskFinalize.
            for (int i = 0; this.RowLoadData(i); i++)
            {
              executionControl.ApplicationEvents();
            }
            TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamRET_vOK)
        {
            // null keeps the current value; otherwise the raw field is written directly rather
            // than through the property.
            if (ParamRET_vOK != null) { RET_vOK.field_Tak_Nie_P = (bool)ParamRET_vOK; }
            Run();
        }

        #endregion

        #region Terminate, CloseForm

        public virtual void Terminate() { }        
        public virtual void CloseForm() { }
        
        #endregion

        #region RowLoadData

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool noData;
            bool isEsc = true;

            // isEsc is always true, so this is the plain CurrentDataRow check: any value other
            // than -1 ends the loop.
            if (executionControl.CurrentDataRow != -1 && isEsc)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            // noData holds DataInitialize's result, which is always true here, so the first load
            // returns true.
            noData =  DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (noData)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        #endregion

        #region DataInitialize

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        #endregion

        #region ProcessKeys

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
          return false;
        }

        #endregion
    }
}
