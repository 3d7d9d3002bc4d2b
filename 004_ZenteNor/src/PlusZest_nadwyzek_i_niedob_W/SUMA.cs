/*
 * Adds the current row of tableROB_WydrukInw to the running totals held by the parent Wydruk. Run
 * reads the row's value (WarKs) and accumulated depreciation (UmNarast) once. It then uses the
 * NiedoborNadwyzka flag to update either the shortage set or the surplus set at all six levels
 * together, so the levels always grow in step. SUMA never resets any total; it only adds, once per
 * call.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    /// <summary>
    /// Adds the printed row to the totals of Wydruk: a shortage ("Nied") or a surplus ("Nadw")
    /// counts one position and adds its value and its accumulated depreciation at every level (class,
    /// subgroup, group, cost centre, plant and the whole print).
    /// </summary>
    public class SUMA
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;

        public SUMA() { reflect = new FieldStack(this, false); }

        public SUMA(Wydruk parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        public static SUMA Provide(Wydruk parentControl) { return new SUMA(parentControl); }

        public virtual void Run()
        {
            // The control is pushed on FormStack for the length of Run and removed at its end; the
            // push and the remove must stay paired, or the stack keeps a stale entry.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Both amounts are read before either branch, so every level gets the same figures
            // from a single read.
            decimal wartosc = parent.tableROB_WydrukInw.WarKs.S_Kwota;
            decimal umorzenie = parent.tableROB_WydrukInw.UmNarast.S_Kwota;
            // Example: a shortage row with WarKs 1200.00 and UmNarast 300.00 raises each of the
            // six shortage counts by 1, each shortage value total by 1200.00 and each shortage
            // depreciation total by 300.00, and leaves the surplus totals unchanged.
            if (Strings.StrEquals(parent.tableROB_WydrukInw.NiedoborNadwyzka, "Nied"))
            {
                parent.v_S_Ilosc_Nie_KRST = parent.v_S_Ilosc_Nie_KRST + 1;
                parent.v_S_Ilosc_Nie_PodGr = parent.v_S_Ilosc_Nie_PodGr + 1;
                parent.v_S_Ilosc_Nie_Gr = parent.v_S_Ilosc_Nie_Gr + 1;
                parent.v_S_Ilosc_Nie_Stan = parent.v_S_Ilosc_Nie_Stan + 1;
                parent.v_S_IloscNie_Zak = parent.v_S_IloscNie_Zak + 1;
                parent.v_S_Ilosc_Nie_Ogol = parent.v_S_Ilosc_Nie_Ogol + 1;
                // Each level has its own count, value and depreciation field, so adding a level
                // means adding a line to each of the three groups in both branches.
                parent.v_S_WB_Nie_KRST.S_Kwota = parent.v_S_WB_Nie_KRST.S_Kwota + wartosc;
                parent.v_S_WP_Nie_PodGr.S_Kwota = parent.v_S_WP_Nie_PodGr.S_Kwota + wartosc;
                parent.v_S_WP_Nie_Gr.S_Kwota = parent.v_S_WP_Nie_Gr.S_Kwota + wartosc;
                parent.v_S_WP_Nie_Stan.S_Kwota = parent.v_S_WP_Nie_Stan.S_Kwota + wartosc;
                parent.v_S_WP_Nie_Zak.S_Kwota = parent.v_S_WP_Nie_Zak.S_Kwota + wartosc;
                parent.v_S_WP_Nie_Ogol.S_Kwota = parent.v_S_WP_Nie_Ogol.S_Kwota + wartosc;
                parent.v_S_Um_Nie_KRST.S_Kwota = parent.v_S_Um_Nie_KRST.S_Kwota + umorzenie;
                parent.v_S_Um_Nie_PodGr.S_Kwota = parent.v_S_Um_Nie_PodGr.S_Kwota + umorzenie;
                parent.v_S_Um_Nie_Gr.S_Kwota = parent.v_S_Um_Nie_Gr.S_Kwota + umorzenie;
                parent.v_S_Um_Nie_Stan.S_Kwota = parent.v_S_Um_Nie_Stan.S_Kwota + umorzenie;
                parent.v_S_Um_Nie_Zak.S_Kwota = parent.v_S_Um_Nie_Zak.S_Kwota + umorzenie;
                parent.v_S_Um_Nie_Ogol.S_Kwota = parent.v_S_Um_Nie_Ogol.S_Kwota + umorzenie;
            }
            // This is a second if rather than an else: a row whose flag is neither text matches no
            // branch and changes no total, not even a count.
            if (Strings.StrEquals(parent.tableROB_WydrukInw.NiedoborNadwyzka, "Nadw"))
            {
                parent.v_S_Ilosc_Nad_KRST = parent.v_S_Ilosc_Nad_KRST + 1;
                parent.v_S_Ilosc_Nad_PodGr = parent.v_S_Ilosc_Nad_PodGr + 1;
                parent.v_S_Ilosc_Nad_Gr = parent.v_S_Ilosc_Nad_Gr + 1;
                parent.v_S_Ilosc_Nad_Stan = parent.v_S_Ilosc_Nad_Stan + 1;
                parent.v_S_Ilosc_Nad_Zak = parent.v_S_Ilosc_Nad_Zak + 1;
                parent.v_S_Ilosc_Nad_Ogol = parent.v_S_Ilosc_Nad_Ogol + 1;
                parent.v_S_WB_Nad_KRST.S_Kwota = parent.v_S_WB_Nad_KRST.S_Kwota + wartosc;
                parent.v_S_WB_Nad_PodGr.S_Kwota = parent.v_S_WB_Nad_PodGr.S_Kwota + wartosc;
                parent.v_S_WP_Nad_Gr.S_Kwota = parent.v_S_WP_Nad_Gr.S_Kwota + wartosc;
                parent.v_S_WP_Nad_Stan.S_Kwota = parent.v_S_WP_Nad_Stan.S_Kwota + wartosc;
                parent.v_S_WP_Nad_Zak.S_Kwota = parent.v_S_WP_Nad_Zak.S_Kwota + wartosc;
                parent.v_S_WP_Nad_Ogol.S_Kwota = parent.v_S_WP_Nad_Ogol.S_Kwota + wartosc;
                parent.v_S_Um_Nad_KRST.S_Kwota = parent.v_S_Um_Nad_KRST.S_Kwota + umorzenie;
                parent.v_S_Um_Nad_PodGr.S_Kwota = parent.v_S_Um_Nad_PodGr.S_Kwota + umorzenie;
                parent.v_S_Um_Nad_Gr.S_Kwota = parent.v_S_Um_Nad_Gr.S_Kwota + umorzenie;
                parent.v_S_Um_Nad_Stan.S_Kwota = parent.v_S_Um_Nad_Stan.S_Kwota + umorzenie;
                parent.v_S_Um_Nad_Zak.S_Kwota = parent.v_S_Um_Nad_Zak.S_Kwota + umorzenie;
                parent.v_S_Um_Nad_Ogol.S_Kwota = parent.v_S_Um_Nad_Ogol.S_Kwota + umorzenie;
            }
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminate, CloseForm and ProcessKeys do nothing here, and ProcessKeys always returns
        /// false.
        /// </summary>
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
