/*
 * Lays out the first-page heading on eight rows: a title from Data[0] on row 1, then Data[1] and
 * Data[2] on row 2. Below them comes a fixed table header, with the column titles and the column
 * numbers 1 to 3 set between ruled lines. Read takes back only the two row-2 fields.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public  class Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU: TextOutputForm
    {
        private PlusWydruk_bledow_przek_FK_MENU parent;

        public Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU() {
        }

        
		public Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU(PlusWydruk_bledow_przek_FK_MENU parent) {
			this.parent = parent;
		}

		/// <summary>
		/// The form is 273 columns by 8 rows, and the row count matches the rows used, 0 to 7, with
		/// row 0 left blank.
		/// </summary>
		protected override int[] GetSize() {
			return new int[]{
                273,
                8
            };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 1, 90, 1, (string)record.Data[0]);
			TextField(0, 2, 9, 1, (string)record.Data[1]);
			TextField(42, 2, 55, 1, (string)record.Data[2]);
			// The dashed rules and the single "|" fields share the column positions 0, 7, 32 and
			// 96, so widening a table column means changing both the dashed strings and those x
			// values.
			TextField(0, 3, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
			TextField(0, 4, 5, 1, "| Lp.");
			TextField(7, 4, 1, 1, "|");
			TextField(12, 4, 17, 1, "Rok,mc,nr inwent.");
			TextField(32, 4, 1, 1, "|");
			TextField(52, 4, 19, 1, "Błąd - numer i opis");
			TextField(96, 4, 1, 1, "|");
			TextField(0, 5, 97, 1, "|-----------------------------------------------------------------------------------------------|");
			TextField(0, 6, 1, 1, "|");
			TextField(3, 6, 1, 1, "1");
			TextField(7, 6, 1, 1, "|");
			TextField(19, 6, 1, 1, "2");
			TextField(32, 6, 1, 1, "|");
			TextField(61, 6, 1, 1, "3");
			TextField(96, 6, 1, 1, "|");
			TextField(0, 7, 97, 1, "|------|------------------------|---------------------------------------------------------------|");
		}

		public override void Read() {
			// Each value is parsed with the target field's own format before it is stored in the
			// parent.
			parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 2, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(42, 2, 55, 1), parent.v_Linia_OPER.FormatLinia_wydruku);
        }	}

}
