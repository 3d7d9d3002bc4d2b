/*
 * Copies 103 consecutive values within the reflect field stack, from the positions starting at
 * FieldNum(48) to those starting at FieldNum(155), one value per loop pass, and sets the
 * great-grandparent's v_ok_kastra flag. TaskInitialize sets the counter vi.Nr_kolejny to 1. Each
 * RowInitialize copies at offset Nr_kolejny - 1 and then increments the counter, and RowLoadData
 * ends the loop once the counter passes 103. No table is read; DataInitialize always succeeds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
    public class Przepisz
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public KASTRA_Pisz parent;

        /// <summary>
        /// Counter shared by the loop steps; it selects which field pair is copied next.
        /// </summary>
        private DataNr_kolejny data_vi = new DataNr_kolejny();

        public Przepisz()
        {
            RegisterFields();
        }

        
        public Przepisz(KASTRA_Pisz parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

                public virtual DataNr_kolejny vi
		{
			get { return data_vi; }
		}



        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            data_vi.Register(reflect, "vi");
        }

        /// <summary>
        /// Clears only the counter's dirty flag, the one field this task registers.
        /// </summary>
        private void ResetDirty()
        {
            vi.isDirty_Nr_kolejny = false;
        }

        public static Przepisz Provide(KASTRA_Pisz parentControl)
        {
            return new Przepisz(parentControl);
        }

        /// <summary>
        /// Must run before the loop so that the first copy uses offset 0.
        /// </summary>
        private void TaskInitialize()
        {
            vi.Nr_kolejny = 1;
        }




        /// <summary>
        /// Example: with Nr_kolejny = 1 the value at FieldNum(48) + 0 goes to FieldNum(155) + 0 and
        /// the counter becomes 2; the last pass copies offset 102 and leaves the counter at 104.
        /// The counter must be incremented after the copy, or the offsets would start at 1.
        /// </summary>
        private void RowInitialize()
        {

            // Instrukcja przypisania
            reflect.FieldSetCurr(reflect.FieldNum(155) + vi.Nr_kolejny - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(48) + vi.Nr_kolejny - 1));
            // Plus 1
            vi.Nr_kolejny = vi.Nr_kolejny + 1;
            // NADAJ WARTOŚĆ - Wartość
            parent.parent.parent.v_ok_kastra = true;
        }

        /// <summary>
        /// Unlike the database tasks, the loop here writes nothing to a table; its only effects are
        /// the field copies and the ancestor flag.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            TaskInitialize();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // reset braku obsługi klawiszy
            executionControl.DisableKeys = true;
            bool resultRow;

            // ‐: Wartość - [Wskaźnik >> Więcej]
            bool punctEvaluation33 = vi.Nr_kolejny > 103;
            if (executionControl.CurrentDataRow != -1)
            {
                if (punctEvaluation33)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            resultRow = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (!resultRow)
            {
                ResetDirty();
                // włącz obsługę klawiszy
                executionControl.DisableKeys = false;
                return false;
            }

            ResetDirty();
            // włącz obsługę klawiszy
            executionControl.DisableKeys = false;
            return true;
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

    }
}
