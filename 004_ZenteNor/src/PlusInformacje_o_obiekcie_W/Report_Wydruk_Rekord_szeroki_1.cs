/*
 * Single-line variant of the same record layout without the 'aktualne' group. Generate writes
 * labels and record.Data[0..8] into fixed cells of a 273-by-1 text area, and Read copies the same
 * value cells back into parent.tableAMNKaSTra. Read needs the Wydruk constructor, because the
 * parameterless one leaves parent unset.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Wydruk_Rekord_szeroki_1 : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Rekord_szeroki_1() {
		}

		public Report_Wydruk_Rekord_szeroki_1(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] {273, 1};
		}

		protected override void Generate(OutputRecord record) {
			TextField(00, 00, 15, 01, "Miejsce pobytu:");
			TextField(16, 00, 03, 01, (string)record.Data[00], HorizontalAlign.Right);
			TextField(19, 00, 01, 01, "/");
			TextField(20, 00, 07, 01, (string)record.Data[01], HorizontalAlign.Right);
			TextField(27, 00, 01, 01, "/");
			TextField(28, 00, 07, 01, (string)record.Data[02], HorizontalAlign.Right);
			TextField(36, 00, 04, 01, "KRŚT");
			TextField(41, 00, 03, 01, (string)record.Data[03], HorizontalAlign.Right);
			TextField(45, 00, 07, 01, "DSP/WNP");
			TextField(53, 00, 06, 01, (string)record.Data[04]);
			TextField(60, 00, 07, 01, "Nr inw.");
			TextField(68, 00, 12, 01, (string)record.Data[05]);
			TextField(81, 00, 05, 01, "Nazwa");
			TextField(87, 00, 40, 01, (string)record.Data[06]);
			TextField(129, 00, 05, 01, "Stan/");
			// Month and year share one label: 'Stan/' fills 129–133, the month is right-aligned in
			// 134–135, a dot sits at 136 and the year fills 137–140, so month 3 shows as ' 3'.
			TextField(134, 00, 02, 01, (string)record.Data[07], HorizontalAlign.Right);
			TextField(136, 00, 01, 01, ".");
			TextField(137, 00, 04, 01, (string)record.Data[08], HorizontalAlign.Right);
		}

		public override void Read() {
			parent.tableAMNKaSTra.SyZak_String = TextRead(16, 00, 3, 1);
			parent.tableAMNKaSTra.SyStan_String = TextRead(20, 00, 7, 1);
			parent.tableAMNKaSTra.SyMod_String = TextRead(28, 00, 7, 1);
			parent.tableAMNKaSTra.KRST_String = TextRead(41, 00, 3, 1);
			// The inventory number and name are converted with Language.ValStr and the table's
			// format, while the other cells are stored as raw strings through the *_String
			// properties.
			parent.tableAMNKaSTra.NrInw = KMPRuntime.Lang.Language.ValStr(TextRead(68, 00, 12, 1), parent.tableAMNKaSTra.FormatNrInw);
			parent.tableAMNKaSTra.Nazwa = KMPRuntime.Lang.Language.ValStr(TextRead(87, 00, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
			parent.tableAMNKaSTra.Miesiac_String = TextRead(134, 00, 2, 1);
			parent.tableAMNKaSTra.Rok_String = TextRead(137, 00, 4, 1);
		} 
	} 
} 
