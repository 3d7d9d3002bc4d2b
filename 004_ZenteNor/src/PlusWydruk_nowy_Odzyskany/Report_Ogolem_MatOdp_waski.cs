/*
 * Text layout for a material-write-off total block, three lines by 273 columns. Generate writes
 * the fixed labels, a seven-character code, a 30-character name, seven centered 15-wide amounts
 * and a full-width last line from record.Data. Read takes the same cells back into
 * tableROB_Ubezpieczenia.SyMod, tableAMSMOdLink29 and the v_MatOd totals, all reached through the
 * Ogolem's parent. Amount columns are 95, 110, 125 and 140 on the first line and 95, 125 and 140
 * on the second.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Ogolem_MatOdp_waski : TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_MatOdp_waski()
		{
		}
		public Report_Ogolem_MatOdp_waski(Ogolem parent)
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
			TextField(14, 0, 10, 1, "Mater.odp.");
			// The code cell starts at column 25 and is seven wide, wider than the three-character
			// code in the KRŚT and group layouts, ending at column 31 before the name at 34.
			TextField(25, 0, 7, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(34, 0, 30, 1, (string)record.Data[1]);
			TextField(95, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(110, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Center);
			TextField(95, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 1, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Center);
			TextField(0, 2, 272, 1, (string)record.Data[9]);
		}
		public override void Read()
		{
			parent.parent.tableROB_Ubezpieczenia.SyMod.Konto_anal__String = TextRead(25, 0, 7, 1);
			// The name goes through Language.ValStr with FormatNaMOd; here both the table and the
			// totals live on parent.parent.
			parent.parent.tableAMSMOdLink29.NaMOd = Language.ValStr(TextRead(34, 0, 30, 1), parent.parent.tableAMSMOdLink29.FormatNaMOd);
			parent.parent.v_MatOd_WPBrutto.S_Kwota_String = TextRead(95, 0, 15, 1);
			parent.parent.v_MatOd_OdpBilOkres.S_Kwota_String = TextRead(110, 0, 15, 1);
			parent.parent.v_MatOd_AmPodNar.S_Kwota_String = TextRead(125, 0, 15, 1);
			parent.parent.v_MatOd_AmNKUPRR.S_Kwota_String = TextRead(140, 0, 15, 1);
			parent.parent.v_MatOd_UmNarast.S_Kwota_String = TextRead(95, 1, 15, 1);
			parent.parent.v_MatOd_OdpPodOkres.S_Kwota_String = TextRead(125, 1, 15, 1);
			parent.parent.v_MatOd_AmNKUPMM.S_Kwota_String = TextRead(140, 1, 15, 1);
		}
	}
}
