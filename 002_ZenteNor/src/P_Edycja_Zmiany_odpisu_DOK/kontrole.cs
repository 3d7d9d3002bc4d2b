/*
 * Runs a single checking step for its parent program while a wait message is shown. Run pushes an
 * ExecutionControl onto FormStack and loops over rows through RowLoadData. For each row it calls
 * RowInitialize, which starts the wait display, runs Czy_jest_UQNQ, then runs Petla and Dokumenty
 * depending on two parent flags. Terminate and CloseForm pass down to the child tasks and the wait
 * program that were created. The row loop runs its body at most once, and only if CurrentDataRow
 * starts at -1.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    public class Kontrole
    {
        /// <summary>
        /// Created in Run and removed from FormStack after Terminate; RowLoadData reads and updates
        /// its row state.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
            /// <summary>
            /// The parent supplies the vs_jest_rekord_old and vs_ale_rozchodowany flags that choose
            /// which child tasks run.
            /// </summary>
            [ParentProgram(false, true)]
            public ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK parent;
            public ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Czy_jest_UQNQ TaskCzy_jest_UQNQ;
            public ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Petla TaskPetla;
            public ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Dokumenty TaskDokumenty;
            public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

        public Kontrole()
        {
            RegisterFields();
        }
        public Kontrole(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }
        public static ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Kontrole Provide(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Kontrole(parentControl);
        }

        private void RowInitialize()
        {
        // Ends any earlier wait program before replacing it, so two are never left running from
        // this object.
        if (ProgPlusiCentr != null)
        {
            ProgPlusiCentr.Terminate();
        }
        ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
        ProgPlusiCentr.Run("Proszę czekać sprawdzam dane");
        // Runs before the flag checks, so any change it makes to the parent flags takes effect
        // below.
        TaskCzy_jest_UQNQ = ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Czy_jest_UQNQ.Provide(this);
        TaskCzy_jest_UQNQ.Run();
        if (parent.vs_jest_rekord_old == true)
        {
            TaskPetla = ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Petla.Provide(this);
            TaskPetla.Run();
        }
        // Dokumenty needs the same flag as Petla and also vs_ale_rozchodowany false, so a record
        // where both flags are true gets Petla but not Dokumenty.
        if (parent.vs_jest_rekord_old == true && parent.vs_ale_rozchodowany == false)
        {
            TaskDokumenty = ZenteNor.P_Edycja_Zmiany_odpisu_DOK.Dokumenty.Provide(this);
            TaskDokumenty.Run();
        }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            // Trace: with CurrentDataRow at -1, row 0 loads and sets CurrentDataRow to 0; row 1
            // then stops at the -1 check, so the body runs once.
            for (var RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        if (TaskCzy_jest_UQNQ != null)
        {
            TaskCzy_jest_UQNQ.Terminate();
        }
        if (TaskPetla != null)
        {
            TaskPetla.Terminate();
        }
        if (TaskDokumenty != null)
        {
            TaskDokumenty.Terminate();
        }
        if (ProgPlusiCentr != null)
        {
            ProgPlusiCentr.Terminate();
        }
            // CloseForm reaches the same children again after their Terminate calls.
            CloseForm();
        }
        public virtual void CloseForm()
        {
        if (TaskCzy_jest_UQNQ != null)
        {
            TaskCzy_jest_UQNQ.CloseForm();
        }
        if (TaskPetla != null)
        {
            TaskPetla.CloseForm();
        }
        if (TaskDokumenty != null)
        {
            TaskDokumenty.CloseForm();
        }
        if (ProgPlusiCentr != null)
        {
            ProgPlusiCentr.CloseForm();
        }
        }

        public virtual Boolean RowLoadData(int RowNumber)
        {
            // Every return path sets DisableKeys back to false, so keys are blocked only while
            // this method runs.
            executionControl.DisableKeys = true;
            var value = false;
            var Condition3 = true;
            #pragma warning disable 162
            // Once any row has been loaded, each later call returns false and ends the Run loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (Condition3 == true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            #pragma warning restore 162
            value = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (value)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Has no data source and always reports that the row exists.
        /// </summary>
        private Boolean DataInitialize(int RowNumber)
        {
            var condition = true;
            return condition;
        }

        /// <summary>
        /// Passes keys to the three child tasks but not to the wait program. Their results are
        /// ignored.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack)
        {
        if (TaskCzy_jest_UQNQ != null)
        {
            TaskCzy_jest_UQNQ.ProcessKeys(sendKeyBack);
        }
        if (TaskPetla != null)
        {
            TaskPetla.ProcessKeys(sendKeyBack);
        }
        if (TaskDokumenty != null)
        {
            TaskDokumenty.ProcessKeys(sendKeyBack);
        }
            // Always returns false, whatever the children did with the key.
            return false;
        }
    }
}
