/*
 * Closing row, appended by Wydruk.TaskFinalize only when parent.v_esc.Tak_Nie_P is false: a line
 * of dashes as long as the print width, then the footer line returned in N6, each set as an
 * 80-character text field.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Koniec_3: TextDataRow
	{
		public Report_Wydruk_Koniec_3(ControlledForm form): base(form) { }
		
		public Wydruk formObject
		{
			get
			{
				return (Wydruk) sourceForm;
			}
		}
		
		protected override void UpdateContent()
		{
			// ARGUMENTS:
			// ::TextDataMethod::SetTextValue(1:NazwaA(1:80),80,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(2:NazwaA(9:80),80,False,False,False,False,0)
			SetTextValue(arg1, 80, false, false, false, false, 0);
			SetTextValue(arg2, 80, false, false, false, false, 0);
		}
	}
}
