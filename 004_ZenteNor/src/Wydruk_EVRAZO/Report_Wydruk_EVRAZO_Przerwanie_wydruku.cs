/*
 * Three-line text output form: Generate writes the record's first three data items to rows 0, 1
 * and 2, and Read parses text from the form back into parent.L1.Linia_wydruku.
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
	public class Report_Wydruk_EVRAZO_Przerwanie_wydruku : TextOutputForm
	{
		private BribeVan_KASTRA.Wydruk_KASTRA parent;

		public Report_Wydruk_EVRAZO_Przerwanie_wydruku() 
		{
		}

		public Report_Wydruk_EVRAZO_Przerwanie_wydruku( BribeVan_KASTRA.Wydruk_KASTRA parent ) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			// A height of 3 matches the three TextField calls at rows 0 to 2, and each field is
			// 599 wide inside the 600 width.
			return new int[] { 600, 3 };
		}

		protected override void Generate( OutputRecord record )
		{
			TextField( 0, 0, 599, 1, ( string )record.Data[0] );
			TextField( 0, 1, 599, 1, ( string )record.Data[1] );
			TextField( 0, 2, 599, 1, ( string )record.Data[2] );
		}

		public override void Read()
		{
			parent.L1.Linia_wydruku = Language.ValStr( base.TextRead( 0, 0, 599, 1 ), parent.L1.FormatLinia_wydruku );
			parent.L1.Linia_wydruku = Language.ValStr( base.TextRead( 0, 2, 599, 1 ), parent.L1.FormatLinia_wydruku );
		}
	}
}
