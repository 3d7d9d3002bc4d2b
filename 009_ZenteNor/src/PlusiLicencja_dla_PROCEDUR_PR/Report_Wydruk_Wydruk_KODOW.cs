/*
 * Produces the activation-code page that Wydruk_1.RowFinalize appends for each record: a 78-by-24
 * text layout filled from a 41-entry object[] and read back cell by cell. Index 0 is the top line,
 * 1-4 fill a bordered header block, 5-9 give the key description and licence parts, 10-39 form a
 * 3-by-10 grid of codes, and 40 is a single cell on the last row. Read stores the header, licence
 * and first sixteen code cells into the owning Wydruk and its licence table, reached through
 * parent.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	public class Report_Wydruk_Wydruk_KODOW : TextOutputForm
	{
		/// <summary>
		/// Assigned only by the Wydruk_1 constructor. Read goes through parent.parent and
		/// parent.parent.parent.parent, so it fails with NullReferenceException when this stays
		/// null.
		/// </summary>
		private Wydruk_1 parent;
		public Report_Wydruk_Wydruk_KODOW() : base()
		{
		}
		public Report_Wydruk_Wydruk_KODOW(Wydruk_1 parent) : base()
		{
			this.parent = parent;
		}
		/// <summary>
		/// The 24 rows fit the layout exactly, since the lowest field is on row 23. The widest
		/// field ends at column 73, inside the 78-column width.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 78, 24 };
		}
		protected override void Generate(OutputRecord record)
		{
			// Every index is cast to string from record.Data as object[]. A null element is
			// accepted, but a non-string element or an array shorter than 41 throws.
			TextField(Pos_X:0, Pos_Y:0, Size_X:70, Size_Y:1, Text:(string) ((object[]) record.Data)[0]);
			TextField(Pos_X:1, Pos_Y:1, Size_X:28, Size_Y:1, Text:"Przykładowa Firma Sp. z o.o.");
			TextField(Pos_X:10, Pos_Y:2, Size_X:9, Size_Y:1, Text:"D e m o s");
			TextField(Pos_X:0, Pos_Y:3, Size_X:30, Size_Y:1, Text:"ul. Testowa 1, 00-001 Warszawa");
			TextField(Pos_X:0, Pos_Y:4, Size_X:25, Size_Y:1, Text:"tel/fax (0-00) 0 00 00 00");
			TextField(Pos_X:23, Pos_Y:7, Size_X:14, Size_Y:1, Text:"KODY AKTYWACJI");
			// This border line and the one on row 13 frame the header. The '|' cells at columns 0
			// and 71 close rows 9-12, and the value fields inside end at column 69.
			TextField(Pos_X:0, Pos_Y:8, Size_X:72, Size_Y:1, Text:"|----------------------------------------------------------------------|");
			TextField(Pos_X:0, Pos_Y:9, Size_X:1, Size_Y:1, Text:"|");
			TextField(Pos_X:4, Pos_Y:9, Size_X:5, Size_Y:1, Text:"Data:");
			TextField(Pos_X:10, Pos_Y:9, Size_X:10, Size_Y:1, Text:(string) ((object[]) record.Data)[1]);
			TextField(Pos_X:28, Pos_Y:9, Size_X:8, Size_Y:1, Text:"Stron: 1");
			TextField(Pos_X:71, Pos_Y:9, Size_X:1, Size_Y:1, Text:"|");
			TextField(Pos_X:0, Pos_Y:10, Size_X:1, Size_Y:1, Text:"|");
			TextField(Pos_X:6, Pos_Y:10, Size_X:3, Size_Y:1, Text:"Do:");
			TextField(Pos_X:10, Pos_Y:10, Size_X:60, Size_Y:1, Text:(string) ((object[]) record.Data)[2]);
			TextField(Pos_X:71, Pos_Y:10, Size_X:1, Size_Y:1, Text:"|");
			TextField(Pos_X:0, Pos_Y:11, Size_X:1, Size_Y:1, Text:"|");
			TextField(Pos_X:5, Pos_Y:11, Size_X:4, Size_Y:1, Text:"Fax:");
			TextField(Pos_X:10, Pos_Y:11, Size_X:60, Size_Y:1, Text:(string) ((object[]) record.Data)[3]);
			TextField(Pos_X:71, Pos_Y:11, Size_X:1, Size_Y:1, Text:"|");
			// The left border is part of this label, so row 12 has no separate '|' cell at column
			// 0.
			TextField(Pos_X:0, Pos_Y:12, Size_X:9, Size_Y:1, Text:"| Wysyła:");
			// The sender field is 20 wide, and Read uses the same width when reading it back.
			TextField(Pos_X:10, Pos_Y:12, Size_X:20, Size_Y:1, Text:(string) ((object[]) record.Data)[4]);
			TextField(Pos_X:71, Pos_Y:12, Size_X:1, Size_Y:1, Text:"|");
			TextField(Pos_X:0, Pos_Y:13, Size_X:72, Size_Y:1, Text:"|----------------------------------------------------------------------|");
			TextField(Pos_X:0, Pos_Y:15, Size_X:13, Size_Y:1, Text:"Opis klucza :");
			TextField(Pos_X:14, Pos_Y:15, Size_X:60, Size_Y:1, Text:(string) ((object[]) record.Data)[5]);
			TextField(Pos_X:0, Pos_Y:16, Size_X:8, Size_Y:1, Text:"Licencja");
			TextField(Pos_X:12, Pos_Y:16, Size_X:1, Size_Y:1, Text:":");
			// Licence parts 6-9 use widths 2, 2, 3 and 1 and are separated by '-' cells at columns
			// 16, 19 and 23. They are right-aligned within their cells.
			TextField(Pos_X:14, Pos_Y:16, Size_X:2, Size_Y:1, Text:(string) ((object[]) record.Data)[6], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:16, Pos_Y:16, Size_X:1, Size_Y:1, Text:"-");
			TextField(Pos_X:17, Pos_Y:16, Size_X:2, Size_Y:1, Text:(string) ((object[]) record.Data)[7], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:19, Pos_Y:16, Size_X:1, Size_Y:1, Text:"-");
			TextField(Pos_X:20, Pos_Y:16, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[8], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:23, Pos_Y:16, Size_X:1, Size_Y:1, Text:"-");
			TextField(Pos_X:24, Pos_Y:16, Size_X:1, Size_Y:1, Text:(string) ((object[]) record.Data)[9], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:0, Pos_Y:18, Size_X:15, Size_Y:1, Text:"Kody aktywacji:");
			// The grid's columns step by 4 from 16 and its rows are 18-20, mapping to index 10 +
			// 10*(row-18) + (column-16)/4. For example, row 18, column 52 is 10 + 0 + 9 = 19.
			TextField(Pos_X:16, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[10], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:20, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[11], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:24, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[12], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:28, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[13], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:32, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[14], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:36, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[15], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:40, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[16], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:44, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[17], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:48, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[18], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:52, Pos_Y:18, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[19], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:16, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[20], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:20, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[21], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:24, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[22], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:28, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[23], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:32, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[24], HAlign:HorizontalAlign.Right);
			TextField(Pos_X:36, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[25], HAlign:HorizontalAlign.Right);
			// Indices 26-39 keep the default alignment. Wydruk_1 leaves them as empty strings when
			// Dl_kl + 5 does not reach their position.
			TextField(Pos_X:40, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[26]);
			TextField(Pos_X:44, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[27]);
			TextField(Pos_X:48, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[28]);
			TextField(Pos_X:52, Pos_Y:19, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[29]);
			TextField(Pos_X:16, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[30]);
			TextField(Pos_X:20, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[31]);
			TextField(Pos_X:24, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[32]);
			TextField(Pos_X:28, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[33]);
			TextField(Pos_X:32, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[34]);
			TextField(Pos_X:36, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[35]);
			TextField(Pos_X:40, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[36]);
			TextField(Pos_X:44, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[37]);
			TextField(Pos_X:48, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[38]);
			TextField(Pos_X:52, Pos_Y:20, Size_X:3, Size_Y:1, Text:(string) ((object[]) record.Data)[39]);
			TextField(Pos_X:0, Pos_Y:22, Size_X:51, Size_Y:1, Text:"Powyższe kody należy wpisać uruchamiając procedurę:");
			TextField(Pos_X:4, Pos_Y:23, Size_X:51, Size_Y:1, Text:"Administrator Systemu -> Licencja dodatkowe funkcje");
			// The last entry, index 40, occupies a single cell at column 62 of row 23.
			TextField(Pos_X:62, Pos_Y:23, Size_X:1, Size_Y:1, Text:(string) ((object[]) record.Data)[40]);
		}
		/// <summary>
		/// Mirrors Generate, reading each position and size back into the program. Formatted text
		/// values go through Language.ValStr with their format, and numeric parts and the date are
		/// assigned as raw strings.
		/// </summary>
		public override void Read()
		{
			parent.parent.Kody_ster_drukarki.Kody_ster_drukarki = Language.ValStr(TextRead(Pos_X:0, Pos_Y:0, Size_X:70, Size_Y:1), parent.parent.Kody_ster_drukarki.FormatKody_ster_drukarki);
			parent.parent.v_Data_wyslania.Data_String = TextRead(Pos_X:10, Pos_Y:9, Size_X:10, Size_Y:1);
			parent.parent.v_DO = Language.ValStr(TextRead(Pos_X:10, Pos_Y:10, Size_X:60, Size_Y:1), parent.parent.Formatv_DO);
			parent.parent.v_FAX = Language.ValStr(TextRead(Pos_X:10, Pos_Y:11, Size_X:60, Size_Y:1), parent.parent.Formatv_FAX);
			parent.parent.v_Od = Language.ValStr(TextRead(Pos_X:10, Pos_Y:12, Size_X:20, Size_Y:1), parent.parent.Formatv_Od);
			// The key description is stored in the licence table four parent levels up, not in the
			// Wydruk program.
			parent.parent.parent.parent.tableLicen_na_PROCEDURY.OPIS_Klucza = Language.ValStr(TextRead(Pos_X:14, Pos_Y:15, Size_X:60, Size_Y:1), parent.parent.parent.parent.tableLicen_na_PROCEDURY.FormatOPIS_Klucza);
			parent.parent.v_L1_String = TextRead(Pos_X:14, Pos_Y:16, Size_X:2, Size_Y:1);
			parent.parent.v_L2_String = TextRead(Pos_X:17, Pos_Y:16, Size_X:2, Size_Y:1);
			parent.parent.v_L3_String = TextRead(Pos_X:20, Pos_Y:16, Size_X:3, Size_Y:1);
			parent.parent.v_L4_String = TextRead(Pos_X:24, Pos_Y:16, Size_X:1, Size_Y:1);
			// Only codes _1 to _16 (indices 10-25) are read back. The later code cells and index
			// 40 are not.
			parent.parent._1.Konto_synt__String = TextRead(Pos_X:16, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._2.Konto_synt__String = TextRead(Pos_X:20, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._3.Konto_synt__String = TextRead(Pos_X:24, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._4.Konto_synt__String = TextRead(Pos_X:28, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._5.Konto_synt__String = TextRead(Pos_X:32, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._6.Konto_synt__String = TextRead(Pos_X:36, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._7.Konto_synt__String = TextRead(Pos_X:40, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._8.Konto_synt__String = TextRead(Pos_X:44, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._9.Konto_synt__String = TextRead(Pos_X:48, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._10.Konto_synt__String = TextRead(Pos_X:52, Pos_Y:18, Size_X:3, Size_Y:1);
			parent.parent._11.Konto_synt__String = TextRead(Pos_X:16, Pos_Y:19, Size_X:3, Size_Y:1);
			parent.parent._12.Konto_synt__String = TextRead(Pos_X:20, Pos_Y:19, Size_X:3, Size_Y:1);
			parent.parent._13.Konto_synt__String = TextRead(Pos_X:24, Pos_Y:19, Size_X:3, Size_Y:1);
			parent.parent._14.Konto_synt__String = TextRead(Pos_X:28, Pos_Y:19, Size_X:3, Size_Y:1);
			parent.parent._15.Konto_synt__String = TextRead(Pos_X:32, Pos_Y:19, Size_X:3, Size_Y:1);
			parent.parent._16.Konto_synt__String = TextRead(Pos_X:36, Pos_Y:19, Size_X:3, Size_Y:1);
		}
	}
}
