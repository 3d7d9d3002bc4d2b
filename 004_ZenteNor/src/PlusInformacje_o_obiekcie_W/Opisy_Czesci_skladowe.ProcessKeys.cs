/*
 * Passes key handling on to the page-header subtask if one exists, and always returns false to the
 * caller.
 */
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Opisy_Czesci_skladowe
	{
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskPocz_STRONY_3 != null)
				TaskPocz_STRONY_3.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
