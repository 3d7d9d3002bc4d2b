using ZenteNor.AllPrograms;

namespace ZenteNor.Program533
{
    /// <summary>
    /// Program 533 of the card browser (Przegladarkahelp_AMNKaSTra and its copy hold it beside the
    /// card printout). Nothing tells what it does: its contract IProgram533 holds only Terminate and
    /// CloseForm, its holders never run it, and its name is a number. So it is here with its
    /// contract alone and does no work.
    /// </summary>
    public class Program533 : IProgram533
    {
        [KMPRuntime.Attribute.ParentProgram(true, true)] public object parent;

        public Program533() { }

        public Program533(object parentControl) { parent = parentControl; }

        public static Program533 Provide(object parentControl)
        {
            return new Program533(parentControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }
    }
}
