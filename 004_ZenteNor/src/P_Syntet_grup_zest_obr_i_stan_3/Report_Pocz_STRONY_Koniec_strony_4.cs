/*
 * Renders a one-row page footer: a fixed label, then two values from the record. Read copies the
 * value shown at column 11 back into a string four parent levels up.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_Pocz_STRONY_Koniec_strony_4 : TextOutputForm {
		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Koniec_strony_4(){
		}

		public Report_Pocz_STRONY_Koniec_strony_4(Pocz_STRONY parent){
			this.parent = parent;
		}

		protected override int[] GetSize(){
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}

		protected override void Generate(OutputRecord record){
			TextField(1, 0, 9, 1, "c.d. str.");
			TextField(11, 0, 6, 1, (string)record.Data[0], HorizontalAlign.LEFT);
			TextField(18, 0, 1, 1, (string)record.Data[1]);
		}

		public override void Read(){
			// The six-column text is stored raw, without the Language.ValStr format conversion
			// that the header forms apply.
			parent.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(11, 0, 6, 1);
		}
        
	}
}
