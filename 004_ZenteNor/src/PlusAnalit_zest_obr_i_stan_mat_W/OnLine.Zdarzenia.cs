using System;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    /// <summary>
    /// The Enter handler OnLine's layout hooks to its end-of-record park control: entering it does
    /// nothing, as on the sibling screens.
    /// </summary>
    public partial class OnLine : System.Windows.Forms.Form
    {
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
    }
}
