/*
 * Sixth heading line in an 80-character field. Wydruk.TaskInitialize appends it only when the
 * heading length is at least 6, so a length of 5 prints rows one to five only.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Naglowki_6_3: TextDataRow
	{
		public Report_Wydruk_Naglowki_6_3(ControlledForm form): base(form) { }
		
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
			// ::TextDataMethod::SetTextValue(1:NazwaN6(1:80),80,False,False,False,False,0)
			SetTextValue(arg1, 80, false, false, false, false, 0);
		}
	}
}
