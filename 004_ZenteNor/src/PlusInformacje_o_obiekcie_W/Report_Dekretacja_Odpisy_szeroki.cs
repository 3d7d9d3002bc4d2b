/*
 * Writes one data row of the wide layout from a record's ten values and can read such a row back
 * into the parent's table fields. Generate places record.Data[0] through Data[9] at fixed column
 * spans. Read parses the same spans, in the same order, into fields of tableDefKontMPK, the NaMPK
 * links of tableSMPKLink23 and tableSMPKLink29, and tableDefZdarzMPKLink11. The spans in the two
 * methods must stay in step, or values land in the wrong fields.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Dekretacja_Odpisy_szeroki : TextOutputForm
	{
		Dekretacja parent;

		public Report_Dekretacja_Odpisy_szeroki() {}

		public Report_Dekretacja_Odpisy_szeroki(ZenteNor.PlusInformacje_o_obiekcie_W.Dekretacja parent)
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
			// Data must hold at least ten entries, each a string or null, because any other type
			// makes the cast throw. Right alignment puts a one-digit value such as 5 in column 3.
			TextField(2, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(7, 0, 27, 1, (string)record.Data[1]);
			TextField(35, 0, 19, 1, (string)record.Data[2]);
			TextField(55, 0, 24, 1, (string)record.Data[3]);
			TextField(79, 0, 23, 1, (string)record.Data[4]);
			TextField(103, 0, 6, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.RIGHT);
			TextField(111, 0, 3, 1, (string)record.Data[6]);
			TextField(115, 0, 15, 1, (string)record.Data[7]);
			TextField(131, 0, 3, 1, (string)record.Data[8]);
			TextField(135, 0, 15, 1, (string)record.Data[9]);
		}

		/// <summary>
		/// Needs parent set by the second constructor. Text values pass through Language.ValStr
		/// with the target field's format, while NrKol and UdzialProcent go straight to their
		/// _String setters.
		/// </summary>
		public override void Read()
		{
			parent.tableDefKontMPK.NrKol.Numer_String = TextRead(2, 0, 2, 1);
			parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(7, 0, 27, 1), parent.tableDefKontMPK.FormatMPKSKUP);
			parent.tableSMPKLink23.NaMPK.nazwa_1 = Language.ValStr(TextRead(35, 0, 19, 1), parent.tableSMPKLink23.NaMPK.Formatnazwa_1);
			parent.tableDefKontMPK.MPKNSKUP = Language.ValStr(TextRead(55, 0, 24, 1), parent.tableDefKontMPK.FormatMPKNSKUP);
			parent.tableSMPKLink29.NaMPK.nazwa_1 = Language.ValStr(TextRead(79, 0, 23, 1), parent.tableSMPKLink29.NaMPK.Formatnazwa_1);
			parent.tableDefKontMPK.UdzialProcent_String = TextRead(103, 0, 6, 1);
			parent.tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ = Language.ValStr(TextRead(111, 0, 3, 1), parent.tableDefZdarzMPKLink11.GrZSKUP.FormatSymb_GRZ);
			parent.tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(115, 0, 15, 1), parent.tableDefZdarzMPKLink11.SyZdarzSKUP.FormatSYMB_Zdarzenia);
			parent.tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ = Language.ValStr(TextRead(131, 0, 3, 1), parent.tableDefZdarzMPKLink11.GrZNKUP.FormatSymb_GRZ);
			parent.tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(135, 0, 15, 1), parent.tableDefZdarzMPKLink11.SyZdarzNKUP.FormatSYMB_Zdarzenia);
		}

	}
}
