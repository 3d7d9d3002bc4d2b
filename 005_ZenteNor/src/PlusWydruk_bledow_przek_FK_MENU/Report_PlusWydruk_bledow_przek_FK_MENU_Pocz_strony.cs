/*
 * Lays out the continuation-page header on six rows. Row 0 has a "... c.d." marker with the page
 * number centred in four columns. Row 1 holds the symbol and a 17-column date-time value, and row
 * 2 the full-width page heading line. The numbered column row sits between two rules.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public  class Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony: TextOutputForm
    {
        private PlusWydruk_bledow_przek_FK_MENU parent;

        public Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony() {
        }

        
		public Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony(PlusWydruk_bledow_przek_FK_MENU parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[]{
                273,
                6
            };
		}

		protected override void Generate(OutputRecord record) {
			TextField(3, 0, 8, 1, "... c.d.");
			TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Center);
			TextField(17, 0, 1, 1, (string)record.Data[1]);
			TextField(0, 1, 9, 1, (string)record.Data[2]);
			// Column 80 plus a width of 17 ends at column 96, the same right edge as the 97-wide
			// rules below.
			TextField(80, 1, 17, 1, (string)record.Data[3]);
			TextField(0, 2, 272, 1, (string)record.Data[4]);
			TextField(0, 3, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(19, 4, 1, 1, "2");
			TextField(32, 4, 1, 1, "|");
			TextField(61, 4, 1, 1, "3");
			TextField(96, 4, 1, 1, "|");
			TextField(0, 5, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
		}

		public override void Read() {
			// The page number is stored as raw text, without a ValStr conversion, unlike the other
			// three fields; Data[1] at column 17 is not read back.
			parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
			parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.v_CzasData.CzasData_wydruk = Language.ValStr(TextRead(80, 1, 17, 1), parent.v_CzasData.FormatCzasData_wydruk);
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
        }	}

}
