using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Naglowki_1_4_3: TextDataRow
	{
		public Report_Wydruk_Naglowki_1_4_3(ControlledForm form): base(form) { }
		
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
			// ::TextDataMethod::SetTextValue(1:NazwaN1(1:80),80,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(2:NazwaN2(1:80),80,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(3:NazwaN3(1:80),80,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(4:NazwaN4(1:80),80,False,False,False,False,0)
			SetTextValue(arg1, 80, false, false, false, false, 0);
			SetTextValue(arg2, 80, false, false, false, false, 0);
			SetTextValue(arg3, 80, false, false, false, false, 0);
			SetTextValue(arg4, 80, false, false, false, false, 0);
		}
	}
}
