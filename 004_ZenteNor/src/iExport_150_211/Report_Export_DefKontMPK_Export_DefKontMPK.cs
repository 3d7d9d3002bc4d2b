/*
 * Lays out one fixed-width text line of eleven fields separated by single spaces, and reads such a
 * line back. Generate writes the strings of an output record into those columns, and Read takes
 * the same column ranges into the parent export's tableDefKontMPK. Both methods must use the same
 * coordinates, or Read takes values from the wrong columns.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
namespace ZenteNor.iExport_150_211
{
	public class Report_Export_DefKontMPK_Export_DefKontMPK : KMPRuntime.Report.TextOutputForm
	{
		// Fields

		private Export_DefKontMPK parent = null;

		// Functions
		public Report_Export_DefKontMPK_Export_DefKontMPK()
		{
		}

		/// <summary>
		/// Read dereferences parent, so a form used for reading must be built with this
		/// constructor.
		/// </summary>
		public Report_Export_DefKontMPK_Export_DefKontMPK(Export_DefKontMPK parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The last field starts at column 76 and is six wide, ending at 82.
			return new int[]{ 82,1 };
		}

		protected override void Generate(OutputRecord record)
		{
			// Data entries 0 to 10 are each cast to string, so a non-string value throws.
			base.TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
			base.TextField(5,0,2,1,(string)record.Data[1],HorizontalAlign.Right);
			base.TextField(8,0,3,1,(string)record.Data[2],HorizontalAlign.Right);
			base.TextField(12,0,10,1,(string)record.Data[3]);
			base.TextField(23,0,2,1,(string)record.Data[4],HorizontalAlign.Right);
			base.TextField(26,0,16,1,(string)record.Data[5]);
			base.TextField(43,0,16,1,(string)record.Data[6]);
			base.TextField(60,0,6,1,(string)record.Data[7],HorizontalAlign.Right);
			base.TextField(67,0,4,1,(string)record.Data[8],HorizontalAlign.Right);
			base.TextField(72,0,3,1,(string)record.Data[9]);
			base.TextField(76,0,6,1,(string)record.Data[10],HorizontalAlign.Right);
		}

		public override void Read()
		{
			this.parent.tableDefKontMPK.Rok.Rok_String = TextRead(0,0,4,1);
			this.parent.tableDefKontMPK.Mies.Miesiac_String = TextRead(5,0,2,1);
			this.parent.tableDefKontMPK.KRST.KRST_String = TextRead(8,0,3,1);
			// Columns read through Language.ValStr pass the target's own format, while the others
			// are assigned as raw text to _String properties.
			this.parent.tableDefKontMPK.NrInw.S_Indeks = Language.ValStr(TextRead(12,0,10,1),this.parent.tableDefKontMPK.NrInw.FormatS_Indeks);
			this.parent.tableDefKontMPK.NrKol.Numer_String = TextRead(23,0,2,1);
			this.parent.tableDefKontMPK.MPKSKUP = 
				Language.ValStr(TextRead(26,0,16,1),this.parent.tableDefKontMPK.FormatMPKSKUP);
			this.parent.tableDefKontMPK.MPKNSKUP = 
				Language.ValStr(TextRead(43,0,16,1),this.parent.tableDefKontMPK.FormatMPKNSKUP);
			this.parent.tableDefKontMPK.UdzialProcent_String = TextRead(60,0,6,1);
			this.parent.tableDefKontMPK.RokS.Rok_String = TextRead(67,0,4,1);
			this.parent.tableDefKontMPK.GrNum = 
				Language.ValStr(TextRead(72,0,3,1),this.parent.tableDefKontMPK.FormatGrNum);
			this.parent.tableDefKontMPK.NrDok.NR_dokumentu_String = TextRead(76,0,6,1);
		}
	}
}
