/*
 * Lays out one detail row of the wide table. Generate places record.Data in the order
 * RowInitialize builds it: NrCzSkl, Nazwa, Ilo, Cena, WPBrutto, SyDost, NrFabr, McProd, RokProd,
 * then the four dates. Read parses the same rectangles back into parent.tableAMCzSkl.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Czesci_skladowe_Odpisy_szeroki : TextOutputForm {
		private Czesci_skladowe parent;
		public Report_Czesci_skladowe_Odpisy_szeroki() {
		}
		public Report_Czesci_skladowe_Odpisy_szeroki(Czesci_skladowe parent) {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			return new int[] {273, 1};
		}
		protected override void Generate(OutputRecord record) {
			this.TextField(1, 0, 3, 1, (string) record.Data[0], HorizontalAlign.Advanced);
			this.TextField(6, 0, 40, 1, (string) record.Data[1]);
			this.TextField(47, 0, 5, 1, (string) record.Data[2], HorizontalAlign.Advanced);
			this.TextField(53, 0, 15, 1, (string) record.Data[3], HorizontalAlign.Advanced);
			this.TextField(69, 0, 15, 1, (string) record.Data[4], HorizontalAlign.Advanced);
			this.TextField(85, 0, 7, 1, (string) record.Data[5], HorizontalAlign.Advanced);
			this.TextField(93, 0, 20, 1, (string) record.Data[6]);
			// McProd fills columns 115–116, a fixed slash sits at 117, and RokProd takes 118–121,
			// so the two values print as one joined cell.
			this.TextField(115, 0, 2, 1, (string) record.Data[7], HorizontalAlign.Advanced);
			this.TextField(117, 0, 1, 1, "/");
			this.TextField(118, 0, 4, 1, (string) record.Data[8], HorizontalAlign.Advanced);
			this.TextField(124, 0, 10, 1, (string) record.Data[9]);
			this.TextField(136, 0, 10, 1, (string) record.Data[10]);
			this.TextField(148, 0, 10, 1, (string) record.Data[11]);
			this.TextField(161, 0, 10, 1, (string) record.Data[12]);
		}
		public override void Read() {
			// Each offset here must equal the one used in Generate, or a value is parsed from a
			// neighbouring column.
			parent.tableAMCzSkl.NrCzSkl_String =  this.TextRead(1, 0, 3, 1);
			// Nazwa and NrFabr are plain text and pass through ValStr with the table's formats;
			// the other columns go through the table's string setters.
			parent.tableAMCzSkl.Nazwa = Language.ValStr(this.TextRead(6, 0, 40, 1), parent.tableAMCzSkl.FormatNazwa);
			parent.tableAMCzSkl.Ilo_String =  this.TextRead(47, 0, 5, 1);
			parent.tableAMCzSkl.Cena_String =  this.TextRead(53, 0, 15, 1);
			parent.tableAMCzSkl.WPBrutto_String =  this.TextRead(69, 0, 15, 1);
			parent.tableAMCzSkl.SyDost_String =  this.TextRead(85, 0, 7, 1);
			parent.tableAMCzSkl.NrFabr = Language.ValStr(this.TextRead(93, 0, 20, 1), parent.tableAMCzSkl.FormatNrFabr);
			parent.tableAMCzSkl.McProd_String =  this.TextRead(115, 0, 2, 1);
			parent.tableAMCzSkl.RokProd_String =  this.TextRead(118, 0, 4, 1);
			parent.tableAMCzSkl.DzZakup_String =  this.TextRead(124, 0, 10, 1);
			parent.tableAMCzSkl.DzPrzych_String =  this.TextRead(136, 0, 10, 1);
			parent.tableAMCzSkl.DzRozch_String =  this.TextRead(148, 0, 10, 1);
			parent.tableAMCzSkl.DzEkspl_String =  this.TextRead(161, 0, 10, 1);
		}
	}
}
