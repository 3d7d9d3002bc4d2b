/*
 * The removal of used numbers runs inside a wait window. Run pushes its ExecutionControl, obtains
 * IPlusiCentr from ClassRepository and runs it with its message before starting
 * Kasowanie_uzywanych, so the window stays up for the whole pass. Terminate then shuts down the
 * task, the window step and the window's form in that order before the control is popped.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    /// <summary>
    /// The window over the removal of the used numbers from the stack: the "please wait" window
    /// (PlusiCentr) while Kasowanie_uzywanych runs. Written as STOS is, for its own step.
    /// </summary>
    public class Okno_Kasowanie
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Kasowanie_uzywanych goes through this field to reach the year, the range and the work
        /// file.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusStos_NrInw_buduj_PROC parent;

        public Kasowanie_uzywanych TaskKasowanie_uzywanych;
        public IPlusiCentr ProgPlusiCentr;

        public Okno_Kasowanie(PlusStos_NrInw_buduj_PROC parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Okno_Kasowanie Provide(PlusStos_NrInw_buduj_PROC parentControl)
        {
            return new Okno_Kasowanie(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            // Shown before the work starts, so the message is visible while every card is
            // processed.
            ProgPlusiCentr.Run("Usuwam użyte numery");
            TaskKasowanie_uzywanych = Kasowanie_uzywanych.Provide(this);
            TaskKasowanie_uzywanych.Run();
            executionControl.CurrentDataRow = 0;
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Both null checks let Terminate run even if Run stopped before creating the task or
            // the window.
            if (TaskKasowanie_uzywanych != null)
            {
                TaskKasowanie_uzywanych.Terminate();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            // The form is closed last, after both steps have been terminated.
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.CloseForm();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
