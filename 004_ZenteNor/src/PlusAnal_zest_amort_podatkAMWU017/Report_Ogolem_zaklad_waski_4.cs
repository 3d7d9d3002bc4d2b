/*
 * Lays out a narrower boxed four-row band for a total with a code, a name and nine amounts split
 * over two rows, and reads all of them back. Generate places the code and name beside the label on
 * row 1, then five amounts after them and four more on row 2. Read stores each cell in a table or
 * value held by the Ogolem parent's parent.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_zaklad_waski_4 : TextOutputForm
    {
        public Report_Ogolem_zaklad_waski_4()
        {
        }

        public Report_Ogolem_zaklad_waski_4(Ogolem parent)
        {
            this.parent = parent;
        }

		private Ogolem parent;

        protected override int[] GetSize()
        {
            // Generate uses rows 0 to 3, which matches the second value. Content ends at column
            // 156, inside the 273 columns.
            return new int[] { 273, 4 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(0, 0, 157, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"Z A K Ł A D");
            TextField(29, 1, 3, 1, (String)record.Data[0], HorizontalAlign.right);
            TextField(34, 1, 30, 1, (String)record.Data[1]);
            // Row 1 amounts start at column 75, so they do not overlap the name field, which ends
            // at 63. Each amount cell is 15 wide and the next starts 16 columns on.
            TextField(75, 1, 15, 1, (String)record.Data[2], HorizontalAlign.right);
            TextField(91, 1, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(107, 1, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(123, 1, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(139, 1, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(156, 1, 1, 1, @"|");
            TextField(0, 2, 1, 1, @"|");
            TextField(75, 2, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            TextField(91, 2, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            TextField(107, 2, 15, 1, (String)record.Data[9], HorizontalAlign.right);
            // Column 123 on row 2 stays blank, so Data[10] sits under the fifth amount column and
            // the row carries only four values.
            TextField(139, 2, 15, 1, (String)record.Data[10], HorizontalAlign.right);
            TextField(156, 2, 1, 1, @"|");
            TextField(0, 3, 157, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
            parent.parent.tableAMSZaklLink79.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink79.FormatNaZak);
            // Row 1 cells feed the WP values and UB_Okr, and row 2 cells feed the Um values. A
            // value's Data index here therefore differs from its index in the wide zaklad band.
            parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(91, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(107, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(123, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(139, 1, 15, 1);
            parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(75, 2, 15, 1);
            parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(91, 2, 15, 1);
            parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(107, 2, 15, 1);
            parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(139, 2, 15, 1);
        }
    }
}
