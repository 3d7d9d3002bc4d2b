/*
 * Lays out a boxed three-row band for a total with a three-cell code and a name, and reads all
 * eleven fields back. Generate writes rule lines on rows 0 and 2, and puts the label,
 * record.Data[0] to Data[10] and a closing bar on row 1. Read stores the code and name in tables
 * held by the Ogolem parent's parent, and the nine amounts in that parent's values.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_zaklad_szeroki_4 : TextOutputForm
    {
        public Report_Ogolem_zaklad_szeroki_4()
        {
        }

        public Report_Ogolem_zaklad_szeroki_4(Ogolem parent)
        {
            this.parent = parent;
        }

		/// <summary>
		/// Read dereferences both this field and parent.parent, so neither may be null.
		/// </summary>
		private Ogolem parent;

        protected override int[] GetSize()
        {
            return new int[] { 273, 3 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"Z A K Ł A D");
            // The code occupies columns 29 to 31, right-aligned, and the name occupies columns 34
            // to 63. Read uses the same positions and widths, so changing them here needs the same
            // change there.
            TextField(29, 1, 3, 1, (String)record.Data[0], HorizontalAlign.right);
            TextField(34, 1, 30, 1, (String)record.Data[1]);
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
            // The code goes into SY_zakladu_Z_String as read. The name instead passes through
            // Language.ValStr with FormatNaZak before it is stored.
            parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
            parent.parent.tableAMSZaklLink79.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink79.FormatNaZak);
            // Amounts are read in Data order 2 to 10, pairing each WP value with its Um value, the
            // same pairing the other wide bands use.
            parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(95, 1, 15, 1);
            parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(111, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(127, 1, 15, 1);
            parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(143, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(159, 1, 15, 1);
            parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(175, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(191, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(207, 1, 15, 1);
            parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(223, 1, 15, 1);
        }
    }
}
