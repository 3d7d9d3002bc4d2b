/*
 * Runs the print in a fixed order. The output engine is opened first on the trimmed P_plik_LOS
 * name of the parent. An ExecutionControl stays on FormStack while Wydruk runs. The collected text
 * is generated only after Wydruk has been terminated and the control popped. An exception from
 * Wydruk leaves Run before the pop and before Generate.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    /// <summary>
    /// Drives the print: opens the output in the file of the print settings, runs Wydruk over the
    /// sheet lines and writes the output out.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextOutputEngine IODrukarkaEkranPlik;
        [ParentProgram(false, true)]
        public PlusWydruk_arkusza_spisowego_W parent;
        public Wydruk TaskWydruk;

        public Selekcja() { reflect = new FieldStack(this, false); }

        public Selekcja(PlusWydruk_arkusza_spisowego_W parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        public static Selekcja Provide(PlusWydruk_arkusza_spisowego_W parentControl) { return new Selekcja(parentControl); }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            FormStack.Stack.Add(executionControl);
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
            // Terminate ends Wydruk and closes its form before the control is popped, so Wydruk is
            // finished when the output is written.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate runs once per Run, after all lines are collected. The engine is then
            // dropped, and the next Run opens a new one.
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
        }

        public virtual void Terminate()
        {
            if (TaskWydruk != null) TaskWydruk.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No key is handled here; every call returns false.
            return false;
        }
    }
}
