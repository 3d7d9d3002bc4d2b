/*
 * Lays out one text line, 622 columns wide, holding 31 fixed-width fields, and maps it both ways.
 * Generate writes the fields from an output record's Data array at fixed column offsets. Read
 * parses the same offsets back into members of the parent's tableNagInw. The two methods share one
 * layout, so a start column or width changed in one must be changed identically in the other.
 * Adjacent fields are separated by a single unused column.
 */
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.iImport_150_211
{
	public class Report_Import_NagInw_Import_NagInw : KMPRuntime.Report.TextOutputForm
	{

		/// <summary>
		/// Holds the tableNagInw that Read fills. Only the constructor that takes a parent sets it.
		/// </summary>
		Import_NagInw parent;

		/// <summary>
		/// Leaves parent null, so an instance built this way can run Generate, but Read would throw
		/// a NullReferenceException when it dereferences parent.
		/// </summary>
		public Report_Import_NagInw_Import_NagInw()
		{
		}

		public Report_Import_NagInw_Import_NagInw(Import_NagInw parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns width 622 and height 1. The last field starts at column 621 with width 1, so it
		/// ends exactly at the declared width.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {622, 1};
		}

		/// <summary>
		/// Each call places Data[i] at a start column on row 0, with a width and a height of 1. The
		/// cast requires every element 0 to 30 to be a string or null; any other type throws
		/// InvalidCastException.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
           // The first field covers columns 0 to 3 and column 4 stays blank. The next field covers
           // 5 to 6 and column 7 stays blank. Only these two and the field at 612 are
           // right-aligned; all others use the default alignment.
           TextField(0, 0, 4, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
            TextField(5, 0, 2, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
            TextField(8, 0, 6, 1, (string)(record.Data[2]));
            TextField(15, 0, 6, 1, (string)(record.Data[3]));
            // Spacing still adds one gap column here: start 22 plus width 30 gives 52, so the next
            // field starts at 53.
            TextField(22, 0, 30, 1, (string)(record.Data[4]));
            TextField(53, 0, 60, 1, (string)(record.Data[5]));
            TextField(114, 0, 60, 1, (string)(record.Data[6]));
            TextField(175, 0, 10, 1, (string)(record.Data[7]));
            TextField(186, 0, 10, 1, (string)(record.Data[8]));
            TextField(197, 0, 10, 1, (string)(record.Data[9]));
            TextField(208, 0, 10, 1, (string)(record.Data[10]));
            TextField(219, 0, 8, 1, (string)(record.Data[11]));
            TextField(228, 0, 8, 1, (string)(record.Data[12]));
            TextField(237, 0, 30, 1, (string)(record.Data[13]));
            TextField(268, 0, 1, 1, (string)(record.Data[14]));
            TextField(270, 0, 30, 1, (string)(record.Data[15]));
            TextField(301, 0, 30, 1, (string)(record.Data[16]));
            TextField(332, 0, 30, 1, (string)(record.Data[17]));
            TextField(363, 0, 30, 1, (string)(record.Data[18]));
            TextField(394, 0, 30, 1, (string)(record.Data[19]));
            TextField(425, 0, 30, 1, (string)(record.Data[20]));
            TextField(456, 0, 30, 1, (string)(record.Data[21]));
            TextField(487, 0, 30, 1, (string)(record.Data[22]));
            TextField(518, 0, 30, 1, (string)(record.Data[23]));
            TextField(549, 0, 60, 1, (string)(record.Data[24]));
            // Columns 610 and 612 leave 611 as the gap, and the two-column field at 612 to 613
            // leaves 614 blank before 615.
            TextField(610, 0, 1, 1, (string)(record.Data[25]));
            TextField(612, 0, 2, 1, (string)(record.Data[26]), TextOutputForm.HorizontalAlign.Right);
            TextField(615, 0, 1, 1, (string)(record.Data[27]));
            TextField(617, 0, 1, 1, (string)(record.Data[28]));
            TextField(619, 0, 1, 1, (string)(record.Data[29]));
            TextField(621, 0, 1, 1, (string)(record.Data[30]));

		}

        /// <summary>
        /// Reads the same offsets and widths as Generate, in the same order. Most members go
        /// through Language.ValStr with that member's own format. Rok, Mies, the Dz and Godz
        /// values, the Tak_Nie_P flags and IloPust are assigned the raw text through their string
        /// setters.
        /// </summary>
        public override void Read()
        {
            parent.tableNagInw.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableNagInw.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
            parent.tableNagInw.SyRoInw.SySlownik = Language.ValStr(TextRead(8, 0, 6, 1), parent.tableNagInw.SyRoInw.FormatSySlownik);
            parent.tableNagInw.SyPoSpis.SySlownik = Language.ValStr(TextRead(15, 0, 6, 1), parent.tableNagInw.SyPoSpis.FormatSySlownik);
            parent.tableNagInw.NaPoSpis.Nazwa = Language.ValStr(TextRead(22, 0, 30, 1), parent.tableNagInw.NaPoSpis.FormatNazwa);
            parent.tableNagInw.Opis1.S_Opis = Language.ValStr(TextRead(53, 0, 60, 1), parent.tableNagInw.Opis1.FormatS_Opis);
            parent.tableNagInw.Opis2.S_Opis = Language.ValStr(TextRead(114, 0, 60, 1), parent.tableNagInw.Opis2.FormatS_Opis);
            parent.tableNagInw.DzSpisu_String = TextRead(175, 0, 10, 1);
            parent.tableNagInw.DzKsieg_String = TextRead(186, 0, 10, 1);
            parent.tableNagInw.DzRozp_String = TextRead(197, 0, 10, 1);
            parent.tableNagInw.DzZak.Data_String = TextRead(208, 0, 10, 1);
            parent.tableNagInw.GodzRozp_String = TextRead(219, 0, 8, 1);
            parent.tableNagInw.GodzZak_String = TextRead(228, 0, 8, 1);
            parent.tableNagInw.SposPrzepr.Tresc = Language.ValStr(TextRead(237, 0, 30, 1), parent.tableNagInw.SposPrzepr.FormatTresc);
            parent.tableNagInw.JestArkusz.Tak_Nie_P_String = TextRead(268, 0, 1, 1);
            parent.tableNagInw.Przewod.nazwa_1 = Language.ValStr(TextRead(270, 0, 30, 1), parent.tableNagInw.Przewod.Formatnazwa_1);
            parent.tableNagInw.Czl1.nazwa_1 = Language.ValStr(TextRead(301, 0, 30, 1), parent.tableNagInw.Czl1.Formatnazwa_1);
            parent.tableNagInw.Czl2.nazwa_1 = Language.ValStr(TextRead(332, 0, 30, 1), parent.tableNagInw.Czl2.Formatnazwa_1);
            parent.tableNagInw.Czl3.nazwa_1 = Language.ValStr(TextRead(363, 0, 30, 1), parent.tableNagInw.Czl3.Formatnazwa_1);
            parent.tableNagInw.Czl4.nazwa_1 = Language.ValStr(TextRead(394, 0, 30, 1), parent.tableNagInw.Czl4.Formatnazwa_1);
            parent.tableNagInw.Czl5.nazwa_1 = Language.ValStr(TextRead(425, 0, 30, 1), parent.tableNagInw.Czl5.Formatnazwa_1);
            parent.tableNagInw.Czl6.nazwa_1 = Language.ValStr(TextRead(456, 0, 30, 1), parent.tableNagInw.Czl6.Formatnazwa_1);
            parent.tableNagInw.Wycenil.nazwa_1 = Language.ValStr(TextRead(487, 0, 30, 1), parent.tableNagInw.Wycenil.Formatnazwa_1);
            parent.tableNagInw.Sprawdzil.nazwa_1 = Language.ValStr(TextRead(518, 0, 30, 1), parent.tableNagInw.Sprawdzil.Formatnazwa_1);
            parent.tableNagInw.Koment.S_Opis = Language.ValStr(TextRead(549, 0, 60, 1), parent.tableNagInw.Koment.FormatS_Opis);
            parent.tableNagInw.PrzeTran.Tak_Nie_P_String = TextRead(610, 0, 1, 1);
            parent.tableNagInw.IloPust_String = TextRead(612, 0, 2, 1);
            parent.tableNagInw.Podkresl.Tak_Nie_P_String = TextRead(615, 0, 1, 1);
            // ZnakPodkr and Podmiot are single columns, yet they still go through ValStr with
            // their formats, unlike the one-column flags read at 615 and 619.
            parent.tableNagInw.ZnakPodkr = Language.ValStr(TextRead(617, 0, 1, 1), parent.tableNagInw.FormatZnakPodkr);
            parent.tableNagInw.Roznice.Tak_Nie_P_String = TextRead(619, 0, 1, 1);
            parent.tableNagInw.Podmiot = Language.ValStr(TextRead(621, 0, 1, 1), parent.tableNagInw.FormatPodmiot);

        }
	}


}
