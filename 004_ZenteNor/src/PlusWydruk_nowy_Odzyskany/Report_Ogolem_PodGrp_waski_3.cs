/*
 * Text layout for a subgroup total block, three lines by 273 columns. Generate writes the fixed
 * labels, a two-character code, a 30-character name, seven centered amounts and a full-width third
 * line from record.Data. Read converts the name back into tableSPodGrLink8 on the Ogolem and the
 * seven amounts into the v_PodGr totals on its parent. The amount cells keep the same grid as the
 * other total blocks, so totals line up across these layouts.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Ogolem_PodGrp_waski_3 : TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_PodGrp_waski_3()
		{
		}
		public Report_Ogolem_PodGrp_waski_3(Ogolem parent)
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
			TextField(14, 0, 8, 1, "PODGRUPA");
			// A two-character code centered at column 30. Read does not parse it back, only the
			// name at 34 and the amounts.
			TextField(30, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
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
			// Unlike the other blocks, the name target is the S_Opis member of
			// tableSPodGrLink8.Nazwa on the Ogolem itself, converted with that field's own
			// FormatS_Opis.
			parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(34, 0, 30, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
			parent.parent.v_PodGr_WPBrutto.S_Kwota_String = TextRead(95, 0, 15, 1);
			parent.parent.v_PodGr_OdpBilOkres.S_Kwota_String = TextRead(110, 0, 15, 1);
			parent.parent.v_PodGr_AmPodNar.S_Kwota_String = TextRead(125, 0, 15, 1);
			parent.parent.v_PodGr_AmNKUPRR.S_Kwota_String = TextRead(140, 0, 15, 1);
			parent.parent.v_PodGr_UmNarast.S_Kwota_String = TextRead(95, 1, 15, 1);
			parent.parent.v_PodGr_OdpPodOkres.S_Kwota_String = TextRead(125, 1, 15, 1);
			parent.parent.v_PodGr_AmNKUPMM.S_Kwota_String = TextRead(140, 1, 15, 1);
		}
	}
}
