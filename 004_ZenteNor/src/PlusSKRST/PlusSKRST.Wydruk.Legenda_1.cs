/*
 * Row without fields. Wydruk.TaskFinalize appends it with empty argument arrays and then adds two
 * to the line counter. UpdateContent sets nothing.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Legenda_1: TextDataRow
	{
		public Report_Wydruk_Legenda_1(ControlledForm form): base(form) { }
		
		public Wydruk formObject
		{
			get
			{
				return (Wydruk) sourceForm;
			}
		}
		
		protected override void UpdateContent()
		{
		}
	}
}
