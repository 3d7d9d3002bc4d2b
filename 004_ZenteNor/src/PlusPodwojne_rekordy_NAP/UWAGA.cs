using System.Windows.Forms;

namespace ZenteNor.PlusPodwojne_rekordy_NAP
{
	/// <summary>
	/// The procedure's warning window ("UWAGA"). The procedure holds it in TaskUWAGA and only
	/// terminates and closes it; none of its files opens it or says what it shows.
	/// </summary>
	public class UWAGA : Form
	{
		public virtual void Terminate()
		{
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (!IsDisposed)
			{
				Close();
			}
		}
	}
}
