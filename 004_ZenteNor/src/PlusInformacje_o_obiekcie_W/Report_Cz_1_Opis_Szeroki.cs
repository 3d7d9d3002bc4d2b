/*
 * Wide one-line description form: three 60-column description texts after an "Opis" label, read
 * back from the same columns into Opis1, Opis2 and Opis3 of tableKaOpisLink92.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_1_Opis_Szeroki:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Opis_Szeroki():base()
		{
		}

		public Report_Cz_1_Opis_Szeroki(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {273, 1};
		}

		/// <summary>
		/// The texts start at columns 5, 66 and 127, each 60 wide, so one blank column separates
		/// neighbours and the line ends at column 186 of the 273.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 4, 1, "Opis");
			base.TextField(5, 0, 60, 1, (string)record.Data[0]);
			base.TextField(66, 0, 60, 1, (string)record.Data[1]);
			base.TextField(127, 0, 60, 1, (string)record.Data[2]);
		}

		public override  void Read()
		{
			parent.parent.tableKaOpisLink92.Opis1.S_Opis = Language.ValStr(this.TextRead(5, 0, 60, 1), parent.parent.tableKaOpisLink92.Opis1.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Opis2.S_Opis = Language.ValStr(this.TextRead(66, 0, 60, 1), parent.parent.tableKaOpisLink92.Opis2.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Opis3.S_Opis = Language.ValStr(this.TextRead(127, 0, 60, 1), parent.parent.tableKaOpisLink92.Opis3.FormatS_Opis);
		}
	}
}
