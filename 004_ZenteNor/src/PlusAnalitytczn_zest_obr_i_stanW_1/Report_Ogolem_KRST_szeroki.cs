/*
 * Prints a two-row total line for a KRST entry and reads it back. The name cell goes to
 * tableAMSKRSTLink14.Nazwa1 on the Ogolem parent, and the nine amounts go to the *_KRST sum
 * variables on that parent's own parent. Generate and Read address the same cells, so moving a
 * field in one method means moving it in the other.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_KRST_szeroki : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_KRST_szeroki()
		{
		}

		/// <summary>
		/// Read dereferences parent, so an instance made with the parameterless constructor cannot
		/// be read back.
		/// </summary>
		public Report_Ogolem_KRST_szeroki(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Two rows: the totals line is row 0, and a 272-wide free field from Data[12] is row
			// 1.
			return new int[] { 273, 2 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 11, 1, "O G Ó Ł E M");
			// After the fixed heading, the 8-wide label at column 14 comes from Data[0]. This
			// shifts the code, name and amounts to Data[1] through Data[11].
			TextField(14, 0, 8, 1, (string)record.Data[0]);
			TextField(24, 0, 6, 1, (string)record.Data[1]);
			TextField(31, 0, 60, 1, (string)record.Data[2]);
			TextField(105, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(137, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(153, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(169, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(185, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(201, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(217, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(233, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(0, 1, 272, 1, (string)record.Data[12]);
		}

		public override void Read()
		{
			// The 60-wide name cell is parsed with Language.ValStr using Nazwa1's own format
			// before it is stored. The amounts below are assigned as raw text through
			// S_Kwota_String.
			parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(31, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
			parent.parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(105, 0, 15, 1);
			parent.parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(121, 0, 15, 1);
			parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(137, 0, 15, 1);
			parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(153, 0, 15, 1);
			parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(169, 0, 15, 1);
			parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(185, 0, 15, 1);
			parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(201, 0, 15, 1);
			parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(217, 0, 15, 1);
			parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(233, 0, 15, 1);
		}
	}
}
