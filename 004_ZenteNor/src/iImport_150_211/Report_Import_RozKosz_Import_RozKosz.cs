/*
 * Maps one fixed-width text line of 244 columns to and from one import record. Generate writes the
 * 23 entries of an output record's Data array into set column spans. Read parses the same spans
 * back into the fields of the parent's tableAMRozKosz. The column, width and order of each field
 * in Generate match Read, so a line written by one can be read back by the other, and changing a
 * span means changing both methods.
 */
using System;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_RozKosz_Import_RozKosz : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Owner whose tableAMRozKosz receives the values that Read parses; only the one-argument
		/// constructor sets it.
		/// </summary>
		private ZenteNor.iImport_150_211.Import_RozKosz parent;


		/// <summary>
		/// Leaves parent null, which is enough for Generate but not for Read, since Read
		/// dereferences parent on every line.
		/// </summary>
		public Report_Import_RozKosz_Import_RozKosz()
		{
		}


		public Report_Import_RozKosz_Import_RozKosz(ZenteNor.iImport_150_211.Import_RozKosz parent)
		{
			this.parent = parent;
		}


		/// <summary>
		/// One line of 244 columns; the last field starts at column 229 and is 15 wide, so it ends
		/// exactly at 244.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]{244, 1};
		}


		/// <summary>
		/// Each Data entry is cast to String, so every element from index 0 to 22 must be a string
		/// or null; any other type makes the cast throw.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField( 0, 0, 4, 1, (System.String) record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField( 5, 0, 2, 1, (System.String) record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField( 8, 0, 3, 1, (System.String) record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			// The first field written with no alignment argument; fields 3, 14 to 20 and 22
			// likewise omit it, while the rest are right-aligned.
			TextField(12, 0, 10, 1, (System.String) record.Data[3]);
			TextField(23, 0, 2, 1, (System.String) record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(26, 0, 3, 1, (System.String) record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(30, 0, 7, 1, (System.String) record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(38, 0, 15, 1, (System.String) record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(54, 0, 15, 1, (System.String) record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(70, 0, 15, 1, (System.String) record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(86, 0, 15, 1, (System.String) record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(102, 0, 15, 1, (System.String) record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(118, 0, 15, 1, (System.String) record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(134, 0, 15, 1, (System.String) record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(150, 0, 1, 1, (System.String) record.Data[14]);
			// Ends at column 155 while the next field starts at 169, so columns 155 to 168 are
			// never written; columns 192 to 205 are skipped the same way.
			TextField(152, 0, 3, 1, (System.String) record.Data[15]);
			TextField(169, 0, 3, 1, (System.String) record.Data[16]);
			TextField(173, 0, 15, 1, (System.String) record.Data[17]);
			TextField(189, 0, 3, 1, (System.String) record.Data[18]);
			TextField(206, 0, 3, 1, (System.String) record.Data[19]);
			TextField(210, 0, 15, 1, (System.String) record.Data[20]);
			TextField(226, 0, 2, 1, (System.String) record.Data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(229, 0, 15, 1, (System.String) record.Data[22]);
		}


		/// <summary>
		/// Fills a single row of parent.tableAMRozKosz from the current line, using the same spans
		/// that Generate writes.
		/// </summary>
		public override void Read()
		{
			parent.tableAMRozKosz.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMRozKosz.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableAMRozKosz.KRST.KRST_String = TextRead(8, 0, 3, 1);
			// Parsed through Language.ValStr with the target's own format, while the plain fields
			// above are handed over as raw text through their _String setters.
			parent.tableAMRozKosz.NrInw.S_Indeks  = Language.ValStr(TextRead(12, 0, 10, 1), parent.tableAMRozKosz.NrInw.FormatS_Indeks);
			parent.tableAMRozKosz.NrKol.Numer_String = TextRead(23, 0, 2, 1);
			parent.tableAMRozKosz.SyZak.SY_zakladu_Z_String = TextRead(26, 0, 3, 1);
			parent.tableAMRozKosz.SyStan.Konto_anal__String = TextRead(30, 0, 7, 1);
			parent.tableAMRozKosz.AmBil.S_Kwota_String = TextRead(38, 0, 15, 1);
			parent.tableAMRozKosz.AmPod.S_Kwota_String = TextRead(54, 0, 15, 1);
			parent.tableAMRozKosz.AmNKUP.S_Kwota_String = TextRead(70, 0, 15, 1);
			parent.tableAMRozKosz.FKAmPod.S_Kwota_String = TextRead(86, 0, 15, 1);
			parent.tableAMRozKosz.FKAmNKUP.S_Kwota_String = TextRead(102, 0, 15, 1);
			parent.tableAMRozKosz.KOPFKAmPod.S_Kwota_String = TextRead(118, 0, 15, 1);
			parent.tableAMRozKosz.KOPFKAmNKUP.S_Kwota_String = TextRead(134, 0, 15, 1);
			parent.tableAMRozKosz.WEdycji_String = TextRead(150, 0, 1, 1);
			parent.tableAMRozKosz.MPKSKUP = Language.ValStr(TextRead(152, 0, 3, 1), parent.tableAMRozKosz.FormatMPKSKUP);
			parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ  = Language.ValStr(TextRead(169, 0, 3, 1), parent.tableAMRozKosz.GrZdSKUP.FormatSymb_GRZ);
			parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia  = Language.ValStr(TextRead(173, 0, 15, 1), parent.tableAMRozKosz.SyZdarzSKUP.FormatSYMB_Zdarzenia);
			parent.tableAMRozKosz.MPKNSKUP = Language.ValStr(TextRead(189, 0, 3, 1), parent.tableAMRozKosz.FormatMPKNSKUP);
			parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ  = Language.ValStr(TextRead(206, 0, 3, 1), parent.tableAMRozKosz.GrZdNSKUP.FormatSymb_GRZ);
			parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia  = Language.ValStr(TextRead(210, 0, 15, 1), parent.tableAMRozKosz.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
			parent.tableAMRozKosz.LiczFK_String = TextRead(226, 0, 2, 1);
			// The last span, columns 229 to 243, reads the final 15 characters of the line.
			parent.tableAMRozKosz.NrDowFK.Nr_dokumentu_1  = Language.ValStr(TextRead(229, 0, 15, 1), parent.tableAMRozKosz.NrDowFK.FormatNr_dokumentu_1);
		}
	}
}
