/*
 * Lays out one 273-column text line that shows a record's place at month start and its current
 * place, then reads the edited text back into the parent's tables. Generate writes fixed labels
 * and record.Data[0..11] into cells given as (column, row, width, height), and Read takes text
 * from the same cells for the value columns. Read writes through parent, so it needs a form built
 * with the Wydruk constructor.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Wydruk_Rekord_szerokiPlusPrzerzut : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Rekord_szerokiPlusPrzerzut() {
		}

		public Report_Wydruk_Rekord_szerokiPlusPrzerzut(Wydruk parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Size is 273 columns by 1 row, and every cell below sits on row 0 and ends before column
		/// 185.
		/// </summary>
		protected override int[] GetSize() {
			return new int[] {273, 1};
		}

		protected override void Generate(OutputRecord record) {
			TextField(00, 00, 28, 01, "Miejsce pobytu: na pocz.mc-a");
			// Data[0..2] fill right-aligned cells 3, 7 and 7 wide at 29, 33 and 41, with slashes
			// at 32 and 40, so the group spans columns 29–47; Data[3..5] repeat this pattern at
			// 58, 62 and 70.
			TextField(29, 00, 03, 01, (string)record.Data[00], HorizontalAlign.Right);
			TextField(32, 00, 01, 01, "/");
			TextField(33, 00, 07, 01, (string)record.Data[01], HorizontalAlign.Right);
			TextField(40, 00, 01, 01, "/");
			TextField(41, 00, 07, 01, (string)record.Data[02], HorizontalAlign.Right);
			TextField(49, 00, 08, 01, "aktualne");
			TextField(58, 00, 03, 01, (string)record.Data[03], HorizontalAlign.Right);
			TextField(61, 00, 01, 01, "/");
			TextField(62, 00, 07, 01, (string)record.Data[04], HorizontalAlign.Right);
			TextField(69, 00, 01, 01, "/");
			TextField(70, 00, 07, 01, (string)record.Data[05], HorizontalAlign.Right);
			TextField(79, 00, 04, 01, "KRŚT");
			TextField(84, 00, 03, 01, (string)record.Data[06], HorizontalAlign.Right);
			TextField(88, 00, 07, 01, "DSP/WNP");
			TextField(96, 00, 06, 01, (string)record.Data[07]);
			TextField(103, 00, 07, 01, "Nr inw.");
			TextField(111, 00, 12, 01, (string)record.Data[08]);
			TextField(124, 00, 05, 01, "Nazwa");
			TextField(130, 00, 40, 01, (string)record.Data[09]);
			TextField(172, 00, 05, 01, "Stan/");
			TextField(177, 00, 02, 01, (string)record.Data[10], HorizontalAlign.Right);
			TextField(179, 00, 01, 01, ".");
			TextField(180, 00, 04, 01, (string)record.Data[11], HorizontalAlign.Right);
		}

		public override void Read() {
			// The month-start cells go into tableAMNKaSTra, while the 'aktualne' cells at 58, 62
			// and 70 go into the parts of tableDokPrzerzLink149.
			parent.tableAMNKaSTra.SyZak_String = TextRead(29, 00, 3, 1);
			parent.tableAMNKaSTra.SyStan_String = TextRead(33, 00, 7, 1);
			parent.tableAMNKaSTra.SyMod_String = TextRead(41, 00, 7, 1);
			parent.tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z_String = TextRead(58, 00, 3, 1);
			parent.tableDokPrzerzLink149.PartSyStan.Konto_anal__String = TextRead(62, 00, 7, 1);
			parent.tableDokPrzerzLink149.PartSyMod.Konto_anal__String = TextRead(70, 00, 7, 1);
			parent.tableAMNKaSTra.KRST_String = TextRead(84, 00, 3, 1);
			parent.tableAMNKaSTra.NrInw = KMPRuntime.Lang.Language.ValStr(TextRead(111, 00, 12, 1), parent.tableAMNKaSTra.FormatNrInw);
			parent.tableAMNKaSTra.Nazwa = KMPRuntime.Lang.Language.ValStr(TextRead(130, 00, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
			parent.tableAMNKaSTra.Miesiac_String = TextRead(177, 00, 2, 1);
			parent.tableAMNKaSTra.Rok_String = TextRead(180, 00, 4, 1);
		} 
	} 
} 
