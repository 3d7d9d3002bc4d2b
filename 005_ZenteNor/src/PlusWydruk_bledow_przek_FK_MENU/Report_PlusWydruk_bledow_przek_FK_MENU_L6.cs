/*
 * Prints Data[0] as one text field across columns 0 to 271 of a 273-by-1 form, and Read parses
 * that field back with L6.FormatLinia_wydruku into the parent's L6.Linia_wydruku.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public  class Report_PlusWydruk_bledow_przek_FK_MENU_L6: TextOutputForm
    {
        private PlusWydruk_bledow_przek_FK_MENU parent;

        public Report_PlusWydruk_bledow_przek_FK_MENU_L6() {
        }

        
		public Report_PlusWydruk_bledow_przek_FK_MENU_L6(PlusWydruk_bledow_przek_FK_MENU parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[]{
                273,
                1
            };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read() {
			// Read uses the same position and width as Generate, so moving the field means
			// changing both calls.
			parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
        }	}

}
