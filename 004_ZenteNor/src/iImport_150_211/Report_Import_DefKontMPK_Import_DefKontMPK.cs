/*
 * Converts one DefKontMPK import record to a fixed-width text line and back. GetSize sets an
 * 82-column, one-row layout. Generate writes eleven string values from the record into column
 * ranges, and Read takes text from the same ranges into the parent's tableDefKontMPK. The ranges
 * in both methods must match, or values land in the wrong fields.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_DefKontMPK_Import_DefKontMPK : TextOutputForm
	{
		/// <summary>
		/// Read writes into this import's tableDefKontMPK. Only the one-argument constructor sets
		/// it, so Read needs an instance built that way.
		/// </summary>
		private Import_DefKontMPK parent;

		public Report_Import_DefKontMPK_Import_DefKontMPK()
		{
		}

		public Report_Import_DefKontMPK_Import_DefKontMPK(Import_DefKontMPK parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The width of 82 is where the last field ends: it starts at column 76 and is 6 wide.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] num = new int[2];
			num[0] = 82;
			num[1] = 1;
			return num;
		}

		/// <summary>
		/// Data needs at least eleven entries, each a string, since each is cast. Fields sit one
		/// blank column apart, e.g. columns 0–3, then 5–6.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			base.TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Center);
			base.TextField(8, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			base.TextField(12, 0, 10, 1, (string)record.Data[3]);
			base.TextField(23, 0, 2, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			base.TextField(26, 0, 16, 1, (string)record.Data[5]);
			base.TextField(43, 0, 16, 1, (string)record.Data[6]);
			base.TextField(60, 0, 6, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Center);
			base.TextField(67, 0, 4, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Center);
			base.TextField(72, 0, 3, 1, (string)record.Data[9]);
			base.TextField(76, 0, 6, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Center);
		}

		/// <summary>
		/// Each TextRead uses the same column, row, width and height as the matching Generate
		/// field.
		/// </summary>
		public override void Read()
		{
			this.parent.tableDefKontMPK.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
			this.parent.tableDefKontMPK.Mies.Miesiac_String = base.TextRead(5, 0, 2, 1);
			this.parent.tableDefKontMPK.KRST.KRST_String = base.TextRead(8, 0, 3, 1);
			this.parent.tableDefKontMPK.NrInw.S_Indeks = Language.ValStr(base.TextRead(12, 0, 10, 1), this.parent.tableDefKontMPK.NrInw.FormatS_Indeks);
			this.parent.tableDefKontMPK.NrKol.Numer_String = base.TextRead(23, 0, 2, 1);
			this.parent.tableDefKontMPK.MPKSKUP = Language.ValStr(base.TextRead(26, 0, 16, 1), this.parent.tableDefKontMPK.FormatMPKSKUP);
			this.parent.tableDefKontMPK.MPKNSKUP = Language.ValStr(base.TextRead(43, 0, 16, 1), this.parent.tableDefKontMPK.FormatMPKNSKUP);
			this.parent.tableDefKontMPK.UdzialProcent_String = base.TextRead(60, 0, 6, 1);
			this.parent.tableDefKontMPK.RokS.Rok_String = base.TextRead(67, 0, 4, 1);
			this.parent.tableDefKontMPK.GrNum = Language.ValStr(base.TextRead(72, 0, 3, 1), this.parent.tableDefKontMPK.FormatGrNum);
			this.parent.tableDefKontMPK.NrDok.NR_dokumentu_String = base.TextRead(76, 0, 6, 1);
		}
	}
}
