/*
 * Flips the grandparent form's v_klucz to its paired value, copies the current tableAMNKaSTra row
 * into the grandparent's v_ fields, marks it modified and queues an Esc keystroke. Run registers a
 * fresh ExecutionControl on FormStack, loads rows through RowLoadData, runs RowInitialize and the
 * event loop for each loaded row, then calls Terminate and unregisters.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using T = System.Threading;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Kartoteka_PRZEG {
public class Narastaj_ {
    /// <summary>
    /// Created in Run, so RowLoadData must not be called before Run.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;

    [ParentProgram(false, true)]
    public Bowse parent;

    public Narastaj_() {
        RegisterFields();
    }

    public Narastaj_(Bowse parentControl) {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields() {
        reflect = new FieldStack(this, false);
    }

    public static Narastaj_ Provide(Bowse parentControl) {
        return new Narastaj_(parentControl);
    }

    // narastający
    private void RowInitialize() {
        // Only keys 1 to 6 are handled; any other value changes nothing and queues no Esc.
        if (parent.parent.v_klucz == 1 || parent.parent.v_klucz == 2 ||
            parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4 ||
            parent.parent.v_klucz == 5 || parent.parent.v_klucz == 6
        ) {
            // Swaps within the pairs 1↔2, 3↔4 and 5↔6; for example 3 becomes 4, while 6 matches no
            // test and falls through to 5.
            parent.parent.v_klucz = parent.parent.v_klucz == 1 ? 2 :
                parent.parent.v_klucz == 3 ? 4 :
                parent.parent.v_klucz == 5 ? 6 :
                parent.parent.v_klucz == 2 ? 1 :
                parent.parent.v_klucz == 4 ? 3 : 5;
            parent.parent.v_modyfikacja = true;
            parent.parent.v_Rok.Rok =          (int)parent.tableAMNKaSTra.Rok;
            parent.parent.v_Mc.Miesiac =       (int)parent.tableAMNKaSTra.Miesiac;
            parent.parent.v_KRST.KRST =        (int)parent.tableAMNKaSTra.KRST;
            parent.parent.v_NrInw.S_Indeks =        parent.tableAMNKaSTra.NrInw;
            parent.parent.v_Zakl.SY_zakladu_Z =(int)parent.tableAMNKaSTra.SyZak;
            parent.parent.v_Stan.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;

            // Queued only after every field above has been set.
            Keyboard.KeyPut(EventDefs.KeyEsc);
        }
    }

    public virtual void Run() {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        // Loops while RowLoadData returns true, passing the row index that it records as
        // CurrentDataRow.
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        Terminate();
        // Removed after Terminate, so the control is still on the stack while Terminate runs.
        FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }

    public virtual void CloseForm() {
    }

    // RowLoadData 
    public virtual bool RowLoadData(int RowNumber) {
        // Keys stay disabled during the load and are re-enabled on every return path.
        executionControl.DisableKeys = true;

        bool returnValue;

        bool result_14 = true;

        result_14 = result_14 || Keyboard.PoolEscKey();
        // With CurrentDataRow not -1, result_14 is true here, so the method returns false and
        // Run's loop ends.
        if (executionControl.CurrentDataRow != -1) {
            if (result_14) {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        // DataInitialize returns true, so this path records the row and returns true.
        returnValue = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (returnValue) {
            executionControl.DisableKeys = false;
            return true;
        }
        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber) {
                return true;
    }
    public virtual bool ProcessKeys(bool sendKeyBack) {
        return false;
    }
}
}
