/*
 * Writes one data row of the narrow layout from six record values and can read such a row back
 * into the parent's fields. It keeps NrKol, MPKSKUP, MPKNSKUP, UdzialProcent and both
 * SYMB_Zdarzenia values, but drops the nazwa_1 and Symb_GRZ columns, so Read leaves those parent
 * fields untouched.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Dekretacja_Odpisy_waski : TextOutputForm
	{
		Dekretacja parent;

		public Report_Dekretacja_Odpisy_waski() {}

		public Report_Dekretacja_Odpisy_waski(ZenteNor.PlusInformacje_o_obiekcie_W.Dekretacja parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = {273, 1};
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(2, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(7, 0, 21, 1, (string)record.Data[1]);
			TextField(29, 0, 21, 1, (string)record.Data[2]);
			// Data[3] fills columns 50 to 55, right-aligned, and Read takes the same span into
			// UdzialProcent_String.
			TextField(50, 0, 6, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(57, 0, 15, 1, (string)record.Data[4]);
			TextField(73, 0, 15, 1, (string)record.Data[5]);
		}

		public override void Read()
		{
			// These spans differ from the wide form's, e.g. MPKSKUP is 21 columns here instead of
			// 27, so a row must be read by the form that wrote it.
			parent.tableDefKontMPK.NrKol.Numer_String = TextRead(2, 0, 2, 1);
			parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(7, 0, 21, 1), parent.tableDefKontMPK.FormatMPKSKUP);
			parent.tableDefKontMPK.MPKNSKUP = Language.ValStr(TextRead(29, 0, 21, 1), parent.tableDefKontMPK.FormatMPKNSKUP);
			parent.tableDefKontMPK.UdzialProcent_String = TextRead(50, 0, 6, 1);
			parent.tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(57, 0, 15, 1), parent.tableDefZdarzMPKLink11.SyZdarzSKUP.FormatSYMB_Zdarzenia);
			parent.tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(73, 0, 15, 1), parent.tableDefZdarzMPKLink11.SyZdarzNKUP.FormatSYMB_Zdarzenia);
		}

	}
}
