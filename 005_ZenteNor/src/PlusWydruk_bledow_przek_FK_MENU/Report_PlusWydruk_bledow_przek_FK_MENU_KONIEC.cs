/*
 * Lays out the closing block of the printout on two rows: a 96-character dashed rule on row 0,
 * then the text from Data[0] in columns 0 to 269 and the single character from Data[1] at column
 * 271 of row 1.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public  class Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC: TextOutputForm
    {
        private PlusWydruk_bledow_przek_FK_MENU parent;

        public Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC() {
        }

        
		public Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC(PlusWydruk_bledow_przek_FK_MENU parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[]{
                273,
                2
            };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 96, 1, "------------------------------------------------------------------------------------------------");
			TextField(0, 1, 270, 1, (string)record.Data[0]);
			TextField(271, 1, 1, 1, (string)record.Data[1]);
		}

		/// <summary>
		/// Reads row 1 back into the parent's v_Linia_nagl_strony, which is the same value Selekcja
		/// passes in as Data[0].
		/// </summary>
		public override void Read() {
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
        }	}

}
