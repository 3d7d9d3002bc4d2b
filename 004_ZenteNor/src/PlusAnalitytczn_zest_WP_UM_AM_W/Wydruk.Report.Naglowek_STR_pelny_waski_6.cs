/*
 * Writes an eleven-row table heading onto a 273-column text form and reads most of its cells back
 * into the parent Wydruk. Generate places the record's Data entries beside literal captions and
 * rulers that end before column 123, and puts a 60-column value cell at column 123 on each row
 * from 3 to 10. Read mirrors these positions and stores each value on the parent, on objects it
 * holds, or two parent links further up. Most values are converted with their target's format.
 * Both methods hard-code the same coordinates, so any change has to be made in both.
 */
using ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	/// <summary>
	/// Report output to the text form.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_waski_6 : TextOutputForm
	{
		/// <summary>
		/// Written to by Read. It stays null when the parameterless constructor is used, so only an
		/// instance made with the Wydruk constructor can run Read.
		/// </summary>
		private Wydruk parent;
		 
		/// <summary>
		/// Simpliest version - just create the output.
		/// </summary>
		public Report_Wydruk_Naglowek_STR_pelny_waski_6()
		{
		}
		/// <summary>
		/// Create the report with a reference to the parent form.
		/// </summary>
		/// <param name="parent">Main form.</param>
		public Report_Wydruk_Naglowek_STR_pelny_waski_6(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Get size of the report.
		/// </summary>
		/// <returns>Size of the report.</returns>
		protected override int[] GetSize()
		{
			// Column count, then row count. The eleven rows are 0 to 10, and the value cells end
			// at column 123 + 60 = 183.
			return new[] { 273, 11 };
		}
		
		/// <summary>
		/// Generate the output.
		/// </summary>
		/// <param name="record">Output record.</param>
		protected override void Generate(OutputRecord record)
		{
			// Data must reach index 12, and every entry must be a string or null, otherwise the
			// cast throws.
			TextField(0, 0, 272, 1, (string)record.Data[0]);

			TextField(0, 1, 9, 1, (string)record.Data[1]);
			// Data[2] fills columns 90 to 160. Read has no matching line, so this cell is shown
			// but not read back.
			TextField(90, 1, 71, 1, (string)record.Data[2]);
			TextField(0, 2, 6, 1, "Zakład");
			// Right alignment within columns 7 to 9 pushes a short value to the right edge. Read
			// later takes these three columns unconverted into SyZak_String.
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 2, 30, 1, (string)record.Data[4]);
			// From here to row 10, the fixed text stays left of column 123, and the cell for
			// Data[5] to Data[12] starts exactly there. Read assigns these eight cells, in row
			// order, to v_N_Ramka_gora, v_N_1 to v_N_4, v_N_Ramka_srodek, v_N_Cyferki and
			// v_N_Ramka_dol.
			TextField(0, 3, 123, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|---------------|---------------|---------------");
			TextField(123, 3, 60, 1, (string)record.Data[5]);
			TextField(0, 4, 1, 1, "|");
			TextField(5, 4, 8, 1, "| KRŚT |");
			TextField(25, 4, 1, 1, "|");
			TextField(30, 4, 9, 1, "N a z w a");
			TextField(46, 4, 46, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|Wsp.|Stan na koniec |");
			TextField(95, 4, 9, 1, "Umorzenie");
			TextField(107, 4, 1, 1, "|");
			TextField(110, 4, 11, 1, "Amortyzacja");
			TextField(123, 4, 60, 1, (string)record.Data[6]);
			TextField(0, 5, 6, 1, "|L.p.|");
			TextField(12, 5, 1, 1, "|");
			TextField(18, 5, 2, 1, "Nr");
			TextField(25, 5, 17, 1, "| środka trwałego");
			TextField(46, 5, 1, 1, "|");
			TextField(49, 5, 1, 1, "%");
			TextField(53, 5, 6, 1, "|podw|");
			TextField(61, 5, 15, 1, "|to|ok|zo|SKUP|");
			TextField(78, 5, 11, 1, "o k r e s u");
			TextField(91, 5, 1, 1, "|");
			TextField(96, 5, 7, 1, "bieżace");
			TextField(107, 5, 1, 1, "|");
			TextField(111, 5, 9, 1, "Bilansowa");
			TextField(123, 5, 60, 1, (string)record.Data[7]);
			TextField(0, 6, 1, 1, "|");
			TextField(5, 6, 5, 1, "| DSP");
			TextField(12, 6, 14, 1, "|inwentarzowy|");
			TextField(31, 6, 7, 1, "lub WNP");
			TextField(46, 6, 46, 1, "|Bilans|Bil.|Am|Bi|Bi|n |NKUP|Wartość początk|");
			TextField(94, 6, 10, 1, "Za miesiąc");
			TextField(107, 6, 1, 1, "|");
			TextField(110, 6, 10, 1, "Za miesiąc");
			TextField(123, 6, 60, 1, (string)record.Data[8]);
			TextField(0, 7, 1, 1, "|");
			TextField(5, 7, 5, 1, "| WNP");
			TextField(12, 7, 1, 1, "|");
			TextField(25, 7, 1, 1, "|");
			TextField(46, 7, 13, 1, "|Podatk|Pod.|");
			TextField(61, 7, 7, 1, "|Po|Po|");
			TextField(70, 7, 1, 1, "|");
			TextField(75, 7, 47, 1, "|Umorz.narastaj.| Od pocz. roku | Od pocz. roku");
			TextField(123, 7, 60, 1, (string)record.Data[9]);
			TextField(0, 8, 123, 1, "|----------------------------------------------------------------------------------|---------------|---------------|-------");
			TextField(123, 8, 60, 1, (string)record.Data[10]);
			// Row 9 numbers the columns 1 to 17. Its separators at columns 12, 25, 46 and 107
			// repeat those in rows 4 to 7, so the numbers stay under their captions only while all
			// these rows move together.
			TextField(0, 9, 1, 1, "|");
			TextField(3, 9, 3, 1, "1 |");
			TextField(8, 9, 1, 1, "2");
			TextField(12, 9, 1, 1, "|");
			TextField(18, 9, 1, 1, "3");
			TextField(25, 9, 1, 1, "|");
			TextField(34, 9, 1, 1, "4");
			TextField(46, 9, 1, 1, "|");
			TextField(49, 9, 1, 1, "5");
			TextField(53, 9, 1, 1, "|");
			TextField(56, 9, 20, 1, "6 |7 |8 |9 |10| 11 |");
			TextField(79, 9, 2, 1, "12");
			TextField(83, 9, 1, 1, "|");
			TextField(86, 9, 2, 1, "13");
			TextField(91, 9, 1, 1, "|");
			TextField(95, 9, 2, 1, "14");
			TextField(99, 9, 1, 1, "|");
			TextField(102, 9, 2, 1, "15");
			TextField(107, 9, 1, 1, "|");
			TextField(111, 9, 2, 1, "16");
			TextField(115, 9, 1, 1, "|");
			TextField(118, 9, 2, 1, "17");
			TextField(123, 9, 60, 1, (string)record.Data[11]);
			TextField(0, 10, 123, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|-------|-------|-------|-------|-------|-------");
			TextField(123, 10, 60, 1, (string)record.Data[12]);
		}
		
		/// <summary>
		/// Read data.
		/// </summary>
		public override void Read()
		{
			// Reads back every cell Generate filled except row 0 and Data[2]. Each value except
			// SyZak_String goes through Language.ValStr with the Format member of its target. The
			// chain parent.parent.parent must be fully set before this line runs.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa                     = Language.ValStr(TextRead(0  , 1, 9  , 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa                    );
			// The text is kept as read, with no format conversion.
			parent.tableAMNKaSTra.SyZak_String                                                   =                  TextRead(7  , 2, 3  , 1);
			parent.tableAMSZaklLink68.NaZak                                              = Language.ValStr(TextRead(11 , 2, 30 , 1), parent.tableAMSZaklLink68.FormatNaZak                                        );
			parent.v_N_Ramka_gora                                                        = Language.ValStr(TextRead(123, 3, 60 , 1), parent.Formatv_N_Ramka_gora                                                  );
			parent.v_N_1                                                                 = Language.ValStr(TextRead(123, 4, 60 , 1), parent.Formatv_N_1                                                           );
			parent.v_N_2                                                                 = Language.ValStr(TextRead(123, 5, 60 , 1), parent.Formatv_N_2                                                           );
			parent.v_N_3                                                                 = Language.ValStr(TextRead(123, 6, 60 , 1), parent.Formatv_N_3                                                           );
			// Row 7 feeds v_N_4. That field gets no assignment in the ten-row layout, which has
			// one fewer value row.
			parent.v_N_4                                                                 = Language.ValStr(TextRead(123, 7, 60 , 1), parent.Formatv_N_4                                                           );
			parent.v_N_Ramka_srodek                                                      = Language.ValStr(TextRead(123, 8, 60 , 1), parent.Formatv_N_Ramka_srodek                                                );
			parent.v_N_Cyferki                                                           = Language.ValStr(TextRead(123, 9, 60 , 1), parent.Formatv_N_Cyferki                                                     );
			parent.v_N_Ramka_dol                                                         = Language.ValStr(TextRead(123, 10, 60 , 1), parent.Formatv_N_Ramka_dol                                                   );
		}
	
	}
}
