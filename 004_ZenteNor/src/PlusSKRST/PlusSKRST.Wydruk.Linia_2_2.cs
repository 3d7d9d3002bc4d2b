/*
 * Optional second detail line holding Nazwa2 in an 80-character field. Wydruk.RowInitialize
 * appends it only when Nazwa2 is not blank after trimming, and then advances the line counter by
 * two instead of one.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSKRST
{
	public class Report_Wydruk_Linia_2_2: TextDataRow
	{
		public Report_Wydruk_Linia_2_2(ControlledForm form): base(form) { }
		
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
			// ::TextDataMethod::SetTextValue(1:Nazwa2,80,False,False,False,False,0)
			SetTextValue(arg1, 80, false, false, false, false, 0);
		}
	}
}
