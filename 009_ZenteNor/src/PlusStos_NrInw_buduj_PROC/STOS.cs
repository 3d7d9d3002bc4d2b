/*
 * Runs as a child task of PlusStos_NrInw_buduj_PROC, with that program as parent. Run pushes its
 * own execution control onto the FormStack and loops over rows through RowLoadData. For each row
 * it shows a message through an IPlusiCentr helper, then runs the buduj_stos task with this as its
 * parent. After the loop it terminates and closes both and removes its control. It registers no
 * fields of its own.
 */
namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    //klasa STOS
    public class STOS
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusStos_NrInw_buduj_PROC.PlusStos_NrInw_buduj_PROC? parent;
        public buduj_stos? Taskbuduj_stos;
        public ZenteNor.AllPrograms.IPlusiCentr? ProgPlusiCentr;

        public STOS()
        {
            RegisterFields();
        }
        public STOS(ZenteNor.PlusStos_NrInw_buduj_PROC.PlusStos_NrInw_buduj_PROC? parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }


        //Registers field, puts reference to field into reflect
        //run after fields initialized
        private void RegisterFields()
        {
            // Created with false, where the top-level program passes true; nothing is registered
            // into it.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);

        }

        //function Provide() is used instead of constructor
        public static STOS Provide(ZenteNor.PlusStos_NrInw_buduj_PROC.PlusStos_NrInw_buduj_PROC? parentControl)
        {
            return new STOS(parentControl);
        }

        // On Row Initialize
        void RowInitialize()
        {
            // wyświetl oczekiwanie
            if (ProgPlusiCentr != null)
            {
                // An earlier helper instance is terminated before the reference is replaced.
                ProgPlusiCentr.Terminate();
            }
            ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
            // The message helper runs before buduj_stos starts.
            ProgPlusiCentr.Run("Buduję stos");

            //buduje stos
            Taskbuduj_stos = ZenteNor.PlusStos_NrInw_buduj_PROC.buduj_stos.Provide(this);
            Taskbuduj_stos.Run();
        }
        //running tasks in rows
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // The same single-row loop as the parent program: the body runs once when
            // CurrentDataRow starts at -1.
            for (int row = 0; RowLoadData(row); row++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate ends buduj_stos and the helper before the control is removed from the
            // stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        // Terminate Tasks
        public virtual void Terminate()
        {
            if (Taskbuduj_stos != null)
            {
                Taskbuduj_stos.Terminate();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            CloseForm();
        }

        // Close Forms
        public virtual void CloseForm()
        {
            if (Taskbuduj_stos != null)
            {
                Taskbuduj_stos.CloseForm();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.CloseForm();
            }
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Unlike the parent's RowLoadData, there is no dirty-flag reset here, since STOS
            // registers no fields.
            executionControl.DisableKeys = true;
            //End Of File loop
            //before_eof = True
            if (executionControl.CurrentDataRow != -1)
            {
                //if before_eof
                if (true)
                {
                    //eof
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            //data load
            bool couldLoadData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            //if record load
            if (couldLoadData)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }
        bool DataInitialize(int RowNumber)
        {
            // Always true, so a row always loads on the first call.
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Only buduj_stos receives keys; the message helper is left out, and the result is
            // always false.
            if (Taskbuduj_stos != null)
            {
                Taskbuduj_stos.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
