/*
 * Lays out one group line of the report on a single text line and can read its amounts back into
 * the parent Zbiorowka. Generate places the fourteen record.Data values from left to right: a
 * 6-wide code, a 40-wide name, ten right-aligned amounts 15 wide, a 7-wide field and a 1-wide
 * field. Read takes the ten amount cells from the same positions and stores them as strings on the
 * parent's table row and its v_ values. Generate and Read must therefore keep identical column
 * positions.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Report_Zbiorowka_Grupa_szeroki_1 : TextOutputForm
	{
		private Zbiorowka parent;

		public Report_Zbiorowka_Grupa_szeroki_1()
		{
		}

		public Report_Zbiorowka_Grupa_szeroki_1(Zbiorowka parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The two elements are 273 and 1, and Generate writes only to row 0.
			int[] array = new int[2];
			array[0] = 273;
			array[1] = 1;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 6, 1, (string)record.Data[0]);
			TextField(8, 0, 40, 1, (string)record.Data[1]);
			// The amount columns start at 49 and step by 16, which is the 15-wide field plus one
			// blank: Data[2] is at 49 and Data[11] is at 49 + 9*16 = 193.
			TextField(49, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(161, 0, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			// Data[12] and Data[13] are printed but Read does not take them back.
			TextField(209, 0, 7, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(217, 0, 1, 1, (string)record.Data[13]);
		}

		public override void Read()
		{
			// Each TextRead repeats the x, y and size of the matching TextField, so column 49 here
			// is the Data[2] cell.
			parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(145, 0, 15, 1);
			parent.v_WP_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
			parent.v_Um_Narast.S_Kwota_String = TextRead(177, 0, 15, 1);
			parent.v_WP_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
		}
	}
}
