/*
 * Text layout for a KRŚT total block, three lines by 273 columns. Generate places two fixed
 * labels, a centered three-character code, a 30-character name and seven 15-wide amount cells
 * taken from record.Data. Read parses the same cells back, putting the code into the parent
 * program's tableROB_Ubezpieczenia.KRST, the name into the Ogolem's own tableAMSKRSTLink14, and
 * the amounts into the v_KRST totals on the Ogolem's parent.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Ogolem_KRST_waski_3 : TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_KRST_waski_3()
		{
		}
		public Report_Ogolem_KRST_waski_3(Ogolem parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 3 };
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 9, 1, "R a z e m");
			TextField(14, 0, 7, 1, "K R Ś T");
			TextField(29, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(34, 0, 30, 1, (string)record.Data[1]);
			TextField(95, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(110, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Center);
			TextField(95, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 1, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Center);
			// Data[9] fills the whole third line from column 0 over 272 characters, one short of
			// the 273 width, and is not read back.
			TextField(0, 2, 272, 1, (string)record.Data[9]);
		}
		public override void Read()
		{
			parent.parent.tableROB_Ubezpieczenia.KRST.KRST_String = TextRead(29, 0, 3, 1);
			// The name is converted through Language.ValStr with the table's FormatNazwa1. This
			// table sits on the Ogolem itself, not on parent.parent like the totals.
			parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(34, 0, 30, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
			parent.parent.v_KRST_WPBrutto.S_Kwota_String = TextRead(95, 0, 15, 1);
			parent.parent.v_KRST_OdpBilOkres.S_Kwota_String = TextRead(110, 0, 15, 1);
			parent.parent.v_KRST_AmPodNar.S_Kwota_String = TextRead(125, 0, 15, 1);
			parent.parent.v_KRST_AmNKUPRR.S_Kwota_String = TextRead(140, 0, 15, 1);
			parent.parent.v_KRST_UmNarast.S_Kwota_String = TextRead(95, 1, 15, 1);
			parent.parent.v_KRST_OdpPodOkres.S_Kwota_String = TextRead(125, 1, 15, 1);
			parent.parent.v_KRST_AmNKUPMM.S_Kwota_String = TextRead(140, 1, 15, 1);
		}
	}
}
