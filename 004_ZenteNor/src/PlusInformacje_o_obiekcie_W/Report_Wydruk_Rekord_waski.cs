/*
 * Two-row layout of the record for a narrower page. Generate puts the location and the month/year
 * on row 0, and KRŚT, DSP/WNP, inventory number and name on row 1 of a 273-by-2 area. Read takes
 * each value back from the same row and column. As in the wide forms, Read writes through parent.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Wydruk_Rekord_waski : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Rekord_waski() {
		}

		public Report_Wydruk_Rekord_waski(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			// A height of 2 covers row index 1, which holds the KRŚT, DSP/WNP, Nr inw. and Nazwa
			// cells.
			return new int[] {273, 2};
		}

		protected override void Generate(OutputRecord record) {
			TextField(00, 00, 15, 01, "Miejsce pobytu:");
			TextField(16, 00, 03, 01, (string)record.Data[00], HorizontalAlign.Right);
			TextField(19, 00, 01, 01, "/");
			TextField(20, 00, 07, 01, (string)record.Data[01], HorizontalAlign.Right);
			TextField(27, 00, 01, 01, "/");
			TextField(28, 00, 07, 01, (string)record.Data[02], HorizontalAlign.Right);
			TextField(79, 00, 05, 01, "Stan/");
			TextField(84, 00, 02, 01, (string)record.Data[03], HorizontalAlign.Right);
			TextField(86, 00, 01, 01, ".");
			TextField(87, 00, 04, 01, (string)record.Data[04], HorizontalAlign.Right);
			// Row 1 restarts at column 0, so its cells reuse column numbers from row 0, and Read
			// must pass row 1 for them, as the KRST_String read does.
			TextField(00, 01, 04, 01, "KRŚT");
			TextField(05, 01, 03, 01, (string)record.Data[05], HorizontalAlign.Right);
			TextField(09, 01, 07, 01, "DSP/WNP");
			TextField(17, 01, 06, 01, (string)record.Data[06]);
			TextField(24, 01, 07, 01, "Nr inw.");
			TextField(32, 01, 12, 01, (string)record.Data[07]);
			TextField(45, 01, 05, 01, "Nazwa");
			TextField(51, 01, 40, 01, (string)record.Data[08]);
		}

		public override void Read() {
			parent.tableAMNKaSTra.SyZak_String = TextRead(16, 00, 3, 1);
			parent.tableAMNKaSTra.SyStan_String = TextRead(20, 00, 7, 1);
			parent.tableAMNKaSTra.SyMod_String = TextRead(28, 00, 7, 1);
			parent.tableAMNKaSTra.Miesiac_String = TextRead(84, 00, 2, 1);
			parent.tableAMNKaSTra.Rok_String = TextRead(87, 00, 4, 1);
			parent.tableAMNKaSTra.KRST_String = TextRead(05, 01, 3, 1);
			parent.tableAMNKaSTra.NrInw = KMPRuntime.Lang.Language.ValStr(TextRead(32, 01, 12, 1), parent.tableAMNKaSTra.FormatNrInw);
			parent.tableAMNKaSTra.Nazwa = KMPRuntime.Lang.Language.ValStr(TextRead(51, 01, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
		} 
	} 
} 
