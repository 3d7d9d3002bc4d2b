using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
    /// <summary>
    /// F9 of the sheet lines' list: the next order of the list (sheet and line, KRST and inventory
    /// number, inventory number, plant/cost centre/person/KRST/number, plant/cost centre/person/
    /// number: the keys F7_Szukaj searches by, then the first again). It sets v_modyfikacja and
    /// closes the list, which the procedure opens again in that order.
    /// </summary>
    public class F9_Klucz
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Browse parent;

        public F9_Klucz() { reflect = new FieldStack(this, false); }

        public F9_Klucz(Browse parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        public static F9_Klucz Provide(Browse parentControl) { return new F9_Klucz(parentControl); }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', false, false, false, true);
            FormStack.Stack.Add(executionControl);
            PlusAktualizacja_arkuszy_MENU procedura = parent.parent;
            procedura.v_klucz = procedura.v_klucz == 1 ? 3 : procedura.v_klucz == 3 ? 4 : procedura.v_klucz == 4 ? 7 : procedura.v_klucz == 7 ? 8 : 1;
            procedura.v_modyfikacja = true;
            FormStack.Stack.Remove(executionControl);
            parent.CloseForm();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
