/*
 * Prints one row of a documents listing in the narrow layout and can read that row back into the
 * parent's tableAMDokOper. Generate writes record.Data[0] through record.Data[9] into ten fixed
 * rectangles on a single line. Read parses the same rectangles back into the table's properties.
 * Both methods must keep the same coordinates, because Read finds each value only by position.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Dokumenty_Dokumenty_waski : KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// Gives Read its target table; it stays null when the parameterless constructor is used,
		/// so Read needs this constructor.
		/// </summary>
		private Dokumenty parent;
		public Report_Dokumenty_Dokumenty_waski() {
		}
		public Report_Dokumenty_Dokumenty_waski(Dokumenty parent) : this() {
			this.parent = parent;
		}
		/// <summary>
		/// The form is 273 columns wide and one row high, but the fields only reach column 97 (82 +
		/// 15).
		/// </summary>
		protected override int[] GetSize() {
			return new int[] {273, 1};
		}
		/// <summary>
		/// The fields have widths 4, 2, 3, 3, 6, 10, 15, 15, 15 and 15, each separated by a
		/// one-column gap. Year, month, document number and the four amounts are right-aligned.
		/// </summary>
		protected override void Generate(OutputRecord record) {
#line 2 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			// Each Data element must be a string or null, because the explicit cast throws
			// InvalidCastException for any other type.
			TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
#line 3 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
#line 4 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(8, 0, 3, 1, (string)record.Data[2]);
#line 5 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(12, 0, 3, 1, (string)record.Data[3]);
#line 6 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(16, 0, 6, 1, (string)record.Data[4], HorizontalAlign.Right);
#line 7 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(23, 0, 10, 1, (string)record.Data[5]);
#line 8 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(34, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
#line 9 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(50, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
#line 10 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(66, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
#line 11 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Dokumenty_waski.AMfrt"
			TextField(82, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
		}
		/// <summary>
		/// Reads each rectangle with the same x, y, width and height that Generate wrote it with.
		/// Changing a field's position in only one method shifts the text read into the wrong
		/// property.
		/// </summary>
		public override void Read() {
			parent.tableAMDokOper.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMDokOper.Mies_String = TextRead(5, 0, 2, 1);
			// GrDok and SyDok are converted by Language.ValStr using the table's own format. The
			// other fields are stored as raw text through their *_String properties.
			parent.tableAMDokOper.GrDok = Language.ValStr(TextRead(8, 0, 3, 1), parent.tableAMDokOper.FormatGrDok);
			parent.tableAMDokOper.SyDok = Language.ValStr(TextRead(12, 0, 3, 1), parent.tableAMDokOper.FormatSyDok);
			parent.tableAMDokOper.NR_dokumentu_String = TextRead(16, 0, 6, 1);
			parent.tableAMDokOper.DzReal_String = TextRead(23, 0, 10, 1);
			parent.tableAMDokOper.WPBrutto_String = TextRead(34, 0, 15, 1);
			parent.tableAMDokOper.UmPrzych_String = TextRead(50, 0, 15, 1);
			parent.tableAMDokOper.OdpisBil_String = TextRead(66, 0, 15, 1);
			parent.tableAMDokOper.UlgaInw_String = TextRead(82, 0, 15, 1);
		}
	} //Report_Dokumenty_Dokumenty_waski
}
