/*
 * Text output form two lines high: Generate writes the record's first two data items to rows 0 and
 * 1, and Read parses row 1 back into the parent's v_Linia_nagl_strony.Linia_wydruku.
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
	public class Report_Wydruk_EVRAZO_KONIEC : TextOutputForm
	{
		/// <summary>
		/// Set only by the second constructor, and Read dereferences it, so this form must not be
		/// read if it was built without a parent.
		/// </summary>
		private BribeVan_KASTRA.Wydruk_KASTRA parent;

		public Report_Wydruk_EVRAZO_KONIEC() 
		{
		}

		public Report_Wydruk_EVRAZO_KONIEC( BribeVan_KASTRA.Wydruk_KASTRA parent ) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			return new int[] { 600, 2 };
		}

		protected override void Generate( OutputRecord record )
		{
			TextField( 0, 0, 599, 1, ( string )record.Data[0] );
			TextField( 0, 1, 599, 1, ( string )record.Data[1] );
		}

		public override void Read()
		{
			// Row 0 is never read back, and ValStr applies the target field's own format to the
			// row-1 text.
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr( base.TextRead( 0, 1, 599, 1 ), parent.v_Linia_nagl_strony.FormatLinia_wydruku );
		}
	}
}
