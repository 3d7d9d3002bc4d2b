/*
 * Turns one import record into a single fixed-width text line of 331 columns, and turns such a
 * line back into values. Generate places the 22 values of an output record at fixed column
 * offsets. Read takes the text at those same offsets and stores each piece in the parent's
 * tableAMCzSkl. The two methods share this layout, so a change to any offset or width must be made
 * in both, and the last field must still end within the width that GetSize returns.
 */
using KMPRuntime.Report;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_CzSklad_NOWE_Import_CzSklad_NOWE : TextOutputForm
	{
		/// <summary>
		/// Read writes into this object; only the one-argument constructor sets it.
		/// </summary>
		Import_CzSklad_NOWE parent;

		public Report_Import_CzSklad_NOWE_Import_CzSklad_NOWE() : base()
		{
		}

		public Report_Import_CzSklad_NOWE_Import_CzSklad_NOWE(Import_CzSklad_NOWE parent) : base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Width and height of the layout, in columns and lines. The last field starts at 271 and
		/// is 60 wide, so it ends exactly at column 331.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 331, 1 };
		}
		
		/// <summary>
		/// Fields are one blank column apart: the first spans columns 0 to 3 and the second starts
		/// at 5. Each Data[i] is cast to string, so every slot must hold a string or null.
		/// </summary>
		protected override void Generate(OutputRecord @record)
		{
			TextField(0, 0, 4, 1, (string)(@record.Data[0])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 2, 1, (string)(@record.Data[1])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(8, 0, 3, 1, (string)(@record.Data[2])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(12, 0, 4, 1, (string)(@record.Data[3]));
			TextField(17, 0, 10, 1, (string)(@record.Data[4]));
			TextField(28, 0, 3, 1, (string)(@record.Data[5])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(32, 0, 40, 1, (string)(@record.Data[6]));
			TextField(73, 0, 5, 1, (string)(@record.Data[7])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(79, 0, 15, 1, (string)(@record.Data[8])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(95, 0, 15, 1, (string)(@record.Data[9])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(111, 0, 15, 1, (string)(@record.Data[10])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(127, 0, 7, 1, (string)(@record.Data[11])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(135, 0, 1, 1, (string)(@record.Data[12]));
			TextField(137, 0, 10, 1, (string)(@record.Data[13]));
			TextField(148, 0, 10, 1, (string)(@record.Data[14]));
			TextField(159, 0, 10, 1, (string)(@record.Data[15]));
			TextField(170, 0, 10, 1, (string)(@record.Data[16]));
			TextField(181, 0, 4, 1, (string)(@record.Data[17])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(186, 0, 2, 1, (string)(@record.Data[18])
				, TextOutputForm.HorizontalAlign.Right);
			TextField(189, 0, 20, 1, (string)(@record.Data[19]));
			TextField(210, 0, 60, 1, (string)(@record.Data[20]));
			TextField(271, 0, 60, 1, (string)(@record.Data[21]));
		}

		/// <summary>
		/// Each TextRead uses the same position and width that Generate uses for the same index, so
		/// Data[0] comes back as Rok_String and Data[21] comes back as Opis2.
		/// </summary>
		public override void Read()
		{
			parent.tableAMCzSkl.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMCzSkl.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableAMCzSkl.KRST_String = TextRead(8, 0, 3, 1);
			// This field and a few others go through Language.ValStr with the table's format for
			// that column. The remaining fields are assigned as raw text through their _String
			// properties.
			parent.tableAMCzSkl.DSP = Language.ValStr(TextRead(12, 0, 4, 1), parent.tableAMCzSkl.FormatDSP);
			parent.tableAMCzSkl.NrInw = Language.ValStr(TextRead(17, 0, 10, 1), parent.tableAMCzSkl.FormatNrInw);
			parent.tableAMCzSkl.NrCzSkl_String = TextRead(28, 0, 3, 1);
			parent.tableAMCzSkl.Nazwa = Language.ValStr(TextRead(32, 0, 40, 1), parent.tableAMCzSkl.FormatNazwa);
			parent.tableAMCzSkl.Ilo_String = TextRead(73, 0, 5, 1);
			parent.tableAMCzSkl.Cena_String = TextRead(79, 0, 15, 1);
			parent.tableAMCzSkl.WPBrutto_String = TextRead(95, 0, 15, 1);
			parent.tableAMCzSkl.UmNarast_String = TextRead(111, 0, 15, 1);
			parent.tableAMCzSkl.SyDost_String = TextRead(127, 0, 7, 1);
			parent.tableAMCzSkl.WskRozchCa_String = TextRead(135, 0, 1, 1);
			parent.tableAMCzSkl.DzZakup_String = TextRead(137, 0, 10, 1);
			parent.tableAMCzSkl.DzPrzych_String = TextRead(148, 0, 10, 1);
			parent.tableAMCzSkl.DzRozch_String = TextRead(159, 0, 10, 1);
			parent.tableAMCzSkl.DzEkspl_String = TextRead(170, 0, 10, 1);
			parent.tableAMCzSkl.RokProd_String = TextRead(181, 0, 4, 1);
			parent.tableAMCzSkl.McProd_String = TextRead(186, 0, 2, 1);
			parent.tableAMCzSkl.NrFabr = Language.ValStr(TextRead(189, 0, 20, 1), parent.tableAMCzSkl.FormatNrFabr);
			parent.tableAMCzSkl.Opis1 = Language.ValStr(TextRead(210, 0, 60, 1), parent.tableAMCzSkl.FormatOpis1);
			parent.tableAMCzSkl.Opis2 = Language.ValStr(TextRead(271, 0, 60, 1), parent.tableAMCzSkl.FormatOpis2);
		}
	}
}
