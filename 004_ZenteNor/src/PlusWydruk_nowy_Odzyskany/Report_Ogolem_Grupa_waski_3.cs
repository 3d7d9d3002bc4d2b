/*
 * Text layout for a group total block, three lines tall and 273 columns wide. Generate writes the
 * fixed labels and ten strings from record.Data into fixed cells. Read parses the seven amount
 * cells back into the v_Grp total variables on the owning Ogolem's parent. Read uses the same
 * column and line coordinates as Generate, so moving a field in one needs the same move in the
 * other.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Ogolem_Grupa_waski_3 : TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_Grupa_waski_3()
		{
		}
		public Report_Ogolem_Grupa_waski_3(Ogolem parent)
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
			TextField(14, 0, 9, 1, "G R U P A");
			// Data[0] and Data[1] are only written here; Read leaves those cells alone.
			TextField(29, 0, 3, 1, (string)record.Data[0]);
			TextField(34, 0, 30, 1, (string)record.Data[1]);
			TextField(95, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(110, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Center);
			// The second line reuses columns 95, 125 and 140 but leaves 110 empty; Read maps these
			// to UmNarast, OdpPodOkres and AmNKUPMM.
			TextField(95, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 1, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Center);
			TextField(0, 2, 272, 1, (string)record.Data[9]);
		}
		public override void Read()
		{
			parent.parent.v_Grp_WPBrutto.S_Kwota_String = TextRead(95, 0, 15, 1);
			parent.parent.v_Grp_OdpBilOkres.S_Kwota_String = TextRead(110, 0, 15, 1);
			parent.parent.v_Grp_AmPodNar.S_Kwota_String = TextRead(125, 0, 15, 1);
			parent.parent.v_Grp_AmNKUPRR.S_Kwota_String = TextRead(140, 0, 15, 1);
			parent.parent.v_Grp_UmNarast.S_Kwota_String = TextRead(95, 1, 15, 1);
			parent.parent.v_Grp_OdpPodOkres.S_Kwota_String = TextRead(125, 1, 15, 1);
			parent.parent.v_Grp_AmNKUPMM.S_Kwota_String = TextRead(140, 1, 15, 1);
		}
	}
}
