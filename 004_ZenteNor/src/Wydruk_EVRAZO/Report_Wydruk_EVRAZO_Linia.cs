/*
 * Form sized 600 by 1 whose Generate and Read are both empty, so it writes nothing for a record
 * and copies nothing back; parent is stored but not used here.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System.Windows.Forms;

namespace ZenteNor.Wydruk_EVRAZO
{
	public class Report_Wydruk_EVRAZO_Linia : TextOutputForm
	{
		private BribeVan_KASTRA.Wydruk_KASTRA parent;

		public Report_Wydruk_EVRAZO_Linia() 
		{
		}

		public Report_Wydruk_EVRAZO_Linia( BribeVan_KASTRA.Wydruk_KASTRA parent ) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			return new int[] { 600, 1 };
		}

		protected override void Generate( OutputRecord record )
		{
		}

		public override void Read()
		{
		}
	}
}
