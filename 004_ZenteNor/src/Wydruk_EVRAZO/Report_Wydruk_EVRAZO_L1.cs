/*
 * One-line text output form: Generate writes the record's first data item into the single 600-wide
 * row, and Read parses that row back into parent.L1.Linia_wydruku.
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
	public class Report_Wydruk_EVRAZO_L1 : TextOutputForm
	{
		private BribeVan_KASTRA.Wydruk_KASTRA parent;

		public Report_Wydruk_EVRAZO_L1() 
		{
		}

		public Report_Wydruk_EVRAZO_L1( BribeVan_KASTRA.Wydruk_KASTRA parent ) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			return new int[] { 600, 1 };
		}

		protected override void Generate( OutputRecord record )
		{
			TextField( 0, 0, 599, 1, ( string )record.Data[0] );
		}

		public override void Read()
		{
			// This needs a parent from the second constructor, and ValStr converts the row-0 text
			// using L1's own format.
			parent.L1.Linia_wydruku = Language.ValStr( base.TextRead( 0, 0, 599, 1 ), parent.L1.FormatLinia_wydruku );
		}
	}
}
