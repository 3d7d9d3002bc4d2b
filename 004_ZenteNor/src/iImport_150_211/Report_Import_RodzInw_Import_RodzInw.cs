/*
 * Lays out one 275-column text line of 13 fixed-width fields and maps it both ways. Generate
 * writes the strings in record.Data at set columns. Read takes the same columns back into the
 * fields of parent.tableRodzInw, so the offsets in the two methods must stay matched.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_RodzInw_Import_RodzInw : TextOutputForm
	{
        private Import_RodzInw parent;
		public Report_Import_RodzInw_Import_RodzInw()
		{
		}
		/// <summary>
		/// Read uses parent, so reading needs this constructor.
		/// </summary>
		public Report_Import_RodzInw_Import_RodzInw(Import_RodzInw parent)
		{
			this.parent=parent;
		}
		protected override int[] GetSize()
		{
			// The width is 275 because the last field starts at column 274 and is one column wide;
			// the height is one line.
			return new int[] {275, 1};
		}
		protected override void Generate(OutputRecord record)
		{
			// Fields are separated by one blank column, for example columns 0–3, then a field
			// starting at column 5.
			TextField(0,0,4,1,(string)record.Data[0], HorizontalAlign.Right);
			TextField(5,0,6,1,(string)record.Data[1]);
			TextField(12,0,30,1,(string)record.Data[2]);
			TextField(43,0,60,1,(string)record.Data[3]);
			TextField(104,0,60,1,(string)record.Data[4]);
			TextField(165,0,10,1,(string)record.Data[5]);
			TextField(176,0,10,1,(string)record.Data[6]);
			TextField(187,0,1,1,(string)record.Data[7]);
			TextField(189,0,60,1,(string)record.Data[8]);
			TextField(250,0,10,1,(string)record.Data[9]);
			TextField(261,0,10,1,(string)record.Data[10]);
			TextField(272,0,1,1,(string)record.Data[11]);
			TextField(274,0,1,1,(string)record.Data[12]);
		}
		public override void Read()
		{
			parent.tableRodzInw.Rok.Rok_String=TextRead(0,0,4,1);
			// Text fields go through Language.ValStr with the target's format, while the _String
			// and Tak_Nie_P_String setters take the raw text.
			parent.tableRodzInw.SyRoInw.SySlownik = Language.ValStr(TextRead(5,0,6,1), parent.tableRodzInw.SyRoInw.FormatSySlownik);
			parent.tableRodzInw.NaRoInw.Nazwa = Language.ValStr(TextRead(12,0,30,1), parent.tableRodzInw.NaRoInw.FormatNazwa);
			parent.tableRodzInw.Opis1.S_Opis = Language.ValStr(TextRead(43,0,60,1), parent.tableRodzInw.Opis1.FormatS_Opis);
			parent.tableRodzInw.Opis2.S_Opis = Language.ValStr(TextRead(104,0,60,1), parent.tableRodzInw.Opis2.FormatS_Opis);
			parent.tableRodzInw.DzPlan_String=TextRead(165,0,10,1);
			parent.tableRodzInw.DzInw_String=TextRead(176,0,10,1);
			parent.tableRodzInw.JestAkrusz.Tak_Nie_P_String=TextRead(187,0,1,1);
			parent.tableRodzInw.X1.S_Opis = Language.ValStr(TextRead(189,0,60,1), parent.tableRodzInw.X1.FormatS_Opis);
			parent.tableRodzInw.X2_String=TextRead(250,0,10,1);
			parent.tableRodzInw.X3_String=TextRead(261,0,10,1);
			parent.tableRodzInw.X4.Tak_Nie_P_String=TextRead(272,0,1,1);
			parent.tableRodzInw.X5.Tak_Nie_P_String=TextRead(274,0,1,1);
		}
	}
}
