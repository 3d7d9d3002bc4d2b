/*
 * Row without fields, appended by Wydruk.TaskFinalize instead of the closing Koniec_3 row whenever
 * parent.v_esc.Tak_Nie_P is true. UpdateContent sets nothing.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Przerwanie_3: TextDataRow
	{
		public Report_Wydruk_Przerwanie_3(ControlledForm form): base(form) { }
		
		public Wydruk formObject
		{
			get
			{
				return (Wydruk) sourceForm;
			}
		}
		
		protected override void UpdateContent() { }
	}
}
