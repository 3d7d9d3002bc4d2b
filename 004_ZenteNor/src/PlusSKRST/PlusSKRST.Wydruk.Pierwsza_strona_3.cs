/*
 * First-page banner, appended once by Wydruk.TaskInitialize after the heading rows. It holds a
 * 13-character range text, the 10-character print symbol and the 50-character operator name. The
 * range text reads "od", the lower bound, "do", the upper bound when P_Range is set, and is empty
 * otherwise.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Pierwsza_strona_3: TextDataRow
	{
		public Report_Wydruk_Pierwsza_strona_3(ControlledForm form): base(form) { }
		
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
			// ::TextDataMethod::SetTextValue(1:AMor.PlusBof.Wydruk.txt_Milaro?lejn?,13,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(2:M_parent.v_Symb_wydruku,10,False,False,False,False,0)
			// ::TextDataMethod::SetTextValue(3:M_parent.v_operator,50,False,False,False,False,0)
			SetTextValue(arg1, 13, false, false, false, false, 0);
			SetTextValue(arg2, 10, false, false, false, false, 0);
			// The operator name has already been replaced by the operator-name subprogram's
			// output.
			SetTextValue(arg3, 50, false, false, false, false, 0);
		}
	}
}
