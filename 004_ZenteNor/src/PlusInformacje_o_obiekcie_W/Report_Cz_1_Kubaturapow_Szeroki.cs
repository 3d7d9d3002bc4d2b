/*
 * Wide one-line form for production and size data: the factory number, month and year, part count
 * and three twelve-column numeric values, followed by two flag words. Generate lays them out, and
 * Read parses the text values back into tableAMNKaSTra and tableKaOpisLink92.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_1_Kubaturapow_Szeroki:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Kubaturapow_Szeroki():base()
		{
		}

		public Report_Cz_1_Kubaturapow_Szeroki(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {273, 1};
		}

		/// <summary>
		/// Numeric values are right-aligned. For example, a month of 3 in its two columns shows as
		/// a space then 3 before the "/" at column 46, which keeps the year aligned at column 47.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 8, 1, "Nr fabr.");
			base.TextField(8, 0, 20, 1, (string)record.Data[0]);
			base.TextField(29, 0, 15, 1, "Mies./Rok prod.");
			base.TextField(44, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
			base.TextField(46, 0, 1, 1, "/");
			base.TextField(47, 0, 4, 1, (string)record.Data[2], HorizontalAlign.Right);
			base.TextField(52, 0, 17, 1, "Ilość części skł.");
			base.TextField(69, 0, 3, 1, (string)record.Data[3], HorizontalAlign.Right);
			base.TextField(73, 0, 8, 1, "Kubatura");
			base.TextField(82, 0, 12, 1, (string)record.Data[4], HorizontalAlign.Right);
			base.TextField(95, 0, 12, 1, "Powierzchnia");
			base.TextField(108, 0, 12, 1, (string)record.Data[5], HorizontalAlign.Right);
			base.TextField(121, 0, 9, 1, "Pojemność");
			base.TextField(131, 0, 12, 1, (string)record.Data[6], HorizontalAlign.Right);
			base.TextField(144, 0, 6, 1, (string)record.Data[7]);
			base.TextField(151, 0, 12, 1, (string)record.Data[8]);
		}

		/// <summary>
		/// Numeric columns go as raw text to the *_String properties, while NrFabr is parsed with
		/// its format. The flag words at columns 144 and 151 are output only and are not read back.
		/// </summary>
		public override  void Read()
		{
			parent.parent.tableAMNKaSTra.NrFabr = Language.ValStr(this.TextRead(8, 0, 20, 1), parent.parent.tableAMNKaSTra.FormatNrFabr);
			parent.parent.tableAMNKaSTra.MiesProd_String = this.TextRead(44, 0, 2, 1);
			parent.parent.tableAMNKaSTra.RokProd_String = this.TextRead(47, 0, 4, 1);
			parent.parent.tableAMNKaSTra.IloCzSkl_String = this.TextRead(69, 0, 3, 1);
			parent.parent.tableKaOpisLink92.Kub_String = this.TextRead(82, 0, 12, 1);
			parent.parent.tableKaOpisLink92.Pow_String = this.TextRead(108, 0, 12, 1);
			parent.parent.tableKaOpisLink92.Pojemnosc_String = this.TextRead(131, 0, 12, 1);
		}
	}
}
