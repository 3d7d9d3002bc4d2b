using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Nowa_strona_3: TextDataRow
	{
		public Report_Wydruk_Nowa_strona_3(ControlledForm form): base(form) { }
		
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
			// ::TextDataMethod::SetIntegerValue(1:M_parent.v_nr_strony,3,False,False,0)
			// ::TextDataMethod::SetTextValue(2:AMor.PlusBof.Wydruk.kod_strony_nast .,1,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(3:M_parent.v_czasdata.CzasData_wydruk,17,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(4:NazwaN6(1:80),80,False,False,False,False,0)
			SetIntegerValue(arg1, 3, false, false, 0);
			// The one-character width fits exactly the single character the caller builds from
			// code 12.
			SetTextValue(arg2, 1, false, false, false, false, 0);
			SetTextValue(arg3, 17, false, false, false, false, 0);
			SetTextValue(arg4, 80, false, false, false, false, 0);
		}
	}
}
