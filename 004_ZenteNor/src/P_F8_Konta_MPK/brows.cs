using KMPRuntime.Attribute;
using KMPRuntime.Flow;

namespace ZenteNor.P_F8_Konta_MPK
{
	/// <summary>
	/// The browse window of the MPK accounts (DefKontMPK) that Wpis_dla_mcy holds as its task
	/// Taskbrows; no file starts it or holds its form (only its grid browsTable_1 and the grid's row
	/// stand), so it is written only as far as Wpis_dla_mcy calls it.
	/// </summary>
	public class brows : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public Wpis_dla_mcy parent;

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
	}
}
