/*
 * Writes a ten-row table heading onto a 273-column text form and reads most of its cells back into
 * the parent Wydruk. Generate puts each entry of the record's Data array at a fixed column and
 * row, among literal captions and ruler lines. Read takes the text from the same positions,
 * converts it with each target's format, and stores it on the parent, on objects it holds, and on
 * an object two parent links further up. Both methods hard-code the same coordinates, so a cell
 * moved in one must be moved in the other.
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
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_5 : TextOutputForm
	{
		/// <summary>
		/// Target of every assignment in Read. It stays null when the parameterless constructor is
		/// used, so Read needs an instance built with the Wydruk constructor.
		/// </summary>
		private Wydruk parent;
		 
		/// <summary>
		/// Simpliest version - just create the output.
		/// </summary>
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_5()
		{
		}
		/// <summary>
		/// Create the report with a reference to the parent form.
		/// </summary>
		/// <param name="parent">Main form.</param>
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_5(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Get size of the report.
		/// </summary>
		/// <returns>Size of the report.</returns>
		protected override int[] GetSize()
		{
			// Column count, then row count. Generate stays inside both: rows 0 to 9 are used, and
			// the rightmost cell ends at column 195 + 60 = 255.
			return new[] { 273, 10 };
		}
		
		/// <summary>
		/// Generate the output.
		/// </summary>
		/// <param name="record">Output record.</param>
		protected override void Generate(OutputRecord record)
		{
			// TextField takes column, row, width, height and text. Data needs indices 0 to 11, and
			// each entry must be a string or null for the cast to succeed.
			TextField(0, 0, 272, 1, (string)record.Data[0]);

			// Read turns this cell back into Symbol_wydawnictwa, but never reads the Data[2] cell
			// that starts at column 146.
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			TextField(146, 1, 110, 1, (string)record.Data[2]);
			TextField(0, 2, 6, 1, "Zakład");
			// The value is right-aligned in columns 7 to 9, so a one-character value sits in
			// column 9.
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 2, 30, 1, (string)record.Data[4]);
			// Rows 3 to 9 share one layout: fixed text stays in columns 0 to 194, and a 60-column
			// cell holding Data[5] to Data[11] starts at column 195. Read maps these cells back in
			// order to v_N_Ramka_gora, v_N_1 to v_N_3, v_N_Ramka_srodek, v_N_Cyferki and
			// v_N_Ramka_dol.
			TextField(0, 3, 195, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|-------------------------------|-------------------------------|-------------------------------");
			TextField(195, 3, 60, 1, (string)record.Data[5]);
			TextField(0, 4, 14, 1, "|L.p.|KR | DSP");
			TextField(16, 4, 1, 1, "|");
			TextField(22, 4, 2, 1, "Nr");
			TextField(29, 4, 1, 1, "|");
			TextField(44, 4, 9, 1, "N a z w a");
			TextField(70, 4, 30, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|Wsp.|");
			TextField(104, 4, 21, 1, "Stan na koniec okresu");
			TextField(131, 4, 1, 1, "|");
			TextField(138, 4, 17, 1, "Umorzenie bieżące");
			TextField(163, 4, 1, 1, "|");
			TextField(169, 4, 21, 1, "Amortyzacja bilansowa");
			TextField(195, 4, 60, 1, (string)record.Data[6]);
			TextField(0, 5, 1, 1, "|");
			TextField(5, 5, 9, 1, "|ŚT | WNP");
			TextField(16, 5, 14, 1, "|inwentarzowy|");
			TextField(41, 5, 15, 1, "środka trwałego");
			TextField(70, 5, 1, 1, "|");
			TextField(73, 5, 1, 1, "%");
			TextField(77, 5, 6, 1, "|podw|");
			TextField(85, 5, 110, 1, "|to|ok|zo|SKUP|---------------|-------------------------------|-------------------------------|---------------");
			TextField(195, 5, 60, 1, (string)record.Data[7]);
			TextField(0, 6, 1, 1, "|");
			TextField(5, 6, 1, 1, "|");
			TextField(9, 6, 1, 1, "|");
			TextField(16, 6, 1, 1, "|");
			TextField(29, 6, 1, 1, "|");
			TextField(45, 6, 7, 1, "lub WNP");
			TextField(70, 6, 62, 1, "|Bilans|Bil.|Am|Bi|Bi|n |NKUP|Wartość początk|Umorz.narastaj.|");
			TextField(135, 6, 10, 1, "Za miesiąc");
			TextField(147, 6, 14, 1, "| Od pocz.roku");
			TextField(163, 6, 1, 1, "|");
			TextField(167, 6, 10, 1, "Za miesiąc");
			TextField(179, 6, 14, 1, "| Od pocz.roku");
			TextField(195, 6, 60, 1, (string)record.Data[8]);
			TextField(0, 7, 195, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(195, 7, 60, 1, (string)record.Data[9]);
			TextField(0, 8, 1, 1, "|");
			// Row 8 numbers the columns 1 to 18. Its separators at columns 16, 29, 131 and 163
			// line up with rows 4 to 6, so a column shifted in one row must be shifted in all of
			// them.
			TextField(3, 8, 7, 1, "1 | 2 |");
			TextField(12, 8, 1, 1, "3");
			TextField(16, 8, 1, 1, "|");
			TextField(22, 8, 1, 1, "4");
			TextField(29, 8, 1, 1, "|");
			TextField(48, 8, 1, 1, "5");
			TextField(70, 8, 1, 1, "|");
			TextField(73, 8, 1, 1, "6");
			TextField(77, 8, 1, 1, "|");
			TextField(80, 8, 20, 1, "7 |8 |9 |10|11| 12 |");
			TextField(106, 8, 2, 1, "13");
			TextField(115, 8, 1, 1, "|");
			TextField(123, 8, 2, 1, "14");
			TextField(131, 8, 1, 1, "|");
			TextField(139, 8, 2, 1, "15");
			TextField(147, 8, 1, 1, "|");
			TextField(155, 8, 2, 1, "16");
			TextField(163, 8, 1, 1, "|");
			TextField(171, 8, 2, 1, "17");
			TextField(179, 8, 1, 1, "|");
			TextField(186, 8, 2, 1, "18");
			TextField(195, 8, 60, 1, (string)record.Data[10]);
			TextField(0, 9, 195, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|---------------");
			TextField(195, 9, 60, 1, (string)record.Data[11]);
		}
		
		/// <summary>
		/// Read data.
		/// </summary>
		public override void Read()
		{
			// Each assignment reads the same rectangle Generate wrote. Every value except
			// SyZak_String passes through Language.ValStr with its target's Format member. The
			// first target is reached through parent.parent.parent, so all three links must be
			// set.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa                     = Language.ValStr(TextRead(0  , 1, 9  , 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa                    );
			// Stored without ValStr, so no format is applied to this text.
			parent.tableAMNKaSTra.SyZak_String                                                   =                  TextRead(7  , 2, 3  , 1);
			parent.tableAMSZaklLink68.NaZak                                              = Language.ValStr(TextRead(11 , 2, 30 , 1), parent.tableAMSZaklLink68.FormatNaZak                                        );
			parent.v_N_Ramka_gora                                                        = Language.ValStr(TextRead(195, 3, 60 , 1), parent.Formatv_N_Ramka_gora                                                  );
			parent.v_N_1                                                                 = Language.ValStr(TextRead(195, 4, 60 , 1), parent.Formatv_N_1                                                           );
			parent.v_N_2                                                                 = Language.ValStr(TextRead(195, 5, 60 , 1), parent.Formatv_N_2                                                           );
			parent.v_N_3                                                                 = Language.ValStr(TextRead(195, 6, 60 , 1), parent.Formatv_N_3                                                           );
			parent.v_N_Ramka_srodek                                                      = Language.ValStr(TextRead(195, 7, 60 , 1), parent.Formatv_N_Ramka_srodek                                                );
			parent.v_N_Cyferki                                                           = Language.ValStr(TextRead(195, 8, 60 , 1), parent.Formatv_N_Cyferki                                                     );
			parent.v_N_Ramka_dol                                                         = Language.ValStr(TextRead(195, 9, 60 , 1), parent.Formatv_N_Ramka_dol                                                   );
		}
	
	}
}
