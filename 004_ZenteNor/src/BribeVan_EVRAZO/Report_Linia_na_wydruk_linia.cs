/*
 * Lays out each printed line as a single row 600 columns wide. Generate writes the record's first
 * data item across that row, and Read parses the text back into the shared line field.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using System.Drawing.Printing;
using RalsaDex;

namespace BribeVan_EVRAZO
{
	public class Report_Linia_na_wydruk_linia : global::KMPRuntime.Report.TextOutputForm
	{
		private Linia_na_wydruk parent;

		public Report_Linia_na_wydruk_linia(): base()
		{
		}

		public Report_Linia_na_wydruk_linia(Linia_na_wydruk parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {600, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 599, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// Needs the constructor that sets parent. parent.parent.parent is the same object
			// whose v_linia RowInitialize centres and appends.
			parent.parent.parent.v_linia = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.parent.Formatv_linia);
		}
	}
}
