using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task Wczytaj_dane (in no file; written as P_Edycja_Milaro_Rozch_DOK's Wczytaj_dane): PerformGUI
    /// runs it once for a new document of kind "Z" when the inventory number is left. It runs the
    /// folder's KASTRA (the asset's record of the template month Kontrole found) and marks the data
    /// read; the season's months v_01..v_12 are shown from the new side's MiesSezon, which PerformGUI
    /// builds back from them ("C" gives "Czy", anything else "Nie").
    /// </summary>
    public class Wczytaj_dane
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        public KASTRA TaskKASTRA;

        public Wczytaj_dane(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Wczytaj_dane Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new Wczytaj_dane(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskKASTRA = KASTRA.Provide(this);
            TaskKASTRA.Run();
            parent.vs_bylo_czytanie = true;
            string sezon = parent.tableINFODOKLink116.MiesSezon;
            parent.v_01 = Strings.StrEquals(Strings.SSubstring(sezon, 1, 1), "C") ? "Czy" : "Nie";
            parent.v_02 = Strings.StrEquals(Strings.SSubstring(sezon, 2, 1), "C") ? "Czy" : "Nie";
            parent.v_03 = Strings.StrEquals(Strings.SSubstring(sezon, 3, 1), "C") ? "Czy" : "Nie";
            parent.v_04 = Strings.StrEquals(Strings.SSubstring(sezon, 4, 1), "C") ? "Czy" : "Nie";
            parent.v_05 = Strings.StrEquals(Strings.SSubstring(sezon, 5, 1), "C") ? "Czy" : "Nie";
            parent.v_06 = Strings.StrEquals(Strings.SSubstring(sezon, 6, 1), "C") ? "Czy" : "Nie";
            parent.v_07 = Strings.StrEquals(Strings.SSubstring(sezon, 7, 1), "C") ? "Czy" : "Nie";
            parent.v_08 = Strings.StrEquals(Strings.SSubstring(sezon, 8, 1), "C") ? "Czy" : "Nie";
            parent.v_09 = Strings.StrEquals(Strings.SSubstring(sezon, 9, 1), "C") ? "Czy" : "Nie";
            parent.v_10 = Strings.StrEquals(Strings.SSubstring(sezon, 10, 1), "C") ? "Czy" : "Nie";
            parent.v_11 = Strings.StrEquals(Strings.SSubstring(sezon, 11, 1), "C") ? "Czy" : "Nie";
            parent.v_12 = Strings.StrEquals(Strings.SSubstring(sezon, 12, 1), "C") ? "Czy" : "Nie";
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskKASTRA != null) TaskKASTRA.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskKASTRA != null) TaskKASTRA.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskKASTRA != null) TaskKASTRA.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
