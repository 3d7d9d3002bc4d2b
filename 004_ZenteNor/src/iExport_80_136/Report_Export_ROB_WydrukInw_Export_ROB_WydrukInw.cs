using System.Linq;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_ROB_WydrukInw_Export_ROB_WydrukInw : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Read writes every value through this reference, so it needs an instance built with the
		/// parent constructor; the parameterless one leaves it null.
		/// </summary>
		private Export_ROB_WydrukInw parent;
		public Report_Export_ROB_WydrukInw_Export_ROB_WydrukInw() { }
		public Report_Export_ROB_WydrukInw_Export_ROB_WydrukInw(Export_ROB_WydrukInw parent) { this.parent = parent;}
		/// <summary>
		/// Returns columns then rows; 130 matches the last field, which starts at column 129 and is
		/// one column wide.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 130;
			size[1] = 1;
			return size;
		}
		
		/// <summary>
		/// Each field starts one column after the previous one ends: the first starts at 0 with
		/// width 6, so it ends at 5, column 6 stays blank, and the next starts at 7. The record's
		/// data must hold at least thirteen strings in this order.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 6, 1, (string)record.Data[0]);
			TextField(7, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(11, 0, 5, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(17, 0, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(21, 0, 10, 1, (string)record.Data[4]);
			TextField(32, 0, 40, 1, (string)record.Data[5]);
			TextField(73, 0, 4, 1, (string)record.Data[6]);
			TextField(78, 0, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(94, 0, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(110, 0, 3, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(114, 0, 7, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(122, 0, 6, 1, (string)record.Data[11]);
			TextField(129, 0, 1, 1, (string)record.Data[12]);

		}
		
		/// <summary>
		/// Process the values from the text input.
		/// </summary>
		public override void Read()
		{
			// Some fields pass through Language.ValStr with the target's own format, while the
			// others are assigned as raw text to their string setters.
			parent.tableROB_WydrukInw.SyPoSpis.SySlownik = Language.ValStr(TextRead(0, 0, 6, 1), parent.tableROB_WydrukInw.SyPoSpis.FormatSySlownik);
			parent.tableROB_WydrukInw.NrDalrafen_String = TextRead(7, 0, 3, 1);
			parent.tableROB_WydrukInw.LpDalrafen_String = TextRead(11, 0, 5, 1);
			parent.tableROB_WydrukInw.KRST.KRST_String = TextRead(17, 0, 3, 1);
			parent.tableROB_WydrukInw.NrInw.S_Indeks = Language.ValStr(TextRead(21, 0, 10, 1), parent.tableROB_WydrukInw.NrInw.FormatS_Indeks);
			parent.tableROB_WydrukInw.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(32, 0, 40, 1), parent.tableROB_WydrukInw.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_WydrukInw.NiedoborNadwyzka = Language.ValStr(TextRead(73, 0, 4, 1), parent.tableROB_WydrukInw.FormatNiedoborNadwyzka);
			parent.tableROB_WydrukInw.WarKs.S_Kwota_String = TextRead(78, 0, 15, 1);
			parent.tableROB_WydrukInw.UmNarast.S_Kwota_String = TextRead(94, 0, 15, 1);
			parent.tableROB_WydrukInw.SyZak.SY_zakladu_Z_String = TextRead(110, 0, 3, 1);
			parent.tableROB_WydrukInw.SyStan.Konto_anal__String = TextRead(114, 0, 7, 1);
			parent.tableROB_WydrukInw.RodzWNP.SySlownik = Language.ValStr(TextRead(122, 0, 6, 1), parent.tableROB_WydrukInw.RodzWNP.FormatSySlownik);
			parent.tableROB_WydrukInw.WskWNP.Tak_Nie_P_String = TextRead(129, 0, 1, 1);
		}
	}
}
