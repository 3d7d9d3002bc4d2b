/*
 * Lays out a boxed three-row total band with a code, a name and nine amounts, and reads them back.
 * Generate draws literal rule lines on rows 0 and 2. Row 1 carries the labels, record.Data[0] to
 * Data[10] and a closing bar at column 240. Read stores the code, the name and the amounts in
 * tables and values held by the Ogolem parent's own parent, using the same cells Generate filled.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_StanKt_szeroki_3 : TextOutputForm
    {
        public Report_Ogolem_StanKt_szeroki_3()
        {
        }

        public Report_Ogolem_StanKt_szeroki_3(Ogolem parent)
        {
            this.parent = parent;
        }

		/// <summary>
		/// Only the Ogolem constructor sets this. Every Read line dereferences parent.parent, so
		/// both links must be non-null before Read runs.
		/// </summary>
		private Ogolem parent;

        protected override int[] GetSize()
        {
            // Generate uses rows 0 to 2. Its content stops at column 240, the last cell of the
            // 241-wide rule lines, well short of the 273 columns given here.
            return new int[] { 273, 3 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 19, 1, @"S T A N O W I S K O");
            TextField(38, 1, 13, 1, @"K O S Z T Ó W");
            // The code cell spans columns 52 to 58 and the name cell 60 to 89, so both end before
            // the first amount cell at 95.
            TextField(52, 1, 7, 1, (String)record.Data[0], HorizontalAlign.right);
            TextField(60, 1, 30, 1, (String)record.Data[1]);
            TextField(95, 1, 15, 1, (String)record.Data[2], HorizontalAlign.right);
            TextField(111, 1, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(127, 1, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(143, 1, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(159, 1, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(175, 1, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            TextField(191, 1, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            TextField(207, 1, 15, 1, (String)record.Data[9], HorizontalAlign.right);
            TextField(223, 1, 15, 1, (String)record.Data[10], HorizontalAlign.right);
            TextField(240, 1, 1, 1, @"|");
            TextField(0, 2, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            // The code is stored as raw text in the _String property. The name on the next line
            // instead passes through Language.ValStr with the target's FormatNaStan.
            parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(52, 1, 7, 1);
            parent.parent.tableAMStanKoszLink85.NaStan = Language.ValStr(TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink85.FormatNaStan);
            parent.parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(95, 1, 15, 1);
            parent.parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(111, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(127, 1, 15, 1);
            parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(143, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(159, 1, 15, 1);
            parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(175, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(191, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(207, 1, 15, 1);
            parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(223, 1, 15, 1);
        }
    }
}
