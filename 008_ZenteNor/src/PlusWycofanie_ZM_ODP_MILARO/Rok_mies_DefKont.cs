/*
 * Runs a DEL_DefKont child task once for each date value, stepping from Data_BO of
 * parent.parent.tableAMParAmorLink181 until the value passes Data_BZ of the same table.
 * TaskInitialize seeds v_data.Data with Data_BO. Each row creates and runs a fresh DEL_DefKont
 * with this object as its parent, then moves Data on with Dates.Add(Data, 0, 1, 0). Terminate,
 * CloseForm and ProcessKeys pass on to the child created most recently.
 */
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    using System.Collections;
    using System.Collections.Generic;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public class Rok_mies_DefKont
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Przekazywanie parent;
        public DEL_DefKont TaskDEL_DefKont;
        /// <summary>
        /// Date holder registered as "v-data" in reflect. ResetDirty clears its dirty flag after
        /// each load.
        /// </summary>
        private RalsaDex.DataData data_v_data = new RalsaDex.DataData();

        public Rok_mies_DefKont()
        {
            this.RegisterFields();
        }

        public Rok_mies_DefKont(Przekazywanie parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        public virtual RalsaDex.DataData v_data
        {
            get
            {
                return this.data_v_data;
            }
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.data_v_data.Register( this.reflect, "v-data");
        }

        private void ResetDirty()
        {
            this.v_data.isDirty_Data = false;
        }

        public static Rok_mies_DefKont Provide(Przekazywanie parentControl)
        {
            Rok_mies_DefKont control = new Rok_mies_DefKont(parentControl);
            return control;
        }

        private void TaskInitialize()
        {
            this.v_data.Data = this.parent.parent.tableAMParAmorLink181.Data_BO;
        }

        private void RowInitialize()
        {
            {
                // A new child is created on every row and replaces the previous reference, so only
                // the last one is reachable from Terminate, CloseForm and ProcessKeys.
                this.TaskDEL_DefKont = DEL_DefKont.Provide(this);
                this.TaskDEL_DefKont.Run();
            }
            // Stepped after the child has run, so the child sees the current date and the next
            // RowLoadData tests the stepped one.
            this.v_data.Data = Dates.Add(this.v_data.Data, 0, 1, 0);
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            int idx0 = 0;
            while (this.RowLoadData(idx0))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
                idx0++;
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
            if (this.TaskDEL_DefKont != null)
            {
                this.TaskDEL_DefKont.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (this.TaskDEL_DefKont != null)
            {
                this.TaskDEL_DefKont.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            if (this.executionControl.CurrentDataRow != -1)
            {
                // The bound is inclusive: a Data equal to Data_BZ still runs a row, and only a
                // later one stops the loop. The test is skipped while CurrentDataRow is -1. After
                // the first load it holds RowNumber, so every later call is checked.
                if (this.v_data.Data > this.parent.parent.tableAMParAmorLink181.Data_BZ)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.TaskDEL_DefKont != null)
            {
                // The child's result is ignored; false is returned whatever the child does.
                this.TaskDEL_DefKont.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
