/*
 * Prints three full-width lines, Data[0] to Data[2], on a 3-row form. TaskFinalize in Selekcja
 * fills the outer two with the same "!" line and the middle one with the centred message.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public  class Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku: TextOutputForm
    {
        private PlusWydruk_bledow_przek_FK_MENU parent;

        public Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku() {
        }

        
		public Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku(PlusWydruk_bledow_przek_FK_MENU parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[]{
                273,
                3
            };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}

		/// <summary>
		/// Rows 0 and 2 both go into L1.Linia_wydruku, and they held identical text when generated;
		/// row 1 is not read.
		/// </summary>
		public override void Read() {
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
        }	}

}
