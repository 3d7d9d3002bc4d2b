using System;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {

		// - Initialize form
		void InitializeForm()
		{
			TaskInitialize(); //002
			// Source codes : - this variable contains result, when ABORTED - works as "if == ABORTED ..."
			bool ShowAnnotation = true; //004
			InitDatabase(); //006
			ShowAnnotation = RowLoadData(0); //009
			// The flow runs after the load but before binding and before the abort check, so it
			// always runs even when the record failed to load.
			executionControl.ExecuteFlow((Control)this, null, this.ActiveControl);
			BindControls();
			if (!ShowAnnotation) {
				// Closes only after binding, when RowLoadData returned false.
				Terminate();
			}
		}

		private void P_Edycja_Zmiany_odpisu_DOK_Shown(object sender, EventArgs e)
		{
		}
    }
}
