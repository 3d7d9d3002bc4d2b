using ZenteNor.AllPrograms;

namespace ZenteNor._Administrator_
{
    /// <summary>
    /// The administrator program (_Administrator_) that PlusiDaj_nazwe_miesiaca_nr holds. Nothing
    /// tells what it does: its contract I_Administrator_ holds only Terminate and CloseForm and its
    /// holder never runs it. So it is here with its contract alone and does no work.
    /// </summary>
    public class _Administrator_ : I_Administrator_
    {
        [KMPRuntime.Attribute.ParentProgram(true, true)] public object parent;

        public _Administrator_() { }

        public _Administrator_(object parentControl) { parent = parentControl; }

        public static _Administrator_ Provide(object parentControl)
        {
            return new _Administrator_(parentControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }
    }
}
