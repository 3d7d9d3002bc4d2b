/*
 * Lays out one row of a fixed-width text report and reads such a row back, for the ROB_Wydruk
 * table. Generate writes eighteen values from an output record into fixed column spans on a single
 * line. Read takes text from the same spans and stores it in fields of the parent's
 * tableROB_Wydruk. Both methods must use matching positions, so changing one span means changing
 * it in both.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;

namespace ZenteNor.iImport_80_136
{
	public class Report_Import_ROB_Wydruk_Import_ROB_Wydruk_1 : TextOutputForm 
	{
		/// <summary>
		/// Set only by the constructor that takes a parent. Read dereferences it, so Read needs an
		/// instance built through that constructor.
		/// </summary>
		private Import_ROB_Wydruk parent = null;

		public Report_Import_ROB_Wydruk_Import_ROB_Wydruk_1() : base()
		{
		}

		public Report_Import_ROB_Wydruk_Import_ROB_Wydruk_1(Import_ROB_Wydruk parent) : this()
		{
			this.parent = parent;
		}

		/// <summary>
		/// The width of 185 matches the last field, which starts at column 181 and spans 4 columns,
		/// ending at 185. The height is one line.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {185,1};
		}

		/// <summary>
		/// Each call passes x, y, width, height and the text. record.Data needs at least 18
		/// entries, each castable to string, in this column order. Neighbouring spans leave one
		/// empty column between them: for example, columns 0 to 2, then 4 to 10.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			this.TextField(0,0,3,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(4,0,7,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(12,0,7,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(20,0,3,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Naturally);
			// Calls without an alignment argument use TextField's default alignment.
			this.TextField(24,0,10,1,(string)record.Data[4]);
			this.TextField(35,0,4,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(40,0,3,1,(string)record.Data[6]);
			this.TextField(44,0,6,1,(string)record.Data[7],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(51,0,40,1,(string)record.Data[8]);
			this.TextField(92,0,10,1,(string)record.Data[9]);
			this.TextField(103,0,19,1,(string)record.Data[10],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(123,0,19,1,(string)record.Data[11],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(143,0,6,1,(string)record.Data[12],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(150,0,10,1,(string)record.Data[13]);
			this.TextField(161,0,3,1,(string)record.Data[14],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(165,0,7,1,(string)record.Data[15],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(173,0,7,1,(string)record.Data[16],TextOutputForm.HorizontalAlign.Naturally);
			this.TextField(181,0,4,1,(string)record.Data[17],TextOutputForm.HorizontalAlign.Naturally);
		}

		/// <summary>
		/// Reads the same spans in the same order that Generate writes them.
		/// </summary>
		public override void Read()
		{
			this.parent.tableROB_Wydruk.SyZak.SY_zakladu_Z_String = this.TextRead(0,0,3,1);
			this.parent.tableROB_Wydruk.SyStan.Konto_anal__String = this.TextRead(4,0,7,1);
			this.parent.tableROB_Wydruk.SyMod.Konto_anal__String = this.TextRead(12,0,7,1);
			this.parent.tableROB_Wydruk.KRST.KRST_String = this.TextRead(20,0,3,1);
			// This field and those read at 56 and 58 are parsed through Language.ValStr with the
			// field's own format. The other fields take the raw text through their String
			// properties.
			this.parent.tableROB_Wydruk.NrInw.S_Indeks = Language.ValStr(this.TextRead(24,0,10,1),this.parent.tableROB_Wydruk.NrInw.FormatS_Indeks);
			this.parent.tableROB_Wydruk.NrKol.Nr_kolejny_String = this.TextRead(35,0,4,1);
			this.parent.tableROB_Wydruk.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(40,0,3,1),this.parent.tableROB_Wydruk.SyDok.FormatSY_dokumentu_Z);
			this.parent.tableROB_Wydruk.NrDok.NR_dokumentu_String = this.TextRead(44,0,6,1);
			this.parent.tableROB_Wydruk.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(51,0,40,1),this.parent.tableROB_Wydruk.Nazwa.FormatNZ_asortymentu);
			this.parent.tableROB_Wydruk.DataDok.Data_String = this.TextRead(92,0,10,1);
			this.parent.tableROB_Wydruk.Wp.S_Podsumowanie_String = this.TextRead(103,0,19,1);
			this.parent.tableROB_Wydruk.Ud.S_Podsumowanie_String = this.TextRead(123,0,19,1);
			this.parent.tableROB_Wydruk.StBil.S_Procent_String = this.TextRead(143,0,6,1);
			this.parent.tableROB_Wydruk.DzEkspl.Data_String = this.TextRead(150,0,10,1);
			this.parent.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z_String = this.TextRead(161,0,3,1);
			this.parent.tableROB_Wydruk.SkadSyStan.Konto_anal__String = this.TextRead(165,0,7,1);
			this.parent.tableROB_Wydruk.SkadSyMod.Konto_anal__String = this.TextRead(173,0,7,1);
			this.parent.tableROB_Wydruk.RokS.Rok_String = this.TextRead(181,0,4,1);
		}
	}
}
