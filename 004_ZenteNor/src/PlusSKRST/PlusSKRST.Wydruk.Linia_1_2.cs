/*
 * Detail row appended once per table record by Wydruk.RowInitialize, after any page break. It
 * sets, in order, the loop count, the KRST code, the Nazwa1 text and the WDSP value into fields 5,
 * 7, 80 and 3 characters wide.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Linia_1_2: TextDataRow
	{
		public Report_Wydruk_Linia_1_2(ControlledForm form): base(form) { }
		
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
			// ::TextDataMethod::SetIntegerValue(1:M_Nr_Linii,5,False,False,0)
			// ::TextDataMethod::SetTextValue(2:ZP003EC,7,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(3:Nazwa1,80,False,False,False,False,0)
			// ::TextDataMethod::SetDecimalValue(4:WDSP,3,False,False,0)
			SetIntegerValue(arg1, 5, false, false, 0);
			// The caller has already formatted the KRST code as a string, so it goes in as text
			// rather than as a number.
			SetTextValue(arg2, 7, false, false, false, false, 0);
			SetTextValue(arg3, 80, false, false, false, false, 0);
			SetDecimalValue(arg4, 3, false, false, 0);
		}
	}
}
