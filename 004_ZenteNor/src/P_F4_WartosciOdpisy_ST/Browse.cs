using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    /// <summary>
    /// The task Browse of P_F4_WartosciOdpisy_ST, the list of the document rows (DokOper_KOP) that its grid
    /// BrowseTable_14 shows. In no file: nothing in the folder starts it (the procedure only ends and closes
    /// it when it is there), so it holds what the procedure calls; its window and the grid stay out.
    /// </summary>
    public class Browse
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)] public P_F4_WartosciOdpisy_ST parent;

        public Browse(P_F4_WartosciOdpisy_ST parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        public virtual void Terminate()
        {
            CloseForm();
        }

        public virtual void CloseForm()
        {
        }
    }
}
